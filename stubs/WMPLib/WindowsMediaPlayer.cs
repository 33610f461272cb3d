// Stand-in for Windows Media Player's ActiveX control: it takes the URL to play and shows which
// URL it plays. It decodes no video.
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
    // The program only names this namespace (using WMPLib;): one type keeps it in being.
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Label
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                Text = url;
            }
        }
    }
}
