/*
 * Calls GetOwnerInfoFromLogin once with the credentials from the command line. It then opens the
 * NorreRa database in an IPEPData folder under the working directory, adds the signed-in box if
 * its ID is not stored yet, and prints every stored box. Exit code 2 means a wrong argument count,
 * 1 any failure, 0 success.
 */
using System;
using System.IO;
using System.Net;
using NorreRa;
using TelraFen;

namespace Example
{
    // Signs in to the ISDS DataBoxAccess service, stores the user's data box in the local
    // database and prints the data boxes that the database gives back.
    // Usage: mono Example.exe <service URL, e.g. http://127.0.0.1:8080/DS/DsManage> <user name> <password>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: Example.exe <service URL> <user name> <password>");
                return 2;
            }

            DataBoxAccessBinding binding = new DataBoxAccessBinding();
            binding.Url = args[0];
            binding.Credentials = new NetworkCredential(args[1], args[2]);
            tGetOwnInfoOutput output;
            try
            {
                output = binding.GetOwnerInfoFromLogin(new tDummyInput());
            }
            catch (WebException ex)
            {
                // An HTTP error answer, such as a refused sign-in, carries a response with a
                // status. A failure with no answer carries none, so only the exception message is
                // printed.
                HttpWebResponse refused = ex.Response as HttpWebResponse;
                Console.Error.WriteLine("Sign-in failed: " + (refused != null ? (int)refused.StatusCode + " " + refused.StatusDescription : ex.Message));
                return 1;
            }
            // The service can answer without an HTTP error yet report a failure in dbStatus. Only
            // "0000" counts as success here.
            if (output.dbStatus.dbStatusCode != "0000")
            {
                Console.Error.WriteLine(output.dbStatus.dbStatusCode + " " + output.dbStatus.dbStatusMessage);
                return 1;
            }

            NorreRa.NorreRa.DirectoryData = Path.GetFullPath("IPEPData");
            if (!NorreRa.NorreRa.ExistsDatabaseFile())
            {
                Console.Error.WriteLine("IPEPData.sdf is missing beside NorreRa.dll");
                return 1;
            }

            DataBoxData dataBox = new DataBoxData(output.dbOwnerInfo, args[1], args[2], null);
            // Checking the ID first keeps repeated runs with the same account from storing the box
            // twice.
            if (!NorreRa.NorreRa.DataBoxExists(dataBox.ID_DataBox))
                NorreRa.NorreRa.InsertDataBox(dataBox);

            foreach (DataBoxData stored in NorreRa.NorreRa.GetDataBoxes())
                Console.WriteLine("{0}  {1} ({2})  {3}  user {4}", stored.ID_DataBox, stored.Name, stored.DataBoxTypeShortName, stored.Address, stored.UserName);
            return 0;
        }
    }
}
