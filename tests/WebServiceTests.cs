/*
 * Each test gets its own wsGeneral.exe web service under mono, on a fresh port and with a private
 * copy of the data files. The tests check that General reads its database settings through that
 * service and that the WCF client's version and update calls round-trip. xUnit builds a new
 * instance for every test, so the constructor and Dispose run around each one.
 */
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using SystemClass;
using wsGeneralClass;
using Xunit;

namespace Tests
{
    public class WebServiceTests : IDisposable
    {
        private readonly string DataDir = Stub.TempDir();
        private readonly string Url;
        private readonly Stub Service;

        public WebServiceTests()
        {
            // The copy lets calls that write, such as wsVersionUpdate, change only this test's
            // files.
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(DataDir, Path.GetFileName(file)));
            }
            int port = Stub.FreePort();
            Url = "http://localhost:" + port + "/wsGeneral.svc";
            // The service gets the URL to listen on and the quoted data folder as its two
            // arguments.
            Service = Stub.Mono("wsGeneral.exe", Url + " \"" + DataDir + "\"", port);
        }

        public void Dispose()
        {
            // The server is stopped first, so the folder is deleted only after its process has
            // ended.
            Service.Dispose();
            Directory.Delete(DataDir, true);
        }

        [Fact]
        public void DbSysPointingAtTheWebServiceIsReadFromItsDownload()
        {
            string dir = Stub.TempDir();
            // A db.sys whose first line is "WebServices" and second line is the URL makes
            // GetDatabaseInfo fetch its settings from the service.
            File.WriteAllLines(dir + "\\db.sys", new[] { "WebServices", Url });
            // These are static globals, so they are set just before the call.
            General.gblstrExecutableDir = dir;
            General.gblboolIsFromService = false;

            General.GetDatabaseInfo();

            Assert.True(General.gblboolIsFromService);
            Assert.Equal("WEBHOST\\SQLEXPRESS", General.gblstrServerName);
            Assert.Equal("BrironexERPWeb", General.gblstrDBName);
            Assert.Equal("websecret", General.gblstrPassword);
            Assert.True(General.gblflagIsTranLogMaintain);
            // The file must still hold exactly its two lines after the settings are read.
            Assert.Equal(new[] { "WebServices", Url }, File.ReadAllLines(dir + "\\db.sys"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ClientChecksVersionsRecordsUpdatesAndListsThem()
        {
            IwsGeneralClient client = new IwsGeneralClient(new BasicHttpBinding(), new EndpointAddress(Url));
            string version = "2.4.0.01", ftpPath = "";

            Assert.Equal("2.4.0.01", client.wsCheckVersion("R12345", ref version, ref ftpPath));
            Assert.Equal("2.4.0.10", version);
            Assert.Equal("ftp://ftp.setup.example/Retailgraph_Version/2.4.0.10/", ftpPath);
            Assert.Equal("", client.wsCheckVersion("R77777", ref version, ref ftpPath));

            Assert.True(client.wsVersionUpdate("R77777", "2.4.0.10"));
            Assert.Equal("2.4.0.10", client.wsCheckVersion("R77777", ref version, ref ftpPath));

            // The boolean argument selects which set of update rows comes back.
            DataSet pending = client.wsCheckUpdates("R12345", false);
            Assert.Single(pending.Tables[0].Rows);
            Assert.Equal("New reports", pending.Tables[0].Rows[0]["Description"]);
            Assert.Equal("GST rates", client.wsCheckUpdates("R12345", true).Tables[0].Rows[0]["Description"]);
            client.Close();
        }
    }
}
