// Stand-in for the packages the installer downloads and runs, which are not here: one program, copied
// under each name, that does the part of the package of that name.
// - BrironexERP.sfx.exe, the setup: lays out the BrironexERP folder (this program once more as the
//   installed program BrironexERP.exe, and its icon ssicon.ico), the DotNetFX472 folder and the
//   SQL Server configuration files beside itself.
// - NDP472-KB4054530-x86-x64-AllOS-ENU.exe, the .NET 4.7.2 installer: records its release in the registry.
// - SQLEXPR_x64_ENU SP1.exe, SQLEXPR_x86_ENU SP1.exe, SQLServer2016-SSEI-Expr.exe, sqllocaldb.msi, the
//   SQL Server installers: record the instance named in their /configurationfile= in the registry.
// - BrironexERP.exe, the installed program: records the arguments it was started with in BrironexERP.args, one a line.
// - any other name, a database package: writes <its name>.Bak beside itself.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace SetupPackage
{
    static class Program
    {
        static void Main(string[] args)
        {
            string self = Assembly.GetEntryAssembly().Location;
            string dir = Path.GetDirectoryName(self);
            switch (Path.GetFileName(self).ToLower())
            {
                case "brironexerp.sfx.exe":
                    Directory.CreateDirectory(Path.Combine(dir, "BrironexERP"));
                    Directory.CreateDirectory(Path.Combine(dir, "DotNetFX472"));
                    File.Copy(self, Path.Combine(dir, "BrironexERP", "BrironexERP.exe"), true);
                    using (Stream icon = Assembly.GetEntryAssembly().GetManifestResourceStream("ssicon.ico"))
                    using (FileStream file = File.Create(Path.Combine(dir, "BrironexERP", "ssicon.ico")))
                    {
                        icon.CopyTo(file);
                    }
                    foreach (string ini in new[] { "configurationfile.ini", "configurationfile2012.ini" })
                    {
                        File.WriteAllText(Path.Combine(dir, ini), "[OPTIONS]\r\nACTION=\"Install\"\r\nFEATURES=SQLENGINE\r\nINSTANCENAME=\"SWILSQLEXPRESS\"\r\nSECURITYMODE=\"SQL\"\r\n");
                    }
                    break;
                case "ndp472-kb4054530-x86-x64-allos-enu.exe":
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                    {
                        key.SetValue("Release", 461808, RegistryValueKind.DWord);
                    }
                    break;
                case "sqlexpr_x64_enu sp1.exe":
                case "sqlexpr_x86_enu sp1.exe":
                case "sqlserver2016-ssei-expr.exe":
                case "sqllocaldb.msi":
                    string configuration = args.Where(a => a.StartsWith("/configurationfile=", StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring(19)).FirstOrDefault();
                    if (configuration != null)
                    {
                        string instance = File.ReadAllLines(Path.Combine(dir, configuration)).Single(l => l.StartsWith("INSTANCENAME=")).Substring(13).Trim('"');
                        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
                        {
                            key.SetValue(instance, "MSSQL11." + instance);
                        }
                    }
                    break;
                case "brironexerp.exe":
                    File.AppendAllText(Path.ChangeExtension(self, ".args"), string.Join(Environment.NewLine, args) + Environment.NewLine);
                    break;
                default:
                    File.WriteAllText(Path.ChangeExtension(self, ".Bak"), "Backup of " + Path.GetFileNameWithoutExtension(self) + Environment.NewLine);
                    break;
            }
        }
    }
}
