/*
 * Drives the Home form against the local file server. Each test builds a Home and shows it inside
 * Dialogs.Answer, so the modal notices raised during its load are closed and collected in order.
 * The tests then check those notices' titles, the settings and which buttons are enabled. Settings
 * and the default proxy are shared across the process, so the tooltip test restores TWCN and the
 * proxy test restores the proxy in finally, where every Home is also disposed.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class HomeTests
    {
        [Fact]
        public void LoadShowsTheScheduleAndRunsAsAGuestWhenTheRosterIsRefused()
        {
            // Traditional script is chosen so the notice titles compared below come out in that
            // form.
            Properties.Settings.Default.TWCN = true;
            var home = new Home();
            // Answer returns the notices in the order they were shown: here the server error
            // first, then the guest notice.
            var dialogs = Dialogs.Answer(() => home.Show());
            try
            {
                var titles = dialogs.Select(d => Dialogs.Find<Label>(d, "Label_標題").Text).ToList();
                Assert.Equal(new[] { "伺服器異常", "遊客身份" }, titles);
                // A refused roster leaves 權限 empty, and with it Button_股東 stays disabled while the
                // two series buttons are enabled.
                Assert.Equal("", Properties.Settings.Default.權限);
                // The schedule label must hold the served file's full text, read from the server
                // folder so the test follows that file.
                string schedule = File.ReadAllText(Path.Combine(Server.Folder, "academy.example/privaza/課程時間.txt"));
                Assert.Equal(schedule, Dialogs.Find<Label>(home, "LabelPost").Text);
                Assert.True(Dialogs.Find<Button>(home, "Button_技術分析").Enabled);
                Assert.True(Dialogs.Find<Button>(home, "Button_TX程式碼").Enabled);
                Assert.False(Dialogs.Find<Button>(home, "Button_股東").Enabled);
            }
            finally
            {
                home.Dispose();
            }
        }

        [Fact]
        public void LoadWithoutTheServerStillStartsAndSaysTheServerIsUnreachable()
        {
            var proxy = WebRequest.DefaultWebProxy;
            // Sends every request through a proxy at loopback port 1, so the requests are expected
            // to fail and Home has to start without the server.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            var home = new Home();
            try
            {
                var dialogs = Dialogs.Answer(() => home.Show());
                // Without the server the error notice appears twice before the guest notice, and
                // Home is still left visible.
                Assert.Equal(new[] { "伺服器異常", "伺服器異常", "遊客身份" }, dialogs.Select(d => Dialogs.Find<Label>(d, "Label_標題").Text));
                Assert.True(home.Visible);
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                home.Dispose();
            }
        }

        [Fact]
        public void ToolTipsFollowTheScript()
        {
            var home = MessageTWTests.OpenHome();
            try
            {
                var key = Dialogs.Find<Button>(home, "Button_金鑰");
                // The tooltip is a private field, so reflection reads it to check the text the
                // handler set.
                var tip = (ToolTip)typeof(Home).GetField("ToolTip", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(home);
                Dialogs.Invoke(home, "Control_MouseEnter", key);
                Assert.Equal("顯示電腦編碼", tip.GetToolTip(key));
                // Flipping TWCN between two calls of the same handler shows the text is chosen at
                // each mouse-enter, not fixed at load.
                Properties.Settings.Default.TWCN = false;
                Dialogs.Invoke(home, "Control_MouseEnter", key);
                Assert.Equal("显示电脑编码", tip.GetToolTip(key));
            }
            finally
            {
                Properties.Settings.Default.TWCN = true;
                home.Dispose();
            }
        }

        [Fact]
        public void RosterEncryptionWritesTheCipheredRoster()
        {
            const string roster = "[姓名]王小明[姓名][權限]全系列[權限]";
            // The plain roster is written to the working directory, where the encryption handler
            // reads it; both files are deleted in finally.
            File.WriteAllText("會員名冊原始稿.txt", roster);
            var home = MessageTWTests.OpenHome();
            try
            {
                // The handler is called directly and must raise exactly one notice, which Answer
                // closes.
                var notices = Dialogs.Answer(() => Dialogs.Invoke(home, "會員名冊加密_Click"));
                Assert.Single(notices);
                string cipher = File.ReadAllText("會員名冊.txt");
                Assert.DoesNotContain("王小明", cipher);
                // Decrypting with the roster key must give back the exact input, so the file holds
                // the AES Base64 form of the plain roster.
                Assert.Equal(roster, Tool.StringEncrypt.AesDecryptBase64(cipher, "YOUR_ROSTER_KEY"));
            }
            finally
            {
                home.Dispose();
                File.Delete("會員名冊原始稿.txt");
                File.Delete("會員名冊.txt");
            }
        }
    }
}
