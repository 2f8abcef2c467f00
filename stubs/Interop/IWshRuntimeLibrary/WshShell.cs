// Stand-in for Windows Script Host's shell objects (IWshRuntimeLibrary, COM), which Mono lacks: the
// special folders the installer asks for, and shortcuts saved as text files of what was set on them.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public IWshCollection SpecialFolders { get; } = new IWshCollection();

        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class IWshCollection
    {
        /// <summary>
        /// Gives the folder of this user's special folder named Index ("Desktop"), creating it if it
        /// is missing.
        /// </summary>
        public object Item(ref object Index)
        {
            Environment.SpecialFolder folder = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), (string)Index);
            return Directory.CreateDirectory(Environment.GetFolderPath(folder)).FullName;
        }
    }

    public interface IWshShortcut
    {
        string Description { get; set; }
        string Hotkey { get; set; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string PathLink;

        public WshShortcut(string PathLink)
        {
            this.PathLink = PathLink;
        }

        public string Description { get; set; }
        public string Hotkey { get; set; }
        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllLines(PathLink, new[]
            {
                "TargetPath=" + TargetPath,
                "WorkingDirectory=" + WorkingDirectory,
                "IconLocation=" + IconLocation,
                "Hotkey=" + Hotkey,
                "Description=" + Description
            });
        }
    }
}
