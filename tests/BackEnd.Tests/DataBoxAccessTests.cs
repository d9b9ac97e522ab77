/*
 * Exercises each DataBoxAccessBinding operation against a local IsdsServer.Server in three call
 * forms: a blocking call, a Begin/End pair, and an XxxAsync call that reports through its
 * Completed event. xUnit builds the class anew for every test, so each test starts its own server
 * from accounts.xml on a free loopback port and disposes it afterwards. Further tests check how
 * wrong passwords are answered, and one runs Example.exe as a separate process against the same
 * server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using TelraFen;
using Xunit;

namespace BackEnd.Tests
{
    // DataBoxAccessBinding against the ISDS stand-in, with the sample account of accounts.xml
    public class DataBoxAccessTests : IDisposable
    {
        private const string User = "novak01";
        private const string Password = "Heslo-2026";

        private readonly IsdsServer.Server server;
        private readonly string url;

        public DataBoxAccessTests()
        {
            // Binding a listener to port 0 lets the system pick a free port. The listener is
            // stopped at once so the server can take that port for its prefix.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server = new IsdsServer.Server(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml"));
            server.Start();
            // The service path goes only into the binding's URL; the server is given just the
            // prefix.
            url = prefix + "DS/DsManage";
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Every binding signs in with the same sample user name and only the password varies,
        /// which the password tests use to show which password the server currently accepts.
        /// </summary>
        private DataBoxAccessBinding Binding(string password)
        {
            DataBoxAccessBinding binding = new DataBoxAccessBinding();
            binding.Url = url;
            binding.Credentials = new NetworkCredential(User, password);
            return binding;
        }

        [Fact]
        public async Task GetOwnerInfoFromLogin_PlainBeginEndAndAsync()
        {
            DataBoxAccessBinding binding = Binding(Password);
            tGetOwnInfoOutput plain = binding.GetOwnerInfoFromLogin(new tDummyInput());
            Assert.Equal("0000", plain.dbStatus.dbStatusCode);
            Assert.Equal("qrdae26", plain.dbOwnerInfo.dbID);
            Assert.Equal(tDbType.PO, plain.dbOwnerInfo.dbType);
            Assert.Equal(true, plain.dbOwnerInfo.dbOpenAddressing);

            Assert.Equal("Novák a syn s.r.o.", binding.EndGetOwnerInfoFromLogin(binding.BeginGetOwnerInfoFromLogin(new tDummyInput(), null, null)).dbOwnerInfo.firmName);

            // The TaskCompletionSource turns the Completed event into something the test can
            // await. The handler is attached before the Async call starts, so the result cannot
            // arrive before anyone listens.
            TaskCompletionSource<GetOwnerInfoFromLoginCompletedEventArgs> completed = new TaskCompletionSource<GetOwnerInfoFromLoginCompletedEventArgs>();
            binding.GetOwnerInfoFromLoginCompleted += (sender, e) => completed.SetResult(e);
            binding.GetOwnerInfoFromLoginAsync(new tDummyInput());
            GetOwnerInfoFromLoginCompletedEventArgs args = await completed.Task;
            Assert.Null(args.Error);
            Assert.Equal("25123456", args.Result.dbOwnerInfo.ic);
        }

        [Fact]
        public async Task GetUserInfoFromLogin_PlainBeginEndAndAsync()
        {
            DataBoxAccessBinding binding = Binding(Password);
            tGetUserInfoOutput plain = binding.GetUserInfoFromLogin(new tDummyInput());
            Assert.Equal("Novák", plain.dbUserInfo.pnLastName);
            Assert.Equal(tUserType.PRIMARY_USER, plain.dbUserInfo.userType);
            Assert.Equal(new DateTime(1975, 3, 14), plain.dbUserInfo.biDate);

            Assert.Equal(255L, binding.EndGetUserInfoFromLogin(binding.BeginGetUserInfoFromLogin(new tDummyInput(), null, null)).dbUserInfo.userPrivils);

            TaskCompletionSource<GetUserInfoFromLoginCompletedEventArgs> completed = new TaskCompletionSource<GetUserInfoFromLoginCompletedEventArgs>();
            binding.GetUserInfoFromLoginCompleted += (sender, e) => completed.SetResult(e);
            binding.GetUserInfoFromLoginAsync(new tDummyInput());
            Assert.Equal("novak01", (await completed.Task).Result.dbUserInfo.userID);
        }

        [Fact]
        public async Task GetPasswordInfo_PlainBeginEndAndAsync()
        {
            DataBoxAccessBinding binding = Binding(Password);
            DateTime expiry = new DateTime(2027, 6, 30);
            Assert.Equal(expiry, binding.GetPasswordInfo(new tDummyInput()).pswExpDate);
            Assert.Equal(expiry, binding.EndGetPasswordInfo(binding.BeginGetPasswordInfo(new tDummyInput(), null, null)).pswExpDate);

            TaskCompletionSource<GetPasswordInfoCompletedEventArgs> completed = new TaskCompletionSource<GetPasswordInfoCompletedEventArgs>();
            binding.GetPasswordInfoCompleted += (sender, e) => completed.SetResult(e);
            binding.GetPasswordInfoAsync(new tDummyInput());
            GetPasswordInfoCompletedEventArgs args = await completed.Task;
            Assert.Equal(expiry, args.Result.pswExpDate);
            Assert.Equal("0000", args.Result.dbStatus.dbStatusCode);
        }

        [Fact]
        public async Task ChangeISDSPassword_PlainBeginEndAndAsync_OnlyTheNewPasswordSignsIn()
        {
            // Each change goes through a different call form, and each later binding signs in with
            // the password just set. The chain passes only if every form really changes the
            // password on the server.
            tReqStatusOutput plain = Binding(Password).ChangeISDSPassword(new tChngPasswInput { dbOldPassword = Password, dbNewPassword = "Druhe-1" });
            Assert.Equal("0000", plain.dbStatus.dbStatusCode);
            // The server refuses the old password at the HTTP level, and the binding reports that
            // as a WebException rather than as a status code.
            Assert.Throws<WebException>(() => Binding(Password).GetPasswordInfo(new tDummyInput()));

            DataBoxAccessBinding second = Binding("Druhe-1");
            Assert.Equal("0000", second.EndChangeISDSPassword(second.BeginChangeISDSPassword(new tChngPasswInput { dbOldPassword = "Druhe-1", dbNewPassword = "Treti-2" }, null, null)).dbStatus.dbStatusCode);

            DataBoxAccessBinding third = Binding("Treti-2");
            TaskCompletionSource<ChangeISDSPasswordCompletedEventArgs> completed = new TaskCompletionSource<ChangeISDSPasswordCompletedEventArgs>();
            third.ChangeISDSPasswordCompleted += (sender, e) => completed.SetResult(e);
            third.ChangeISDSPasswordAsync(new tChngPasswInput { dbOldPassword = "Treti-2", dbNewPassword = "Ctvrte-3" });
            Assert.Equal("0000", (await completed.Task).Result.dbStatus.dbStatusCode);
            Assert.Equal("qrdae26", Binding("Ctvrte-3").GetOwnerInfoFromLogin(new tDummyInput()).dbOwnerInfo.dbID);
        }

        [Fact]
        public void ChangeISDSPassword_WrongOldPasswordGivesErrorStatusAndKeepsPassword()
        {
            // A wrong old password is answered inside the response: no exception, a status code
            // other than "0000" and a message. The stored password still signs in afterwards.
            tReqStatusOutput output = Binding(Password).ChangeISDSPassword(new tChngPasswInput { dbOldPassword = "wrong", dbNewPassword = "Nove-1" });

            Assert.NotEqual("0000", output.dbStatus.dbStatusCode);
            Assert.False(string.IsNullOrEmpty(output.dbStatus.dbStatusMessage));
            Assert.Equal("0000", Binding(Password).GetPasswordInfo(new tDummyInput()).dbStatus.dbStatusCode);
        }

        [Fact]
        public async Task WrongPassword_IsRefusedInEveryCallForm()
        {
            DataBoxAccessBinding binding = Binding("wrong");
            Assert.Throws<WebException>(() => binding.GetOwnerInfoFromLogin(new tDummyInput()));
            Assert.Throws<WebException>(() => binding.EndGetUserInfoFromLogin(binding.BeginGetUserInfoFromLogin(new tDummyInput(), null, null)));

            TaskCompletionSource<GetOwnerInfoFromLoginCompletedEventArgs> completed = new TaskCompletionSource<GetOwnerInfoFromLoginCompletedEventArgs>();
            binding.GetOwnerInfoFromLoginCompleted += (sender, e) => completed.SetResult(e);
            binding.GetOwnerInfoFromLoginAsync(new tDummyInput());
            GetOwnerInfoFromLoginCompletedEventArgs args = await completed.Task;
            Assert.IsType<WebException>(args.Error);
            // The event-based form delivers the failure through Error. Reading Result of such
            // AsyncCompletedEventArgs throws a TargetInvocationException wrapping that error.
            Assert.Throws<System.Reflection.TargetInvocationException>(() => args.Result);
        }

        [Fact]
        public void Example_StoresAndPrintsTheSignedInDataBox()
        {
            // A new empty working folder per run means Example.exe starts with no IPEPData folder
            // and has to set the database up there, as the last assertion checks.
            string work = Path.Combine(Path.GetTempPath(), "Example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            // Only the program path is quoted; URL, user name and password go in unquoted, so they
            // must not contain spaces.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe") + "\" " + url + " " + User + " " + Password);
            start.WorkingDirectory = work;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process example = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so the child cannot block
                // on a full output pipe.
                string output = example.StandardOutput.ReadToEnd();
                example.WaitForExit();
                Assert.Equal(0, example.ExitCode);
                // One line is expected because the database in the fresh folder holds only the box
                // just stored. The fields are separated as in the program's format string, with
                // two spaces between groups.
                Assert.Equal("qrdae26  Novák a syn s.r.o. (PO)  Dlouhá 5/120, 11000 Praha  user novak01", output.Trim());
            }
            Assert.True(File.Exists(Path.Combine(work, "IPEPData", "IPEPData.sdf")));
        }
    }
}
