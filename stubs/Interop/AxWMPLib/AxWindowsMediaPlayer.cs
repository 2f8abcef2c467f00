// Stand-in for Windows Media Player's ActiveX control (AxWMPLib), which is not on these machines:
// a plain Control with the members the installer's window sets. It plays nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public string uiMode { get; set; }
        public string URL { get; set; }
        public WMPSettings settings { get; } = new WMPSettings();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class WMPSettings
    {
        public void setMode(string modeName, bool value)
        {
        }
    }
}
