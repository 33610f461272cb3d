/*
 * Tests Home's dialog buttons. Each test runs inside 在Home, which shows a Home and then resets
 * TWCN and the six roster settings. 按 clicks a named button through Home's Control_Click handler,
 * expects exactly one form back, and the test checks its type and the text of named labels or text
 * boxes. Expected file texts are read from the academy.example/privaza folder under Server.Folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    /// <summary>Home's five dialogs, each opened through Home's own button handler.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Properties.Settings.Default is one shared instance, so a value a test sets here is seen
        /// by the Home it opens and stays set until 在Home's finally resets it.
        /// </summary>
        private static readonly Properties.Settings 設定 = Properties.Settings.Default;

        /// <summary>Shows a Home (its start-up notices closed), runs the step, then restores the settings.</summary>
        private static void 在Home(Action<Home> step)
        {
            var home = new Home();
            try
            {
                // The forms that Dialogs.Answer returns while Home is shown are ignored, so any
                // start-up notices do not reach the step.
                Dialogs.Answer(() => home.Show());
                step(home);
            }
            finally
            {
                home.Dispose();
                // This runs even when an assertion fails. It covers a TWCN set before 在Home is
                // called, as in the 股東 test, and leaves empty roster fields, which the tests treat
                // as a guest.
                設定.TWCN = true;
                設定.姓名 = 設定.帳號 = 設定.電話 = 設定.代購額度 = 設定.權限 = 設定.推廣員 = "";
            }
        }

        private static Form 按(Home home, string button)
        {
            // Single() fails the test if the click opens no form or more than one. The handler is
            // named by the string "Control_Click", so renaming it in Home breaks every test that
            // uses 按.
            return Dialogs.Answer(() => Dialogs.Invoke(home, "Control_Click", Dialogs.Find<Button>(home, button))).Single();
        }

        private static string 檔案(string name)
        {
            return File.ReadAllText(Path.Combine(Server.Folder, "academy.example/privaza", name));
        }

        [Fact]
        public void 我的資訊GivesAGuestTheNoticeAndAMemberTheRosterFields()
        {
            在Home(home =>
            {
                // With the roster settings still empty, the first click gives the guest notice.
                // The same button gives a UserData once the fields are filled.
                Assert.Equal("遊客身份", Dialogs.Find<Label>(按(home, "Button_我的資訊"), "Label_標題").Text);
                設定.姓名 = "王小明"; 設定.帳號 = "A001"; 設定.電話 = "0912345678";
                設定.代購額度 = "50000"; 設定.權限 = "全系列股東"; 設定.推廣員 = "陳推廣";
                var form = Assert.IsType<UserData>(按(home, "Button_我的資訊"));
                // Fields come in a fixed order, each separated from the next by a blank line
                // (\r\n\r\n).
                Assert.Equal("姓名：王小明\r\n\r\n帳號：A001\r\n\r\n電話：0912345678\r\n\r\n代購額度：50000\r\n\r\n權限：全系列股東\r\n\r\n推廣員：陳推廣", Dialogs.Find<Label>(form, "Label_資料").Text);
            });
        }

        [Fact]
        public void 公告新聞ShowsPostTxt()
        {
            在Home(home =>
            {
                var form = Assert.IsType<Post>(按(home, "Button_公告新聞"));
                Assert.Equal(檔案("Post.txt"), Dialogs.Find<Label>(form, "Label_公告").Text);
            });
        }

        [Fact]
        public void 公告新聞GivesTheServerNoticeWhenTheServerCantBeReached()
        {
            在Home(home =>
            {
                // Port 9 on loopback is the discard port, where nothing normally answers, so the
                // fetch fails. The old proxy is kept so that finally can restore it for the other
                // tests.
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
                try
                {
                    var forms = Dialogs.Answer(() => Dialogs.Invoke(home, "Control_Click", Dialogs.Find<Button>(home, "Button_公告新聞")));
                    // OfType picks out the one MessageTW from whatever forms the click opened.
                    var form = forms.OfType<MessageTW>().Single();
                    Assert.Equal("伺服器異常", Dialogs.Find<Label>(form, "Label_標題").Text);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                }
            });
        }

        [Fact]
        public void 金鑰ShowsThisComputersCodeReadOnly()
        {
            // The expected code comes from the same queries: the first processor's ProcessorId and
            // the last disk's Model, joined with "*".
            string cpu = new ManagementClass("Win32_Processor").GetInstances().Cast<ManagementObject>().First().Properties["ProcessorId"].Value.ToString();
            string disk = (string)new ManagementClass("Win32_DiskDrive").GetInstances().Cast<ManagementObject>().Last().Properties["Model"].Value;
            在Home(home =>
            {
                var box = Dialogs.Find<TextBox>(Assert.IsType<Key>(按(home, "Button_金鑰")), "TextBox_電腦編碼");
                Assert.Equal(cpu + "*" + disk, box.Text);
                // This also rejects a code in which either part is the text Unknown.
                Assert.DoesNotContain("Unknown", box.Text);
                Assert.True(box.ReadOnly);
            });
        }

        [Fact]
        public void 推廣員TellsAGuestToAskAnAcademyPromoterAndAMemberTheirOwn()
        {
            在Home(home =>
            {
                var guest = Assert.IsType<Sale>(按(home, "Button_推廣員"));
                Assert.Contains("學院推廣員", Dialogs.Find<Label>(guest, "Label_說明").Text);
                // A guest sees an empty promoter label. A member with 權限 set sees their own 推廣員.
                Assert.Equal("", Dialogs.Find<Label>(guest, "Label_推廣員").Text);
                設定.權限 = "全系列"; 設定.推廣員 = "陳推廣";
                Assert.Equal("陳推廣", Dialogs.Find<Label>(按(home, "Button_推廣員"), "Label_推廣員").Text);
            });
        }

        [Fact]
        public void 股東ShowsRevenueTxtInSimplifiedWhenTwcnIsOff()
        {
            // TWCN is turned off before the Home is built, so Home already starts in simplified
            // script.
            設定.TWCN = false;
            在Home(home =>
            {
                設定.權限 = "股東";
                var form = Assert.IsType<Revenue>(按(home, "Button_股東"));
                // The expected report is Revenue.txt passed through Tool.ToSimplified, the same
                // conversion the batch reading uses when TWCN is off.
                Assert.Equal(Tool.ToSimplified(檔案("Revenue.txt")), Dialogs.Find<Label>(form, "Label_報告").Text);
                Assert.Equal("股东专区", Dialogs.Find<Label>(form, "Label_標題").Text);
            });
        }
    }
}
