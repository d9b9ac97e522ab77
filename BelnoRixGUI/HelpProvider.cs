using System.Windows;
using System.Windows.Input;
using System;

namespace BelnoRixGUI
{
    // Class implements HelpProvider events to display context sensitive help
    // for form's controls.
    public static class HelpProvider
    {
        #region Constructor
        /// <summary>
        /// Runs on first use of any HelpProvider member, so the Help command binding exists only
        /// once the class has been touched, for example by setting HelpString.
        /// </summary>
        static HelpProvider()
        {
            // Register a dependency property to allow developers to set the
            // HelpString within XAML or on the control itself.
            HelpStringProperty = DependencyProperty.RegisterAttached("HelpString",
                typeof(string), typeof(HelpProvider));

            // The class binding covers every FrameworkElement, so the Help command raised from any
            // element reaches these handlers.
            CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement),
                new CommandBinding(ApplicationCommands.Help,
                                    OpenHelp, OpenHelpCanExecute));
        }
        #endregion

        #region Properties Getters/Setters
        public static string GetHelpString(DependencyObject obj)
        {
            // Null when no HelpString was set, because the property was registered without a
            // default.
            return (string)obj.GetValue(HelpStringProperty);
        }

        public static void SetHelpString(DependencyObject obj, string value)
        {
            obj.SetValue(HelpStringProperty, value);
        }
        #endregion

        // Register the Dependency Property against the HelpStringProperty.
        public static readonly DependencyProperty HelpStringProperty;

        #region Help Commands
        // Set up the HelpCanExecute handler to be able to execute correctly.
        static void OpenHelpCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Leaving CanExecute false for elements without a HelpString keeps Help disabled for
            // them.
            FrameworkElement fe = sender as FrameworkElement;

            // Are we capable of displaying a useful help topic?
            if (HelpProvider.GetHelpString(fe) != null)
                e.CanExecute = true;
        }

        // Respond to the HelpExecute event, by displaying some help!
        static void OpenHelp(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The HelpString is passed as the topic ID to look up in the help file.
                string help = HelpProvider.GetHelpString(sender as FrameworkElement);

                // Launch help as a sibling window
                System.Windows.Forms.Help.ShowHelp(
                                    null,
                                    "HelpFile/PonyAssistan.chm",
                                    System.Windows.Forms.HelpNavigator.TopicId,
                                    help);
                System.Windows.Forms.Application.DoEvents();
            }
            catch(Exception ex)
            {
                // A wrapped failure is rethrown as its inner exception.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else throw ex;
            }
        }
        #endregion
    }
}
