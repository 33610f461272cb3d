using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class HomeTests
    {
        [Fact]
        public void LoadShowsTheScheduleAndRunsAsAGuestWhenTheRosterIsRefused()
        {
            Properties.Settings.Default.TWCN = true;
            var home = new Home();
            var dialogs = Dialogs.Answer(() => home.Show());
            try
            {
                var titles = dialogs.Select(d => Dialogs.Find<Label>(d, "Label_標題").Text).ToList();
                Assert.Equal(new[] { "伺服器異常", "遊客身份" }, titles);
                Assert.Equal("", Properties.Settings.Default.權限);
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
    }
}
