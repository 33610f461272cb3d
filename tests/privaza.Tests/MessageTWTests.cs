using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class MessageTWTests
    {
        /// <summary>Shows the message, clicks the button and tells whether the second button showed.</summary>
        private static Form Show(string message, string button, out bool secondShown)
        {
            Properties.Settings.Default.MessageTW = message;
            bool shown = false;
            var form = Dialogs.Answer(() => new MessageTW().ShowDialog(), dialog =>
            {
                shown = Dialogs.Find<Button>(dialog, "Button_第二").Visible;
                Dialogs.Find<Button>(dialog, button).PerformClick();
            }).Single();
            secondShown = shown;
            return form;
        }

        [Fact]
        public void NoticeShowsItsTextsAndOnlyCloses()
        {
            Properties.Settings.Default.TWCN = true;
            var form = Show("1|遊客身份|您尚未登入學員系統|確定||訊息告知", "Button_第一", out bool secondShown);
            Assert.Equal("遊客身份", Dialogs.Find<Label>(form, "Label_標題").Text);
            Assert.Equal("您尚未登入學員系統", Dialogs.Find<Label>(form, "Label_訊息").Text);
            Assert.Equal("確定", Dialogs.Find<Button>(form, "Button_第一").Text);
            Assert.False(secondShown);
            Assert.True(Properties.Settings.Default.TWCN);
        }

        [Fact]
        public void SwitchFlipsTheScriptSavesAndRestartsOnlyOnTheFirstButton()
        {
            int restarts = 0;
            var restart = MessageTW.Restart;
            MessageTW.Restart = () => restarts++;
            try
            {
                Properties.Settings.Default.TWCN = true;
                Properties.Settings.Default.Save();
                const string ask = "3|切換簡體|是否確定要切換簡體版？|確定切換|取消操作|切換繁簡體";
                Show(ask, "Button_第二", out bool secondShown);
                Assert.True(secondShown);
                Assert.True(Properties.Settings.Default.TWCN);
                Assert.Equal(0, restarts);

                Show(ask, "Button_第一", out _);
                Properties.Settings.Default.Reload();
                Assert.False(Properties.Settings.Default.TWCN);
                Assert.Equal(1, restarts);
            }
            finally
            {
                MessageTW.Restart = restart;
                Properties.Settings.Default.TWCN = true;
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void CloseSystemEndsTheProgram()
        {
            var main = new Form();
            main.Show();
            Show("3|執行確認|是否確定要關閉系統？|確定關閉|取消操作|關閉系統", "Button_第一", out _);
            Application.DoEvents();
            Assert.False(main.Visible);
            main.Dispose();
        }
    }
}
