/*
 * Tests MessageTW through the Home buttons that open it. OpenHome shows a Home with its startup
 * notices closed. Ask clicks a Home button, presses one button of the single modal that appears
 * and reports whether that modal's second button was visible. Settings and the static
 * MessageTW.Restart hook outlive a test, so the tests that change them put them back in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    /// <summary>MessageTW's three actions, reached through the Home buttons that ask them.</summary>
    public class MessageTWTests
    {
        /// <summary>
        /// Also used by other test classes; the returned Home is still open and the caller must
        /// dispose it.
        /// </summary>
        internal static Home OpenHome()
        {
            var home = new Home();
            Dialogs.Answer(() => home.Show());
            return home;
        }

        /// <summary>Clicks a Home button, then the given button of the MessageTW it opens.</summary>
        private static Form Ask(Home home, string homeButton, string answer, out bool secondShown)
        {
            // The visibility is read inside the callback, before the press closes the form.
            bool shown = false;
            // Single makes the call fail unless the Home button opened exactly one modal.
            var form = Dialogs.Answer(() => Dialogs.Find<Button>(home, homeButton).PerformClick(), dialog =>
            {
                shown = Dialogs.Find<Button>(dialog, "Button_第二").Visible;
                Dialogs.Find<Button>(dialog, answer).PerformClick();
            }).Single();
            // An out parameter can't be captured by the lambda, so the value is copied out after
            // Answer returns.
            secondShown = shown;
            return form;
        }

        [Fact]
        public void GuestNoticeShowsItsTextsAndOnlyCloses()
        {
            Properties.Settings.Default.TWCN = true;
            var home = OpenHome();
            try
            {
                var form = Ask(home, "Button_我的資訊", "Button_第一", out bool secondShown);
                Assert.IsType<MessageTW>(form);
                Assert.Equal("遊客身份", Dialogs.Find<Label>(form, "Label_標題").Text);
                Assert.StartsWith("您尚未登入學員系統\r\n", Dialogs.Find<Label>(form, "Label_訊息").Text);
                Assert.Equal("確定", Dialogs.Find<Button>(form, "Button_第一").Text);
                // The guest notice shows a single button; pressing it leaves Home open and the
                // script setting unchanged.
                Assert.False(secondShown);
                Assert.True(home.Visible);
                Assert.True(Properties.Settings.Default.TWCN);
            }
            finally
            {
                home.Dispose();
            }
        }

        [Fact]
        public void SwitchFlipsTheScriptSavesAndRestartsOnlyOnTheFirstButton()
        {
            int restarts = 0;
            // Restart is a static hook, replaced by a counter so the test can count calls instead
            // of running the real restart; the original is put back in finally.
            Action restart = MessageTW.Restart;
            MessageTW.Restart = () => restarts++;
            Properties.Settings.Default.TWCN = true;
            // Saved so that the Reload below starts from a known stored value.
            Properties.Settings.Default.Save();
            var home = OpenHome();
            try
            {
                // Pressing the second button leaves the script flag and the restart count
                // unchanged.
                var form = Ask(home, "Button_繁簡", "Button_第二", out bool secondShown);
                Assert.Equal("切換簡體", Dialogs.Find<Label>(form, "Label_標題").Text);
                Assert.True(secondShown);
                Assert.True(Properties.Settings.Default.TWCN);
                Assert.Equal(0, restarts);

                Ask(home, "Button_繁簡", "Button_第一", out _);
                // Reload rereads the stored settings, so false here proves the first button saved
                // the flip rather than only changing it in memory.
                Properties.Settings.Default.Reload();
                Assert.False(Properties.Settings.Default.TWCN);
                Assert.Equal(1, restarts);
            }
            finally
            {
                home.Dispose();
                MessageTW.Restart = restart;
                Properties.Settings.Default.TWCN = true;
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void CloseSystemEndsTheProgram()
        {
            var home = OpenHome();
            Ask(home, "Button_關閉系統", "Button_第一", out _);
            // DoEvents pumps pending window messages, so any close the button queued takes effect
            // before Home's visibility is checked.
            Application.DoEvents();
            Assert.False(home.Visible);
            home.Dispose();
        }
    }
}
