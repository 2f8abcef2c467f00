/*
 * Runs an installer from start to finish. It downloads and runs the application setup, installs
 * .NET Framework if needed, gathers sign-up and database choices through two dialogs, downloads a
 * database package, installs SQL Server Express or LocalDB when needed, restores the database and
 * adds the new login, then writes the connection file and launches the application. The chain is
 * driven by WebClient completion events. The Step field tells the shared completion handler
 * whether the finished download was the setup (1) or the database package (2). The values stored
 * by SelectSQL and DownloadData are read later by InstallSQL, RestoreDB, CreateDBSys and StartExe.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Diagnostics;

namespace RetailGraph
{
    public partial class frmInstall : Form
    {
        /// <summary>
        /// Set through SelectSQL and DownloadData, then read by the install, restore and launch
        /// steps that run after the downloads finish.
        /// </summary>
        string BusinessType;
        /// <summary>
        /// Holds BusinessType followed by the name chosen in DownloadData. It names both the
        /// downloaded package (DBName.exe) and the backup file that RestoreDB reads (DBName.Bak).
        /// </summary>
        string DBName;
        string UserName;
        string Password;
        string DBUserID;
        string DBPassword;
        string InstanceName;
        /// <summary>
        /// True only when DownloadData received a non-empty instance name. In that case InstallSQL
        /// installs nothing and RestoreDB connects to that instance directly.
        /// </summary>
        bool ExistingSQL = false;
        /// <summary>
        /// Together with OnlyDesktop, picks which SQL Server package InstallSQL downloads, which
        /// installer command oClient_DownloadFileCompletedSQL runs, and which data source RestoreDB
        /// builds.
        /// </summary>
        bool MultiUser = false;
        bool OnlyDesktop = false;
        /// <summary>
        /// DownloadData sets this to 2 before starting the second download, so that
        /// oClient_DownloadFileCompleted routes to InstallSQL instead of StartInstaller.
        /// </summary>
        int Step = 1;//1 for setup, 2 for database
        public frmInstall()
        {
            InitializeComponent();
            // Replaces the background image that InitializeComponent assigned, because this
            // assignment runs after it.
            this.BackgroundImage = global::DalvoZa.Properties.Resources.BrironexERPWin7;
        }

        private void frmInstall_Load(object sender, EventArgs e)
        {
            // Hides the player controls and loops the clip so the video keeps playing for as long
            // as the downloads and installs run.
            wmpIntro.uiMode = "none";
            wmpIntro.settings.setMode("loop", true);
            wmpIntro.URL = "https://cdn.setup.example/brochures/erp_video.m4v";

            lblProgress.Text = "Downloading...";
            pbInstall.Style = ProgressBarStyle.Blocks;
            //Download 
            WebClient oClient = new WebClient();
            oClient.Credentials = new System.Net.NetworkCredential("", "");
            oClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(oClient_DownloadFileCompleted);
            oClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(oClient_DownloadProgressChanged);
            Uri uri = new Uri("ftp://setup.example/_GST_RG/RGSetup/BrironexERP.sfx.exe");
            // The download runs asynchronously. WebClient raises its progress and completion
            // events on the UI thread that started it, so the handlers can update the controls
            // directly. The file is saved next to this executable, where StartInstaller looks for
            // it.
            oClient.DownloadFileAsync(uri, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP.sfx.exe");
        }

        private void oClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Moves the bar one unit per progress event, not by percentage, so it only shows
            // activity. Starting from 0 with Maximum 5000, the 5000th event fills it; the next
            // event drops it to 4500, and it climbs again from there.
            if (pbInstall.Value < pbInstall.Maximum)
                pbInstall.Value += 1;
            else
                pbInstall.Value -= 500;
        }

        private void oClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // One completion handler serves both the setup download and the database-package
            // download. A failed download only shows the error message, and the chain stops there.
            if (e.Error == null)
            {
                if (Step == 1)
                    StartInstaller();
                else if (Step == 2)
                    InstallSQL();
            }
            else
                MessageBox.Show(e.Error.Message);
        }

        /// <summary>
        /// Runs the downloaded self-extracting setup with elevation (shell execute with the runas
        /// verb). It blocks until that process exits, so the .NET check starts only after the setup
        /// has finished.
        /// </summary>
        private void StartInstaller()
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP.sfx.exe");
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.Verb = "runas";
            p.Start();
            p.WaitForExit();
            InstallDotNet();
        }

        private void InstallDotNet()
        {
            bool dotNetREq = true;

            // Reads the 32-bit registry view. A Release value at or above the threshold means the
            // needed framework is already present.
            using (RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                if (rk != null && rk.GetValue("Release") != null)
                {
                    // The cast assumes the Release value is stored as a DWORD. A different value
                    // type would throw here.
                    int releaseKey = (int)rk.GetValue("Release");

                    if (releaseKey >= 461808)//461808 is the release number for 4.7.2
                        dotNetREq = false;
                }
            }

            if (dotNetREq)
            {
                // Downloads the framework installer into a DotNetFX472 subfolder.
                // oClient_DownloadFileCompletedDotNet runs the file from that same path, so the
                // two paths must stay identical.
                WebClient oClient = new WebClient();
                oClient.Credentials = new System.Net.NetworkCredential("", "");
                Uri uri = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/DotNetFX/DotNetFX4.7.2/NDP472-KB4054530-x86-x64-AllOS-ENU.exe");

                oClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(oClient_DownloadFileCompletedDotNet);
                // Reuses the same progress handler, so the bar keeps counting up from wherever the
                // previous download left it.
                oClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(oClient_DownloadProgressChanged);
                oClient.DownloadFileAsync(uri, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\DotNetFX472\\NDP472-KB4054530-x86-x64-AllOS-ENU.exe");
            }
            else
            {
                Signup();
            }            
        }

        /// <summary>
        /// Runs the framework installer elevated and waits for it to exit, then continues to
        /// sign-up. The installer's exit code is not checked.
        /// </summary>
        private void oClient_DownloadFileCompletedDotNet(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\DotNetFX472\\NDP472-KB4054530-x86-x64-AllOS-ENU.exe");
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.Verb = "runas";
                p.Start();
                p.WaitForExit();

                Signup();
            }
            else
                MessageBox.Show(e.Error.Message);
        }

        /// <summary>
        /// Shows the sign-up dialog modally and passes it this form through objInstall, so that
        /// dialog can hand its results back through the public methods below.
        /// </summary>
        private void Signup()
        {
            frmSignup objSP = new frmSignup();
            objSP.objInstall = this;
            objSP.ShowDialog(this);
        }

        /// <summary>
        /// Stores the business type and login chosen at sign-up, then opens the SQL selection
        /// dialog modally, passing it this form in the same way.
        /// </summary>
        public void SelectSQL(string BusinessType, string UserName, string Password)
        {
            this.BusinessType = BusinessType;
            this.UserName = UserName;
            this.Password = Password;

            frmSQLSelection objSQL = new frmSQLSelection();
            objSQL.objInstall = this;
            objSQL.ShowDialog(this);
        }

        public void DownloadData(string DBName, bool MultiUser, bool OnlyDesktop, string InstanceName, string DBUserID, string DBPassword)
        {
            // Prefixes the chosen name with the business type. For example, business type "Retail"
            // and name "Demo" give "RetailDemo", which downloads RetailDemo.exe.
            this.DBName = this.BusinessType + DBName;
            this.MultiUser = MultiUser;
            this.OnlyDesktop = OnlyDesktop;

            // A supplied instance name means an existing SQL Server is used with the given
            // credentials. Otherwise the default instance name and sa credentials below are used,
            // both for installing SQL Server Express and for connecting to it later.
            if (!string.IsNullOrEmpty(InstanceName))
            {
                this.ExistingSQL = true;
                this.InstanceName = InstanceName;
                this.DBUserID = DBUserID;
                this.DBPassword = DBPassword;
            }
            else
            {
                this.InstanceName = "swilsqlexpress";
                this.DBUserID = "sa";
                this.DBPassword = "<SA_PASSWORD>";
            }

            Step = 2;
            lblProgress.Text = "Preparing Database...";
            // Resets the bar so the shared progress handler counts the database download from
            // zero.
            pbInstall.Value = 0;
            //Download 
            WebClient oClient = new WebClient();
            oClient.Credentials = new System.Net.NetworkCredential("", "");
            Uri uri = new Uri("ftp://setup.example/_GST_RG/RGSetup/" + this.DBName + ".exe");
            oClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(oClient_DownloadFileCompleted);
            oClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(oClient_DownloadProgressChanged);
            oClient.DownloadFileAsync(uri, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + this.DBName + ".exe");
        }

        /// <summary>
        /// Chooses between installing SQL Server and going straight to the restore. An existing
        /// server skips every check. Multi-user looks for the named instance in the registry and
        /// downloads SQL Express 2012 or 2016 if it is missing. Single-user tries to start a
        /// LocalDB instance and downloads the LocalDB MSI if that fails. When a download starts,
        /// the restore continues in oClient_DownloadFileCompletedSQL; otherwise it runs here
        /// synchronously.
        /// </summary>
        private bool InstallSQL()
        {
            bool InstallReq = false;
            String FileName = "";

            //Download 
            WebClient oClient1 = new WebClient();
            oClient1.Credentials = new System.Net.NetworkCredential("", "");
            oClient1.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(oClient_DownloadFileCompletedSQL);
            oClient1.DownloadProgressChanged += new DownloadProgressChangedEventHandler(oClient_DownloadProgressChanged);
            Uri uri1 = null;

            if (!ExistingSQL)
            {
                if (MultiUser)
                {
                    bool InstanceExists = false;
                    // Uses the registry view that matches the operating system's bitness so that
                    // 64-bit SQL Server instances are found.
                    RegistryView registryView = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
                    {
                        RegistryKey instanceKey = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", false);
                        if (instanceKey != null)
                        {
                            foreach (var instanceName in instanceKey.GetValueNames())
                            {
                                // Compares names case-insensitively, so "SWILSQLEXPRESS" matches
                                // "swilsqlexpress".
                                if (instanceName.ToLower() == InstanceName.ToLower())
                                {
                                    InstanceExists = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!InstanceExists)
                    {
                        InstallReq = true;
                        if (OnlyDesktop)
                        {
                            if (Environment.Is64BitOperatingSystem)
                            {
                                // FileName must match the path that
                                // oClient_DownloadFileCompletedSQL rebuilds from the same
                                // MultiUser, OnlyDesktop and bitness checks.
                                FileName = "SQLEXPR_x64_ENU SP1.exe";
                                uri1 = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/Sql%20Express/SqlExpress2012/SQLEXPR_x64_ENU%20SP1.exe");
                            }
                            else
                            {
                                FileName = "SQLEXPR_x86_ENU SP1.exe";
                                uri1 = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/Sql%20Express/SqlExpress2012/SQLEXPR_x86_ENU%20SP1.exe");
                            }
                        }
                        else
                        {
                            FileName = "SQLServer2016-SSEI-Expr.exe";
                            uri1 = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/Sql%20Express/SqlExpress2016/SQLServer2016-SSEI-Expr.exe");
                        }
                    }
                }
                else if (OnlyDesktop)
                {
                    // Any failure here is treated as LocalDB being unavailable and leads to the
                    // MSI download. That includes SqlLocalDB.exe not being found, which makes
                    // Start throw, and a non-zero exit code, which rethrows with the captured
                    // error text.
                    try
                    {
                        Process p = new Process();
                        p.StartInfo = new ProcessStartInfo("SqlLocalDB.exe");
                        p.StartInfo.Arguments = " start \"v11.0\"";
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.Verb = "runas";
                        p.StartInfo.RedirectStandardError = true;
                        p.Start();
                        // Reads standard error to the end before waiting, so the process cannot
                        // block on a full error pipe while this code waits for it to exit.
                        string err = p.StandardError.ReadToEnd();
                        p.WaitForExit();
                        int code = p.ExitCode;
                        if (code != 0)
                            throw new Exception(err);
                    }
                    catch
                    {
                        InstallReq = true;
                        FileName = "sqllocaldb.msi";
                        if (Environment.Is64BitOperatingSystem)
                        {
                            uri1 = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/SqlLocalDB2012/x64/sqllocaldb.msi");
                        }
                        else
                        {
                            uri1 = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/SqlLocalDB2012/x86/sqllocaldb.msi");
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Same check as above, but for the MSSQLLocalDB instance, without
                        // capturing any error text.
                        Process p = Process.Start("SqlLocalDB.exe", " start \"MSSQLLocalDB\"");
                        p.WaitForExit();
                        if (p.ExitCode != 0)
                            throw new Exception();
                    }
                    catch
                    {
                        InstallReq = true;
                        FileName = "sqllocaldb.msi";
                        uri1 = new Uri("ftp://ftp.setup.example/Retailgraph_Version/RetailGraph_Setup/SqlLocalDB2016/sqllocaldb.msi");
                    }
                }
            }
            
            // When no install is needed, or no download address was chosen, the restore and launch
            // run immediately on this thread.
            if (InstallReq && uri1 != null)
            {
                oClient1.DownloadFileAsync(uri1, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + FileName);
            }
            else
            {
                RestoreDB();
                StartExe();
            }
            // The return value reports whether an install download was started.
            return InstallReq;
        }

        /// <summary>
        /// Runs the downloaded SQL installer and waits for it, then restores and launches.
        /// Multi-user runs the Express setup elevated with a configuration file and the
        /// license-acceptance switch. Single-user opens the MSI through its shell association. A
        /// failed download only shows the message.
        /// </summary>
        private void oClient_DownloadFileCompletedSQL(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                String sPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process p = new Process();

                if (MultiUser)
                {
                    if (OnlyDesktop)
                    {
                        if (Environment.Is64BitOperatingSystem)
                        {
                            // The 2012 setups get the configuration file's full path next to this
                            // executable. The 2016 setup below gets the bare file name instead.
                            p.StartInfo = new ProcessStartInfo(sPath + "\\SQLEXPR_x64_ENU SP1.exe", "/QS /configurationfile=" + sPath + "\\configurationfile2012.ini /IACCEPTSQLSERVERLICENSETERMS");
                        }
                        else
                            p.StartInfo = new ProcessStartInfo(sPath + "\\SQLEXPR_x86_ENU SP1.exe", "/QS /configurationfile=" + sPath + "\\configurationfile2012.ini /IACCEPTSQLSERVERLICENSETERMS");
                    }
                    else
                        p.StartInfo = new ProcessStartInfo(sPath + "\\SQLServer2016-SSEI-Expr.exe", "/QS /configurationfile=configurationfile.ini /IACCEPTSQLSERVERLICENSETERMS /SUPPRESSPRIVACYSTATEMENTNOTICE");
                    
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.Verb = "runas";
                    p.Start();
                    p.WaitForExit();
                }
                else
                {
                    p.StartInfo = new ProcessStartInfo(sPath + "\\sqllocaldb.msi");
                    p.Start();
                    p.WaitForExit();
                }

                RestoreDB();
                StartExe();
            }
            else
                MessageBox.Show(e.Error.Message);
        }

        /// <summary>
        /// Runs the downloaded database package elevated and waits for it. It then restores
        /// DBName.Bak from this executable's folder under a new timestamped name, inserts the
        /// sign-up login into that database, and writes the connection file. Any SQL error here
        /// throws out of this method.
        /// </summary>
        private void RestoreDB()
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + DBName + ".exe");
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.Verb = "runas";
            p.Start();
            p.WaitForExit();

            string DataSource = "";
            string DBNameToAttach = "";
            bool PasswordReq = false;

            // The suffix has the form ddMMyyyyhhmmss, with hh being the 12-hour clock hour. Each
            // run therefore restores into a separate database instead of overwriting an earlier
            // one.
            DBNameToAttach = "BrironexERP" + DateTime.Now.ToString("ddMMyyyyhhmmss");
            string sPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            string FilePath = sPath + "\\" + DBName + ".Bak";

            SqlConnection objConn;

            if (ExistingSQL)
            {
                DataSource = InstanceName;
                // With an existing server, an empty user ID selects Windows authentication. Any
                // other value selects SQL authentication and marks the credentials to be saved in
                // the connection file.
                if (DBUserID != "")
                {
                    objConn = new SqlConnection("Data Source=" + DataSource + ";Initial Catalog=master;User ID=" + DBUserID + "; Password=" + DBPassword + ";");
                    PasswordReq = true;
                }
                else
                    objConn = new SqlConnection("Data Source=" + DataSource + ";Initial Catalog=master;Integrated Security=True;");
            }
            else
            {
                if (OnlyDesktop)
                {
                    if (MultiUser)
                    {
                        // Multi-user connects to the named instance on this machine with the
                        // default sa credentials. Single-user connects to the LocalDB instance
                        // that InstallSQL started or installed.
                        DataSource = Environment.MachineName + "\\" + InstanceName;
                        PasswordReq = true;
                    }
                    else
                        DataSource = "(LocalDB)\\v11.0";
                }
                else
                {
                    if (MultiUser)
                    {
                        DataSource = Environment.MachineName + "\\" + InstanceName;
                        PasswordReq = true;
                    }
                    else
                        DataSource = "(LocalDB)\\MSSQLLocalDB";
                }

                if (PasswordReq)
                    objConn = new SqlConnection("Data Source=" + DataSource + ";Initial Catalog=master;User ID=" + DBUserID + "; Password=" + DBPassword + ";");
                else
                    objConn = new SqlConnection("Data Source=" + DataSource + ";Initial Catalog=master;Integrated Security=True;");
            }

            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn;
            // The timeout is 1200 seconds, because restoring a large backup can take minutes.
            objCmd.CommandTimeout = 1200;
            objCmd.CommandType = CommandType.Text;

            objConn.Open();
            // Lists the files inside the backup. The logical names in this list are needed for the
            // MOVE clauses below.
            objCmd.CommandText = "RESTORE FILELISTONLY FROM  DISK = @FilePath";
            objCmd.Parameters.AddWithValue("@FilePath", FilePath);
            SqlDataAdapter adap1 = new SqlDataAdapter(objCmd);
            DataTable dt = new DataTable();
            adap1.Fill(dt);

            // Finds where master's files live, so the restored files can be placed in the same
            // data folder.
            objCmd.CommandText = @"select rtrim([Filename]) from master.dbo.sysaltfiles as files inner join master.dbo.sysfilegroups as groups on files.groupID = groups.groupID where DBID = (select dbid from master.dbo.sysdatabases  where [Name] = 'master')";
            SqlDataAdapter adap2 = new SqlDataAdapter(objCmd);
            DataTable dt1 = new DataTable();
            adap2.Fill(dt1);

            string DBPath = "";
            if (dt1.Rows.Count > 0)
            {
                // The query's column has no name, so the data adapter names it Column1. The
                // substring keeps the folder and its trailing backslash; for example
                // "C:\Data\master.mdf" becomes "C:\Data\".
                DBPath = dt1.Rows[0]["Column1"].ToString();
                DBPath = DBPath.Substring(0, DBPath.LastIndexOf(@"\") + 1);
            }

            //MOVE Old DATA and Log
            string DBPaths = "";
            if (DBPath.Length > 0)
            {
                // Takes row 0 of the file list as the data file and row 1 as the log file.
                string odl_Name = dt.Rows[0]["LogicalName"].ToString();
                string odl_Name_Log = dt.Rows[1]["LogicalName"].ToString();
                // The clauses end with a comma so they sit between REPLACE and NOUNLOAD. Without a
                // data folder the clauses are left out, and the restore uses the file paths
                // recorded in the backup.
                DBPaths = "Move N'" + odl_Name + "' To N'" + DBPath + DBNameToAttach + ".mdf', Move N'" + odl_Name_Log + "' To N'" + DBPath + DBNameToAttach + "_log.ldf',";
            }

            // The database name is placed inside brackets in the SQL text, while the backup path
            // is passed as the @FilePath parameter that is still attached to this command.
            objCmd.CommandText = " RESTORE DATABASE [" + DBNameToAttach + "] FROM  DISK = @FilePath WITH REPLACE,"
                                + DBPaths  +  " NOUNLOAD,  STATS = 1";

            objCmd.ExecuteNonQuery();

            objConn.Close();

            // Reconnects to the newly restored database with the same authentication choice used
            // for master.
            if (PasswordReq)
                objConn = new SqlConnection("Data Source=" + DataSource + ";Initial Catalog=" + DBNameToAttach + ";User ID=" + DBUserID + "; Password=" + DBPassword + ";");
            else
                objConn = new SqlConnection("Data Source=" + DataSource + ";Initial Catalog=" + DBNameToAttach + ";Integrated Security=True;");

            objConn.Open();
            objCmd = new SqlCommand();
            objCmd.Connection = objConn;
            objCmd.CommandTimeout = 1200;
            objCmd.CommandType = CommandType.Text;

            // Adds the sign-up login with the next free key, which is the highest existing
            // PKUserID plus 1, or 1 if the table is empty. The password is stored through
            // GeneralClass.AESEncryption.Encrypt, and most other columns get fixed defaults.
            objCmd.CommandText = "Insert Into tblEmpUser_Mas (PKUserID,UserName,Pwd,Type,FKEmpID,CreationDate,Status,ExpiryDate,LockDate,LockDays," +
                "AllowSalCrLimit,DefaultSeries,FKFormID,FKRoleID,PrintCount,BirthAnniv,Transactions,Reports,UserDefineForm,SendMail,Integration,RestrictedSeries," +
                "FKBranchID,RptLockDate,RptLockDays,PWDExpDate,MailID,MailPWD,MailServer,MsgAPI,AddCrLimit,AddCrDays,ERPUserID,FKUserID,DATE_MODIFIED,FKCreatedByID)" +
                "Select IsNull((Select Max(PKUserID) From tblEmpUser_Mas),0) + 1,@UserName,@Pwd,'E',1,GetDate(),'A','9998-01-01',Null,Null,0,Null,Null,8,1," +
                "1,1,0,0,0,0,Null,1,Null,Null,Null,Null,Null,NUll,Null,Null,Null,@UserName,1,GETDATE(),1";
            objCmd.Parameters.AddWithValue("@UserName", UserName ?? "");
            objCmd.Parameters.AddWithValue("@Pwd", GeneralClass.AESEncryption.Encrypt(Password) ?? "");

            objCmd.ExecuteNonQuery();
            // Copies user 1's location links to the new user. This must run after the insert above
            // so that Max(PKUserID) is the new user's key.
            objCmd.CommandText = "Insert Into tblUserLoc_Lnk (FKUserID,FKLocationID)" +
            "Select IsNull((Select Max(PKUserID) From tblEmpUser_Mas),1),FKLocationID From tblUserLoc_Lnk Where FKUserID=1";
            objCmd.ExecuteNonQuery();
            // Copies user 1's roles to the new user in the same way.
            objCmd.CommandText = "Insert Into tblUserRole_Dtl (FKUserID,FKRoleID)" +
            "Select (Select Max(PKUserID) From tblEmpUser_Mas), FKRoleID From tblUserRole_Dtl Where FKUSerID=1";
            objCmd.ExecuteNonQuery();
            objConn.Close();

            CreateDBSys(DataSource, DBNameToAttach, PasswordReq);
        }

        /// <summary>
        /// The DBName parameter here is the restored, timestamped database name, not the field of
        /// the same name. Writes 20 lines to db.sys in the application subfolder. After a fixed
        /// first line come the encrypted data source and database name, then the encrypted user ID
        /// and password when SQL authentication is used, otherwise encrypted empty strings. The
        /// rest is a fixed sequence of encrypted and plain empty lines. File.CreateText throws if
        /// the subfolder is missing; the exception is only shown in a message, and installation
        /// still continues to StartExe.
        /// </summary>
        public void CreateDBSys(string DataSource, string DBName, bool PasswordReq)
        {
            try
            {
                StreamWriter oWriter;
                oWriter = System.IO.File.CreateText(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP\\db.sys");
                oWriter.WriteLine("XX2589/SEY/2020==");
                String sDataSource = GeneralClass.AESEncryption.Encrypt(DataSource);
                String sDBName = GeneralClass.AESEncryption.Encrypt(DBName);
                oWriter.WriteLine(sDataSource);
                oWriter.WriteLine(sDBName);
                if (PasswordReq)
                {
                    String sUID = GeneralClass.AESEncryption.Encrypt(DBUserID);
                    String sPwd = GeneralClass.AESEncryption.Encrypt(DBPassword);
                    oWriter.WriteLine(sUID);
                    oWriter.WriteLine(sPwd);
                }
                else
                {
                    oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                    oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                }
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine("");
                oWriter.WriteLine("");
                oWriter.WriteLine("");
                oWriter.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
                oWriter.WriteLine("");
                oWriter.WriteLine("");
                oWriter.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void StartExe()
        {
            // The thank-you dialog is modal, so the shortcut creation and the launch wait until it
            // is closed.
            frmThankyou objTY = new frmThankyou(UserName);
            objTY.ShowDialog();
            // Creates the desktop shortcut and launches the application only if the setup put its
            // executable in the subfolder. Either way, this installer exits afterwards.
            if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP\\BrironexERP.exe"))
            {                                
                object shDesktop = "Desktop";
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                // Asks the Windows Script Host shell for the desktop folder path, then names the
                // shortcut file inside it.
                string sShortcutWork = (string)shell.SpecialFolders.Item(ref shDesktop) + @"\BrironexERP.lnk";
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(sShortcutWork);
                shortcut.Description = "BrironexERP";
                shortcut.Hotkey = "Ctrl+Shift+C";
                shortcut.TargetPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP\\BrironexERP.exe";
                shortcut.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP";
                shortcut.IconLocation = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP\\ssicon.ico";
                shortcut.Save();

                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BrironexERP\\BrironexERP.exe");
                // Passes the sign-up user name and password to the application as two quoted
                // arguments.
                p.StartInfo.Arguments = "\"" + UserName + "\" \"" + Password + "\"";
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.Verb = "runas";
                p.Start();
            }
            // Ends the installer without waiting for the launched application.
            Application.Exit();
        }
    }
}
