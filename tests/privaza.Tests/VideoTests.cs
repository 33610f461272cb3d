/*
 * Tests the video menu and its player. The menu builds one button per lesson in its Panel for the
 * series named in the 影片系列選擇 setting. A lesson button writes the lesson URL to Videopath, opens a
 * Video form and leaves the menu hidden. The menu's close button clears both settings. These
 * settings are stored, so each test resets the ones it sets in finally, and tests that can open a
 * Video dispose any that are left open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class VideoTests
    {
        /// <summary>
        /// Cast&lt;Button&gt; requires every Panel child to be a button; the texts come back in the
        /// order the buttons were added.
        /// </summary>
        private static string[] Lessons(Form menu)
        {
            return Dialogs.Find<Panel>(menu, "Panel").Controls.Cast<Button>().Select(b => b.Text).ToArray();
        }

        [Fact]
        public void HomeSeriesButtonListsTheBuiltInLessons()
        {
            Properties.Settings.Default.TWCN = true;
            var home = new Home();
            try
            {
                // Home's startup notices are closed before the series button is pressed.
                Dialogs.Answer(() => home.Show());
                string[] lessons = null;
                var dialogs = Dialogs.Answer(() => Dialogs.Find<Button>(home, "Button_技術分析").PerformClick(),
                    form => { lessons = Lessons(form); form.Close(); });
                Assert.IsType<影片目錄表>(Assert.Single(dialogs));
                // The clicked button's name is stored as the series choice, which the menu then
                // lists.
                Assert.Equal("Button_技術分析", Properties.Settings.Default.影片系列選擇);
                Assert.Equal(20, lessons.Length);
                Assert.Equal("分析概論", lessons[0]);
                Assert.Equal("軌道交易法", lessons[19]);
            }
            finally
            {
                home.Dispose();
                Properties.Settings.Default.影片系列選擇 = "";
            }
        }

        [Fact]
        public void ServerSeriesListsTheServerLessonsAndPlaysFromItsFolder()
        {
            string folder = Path.Combine(Server.Folder, "media.example/privaza");
            string[] expected = File.ReadAllLines(Path.Combine(folder, "紫微斗數Path.txt"));
            // The second line of VideoPath.txt is the folder prefix that goes between the media
            // root and the lesson name.
            string prefix = File.ReadAllLines(Path.Combine(folder, "VideoPath.txt"))[1];
            Properties.Settings.Default.影片系列選擇 = "Button_紫微斗數";
            var menu = new 影片目錄表();
            try
            {
                string[] lessons = null;
                // ShowDialog blocks, so the menu is read and its second lesson clicked from inside
                // the Answer callback.
                Dialogs.Answer(() => menu.ShowDialog(), form =>
                {
                    lessons = Lessons(form);
                    ((Button)Dialogs.Find<Panel>(form, "Panel").Controls[1]).PerformClick();
                });
                Assert.Equal(expected, lessons);
                // The URL is the media root, the prefix and the lesson name with an .mp4 ending;
                // index 1 matches the second button that was clicked.
                Assert.Equal("http://media.example/privaza/" + prefix + expected[1] + ".mp4", Properties.Settings.Default.Videopath);
            }
            finally
            {
                // A lesson click opens a Video that can outlive the menu, so any leftovers are
                // disposed here.
                foreach (var video in Application.OpenForms.OfType<Video>().ToList()) video.Dispose();
                menu.Dispose();
                Properties.Settings.Default.影片系列選擇 = "";
                Properties.Settings.Default.Videopath = "";
            }
        }

        [Fact]
        public void LessonButtonOpensVideoPlayingItsUrlAndClosesTheMenu()
        {
            Properties.Settings.Default.TWCN = true;
            Properties.Settings.Default.影片系列選擇 = "Button_技術分析";
            var menu = new 影片目錄表();
            try
            {
                // Lesson buttons are named "Button" plus the series name, an underscore and the
                // lesson title.
                Dialogs.Answer(() => menu.ShowDialog(), form => Dialogs.Find<Button>(form, "Button技術分析_技術分析第3課").PerformClick());
                string url = "http://media.example/privaza/技術分析/技術分析第3課.mp4";
                Assert.Equal(url, Properties.Settings.Default.Videopath);
                Assert.False(menu.Visible);
                var video = Application.OpenForms.OfType<Video>().Single();
                Assert.True(video.Visible);
                // The player control's Text must carry the same URL that was written to Videopath.
                Assert.Equal(url, Dialogs.Find<AxWMPLib.AxWindowsMediaPlayer>(video, "axWindowsMediaPlayer").Text);
                Dialogs.Find<Button>(video, "Button_Close").PerformClick();
                // Video's close button must remove the form from Application.OpenForms.
                Assert.Empty(Application.OpenForms.OfType<Video>());
            }
            finally
            {
                foreach (var video in Application.OpenForms.OfType<Video>().ToList()) video.Dispose();
                menu.Dispose();
                Properties.Settings.Default.影片系列選擇 = "";
                Properties.Settings.Default.Videopath = "";
            }
        }

        [Fact]
        public void ExitClosesTheMenuAndClearsTheChoice()
        {
            Properties.Settings.Default.影片系列選擇 = "Button_技術分析";
            Properties.Settings.Default.Videopath = "http://media.example/privaza/技術分析/技術分析第1課.mp4";
            var menu = new 影片目錄表();
            try
            {
                Dialogs.Answer(() => menu.ShowDialog(), form => Dialogs.Find<Button>(form, "Button_Close").PerformClick());
                Assert.False(menu.Visible);
                // Reload rereads the stored values, so empty strings here show the exit saved the
                // clearing rather than only changing it in memory.
                Properties.Settings.Default.Reload();
                Assert.Equal("", Properties.Settings.Default.影片系列選擇);
                Assert.Equal("", Properties.Settings.Default.Videopath);
            }
            finally
            {
                menu.Dispose();
                Properties.Settings.Default.影片系列選擇 = "";
                Properties.Settings.Default.Videopath = "";
            }
        }
    }
}
