/*
 * Drives the install dialogs through a scripted Ui and checks what they hand to frmInstall. Each
 * form's answers are queued in order, so the first answer can submit empty fields and the second
 * can fill them in. The second class writes db.sys through CreateDBSys and reads it back with
 * General.GetDatabaseInfo, for both values of the PasswordReq flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RetailGraph;
using SystemClass;
using Xunit;

namespace Tests
{
    public class InstallerDialogTests
    {
        private static void Click(Form form, string Button)
        {
            Ui.Control<Button>(form, Button).PerformClick();
        }

        [Fact]
        public void SignupAndSqlSelectionRefuseEmptyFieldsAndHandTheirValuesOn()
        {
            frmInstall install = null;
            // Each dialog is answered twice. The first click submits empty fields and should bring
            // a message box and the same dialog again, and the second answer completes it.
            Ui ui = new Ui()
                .Answer("frmSignup", f => Click(f, "btnSignup"))
                .Answer("frmSignup", f =>
                {
                    Ui.Control<ComboBox>(f, "cmbBusinessType").SelectedItem = "Distribution";
                    Ui.Control<TextBox>(f, "txtUserName").Text = "admin";
                    Ui.Control<TextBox>(f, "txtPassword").Text = "pw";
                    Click(f, "btnSignup");
                })
                .Answer("frmSQLSelection", f => Click(f, "btnOK"))
                .Answer("frmSQLSelection", f =>
                {
                    Ui.Control<TextBox>(f, "txtDBName").Text = "Sample";
                    Ui.Control<CheckBox>(f, "chkMultiUser").Checked = true;
                    Ui.Control<TextBox>(f, "txtInstanceName").Text = "DBHOST\\SQL";
                    Ui.Control<TextBox>(f, "txtDBUserID").Text = "dbuser";
                    Ui.Control<TextBox>(f, "txtDBPassword").Text = "dbpw";
                    Click(f, "btnOK");
                });

            ui.Run(() =>
            {
                install = new frmInstall();
                // Ui.Call reaches the private Signup method directly, skipping the start of the
                // window.
                Ui.Call(install, "Signup");
                // The database package's download, which no setup server here answers, ends in its error.
                while (ui.Messages.Count < 3)
                {
                    Application.DoEvents();
                }
            });

            // Only the first six entries are compared, because of what may be seen after the SQL
            // selection.
            Assert.Equal(new[] { "frmSignup", "MessageBox", "frmSignup", "frmSQLSelection", "MessageBox", "frmSQLSelection" }, ui.Seen.GetRange(0, 6));
            Assert.Equal("Enter the user name and the password.", ui.Messages[0]);
            Assert.Equal("Enter the database name.", ui.Messages[1]);
            Assert.Equal("Distribution", Ui.Field(install, "BusinessType"));
            Assert.Equal("admin", Ui.Field(install, "UserName"));
            Assert.Equal("pw", Ui.Field(install, "Password"));
            // DBName carries the business type in front of the typed name, so Distribution with
            // Sample becomes DistributionSample. That name is also the package file deleted on the
            // next line.
            Assert.Equal("DistributionSample", Ui.Field(install, "DBName"));
            File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/DistributionSample.exe");
            Assert.Equal(true, Ui.Field(install, "MultiUser"));
            Assert.Equal(false, Ui.Field(install, "OnlyDesktop"));
            // ExistingSQL is true because an instance name was given.
            Assert.Equal(true, Ui.Field(install, "ExistingSQL"));
            Assert.Equal("DBHOST\\SQL", Ui.Field(install, "InstanceName"));
            Assert.Equal("dbuser", Ui.Field(install, "DBUserID"));
            Assert.Equal("dbpw", Ui.Field(install, "DBPassword"));
        }
    }

    public class CreateDBSysTests
    {
        [Theory]
        [InlineData(true, "sa", "secret")]
        [InlineData(false, "", "")]
        public void DbSysReadsBackToTheSameServerAndDatabase(bool PasswordReq, string UID, string Password)
        {
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            Directory.CreateDirectory(dir + "/BrironexERP");
            new Ui().Run(() =>
            {
                frmInstall install = new frmInstall();
                // The private DBUserID and DBPassword fields are set by reflection. In the false
                // case the read-back expects empty values even though these fields hold sa and
                // secret, so PasswordReq decides whether they reach db.sys.
                install.GetType().GetField("DBUserID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(install, "sa");
                install.GetType().GetField("DBPassword", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(install, "secret");
                install.CreateDBSys("HOST\\swilsqlexpress", "BrironexERP01012025101010", PasswordReq);
            });

            // Points GetDatabaseInfo at the folder CreateDBSys wrote to, joined with a backslash
            // as the installer run tests do.
            General.gblstrExecutableDir = dir + "\\BrironexERP";
            // Cleared first so empty values in the false case cannot be left over from another
            // test.
            General.gblstrUID = General.gblstrPassword = null;
            General.GetDatabaseInfo();

            Assert.Equal("HOST\\swilsqlexpress", General.gblstrServerName);
            Assert.Equal("BrironexERP01012025101010", General.gblstrDBName);
            Assert.Equal(UID, General.gblstrUID);
            Assert.Equal(Password, General.gblstrPassword);
            Directory.Delete(dir + "/BrironexERP", true);
        }
    }
}
