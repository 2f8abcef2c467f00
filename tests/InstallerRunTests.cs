/*
 * Drives frmInstall from its window's start to the installed program's start, with a scripted Ui
 * answering each dialog. The static constructor moves Mono's registry into a temporary folder and
 * sends the two setup FTP host prefixes to a local port. Each test instance then fills a fresh FTP
 * folder with setup-server.sh, serves it with pyftpdlib on a new free port, and starts
 * SqlServer.exe, whose log the tests read back. Because the installer writes beside the test
 * host's executable, Dispose stops both processes and removes what the installer left in that
 * folder, so the next test starts from nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GeneralClass;
using Microsoft.Win32;
using RetailGraph;
using SystemClass;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the installer as a person would, from its window's start to the installed program's start,
    /// against the setup server (pyftpdlib serving stubs/setup-server.sh's folder; the setup hosts'
    /// FTP requests are sent to it) and the SQL Server stand-in. The installer works beside its own
    /// executable, the test host's; Mono's registry is a folder of this test run.
    /// </summary>
    public class InstallerRunTests : IDisposable
    {
        /// <summary>
        /// Registered for both setup host prefixes. Create keeps the scheme and path of the
        /// requested URI and swaps only its host and port. The rewritten host no longer matches
        /// either registered prefix, so the inner WebRequest.Create goes to the default FTP handler
        /// and does not come back here.
        /// </summary>
        private class LocalFtp : IWebRequestCreate
        {
            /// <summary>
            /// Set by each test's constructor before its FTP server starts. The single shared
            /// instance therefore always points at the port of the test that is running.
            /// </summary>
            public int Port;

            public WebRequest Create(Uri uri)
            {
                return WebRequest.Create(new UriBuilder(uri) { Host = "127.0.0.1", Port = Port }.Uri);
            }
        }

        private static readonly LocalFtp SetupServer = new LocalFtp();
        /// <summary>
        /// This is the folder the installer works in. Dispose clears what the installer puts there.
        /// </summary>
        private static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath);
        private readonly string Dir = Stub.TempDir();
        private readonly int SqlPort = Stub.FreePort();
        private readonly Stub Ftp, Sql;

        /// <summary>
        /// Runs once, before any test touches the registry. Setting MONO_REGISTRY_PATH first means
        /// the registry keys the tests delete and read live in a temporary folder.
        /// </summary>
        static InstallerRunTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Stub.TempDir());
            WebRequest.RegisterPrefix("ftp://setup.example/", SetupServer);
            WebRequest.RegisterPrefix("ftp://ftp.setup.example/", SetupServer);
        }

        /// <summary>
        /// The order matters: the folder must be filled and the port chosen before pyftpdlib is
        /// started on them.
        /// </summary>
        public InstallerRunTests()
        {
            // Moves the desktop into the test folder, where the first test looks for the shortcut
            // file.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Dir, "Desktop"));
            // Waits for the script so the setup files exist before the FTP server starts serving
            // the folder.
            Process.Start("bash", "\"" + Path.Combine(Stub.RepoDir, "stubs/setup-server.sh") + "\" \"" + Path.Combine(Dir, "ftp") + "\"").WaitForExit();
            SetupServer.Port = Stub.FreePort();
            // Bound to loopback only, on the port the LocalFtp redirect uses.
            Ftp = new Stub("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + SetupServer.Port + " -d \"" + Path.Combine(Dir, "ftp") + "\"", SetupServer.Port);
            // SqlServer.exe is given its port and the log path that SqlLog reads.
            Sql = Stub.Mono("SqlServer.exe", SqlPort + " \"" + Path.Combine(Dir, "sqlserver.log") + "\"", SqlPort);
        }

        /// <summary>
        /// Stops the two processes before deleting the folder they use.
        /// </summary>
        public void Dispose()
        {
            Ftp.Dispose();
            Sql.Dispose();
            Directory.Delete(Dir, true);
            foreach (string name in new[] { "BrironexERP", "DotNetFX472" })
            {
                // Directory.Delete throws on a missing folder, so each folder is checked first.
                // File.Delete below needs no check, because it does nothing for a missing file.
                if (Directory.Exists(Path.Combine(ExeDir, name)))
                {
                    Directory.Delete(Path.Combine(ExeDir, name), true);
                }
            }
            // The names follow the installer's packages, which are the business type followed by
            // the database name, so Retail with Demo gives RetailDemo.exe and RetailDemo.Bak.
            // FailedDownloadShowsItsError leaves RetailMissing.exe.
            foreach (string name in new[] { "BrironexERP.sfx.exe", "configurationfile.ini", "configurationfile2012.ini", "RetailDemo.exe", "RetailDemo.Bak", "DistributionDemo.exe", "DistributionDemo.Bak", "SQLServer2016-SSEI-Expr.exe", "sqllocaldb.msi", "RetailMissing.exe" })
            {
                File.Delete(Path.Combine(ExeDir, name));
            }
        }

        private static void Click(Form form, string Button)
        {
            Ui.Control<Button>(form, Button).PerformClick();
        }

        /// <summary>
        /// Builds the answers to the signup and SQL selection dialogs. An empty Instance means no
        /// existing server, so the user ID and password fields are left empty as well.
        /// </summary>
        private static Ui Answers(string BusinessType, string Password, string DBName, bool MultiUser, string Instance, bool OnlyDesktop = false)
        {
            return new Ui()
                .Answer("frmSignup", f =>
                {
                    Ui.Control<ComboBox>(f, "cmbBusinessType").SelectedItem = BusinessType;
                    Ui.Control<TextBox>(f, "txtUserName").Text = "admin";
                    Ui.Control<TextBox>(f, "txtPassword").Text = Password;
                    Click(f, "btnSignup");
                })
                .Answer("frmSQLSelection", f =>
                {
                    Ui.Control<TextBox>(f, "txtDBName").Text = DBName;
                    Ui.Control<CheckBox>(f, "chkMultiUser").Checked = MultiUser;
                    Ui.Control<CheckBox>(f, "chkOnlyDesktop").Checked = OnlyDesktop;
                    Ui.Control<TextBox>(f, "txtInstanceName").Text = Instance;
                    Ui.Control<TextBox>(f, "txtDBUserID").Text = Instance == "" ? "" : "sa";
                    Ui.Control<TextBox>(f, "txtDBPassword").Text = Instance == "" ? "" : "pw";
                    Click(f, "btnOK");
                });
        }

        private string SqlLog()
        {
            return File.ReadAllText(Path.Combine(Dir, "sqlserver.log"));
        }

        /// <summary>
        /// Points gblstrExecutableDir at the installed folder, joined with a backslash, and clears
        /// the server and database names. After GetDatabaseInfo runs, any value found there came
        /// from the installed db.sys.
        /// </summary>
        private static void ReadDbSys()
        {
            General.gblstrExecutableDir = ExeDir + "\\BrironexERP";
            General.gblstrServerName = General.gblstrDBName = null;
            General.GetDatabaseInfo();
        }

        [Fact]
        public void InstallsOnAnExistingServerAndStartsTheInstalledProgram()
        {
            // With the .NET setup key gone, the installer finds no recorded release and must run
            // the .NET installer. The assertion on the Release value below checks for that.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\NET Framework Setup", false);
            frmInstall install = null;
            string thanks = null;
            Ui ui = Answers("Retail", "my secret", "Demo", false, "127.0.0.1," + SqlPort)
                .Answer("frmThankyou", f =>
                {
                    thanks = Ui.Control<Label>(f, "lblThankyou").Text;
                    Click(f, "btnOK");
                });

            // The 120 passed here is Run's limit for the whole install.
            ui.Run(() =>
            {
                Ui.Show(install = new frmInstall());
            }, 120);

            // 1, 2: the setup was downloaded and run, and the .NET installer too, as no release was recorded.
            Assert.True(((ProgressBar)Ui.Field(install, "pbInstall")).Value > 0);
            Assert.True(File.Exists(ExeDir + "/BrironexERP/BrironexERP.exe"));
            Assert.Equal(461808, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full").GetValue("Release"));
            // 3, 4, 8: the dialogs, in order.
            Assert.Equal(new[] { "frmSignup", "frmSQLSelection", "frmThankyou" }, ui.Seen);
            // An empty Messages list means no message box appeared during the run.
            Assert.Empty(ui.Messages);
            Assert.Contains("admin", thanks);
            // 6: the database package's backup restored, and the user added with its links.
            string log = SqlLog();
            // The restored database's name is taken from the RESTORE DATABASE line in the log, so
            // the later checks do not depend on how that name is built.
            string restored = Regex.Match(log, @"RESTORE DATABASE \[(\w+)\]").Groups[1].Value;
            Assert.StartsWith("BrironexERP", restored);
            // The backup is passed as the @FilePath parameter. Its path is ExeDir joined with a
            // backslash.
            Assert.Contains("RESTORE FILELISTONLY FROM  DISK = @FilePath" + Environment.NewLine + "    @FilePath = " + ExeDir + "\\RetailDemo.Bak", log);
            Assert.True(File.Exists(ExeDir + "/RetailDemo.Bak"));
            // The login must be mapped to the restored database before the user row is inserted.
            // The test checks that these two lines are adjacent.
            Assert.Contains("-- login sa to " + restored + Environment.NewLine + "Insert Into tblEmpUser_Mas", log);
            // The password reaches the database only as AESEncryption.Encrypt of what was typed in
            // the signup dialog.
            Assert.Contains("    @UserName = admin" + Environment.NewLine + "    @Pwd = " + AESEncryption.Encrypt("my secret"), log);
            Assert.Contains("Insert Into tblUserLoc_Lnk", log);
            Assert.Contains("Insert Into tblUserRole_Dtl", log);
            // 7: db.sys names the server and the restored database.
            ReadDbSys();
            Assert.Equal("127.0.0.1," + SqlPort, General.gblstrServerName);
            Assert.Equal(restored, General.gblstrDBName);
            Assert.Equal("sa", General.gblstrUID);
            Assert.Equal("pw", General.gblstrPassword);
            // 8: the desktop shortcut, and the installed program started with the user's name and password.
            Assert.Contains("TargetPath=" + ExeDir + "\\BrironexERP\\BrironexERP.exe", File.ReadAllText(Path.Combine(Dir, "Desktop", "BrironexERP.lnk")));
            // The installed program starts on its own after the thank-you dialog, so the test
            // polls for its args file. Fifty tries at 200 ms gives up after 10 seconds, and
            // ReadAllLines then fails if the file never appeared.
            string args = ExeDir + "/BrironexERP/BrironexERP.args";
            for (int i = 0; i < 50 && !File.Exists(args); i++)
            {
                Thread.Sleep(200);
            }
            Assert.Equal(new[] { "admin", "my secret" }, File.ReadAllLines(args));
        }

        [Fact]
        public void MultiUserWithoutAServerInstallsOneAndRestoresThroughTheNamedInstance()
        {
            // With the SQL Server key gone, no server is detected, so a multi-user install with no
            // instance given must install the named instance. The registry check below confirms
            // that.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Microsoft SQL Server", false);
            Ui ui = Answers("Distribution", "pw2", "Demo", true, "").Answer("frmThankyou", f => Click(f, "btnOK"));

            ui.Run(() => Ui.Show(new frmInstall()), 120);

            Assert.Equal("MSSQL11.SWILSQLEXPRESS", Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL").GetValue("SWILSQLEXPRESS"));
            Assert.Contains("@FilePath = " + ExeDir + "\\DistributionDemo.Bak", SqlLog());
            ReadDbSys();
            // After the install, db.sys names the machine's own named instance rather than the
            // address that was typed.
            Assert.Equal(Environment.MachineName + "\\swilsqlexpress", General.gblstrServerName);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SingleUserInstallsLocalDBWhenItsInstanceDoesNotStart(bool OnlyDesktop)
        {
            // An installed SqlLocalDB.exe that cannot start the instance.
            string bin = Directory.CreateDirectory(Path.Combine(Dir, "bin")).FullName;
            // The script writes an error and exits with status 1, so any attempt to start the
            // instance fails.
            File.WriteAllText(Path.Combine(bin, "SqlLocalDB.exe"), "#!/bin/sh\necho 'The LocalDB instance does not exist.' >&2\nexit 1\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "SqlLocalDB.exe") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The test folder is put first in PATH so this script is found before any other
            // SqlLocalDB.exe. PATH belongs to the whole process, so the finally block restores it.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            Ui ui = Answers("Retail", "pw", "Demo", false, "", OnlyDesktop);
            try
            {
                // Run until the restore, which goes on to (LocalDB)\..., a connection Mono's SqlClient can't make.
                ui.Run(() => Ui.Show(new frmInstall(), () => File.Exists(ExeDir + "/RetailDemo.Bak")), 120);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // The LocalDB installer package was downloaded, which shows the failed start led to an
            // install. Both OnlyDesktop values take this path.
            Assert.True(File.Exists(ExeDir + "/sqllocaldb.msi"));
        }

        [Fact]
        public void FailedDownloadShowsItsError()
        {
            // Retail with Missing asks for RetailMissing.exe. The test expects the FTP server to
            // answer that request with 550.
            Ui ui = Answers("Retail", "pw", "Missing", false, "127.0.0.1," + SqlPort);

            // Run stops at the first message box, which must be the only one. The missing
            // sqlserver.log shows the run never got as far as the database server.
            ui.Run(() => Ui.Show(new frmInstall(), () => ui.Messages.Count > 0), 120);

            Assert.Contains("550", Assert.Single(ui.Messages));
            Assert.False(File.Exists(Path.Combine(Dir, "sqlserver.log")));
        }
    }
}
