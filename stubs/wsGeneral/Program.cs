// Stand-in for the vendor's web service (wsGeneral), which is not here: hosts the IwsGeneral contract
// with WCF's ServiceHost and BasicHttpBinding at the URL given on the command line, and answers from
// the data files in a folder (by default data/ beside it): db.sys, the text that wsDownloaddbsys
// hands out, and wsGeneral.xml, a DataSet with the releases, the version each registration runs and
// each registration's updates.
//   mono wsGeneral.exe http://localhost:8733/wsGeneral.svc [data folder]
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using wsGeneralClass;

namespace wsGeneralStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class wsGeneral : IwsGeneral
    {
        private readonly string DataDir;
        private readonly DataSet Data = new DataSet();

        public wsGeneral(string DataDir)
        {
            this.DataDir = DataDir;
            Data.ReadXml(Path.Combine(DataDir, "wsGeneral.xml"));
        }

        public string wsDownloaddbsys()
        {
            return File.ReadAllText(Path.Combine(DataDir, "db.sys"));
        }

        /// <summary>
        /// Gives the newest release and its FTP path in CurrentVerNo and ftpPath, and returns the
        /// version that RegNo last recorded through wsVersionUpdate ("" if none).
        /// </summary>
        public string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath)
        {
            DataRow newest = Data.Tables["Releases"].Rows.Cast<DataRow>().OrderByDescending(r => new Version((string)r["VerNo"])).First();
            CurrentVerNo = (string)newest["VerNo"];
            ftpPath = (string)newest["FtpPath"];
            DataRow registration = Registration(RegNo);
            return registration == null ? "" : (string)registration["VerNo"];
        }

        public bool wsVersionUpdate(string RegNo, string CurrentVerNo)
        {
            DataRow registration = Registration(RegNo) ?? Data.Tables["Registrations"].Rows.Add(RegNo, "");
            registration["VerNo"] = CurrentVerNo;
            Data.WriteXml(Path.Combine(DataDir, "wsGeneral.xml"));
            return true;
        }

        public DataSet wsCheckUpdates(string RegNo, bool IsProcessed)
        {
            DataTable updates = Data.Tables["Updates"].Clone();
            foreach (DataRow row in Data.Tables["Updates"].Rows.Cast<DataRow>().Where(r => (string)r["RegNo"] == RegNo && Convert.ToBoolean(r["IsProcessed"]) == IsProcessed))
            {
                updates.ImportRow(row);
            }
            DataSet ds = new DataSet("Updates");
            ds.Tables.Add(updates);
            return ds;
        }

        private DataRow Registration(string RegNo)
        {
            return Data.Tables["Registrations"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["RegNo"] == RegNo);
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            string dataDir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            using (ServiceHost host = new ServiceHost(new wsGeneral(dataDir), new Uri(args[0])))
            {
                host.AddServiceEndpoint(typeof(IwsGeneral), new BasicHttpBinding(), "");
                host.Open();
                Console.WriteLine("Listening on " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
