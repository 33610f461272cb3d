/*
 * Builds the borderless top-bar launcher window, stretched across the primary screen, that signs
 * the user in and opens the other tool and course windows. On load it clears the stored identity
 * and fetches a schedule notice. It then keeps only one running instance, compares its file
 * version with the server's, and looks up this machine's code in a downloaded, decrypted roster to
 * fill in name, account, phone, quota, permissions and promoter in the application settings. The
 * permission string decides which buttons become enabled. Clicks and hover tooltips are routed by
 * each button's Name. Every message is prepared by writing a pipe-separated string into the shared
 * MessageTW setting before a MessageTW form is shown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace privaza
{
    public class Home : Form
    {
        /// <summary>
        /// The click and tooltip handlers pick their branch by comparing the button's Name string,
        /// set in InitializeComponent, so renaming a control's Name changes where its clicks go.
        /// </summary>
        private Button Button_我的資訊;

        private ToolTip ToolTip;

        private Button Button_公告新聞;

        private Button Button_繁簡;

        private Button Button_關閉系統;

        private Button Button_隱藏系統;

        private Button Button_金鑰;

        private Button Button_推廣員;

        private Button Button_股東;

        private Button Button_江恩矩陣圖;

        private Button Button_江恩幾何工具;

        private Button Button_紫微斗數排盤;

        private Button Button_技術分析;

        private Button Button_函數指標;

        private Button Button_盤勢實戰;

        private Button Button_選擇權;

        private Button Button_江恩距離篇;

        private Button Button_江恩圖像篇;

        private Button Button_TX程式碼;

        private Button Button_當沖訓練;

        private Button Button_進階程式;

        private Button Button_初階程式;

        private Button Button_盤後解析;

        private Button Button_指標學;

        private Button Button_江恩表象篇;

        private Button Button_江恩角度篇;

        private Button Button_飛星斗數;

        private Button Button_紫微斗數;

        private Button Button_直播課程;

        private Button Button_C語言;

        private Label LabelPost;

        private Button Button_波浪理論;

        private Button Button_江恩理論;

        private Button Button_技術分析指標說明;

        /// <summary>
        /// Starts disabled and hidden, and is wired to its own handler rather than Control_Click;
        /// Home_Load turns it on only for one permission marker.
        /// </summary>
        private Button 會員名冊加密;

        private Button Button_四柱八字;

        private Button Button_四柱八字排盤;
        private Button Button_易卦占卜;

        /// <summary>
        /// Owns the ToolTip so that Dispose releases it together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent attaches Home_Load to Load as its last step, so all the sign-in work
        /// runs when the form is first shown, not here.
        /// </summary>
        public Home()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once at startup and leaves Properties.Settings.Default.權限 as the session's login
        /// state: empty means guest, anything else means a roster match. Later clicks rely on that.
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {
            // Clears the identity fields and saves them first, so a failed or unmatched roster
            // lookup below leaves the user as a guest instead of keeping a previous session's
            // data.
            Properties.Settings.Default.姓名 = "";
            Properties.Settings.Default.帳號 = "";
            Properties.Settings.Default.電話 = "";
            Properties.Settings.Default.代購額度 = "";
            Properties.Settings.Default.權限 = "";
            Properties.Settings.Default.推廣員 = "";
            Properties.Settings.Default.Save();
            // TWCN true means Traditional text is kept; otherwise the designer's Traditional
            // captions on these course buttons are converted in place to Simplified.
            if (!Properties.Settings.Default.TWCN)
            {
                Button_技術分析.Text = Tool.ToSimplified(Button_技術分析.Text);
                Button_選擇權.Text = Tool.ToSimplified(Button_選擇權.Text);
                Button_盤勢實戰.Text = Tool.ToSimplified(Button_盤勢實戰.Text);
                Button_函數指標.Text = Tool.ToSimplified(Button_函數指標.Text);
                Button_江恩理論.Text = Tool.ToSimplified(Button_江恩理論.Text);
                Button_波浪理論.Text = Tool.ToSimplified(Button_波浪理論.Text);
                Button_初階程式.Text = Tool.ToSimplified(Button_初階程式.Text);
                Button_進階程式.Text = Tool.ToSimplified(Button_進階程式.Text);
                Button_當沖訓練.Text = Tool.ToSimplified(Button_當沖訓練.Text);
                Button_TX程式碼.Text = Tool.ToSimplified(Button_TX程式碼.Text);
                Button_江恩圖像篇.Text = Tool.ToSimplified(Button_江恩圖像篇.Text);
                Button_江恩距離篇.Text = Tool.ToSimplified(Button_江恩距離篇.Text);
                Button_江恩角度篇.Text = Tool.ToSimplified(Button_江恩角度篇.Text);
                Button_江恩表象篇.Text = Tool.ToSimplified(Button_江恩表象篇.Text);
                Button_指標學.Text = Tool.ToSimplified(Button_指標學.Text);
                Button_盤後解析.Text = Tool.ToSimplified(Button_盤後解析.Text);
                Button_C語言.Text = Tool.ToSimplified(Button_C語言.Text);
                Button_直播課程.Text = Tool.ToSimplified(Button_直播課程.Text);
                Button_紫微斗數.Text = Tool.ToSimplified(Button_紫微斗數.Text);
                Button_飛星斗數.Text = Tool.ToSimplified(Button_飛星斗數.Text);
            }
            // The same WebClient is reused for the notice and the version download. The notice
            // failure is swallowed so the label keeps its designer text.
            WebClient webClient = new WebClient();
            try
            {
                if (Properties.Settings.Default.TWCN)
                {
                    LabelPost.Text = webClient.DownloadString("http://academy.example/privaza/課程時間.txt");
                }
                else
                {
                    LabelPost.Text = Tool.ToSimplified(webClient.DownloadString("http://academy.example/privaza/課程時間.txt"));
                }
            }
            catch
            {
                // The version check below tells the user that the server cannot be reached.
            }
            // Pins the window to the top-left corner, as wide as the primary screen and 100 pixels
            // tall. The notice label then fills from x=1400 to the right edge, for example 1920 -
            // 1400 = 520 pixels wide on a 1920-pixel screen.
            SetBounds(0, 0, Screen.PrimaryScreen.Bounds.Width, 100);
            LabelPost.SetBounds(1400, 0, Width - 1400, 90);
            // When another process with the same name is already running, the first one found that
            // is not this process is killed, so the newest launch takes over. With three instances
            // running, only one of the others is ended.
            Process[] privazaProcesses = Process.GetProcessesByName("privaza");
            if (privazaProcesses.Length > 1)
            {
                privazaProcesses.First(p => p.Id != Process.GetCurrentProcess().Id).Kill();
            }
            try
            {
                // Takes the 7 characters starting at index 9 of the fetched text and compares them
                // as a plain string with this assembly's FileVersion. Text shorter than 16
                // characters throws and lands in the catch, which shows the server-error message
                // instead.
                string latestVersion = webClient.DownloadString("http://academy.example/privaza/Post.txt").Substring(9, 7);
                string programVersion = FileVersionInfo.GetVersionInfo(typeof(Home).Assembly.Location).FileVersion.ToString();
                if (latestVersion != programVersion)
                {
                    if (Properties.Settings.Default.TWCN)
                    {
                        Properties.Settings.Default.MessageTW = "1|版本異常|目前已有最新版本\r\n\r\n請洽您的推廣員索取最新版本\r\n\r\n軟件仍可繼續使用\r\n\r\n只是最新功能無法運行|確定||訊息告知";
                    }
                    else
                    {
                        Properties.Settings.Default.MessageTW = "1|版本异常|目前已有最新版本\r\n\r\n请洽您的推广员索取最新版本\r\n\r\n软件仍可继续使用\r\n\r\n只是最新功能无法运行|确定||讯息告知";
                    }
                    // MessageTW takes its content from the setting written just above, so the
                    // setting must be assigned before the form is created and shown.
                    MessageTW messageTW = new MessageTW();
                    messageTW.ShowDialog();
                }
            }
            catch
            {
                if (Properties.Settings.Default.TWCN)
                {
                    Properties.Settings.Default.MessageTW = "1|伺服器異常|目前系統無法連接遠端伺服器\r\n\r\n請通知學院管理員\r\n\r\n跳過此訊息\r\n\r\n仍可以遊客身份執行功能|確定||訊息告知";
                }
                else
                {
                    Properties.Settings.Default.MessageTW = "1|伺服器异常|目前系统无法连接远端伺服器\r\n\r\n请通知学院管理员\r\n\r\n跳过此讯息\r\n\r\n仍可以游客身份执行功能|确定||讯息告知";
                }
                MessageTW messageTW = new MessageTW();
                messageTW.ShowDialog();
            }
            try
            {
                string text4 = "";
                string text5 = "";
                string text6 = "";
                // text4 is this computer's code from Key; a roster line matches when its code
                // field contains it anywhere, so one line may list several machine codes.
                text4 = Key.電腦編碼();
                WebClient webClient3 = new WebClient();
                string text7 = webClient3.DownloadString("http://academy.example/privaza/會員名冊.txt");
                // The roster arrives as Base64 AES ciphertext and is decrypted to plain text
                // before it is read one line at a time.
                text7 = Tool.StringEncrypt.AesDecryptBase64(text7, "");
                StringReader stringReader = new StringReader(text7);
                while ((text6 = stringReader.ReadLine()) != null)
                {
                    // Each field sits between two copies of its tag, and the number added or
                    // subtracted is the tag's length: 4 for "[編碼]", 6 for "[代購額度]", 5 for "[推廣員]".
                    // For "[編碼]ABC[編碼]", IndexOf is 0 and LastIndexOf is 7, so the start is 4 and
                    // the length is 7 - 0 - 4 = 3, giving "ABC". A line without the tag yields a
                    // negative length, throws, and ends the whole loop in the catch below.
                    text5 = text6.Substring(text6.IndexOf("[編碼]") + 4, text6.LastIndexOf("[編碼]") - text6.IndexOf("[編碼]") - 4);
                    if (text5.IndexOf(text4) > -1)
                    {
                        // Every matching line overwrites these settings and the loop keeps
                        // reading, so when several lines match, the last one wins.
                        Properties.Settings.Default.姓名 = text6.Substring(text6.IndexOf("[姓名]") + 4, text6.LastIndexOf("[姓名]") - text6.IndexOf("[姓名]") - 4);
                        Properties.Settings.Default.帳號 = text6.Substring(text6.IndexOf("[帳號]") + 4, text6.LastIndexOf("[帳號]") - text6.IndexOf("[帳號]") - 4);
                        Properties.Settings.Default.電話 = text6.Substring(text6.IndexOf("[電話]") + 4, text6.LastIndexOf("[電話]") - text6.IndexOf("[電話]") - 4);
                        Properties.Settings.Default.代購額度 = text6.Substring(text6.IndexOf("[代購額度]") + 6, text6.LastIndexOf("[代購額度]") - text6.IndexOf("[代購額度]") - 6);
                        Properties.Settings.Default.權限 = text6.Substring(text6.IndexOf("[權限]") + 4, text6.LastIndexOf("[權限]") - text6.IndexOf("[權限]") - 4);
                        Properties.Settings.Default.推廣員 = text6.Substring(text6.IndexOf("[推廣員]") + 5, text6.LastIndexOf("[推廣員]") - text6.IndexOf("[推廣員]") - 5);
                        Button_我的資訊.BackgroundImage = Properties.Resources.登入;
                    }
                }
            }
            catch
            {
                if (Properties.Settings.Default.TWCN)
                {
                    Properties.Settings.Default.MessageTW = "1|伺服器異常|目前系統無法連接遠端伺服器\r\n\r\n請通知學院管理員\r\n\r\n跳過此訊息\r\n\r\n仍可以遊客身份執行功能|確定||訊息告知";
                }
                else
                {
                    Properties.Settings.Default.MessageTW = "1|伺服器异常|目前系统无法连接远端伺服器\r\n\r\n请通知学院管理员\r\n\r\n跳过此讯息\r\n\r\n仍可以游客身份执行功能|确定||讯息告知";
                }
                Form form3 = new MessageTW();
                form3.ShowDialog();
            }
            // Each permission is found by substring search in 權限, so one string such as a
            // combination of "全系列" and "紫微斗數" can turn on several groups at once.
            if (Properties.Settings.Default.權限 != "")
            {
                Button_我的資訊.BackgroundImage = Properties.Resources.登入;
                if (Properties.Settings.Default.權限.IndexOf("股東") > -1)
                {
                    Button_股東.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("全系列") > -1)
                {
                    Button_技術分析.Enabled = true;
                    Button_選擇權.Enabled = true;
                    Button_盤勢實戰.Enabled = true;
                    Button_函數指標.Enabled = true;
                    Button_江恩理論.Enabled = true;
                    Button_波浪理論.Enabled = true;
                    Button_初階程式.Enabled = true;
                    Button_進階程式.Enabled = true;
                    Button_當沖訓練.Enabled = true;
                    Button_TX程式碼.Enabled = true;
                    Button_江恩圖像篇.Enabled = true;
                    Button_江恩距離篇.Enabled = true;
                    Button_江恩角度篇.Enabled = true;
                    Button_江恩表象篇.Enabled = true;
                    Button_指標學.Enabled = true;
                    Button_盤後解析.Enabled = true;
                    Button_C語言.Enabled = true;
                    Button_直播課程.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("紫微斗數") > -1)
                {
                    Button_紫微斗數.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("飛星斗數") > -1)
                {
                    Button_飛星斗數.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("四柱八字") > -1)
                {
                    Button_四柱八字.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("易卦占卜") > -1)
                {
                    Button_易卦占卜.Enabled = true;
                }
                // The roster-encryption button is the only control both enabled and made visible
                // here, because it starts hidden.
                if (Properties.Settings.Default.權限.IndexOf("rennelio") > -1)
                {
                    會員名冊加密.Enabled = true;
                    會員名冊加密.Visible = true;
                }
            }
            // Reached both when no roster line matched and when the lookup failed. In the failure
            // case the user sees the server message first and then this guest notice.
            if (Properties.Settings.Default.權限 == "")
            {
                if (Properties.Settings.Default.TWCN)
                {
                    Properties.Settings.Default.MessageTW = "1|遊客身份|您尚未登入學員系統\r\n\r\n有可能是因為您還未完成編碼設定\r\n\r\n有可能是因為您並非學院學員\r\n\r\n請盡快洽詢學院推廣員完成辦理|確定||訊息告知";
                }
                else
                {
                    Properties.Settings.Default.MessageTW = "1|游客身份|您尚未登入学员系统\r\n\r\n有可能是因为您还未完成编码设定\r\n\r \n有可能是因为您并非学院学员\r\n\r\n请尽快洽询学院推广员完成办理|确定||讯息告知";
                }
                MessageTW messageTW = new MessageTW();
                messageTW.ShowDialog();
            }
            // These ten course buttons are enabled for every user, guests included. The "全系列"
            // permission above therefore adds only the other eight course buttons in its list.
            Button_技術分析.Enabled = true;
            Button_選擇權.Enabled = true;
            Button_盤勢實戰.Enabled = true;
            Button_函數指標.Enabled = true;
            Button_江恩理論.Enabled = true;
            Button_波浪理論.Enabled = true;
            Button_初階程式.Enabled = true;
            Button_進階程式.Enabled = true;
            Button_當沖訓練.Enabled = true;
            Button_TX程式碼.Enabled = true;
        }

        /// <summary>
        /// Shared Click handler for the icon buttons and the course buttons; 會員名冊加密 has its own
        /// handler and never reaches this method.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Name == "Button_我的資訊")
            {
                if (Properties.Settings.Default.權限 != "")
                {
                    UserData userData = new UserData();
                    userData.ShowDialog();
                }
                else
                {
                    if (Properties.Settings.Default.TWCN)
                    {
                        Properties.Settings.Default.MessageTW = "1|遊客身份|您尚未登入學員系統\r\n\r\n有可能是因為您還未完成編碼設定\r\n\r\n有可能是因為您並非學院學員\r\n\r\n請盡快洽詢學院推廣員完成辦理|確定||訊息告知";
                    }
                    else
                    {
                        Properties.Settings.Default.MessageTW = "1|游客身份|您尚未登入学员系统\r\n\r\n有可能是因为您还未完成编码设定\r\n\r \n有可能是因为您并非学院学员\r\n\r\n请尽快洽询学院推广员完成办理|确定||讯息告知";
                    }
                    MessageTW messageTW = new MessageTW();
                    messageTW.ShowDialog();
                }
            }
            else if (button.Name == "Button_公告新聞")
            {
                Post post = new Post();
                post.ShowDialog();
            }
            else if (button.Name == "Button_繁簡")
            {
                // Only shows a confirmation prompt; the language switch and restart are left to
                // whatever MessageTW does with the "3|" message and its last field.
                if (Properties.Settings.Default.TWCN)
                {
                    Properties.Settings.Default.MessageTW = "3|切換簡體|是否確定要切換簡體版？\r\n\r\n確定切換系統將會重啟！|確定切換|取消操作|切換繁簡體";
                }
                else
                {
                    Properties.Settings.Default.MessageTW = "3|切换繁体|是否确定要切换繁体版？\r\n\r\n确定切换系统将会重启！|确定切换|取消操作|切換繁簡體";
                }
                MessageTW messageTW = new MessageTW();
                messageTW.ShowDialog();
            }
            else if (button.Name == "Button_金鑰")
            {
                Key key = new Key();
                key.ShowDialog();
            }
            else if (button.Name == "Button_推廣員")
            {
                Sale sale = new Sale();
                sale.ShowDialog();
            }
            else if (button.Name == "Button_股東")
            {
                Revenue revenue = new Revenue();
                revenue.ShowDialog();
            }
            else if (button.Name == "Button_江恩矩陣圖")
            {
                Tools_江恩矩陣圖 tools_江恩矩陣圖 = new Tools_江恩矩陣圖();
                tools_江恩矩陣圖.ShowDialog();
            }
            else if (button.Name == "Button_江恩幾何工具")
            {
                Tools_江恩幾何工具 tools_江恩幾何工具 = new Tools_江恩幾何工具();
                tools_江恩幾何工具.ShowDialog();
            }
            else if (button.Name == "Button_技術分析指標說明")
            {
                Tools_技術分析指標說明 tools_技術分析指標說明 = new Tools_技術分析指標說明();
                tools_技術分析指標說明.ShowDialog();
            }
            else if (button.Name == "Button_紫微斗數排盤")
            {
                // Opened with Show instead of ShowDialog, so this chart window is modeless and the
                // top bar stays usable while it is open.
                紫微斗數排盤 紫微斗數排盤 = new 紫微斗數排盤();
                紫微斗數排盤.Show();
            }
            else if (button.Name == "Button_四柱八字排盤")
            {
                四柱八字 四柱八字 = new 四柱八字();
                四柱八字.ShowDialog();
            }
            else if (button.Name == "Button_隱藏系統")
            {
                // Only minimizes; the process and any open windows keep running.
                WindowState = FormWindowState.Minimized;
            }
            else if (button.Name == "Button_關閉系統")
            {
                if (Properties.Settings.Default.TWCN)
                {
                    // As with the language switch, closing happens only if MessageTW acts on the
                    // confirmation; this branch just shows the prompt.
                    Properties.Settings.Default.MessageTW = "3|執行確認|是否確定要關閉系統？|確定關閉|取消操作|關閉系統";
                }
                else
                {
                    Properties.Settings.Default.MessageTW = "3|执行确认|是否确定要关闭系统？|确定关闭|取消操作|關閉系統";
                }
                MessageTW messageTW = new MessageTW();
                messageTW.ShowDialog();
            }
            else
            {
                Properties.Settings.Default.影片系列選擇 = button.Name;
                Properties.Settings.Default.Save();
                影片目錄表 影片目錄表 = new 影片目錄表();
                影片目錄表.ShowDialog();
            }
        }

        /// <summary>
        /// Only the icon buttons subscribe to MouseEnter. Each time the pointer enters one, its
        /// tooltip text is reset in the language chosen by TWCN, so a language change shows up on
        /// the next hover.
        /// </summary>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (Properties.Settings.Default.TWCN)
            {
                if (button.Name == "Button_我的資訊")
                {
                    ToolTip.SetToolTip(Button_我的資訊, "我的資訊");
                }
                else if (button.Name == "Button_公告新聞")
                {
                    ToolTip.SetToolTip(Button_公告新聞, "學院公告");
                }
                else if (button.Name == "Button_繁簡")
                {
                    ToolTip.SetToolTip(Button_繁簡, "繁簡體切換");
                }
                else if (button.Name == "Button_金鑰")
                {
                    ToolTip.SetToolTip(Button_金鑰, "顯示電腦編碼");
                }
                else if (button.Name == "Button_推廣員")
                {
                    ToolTip.SetToolTip(Button_推廣員, "聯繫學院管理員");
                }
                else if (button.Name == "Button_股東")
                {
                    ToolTip.SetToolTip(Button_股東, "股東專區");
                }
                else if (button.Name == "Button_江恩矩陣圖")
                {
                    ToolTip.SetToolTip(Button_江恩矩陣圖, "江恩矩陣圖");
                }
                else if (button.Name == "Button_江恩幾何工具")
                {
                    ToolTip.SetToolTip(Button_江恩幾何工具, "江恩幾何工具");
                }
                else if (button.Name == "Button_技術分析指標說明")
                {
                    ToolTip.SetToolTip(Button_技術分析指標說明, "技術分析指標說明");
                }
                else if (button.Name == "Button_紫微斗數排盤")
                {
                    ToolTip.SetToolTip(Button_紫微斗數排盤, "紫微斗數排盤");
                }
                else if (button.Name == "Button_四柱八字排盤")
                {
                    ToolTip.SetToolTip(Button_四柱八字排盤, "四柱八字排盤");
                }
                else if (button.Name == "Button_隱藏系統")
                {
                    ToolTip.SetToolTip(Button_隱藏系統, "隱藏系統");
                }
                else if (button.Name == "Button_關閉系統")
                {
                    ToolTip.SetToolTip(Button_關閉系統, "關閉系統");
                }
            }
            else
            {
                if (button.Name == "Button_我的資訊")
                {
                    ToolTip.SetToolTip(Button_我的資訊, "我的资讯");
                }
                else if (button.Name == "Button_公告新聞")
                {
                    ToolTip.SetToolTip(Button_公告新聞, "学院公告");
                }
                else if (button.Name == "Button_繁簡")
                {
                    ToolTip.SetToolTip(Button_繁簡, "繁简体切换");
                }
                else if (button.Name == "Button_金鑰")
                {
                    ToolTip.SetToolTip(Button_金鑰, "显示电脑编码");
                }
                else if (button.Name == "Button_推廣員")
                {
                    ToolTip.SetToolTip(Button_推廣員, "联系学院管理员");
                }
                else if (button.Name == "Button_股東")
                {
                    ToolTip.SetToolTip(Button_股東, "股东专区");
                }
                else if (button.Name == "Button_江恩矩陣圖")
                {
                    ToolTip.SetToolTip(Button_江恩矩陣圖, "江恩矩阵图");
                }
                else if (button.Name == "Button_江恩幾何工具")
                {
                    ToolTip.SetToolTip(Button_江恩幾何工具, "江恩几何工具");
                }
                else if (button.Name == "Button_技術分析指標說明")
                {
                    ToolTip.SetToolTip(Button_技術分析指標說明, "技术分析指标说明");
                }
                else if (button.Name == "Button_紫微斗數排盤")
                {
                    ToolTip.SetToolTip(Button_紫微斗數排盤, "紫微斗数排盘");
                }
                else if (button.Name == "Button_四柱八字排盤")
                {
                    ToolTip.SetToolTip(Button_四柱八字排盤, "四柱八字排盘");
                }
                else if (button.Name == "Button_隱藏系統")
                {
                    ToolTip.SetToolTip(Button_隱藏系統, "隐藏系统");
                }
                else if (button.Name == "Button_關閉系統")
                {
                    ToolTip.SetToolTip(Button_關閉系統, "关闭系统");
                }
            }
        }

        /// <summary>
        /// Turns the plain-text roster into the encrypted form that Home_Load downloads. Both file
        /// names are relative, so they resolve against the process's current working directory, and
        /// the output file is overwritten rather than appended to.
        /// </summary>
        private void 會員名冊加密_Click(object sender, EventArgs e)
        {
            string text = "";
            StreamReader streamReader = new StreamReader("會員名冊原始稿.txt", Encoding.UTF8);
            text = streamReader.ReadToEnd();
            streamReader.Close();
            text = Tool.StringEncrypt.AesEncryptBase64(text, "YOUR_ROSTER_KEY");
            // DoEvents lets the window repaint between the encryption and the write, since both
            // run on the UI thread.
            Application.DoEvents();
            using (StreamWriter streamWriter = new StreamWriter("會員名冊.txt", append: false, Encoding.UTF8))
            {
                streamWriter.Write(text);
            }
            Application.DoEvents();
            MessageBox.Show("會員名冊加密完成");
        }

        /// <summary>
        /// Standard form disposal: the component container, including the ToolTip, is released only
        /// on explicit disposal, then the base Form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the small icon buttons sit at 30x30 and the course buttons at 75x40.
        /// Most course buttons start with Enabled false, and their Name strings are what
        /// Control_Click and Control_MouseEnter match on. Load is attached at the end, after all
        /// controls have been added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Home));
            ToolTip = new ToolTip(components);
            Button_關閉系統 = new Button();
            Button_隱藏系統 = new Button();
            Button_我的資訊 = new Button();
            Button_公告新聞 = new Button();
            Button_繁簡 = new Button();
            Button_金鑰 = new Button();
            Button_推廣員 = new Button();
            Button_股東 = new Button();
            Button_江恩矩陣圖 = new Button();
            Button_江恩幾何工具 = new Button();
            Button_紫微斗數排盤 = new Button();
            Button_波浪理論 = new Button();
            Button_江恩理論 = new Button();
            LabelPost = new Label();
            Button_飛星斗數 = new Button();
            Button_TX程式碼 = new Button();
            Button_當沖訓練 = new Button();
            Button_紫微斗數 = new Button();
            Button_進階程式 = new Button();
            Button_初階程式 = new Button();
            Button_函數指標 = new Button();
            Button_江恩圖像篇 = new Button();
            Button_直播課程 = new Button();
            Button_盤勢實戰 = new Button();
            Button_江恩距離篇 = new Button();
            Button_選擇權 = new Button();
            Button_C語言 = new Button();
            Button_技術分析 = new Button();
            Button_江恩角度篇 = new Button();
            Button_指標學 = new Button();
            Button_盤後解析 = new Button();
            Button_江恩表象篇 = new Button();
            Button_技術分析指標說明 = new Button();
            會員名冊加密 = new Button();
            Button_四柱八字 = new Button();
            Button_四柱八字排盤 = new Button();
            Button_易卦占卜 = new Button();
            SuspendLayout();
            // 
            // ToolTip
            // 
            ToolTip.AutoPopDelay = 5000;
            ToolTip.BackColor = Color.SteelBlue;
            ToolTip.ForeColor = Color.White;
            ToolTip.InitialDelay = 100;
            ToolTip.IsBalloon = true;
            ToolTip.ReshowDelay = 100;
            ToolTip.ShowAlways = true;
            // 
            // Button_關閉系統
            // 
            Button_關閉系統.BackgroundImage = ((Image)(resources.GetObject("Button_關閉系統.BackgroundImage")));
            Button_關閉系統.BackgroundImageLayout = ImageLayout.Stretch;
            Button_關閉系統.FlatAppearance.BorderSize = 0;
            Button_關閉系統.FlatStyle = FlatStyle.Flat;
            Button_關閉系統.Location = new Point(360, 10);
            Button_關閉系統.Name = "Button_關閉系統";
            Button_關閉系統.Size = new Size(30, 30);
            Button_關閉系統.TabIndex = 3;
            Button_關閉系統.UseVisualStyleBackColor = true;
            Button_關閉系統.Click += new EventHandler(Control_Click);
            Button_關閉系統.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_隱藏系統
            // 
            Button_隱藏系統.BackgroundImage = ((Image)(resources.GetObject("Button_隱藏系統.BackgroundImage")));
            Button_隱藏系統.BackgroundImageLayout = ImageLayout.Stretch;
            Button_隱藏系統.FlatAppearance.BorderSize = 0;
            Button_隱藏系統.FlatStyle = FlatStyle.Flat;
            Button_隱藏系統.Location = new Point(310, 10);
            Button_隱藏系統.Name = "Button_隱藏系統";
            Button_隱藏系統.Size = new Size(30, 30);
            Button_隱藏系統.TabIndex = 4;
            Button_隱藏系統.UseVisualStyleBackColor = true;
            Button_隱藏系統.Click += new EventHandler(Control_Click);
            Button_隱藏系統.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_我的資訊
            // 
            Button_我的資訊.BackgroundImage = ((Image)(resources.GetObject("Button_我的資訊.BackgroundImage")));
            Button_我的資訊.BackgroundImageLayout = ImageLayout.Stretch;
            Button_我的資訊.FlatAppearance.BorderSize = 0;
            Button_我的資訊.FlatStyle = FlatStyle.Flat;
            Button_我的資訊.Location = new Point(10, 10);
            Button_我的資訊.Name = "Button_我的資訊";
            Button_我的資訊.Size = new Size(30, 30);
            Button_我的資訊.TabIndex = 0;
            Button_我的資訊.UseVisualStyleBackColor = true;
            Button_我的資訊.Click += new EventHandler(Control_Click);
            Button_我的資訊.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_公告新聞
            // 
            Button_公告新聞.BackgroundImage = ((Image)(resources.GetObject("Button_公告新聞.BackgroundImage")));
            Button_公告新聞.BackgroundImageLayout = ImageLayout.Stretch;
            Button_公告新聞.FlatAppearance.BorderSize = 0;
            Button_公告新聞.FlatStyle = FlatStyle.Flat;
            Button_公告新聞.Location = new Point(60, 10);
            Button_公告新聞.Name = "Button_公告新聞";
            Button_公告新聞.Size = new Size(30, 30);
            Button_公告新聞.TabIndex = 1;
            Button_公告新聞.UseVisualStyleBackColor = true;
            Button_公告新聞.Click += new EventHandler(Control_Click);
            Button_公告新聞.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_繁簡
            // 
            Button_繁簡.BackgroundImage = ((Image)(resources.GetObject("Button_繁簡.BackgroundImage")));
            Button_繁簡.BackgroundImageLayout = ImageLayout.Stretch;
            Button_繁簡.FlatAppearance.BorderSize = 0;
            Button_繁簡.FlatStyle = FlatStyle.Flat;
            Button_繁簡.Location = new Point(110, 10);
            Button_繁簡.Name = "Button_繁簡";
            Button_繁簡.Size = new Size(30, 30);
            Button_繁簡.TabIndex = 2;
            Button_繁簡.UseVisualStyleBackColor = true;
            Button_繁簡.Click += new EventHandler(Control_Click);
            Button_繁簡.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_金鑰
            // 
            Button_金鑰.BackgroundImage = ((Image)(resources.GetObject("Button_金鑰.BackgroundImage")));
            Button_金鑰.BackgroundImageLayout = ImageLayout.Stretch;
            Button_金鑰.FlatAppearance.BorderSize = 0;
            Button_金鑰.FlatStyle = FlatStyle.Flat;
            Button_金鑰.Location = new Point(160, 10);
            Button_金鑰.Name = "Button_金鑰";
            Button_金鑰.Size = new Size(30, 30);
            Button_金鑰.TabIndex = 5;
            Button_金鑰.UseVisualStyleBackColor = true;
            Button_金鑰.Click += new EventHandler(Control_Click);
            Button_金鑰.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_推廣員
            // 
            Button_推廣員.BackgroundImage = ((Image)(resources.GetObject("Button_推廣員.BackgroundImage")));
            Button_推廣員.BackgroundImageLayout = ImageLayout.Stretch;
            Button_推廣員.FlatAppearance.BorderSize = 0;
            Button_推廣員.FlatStyle = FlatStyle.Flat;
            Button_推廣員.Location = new Point(210, 10);
            Button_推廣員.Name = "Button_推廣員";
            Button_推廣員.Size = new Size(30, 30);
            Button_推廣員.TabIndex = 6;
            Button_推廣員.UseVisualStyleBackColor = true;
            Button_推廣員.Click += new EventHandler(Control_Click);
            Button_推廣員.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_股東
            // 
            Button_股東.BackgroundImage = ((Image)(resources.GetObject("Button_股東.BackgroundImage")));
            Button_股東.BackgroundImageLayout = ImageLayout.Stretch;
            Button_股東.Enabled = false;
            Button_股東.FlatAppearance.BorderSize = 0;
            Button_股東.FlatStyle = FlatStyle.Flat;
            Button_股東.Location = new Point(260, 10);
            Button_股東.Name = "Button_股東";
            Button_股東.Size = new Size(30, 30);
            Button_股東.TabIndex = 7;
            Button_股東.UseVisualStyleBackColor = true;
            Button_股東.Click += new EventHandler(Control_Click);
            Button_股東.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_江恩矩陣圖
            // 
            Button_江恩矩陣圖.BackgroundImage = ((Image)(resources.GetObject("Button_江恩矩陣圖.BackgroundImage")));
            Button_江恩矩陣圖.BackgroundImageLayout = ImageLayout.Stretch;
            Button_江恩矩陣圖.FlatAppearance.BorderSize = 0;
            Button_江恩矩陣圖.FlatStyle = FlatStyle.Flat;
            Button_江恩矩陣圖.Location = new Point(10, 60);
            Button_江恩矩陣圖.Name = "Button_江恩矩陣圖";
            Button_江恩矩陣圖.Size = new Size(30, 30);
            Button_江恩矩陣圖.TabIndex = 12;
            Button_江恩矩陣圖.UseVisualStyleBackColor = true;
            Button_江恩矩陣圖.Click += new EventHandler(Control_Click);
            Button_江恩矩陣圖.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_江恩幾何工具
            // 
            Button_江恩幾何工具.BackgroundImage = ((Image)(resources.GetObject("Button_江恩幾何工具.BackgroundImage")));
            Button_江恩幾何工具.BackgroundImageLayout = ImageLayout.Stretch;
            Button_江恩幾何工具.FlatAppearance.BorderSize = 0;
            Button_江恩幾何工具.FlatStyle = FlatStyle.Flat;
            Button_江恩幾何工具.Location = new Point(60, 60);
            Button_江恩幾何工具.Name = "Button_江恩幾何工具";
            Button_江恩幾何工具.Size = new Size(30, 30);
            Button_江恩幾何工具.TabIndex = 13;
            Button_江恩幾何工具.UseVisualStyleBackColor = true;
            Button_江恩幾何工具.Click += new EventHandler(Control_Click);
            Button_江恩幾何工具.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_紫微斗數排盤
            // 
            Button_紫微斗數排盤.BackgroundImage = ((Image)(resources.GetObject("Button_紫微斗數排盤.BackgroundImage")));
            Button_紫微斗數排盤.BackgroundImageLayout = ImageLayout.Stretch;
            Button_紫微斗數排盤.FlatAppearance.BorderSize = 0;
            Button_紫微斗數排盤.FlatStyle = FlatStyle.Flat;
            Button_紫微斗數排盤.Location = new Point(160, 60);
            Button_紫微斗數排盤.Name = "Button_紫微斗數排盤";
            Button_紫微斗數排盤.Size = new Size(30, 30);
            Button_紫微斗數排盤.TabIndex = 14;
            Button_紫微斗數排盤.UseVisualStyleBackColor = true;
            Button_紫微斗數排盤.Click += new EventHandler(Control_Click);
            Button_紫微斗數排盤.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_波浪理論
            // 
            Button_波浪理論.BackColor = Color.SlateGray;
            Button_波浪理論.Enabled = false;
            Button_波浪理論.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_波浪理論.ForeColor = Color.White;
            Button_波浪理論.Location = new Point(780, 10);
            Button_波浪理論.Name = "Button_波浪理論";
            Button_波浪理論.Size = new Size(75, 40);
            Button_波浪理論.TabIndex = 32;
            Button_波浪理論.Text = "波浪\r\n理論";
            Button_波浪理論.UseVisualStyleBackColor = false;
            Button_波浪理論.Click += new EventHandler(Control_Click);
            // 
            // Button_江恩理論
            // 
            Button_江恩理論.BackColor = Color.SlateGray;
            Button_江恩理論.Enabled = false;
            Button_江恩理論.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_江恩理論.ForeColor = Color.White;
            Button_江恩理論.Location = new Point(706, 10);
            Button_江恩理論.Name = "Button_江恩理論";
            Button_江恩理論.Size = new Size(75, 40);
            Button_江恩理論.TabIndex = 31;
            Button_江恩理論.Text = "江恩\r\n理論";
            Button_江恩理論.UseVisualStyleBackColor = false;
            Button_江恩理論.Click += new EventHandler(Control_Click);
            // 
            // LabelPost
            // 
            LabelPost.BackColor = Color.Transparent;
            LabelPost.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            LabelPost.ForeColor = Color.White;
            LabelPost.Location = new Point(1400, 0);
            LabelPost.Name = "LabelPost";
            LabelPost.Size = new Size(518, 100);
            LabelPost.TabIndex = 30;
            LabelPost.Text = "2024/07/08/晚間8點\r\n\r\n飛星斗數課程22-24堂";
            LabelPost.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Button_飛星斗數
            // 
            Button_飛星斗數.BackColor = Color.SlateGray;
            Button_飛星斗數.Enabled = false;
            Button_飛星斗數.FlatAppearance.BorderColor = Color.PaleGreen;
            Button_飛星斗數.FlatAppearance.MouseDownBackColor = Color.PaleGreen;
            Button_飛星斗數.FlatAppearance.MouseOverBackColor = Color.PaleGreen;
            Button_飛星斗數.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_飛星斗數.ForeColor = Color.PaleGreen;
            Button_飛星斗數.Location = new Point(1076, 50);
            Button_飛星斗數.Name = "Button_飛星斗數";
            Button_飛星斗數.Size = new Size(75, 40);
            Button_飛星斗數.TabIndex = 29;
            Button_飛星斗數.Text = "飛星\r\n斗數";
            Button_飛星斗數.UseVisualStyleBackColor = false;
            Button_飛星斗數.Click += new EventHandler(Control_Click);
            // 
            // Button_TX程式碼
            // 
            Button_TX程式碼.BackColor = Color.SlateGray;
            Button_TX程式碼.Enabled = false;
            Button_TX程式碼.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_TX程式碼.ForeColor = Color.White;
            Button_TX程式碼.Location = new Point(1076, 10);
            Button_TX程式碼.Name = "Button_TX程式碼";
            Button_TX程式碼.Size = new Size(75, 40);
            Button_TX程式碼.TabIndex = 18;
            Button_TX程式碼.Text = "TX\r\n程式碼";
            Button_TX程式碼.UseVisualStyleBackColor = false;
            Button_TX程式碼.Click += new EventHandler(Control_Click);
            // 
            // Button_當沖訓練
            // 
            Button_當沖訓練.BackColor = Color.SlateGray;
            Button_當沖訓練.Enabled = false;
            Button_當沖訓練.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_當沖訓練.ForeColor = Color.White;
            Button_當沖訓練.Location = new Point(1002, 10);
            Button_當沖訓練.Name = "Button_當沖訓練";
            Button_當沖訓練.Size = new Size(75, 40);
            Button_當沖訓練.TabIndex = 17;
            Button_當沖訓練.Text = "當沖\r\n訓練";
            Button_當沖訓練.UseVisualStyleBackColor = false;
            Button_當沖訓練.Click += new EventHandler(Control_Click);
            // 
            // Button_紫微斗數
            // 
            Button_紫微斗數.BackColor = Color.SlateGray;
            Button_紫微斗數.Enabled = false;
            Button_紫微斗數.FlatAppearance.BorderColor = Color.PaleGreen;
            Button_紫微斗數.FlatAppearance.MouseDownBackColor = Color.PaleGreen;
            Button_紫微斗數.FlatAppearance.MouseOverBackColor = Color.PaleGreen;
            Button_紫微斗數.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_紫微斗數.ForeColor = Color.PaleGreen;
            Button_紫微斗數.Location = new Point(1002, 50);
            Button_紫微斗數.Name = "Button_紫微斗數";
            Button_紫微斗數.Size = new Size(75, 40);
            Button_紫微斗數.TabIndex = 28;
            Button_紫微斗數.Text = "紫微\r\n斗數";
            Button_紫微斗數.UseVisualStyleBackColor = false;
            Button_紫微斗數.Click += new EventHandler(Control_Click);
            // 
            // Button_進階程式
            // 
            Button_進階程式.BackColor = Color.SlateGray;
            Button_進階程式.Enabled = false;
            Button_進階程式.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_進階程式.ForeColor = Color.White;
            Button_進階程式.Location = new Point(928, 10);
            Button_進階程式.Name = "Button_進階程式";
            Button_進階程式.Size = new Size(75, 40);
            Button_進階程式.TabIndex = 16;
            Button_進階程式.Text = "進階\r\n程式";
            Button_進階程式.UseVisualStyleBackColor = false;
            Button_進階程式.Click += new EventHandler(Control_Click);
            // 
            // Button_初階程式
            // 
            Button_初階程式.BackColor = Color.SlateGray;
            Button_初階程式.Enabled = false;
            Button_初階程式.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_初階程式.ForeColor = Color.White;
            Button_初階程式.Location = new Point(854, 10);
            Button_初階程式.Name = "Button_初階程式";
            Button_初階程式.Size = new Size(75, 40);
            Button_初階程式.TabIndex = 15;
            Button_初階程式.Text = "初階\r\n程式";
            Button_初階程式.UseVisualStyleBackColor = false;
            Button_初階程式.Click += new EventHandler(Control_Click);
            // 
            // Button_函數指標
            // 
            Button_函數指標.BackColor = Color.SlateGray;
            Button_函數指標.Enabled = false;
            Button_函數指標.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_函數指標.ForeColor = Color.White;
            Button_函數指標.Location = new Point(632, 10);
            Button_函數指標.Name = "Button_函數指標";
            Button_函數指標.Size = new Size(75, 40);
            Button_函數指標.TabIndex = 14;
            Button_函數指標.Text = "函數\r\n指標";
            Button_函數指標.UseVisualStyleBackColor = false;
            Button_函數指標.Click += new EventHandler(Control_Click);
            // 
            // Button_江恩圖像篇
            // 
            Button_江恩圖像篇.BackColor = Color.SlateGray;
            Button_江恩圖像篇.Enabled = false;
            Button_江恩圖像篇.FlatAppearance.BorderColor = Color.Pink;
            Button_江恩圖像篇.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_江恩圖像篇.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_江恩圖像篇.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_江恩圖像篇.ForeColor = Color.Pink;
            Button_江恩圖像篇.Location = new Point(410, 50);
            Button_江恩圖像篇.Name = "Button_江恩圖像篇";
            Button_江恩圖像篇.Size = new Size(75, 40);
            Button_江恩圖像篇.TabIndex = 19;
            Button_江恩圖像篇.Text = "江恩\r\n圖像篇";
            Button_江恩圖像篇.UseVisualStyleBackColor = false;
            Button_江恩圖像篇.Click += new EventHandler(Control_Click);
            // 
            // Button_直播課程
            // 
            Button_直播課程.BackColor = Color.SlateGray;
            Button_直播課程.Enabled = false;
            Button_直播課程.FlatAppearance.BorderColor = Color.Pink;
            Button_直播課程.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_直播課程.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_直播課程.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_直播課程.ForeColor = Color.Pink;
            Button_直播課程.Location = new Point(928, 50);
            Button_直播課程.Name = "Button_直播課程";
            Button_直播課程.Size = new Size(75, 40);
            Button_直播課程.TabIndex = 26;
            Button_直播課程.Text = "直播\r\n課程";
            Button_直播課程.UseVisualStyleBackColor = false;
            Button_直播課程.Click += new EventHandler(Control_Click);
            // 
            // Button_盤勢實戰
            // 
            Button_盤勢實戰.BackColor = Color.SlateGray;
            Button_盤勢實戰.Enabled = false;
            Button_盤勢實戰.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_盤勢實戰.ForeColor = Color.White;
            Button_盤勢實戰.Location = new Point(558, 10);
            Button_盤勢實戰.Name = "Button_盤勢實戰";
            Button_盤勢實戰.Size = new Size(75, 40);
            Button_盤勢實戰.TabIndex = 13;
            Button_盤勢實戰.Text = "盤勢\r\n實戰";
            Button_盤勢實戰.UseVisualStyleBackColor = false;
            Button_盤勢實戰.Click += new EventHandler(Control_Click);
            // 
            // Button_江恩距離篇
            // 
            Button_江恩距離篇.BackColor = Color.SlateGray;
            Button_江恩距離篇.Enabled = false;
            Button_江恩距離篇.FlatAppearance.BorderColor = Color.Pink;
            Button_江恩距離篇.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_江恩距離篇.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_江恩距離篇.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_江恩距離篇.ForeColor = Color.Pink;
            Button_江恩距離篇.Location = new Point(484, 50);
            Button_江恩距離篇.Name = "Button_江恩距離篇";
            Button_江恩距離篇.Size = new Size(75, 40);
            Button_江恩距離篇.TabIndex = 20;
            Button_江恩距離篇.Text = "江恩\r\n距離篇";
            Button_江恩距離篇.UseVisualStyleBackColor = false;
            Button_江恩距離篇.Click += new EventHandler(Control_Click);
            // 
            // Button_選擇權
            // 
            Button_選擇權.BackColor = Color.SlateGray;
            Button_選擇權.Enabled = false;
            Button_選擇權.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_選擇權.ForeColor = Color.White;
            Button_選擇權.Location = new Point(484, 10);
            Button_選擇權.Name = "Button_選擇權";
            Button_選擇權.Size = new Size(75, 40);
            Button_選擇權.TabIndex = 12;
            Button_選擇權.Text = "選擇權";
            Button_選擇權.UseVisualStyleBackColor = false;
            Button_選擇權.Click += new EventHandler(Control_Click);
            // 
            // Button_C語言
            // 
            Button_C語言.BackColor = Color.SlateGray;
            Button_C語言.Enabled = false;
            Button_C語言.FlatAppearance.BorderColor = Color.Pink;
            Button_C語言.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_C語言.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_C語言.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_C語言.ForeColor = Color.Pink;
            Button_C語言.Location = new Point(854, 50);
            Button_C語言.Name = "Button_C語言";
            Button_C語言.Size = new Size(75, 40);
            Button_C語言.TabIndex = 25;
            Button_C語言.Text = "C語言";
            Button_C語言.UseVisualStyleBackColor = false;
            Button_C語言.Click += new EventHandler(Control_Click);
            // 
            // Button_技術分析
            // 
            Button_技術分析.BackColor = Color.SlateGray;
            Button_技術分析.Enabled = false;
            Button_技術分析.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_技術分析.ForeColor = Color.White;
            Button_技術分析.Location = new Point(410, 10);
            Button_技術分析.Name = "Button_技術分析";
            Button_技術分析.Size = new Size(75, 40);
            Button_技術分析.TabIndex = 0;
            Button_技術分析.Text = "技術\r\n分析";
            Button_技術分析.UseVisualStyleBackColor = false;
            Button_技術分析.Click += new EventHandler(Control_Click);
            // 
            // Button_江恩角度篇
            // 
            Button_江恩角度篇.BackColor = Color.SlateGray;
            Button_江恩角度篇.Enabled = false;
            Button_江恩角度篇.FlatAppearance.BorderColor = Color.Pink;
            Button_江恩角度篇.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_江恩角度篇.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_江恩角度篇.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_江恩角度篇.ForeColor = Color.Pink;
            Button_江恩角度篇.Location = new Point(558, 50);
            Button_江恩角度篇.Name = "Button_江恩角度篇";
            Button_江恩角度篇.Size = new Size(75, 40);
            Button_江恩角度篇.TabIndex = 21;
            Button_江恩角度篇.Text = "江恩\r\n角度篇";
            Button_江恩角度篇.UseVisualStyleBackColor = false;
            Button_江恩角度篇.Click += new EventHandler(Control_Click);
            // 
            // Button_指標學
            // 
            Button_指標學.BackColor = Color.SlateGray;
            Button_指標學.Enabled = false;
            Button_指標學.FlatAppearance.BorderColor = Color.Pink;
            Button_指標學.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_指標學.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_指標學.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_指標學.ForeColor = Color.Pink;
            Button_指標學.Location = new Point(706, 50);
            Button_指標學.Name = "Button_指標學";
            Button_指標學.Size = new Size(75, 40);
            Button_指標學.TabIndex = 23;
            Button_指標學.Text = "指標學";
            Button_指標學.UseVisualStyleBackColor = false;
            Button_指標學.Click += new EventHandler(Control_Click);
            // 
            // Button_盤後解析
            // 
            Button_盤後解析.BackColor = Color.SlateGray;
            Button_盤後解析.Enabled = false;
            Button_盤後解析.FlatAppearance.BorderColor = Color.Pink;
            Button_盤後解析.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_盤後解析.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_盤後解析.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_盤後解析.ForeColor = Color.Pink;
            Button_盤後解析.Location = new Point(780, 50);
            Button_盤後解析.Name = "Button_盤後解析";
            Button_盤後解析.Size = new Size(75, 40);
            Button_盤後解析.TabIndex = 24;
            Button_盤後解析.Text = "盤後\r\n解析";
            Button_盤後解析.UseVisualStyleBackColor = false;
            Button_盤後解析.Click += new EventHandler(Control_Click);
            // 
            // Button_江恩表象篇
            // 
            Button_江恩表象篇.BackColor = Color.SlateGray;
            Button_江恩表象篇.Enabled = false;
            Button_江恩表象篇.FlatAppearance.BorderColor = Color.Pink;
            Button_江恩表象篇.FlatAppearance.MouseDownBackColor = Color.Pink;
            Button_江恩表象篇.FlatAppearance.MouseOverBackColor = Color.Pink;
            Button_江恩表象篇.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_江恩表象篇.ForeColor = Color.Pink;
            Button_江恩表象篇.Location = new Point(632, 50);
            Button_江恩表象篇.Name = "Button_江恩表象篇";
            Button_江恩表象篇.Size = new Size(75, 40);
            Button_江恩表象篇.TabIndex = 22;
            Button_江恩表象篇.Text = "江恩\r表象篇";
            Button_江恩表象篇.UseVisualStyleBackColor = false;
            Button_江恩表象篇.Click += new EventHandler(Control_Click);
            // 
            // Button_技術分析指標說明
            // 
            Button_技術分析指標說明.BackgroundImage = ((Image)(resources.GetObject("Button_技術分析指標說明.BackgroundImage")));
            Button_技術分析指標說明.BackgroundImageLayout = ImageLayout.Stretch;
            Button_技術分析指標說明.FlatAppearance.BorderSize = 0;
            Button_技術分析指標說明.FlatStyle = FlatStyle.Flat;
            Button_技術分析指標說明.Location = new Point(110, 60);
            Button_技術分析指標說明.Name = "Button_技術分析指標說明";
            Button_技術分析指標說明.Size = new Size(30, 30);
            Button_技術分析指標說明.TabIndex = 15;
            Button_技術分析指標說明.UseVisualStyleBackColor = true;
            Button_技術分析指標說明.Click += new EventHandler(Control_Click);
            Button_技術分析指標說明.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // 會員名冊加密
            // 
            會員名冊加密.BackgroundImage = ((Image)(resources.GetObject("會員名冊加密.BackgroundImage")));
            會員名冊加密.BackgroundImageLayout = ImageLayout.Stretch;
            會員名冊加密.Enabled = false;
            會員名冊加密.FlatAppearance.BorderSize = 0;
            會員名冊加密.FlatStyle = FlatStyle.Flat;
            會員名冊加密.Location = new Point(360, 60);
            會員名冊加密.Name = "會員名冊加密";
            會員名冊加密.Size = new Size(30, 30);
            會員名冊加密.TabIndex = 33;
            會員名冊加密.UseVisualStyleBackColor = true;
            會員名冊加密.Visible = false;
            會員名冊加密.Click += new EventHandler(會員名冊加密_Click);
            // 
            // Button_四柱八字
            // 
            Button_四柱八字.BackColor = Color.SlateGray;
            Button_四柱八字.Enabled = false;
            Button_四柱八字.FlatAppearance.BorderColor = Color.PaleGreen;
            Button_四柱八字.FlatAppearance.MouseDownBackColor = Color.PaleGreen;
            Button_四柱八字.FlatAppearance.MouseOverBackColor = Color.PaleGreen;
            Button_四柱八字.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_四柱八字.ForeColor = Color.PaleGreen;
            Button_四柱八字.Location = new Point(1150, 50);
            Button_四柱八字.Name = "Button_四柱八字";
            Button_四柱八字.Size = new Size(75, 40);
            Button_四柱八字.TabIndex = 34;
            Button_四柱八字.Text = "四柱\r\n八字";
            Button_四柱八字.UseVisualStyleBackColor = false;
            Button_四柱八字.Click += new EventHandler(Control_Click);
            // 
            // Button_四柱八字排盤
            // 
            Button_四柱八字排盤.BackgroundImage = ((Image)(resources.GetObject("Button_四柱八字排盤.BackgroundImage")));
            Button_四柱八字排盤.BackgroundImageLayout = ImageLayout.Stretch;
            Button_四柱八字排盤.FlatAppearance.BorderSize = 0;
            Button_四柱八字排盤.FlatStyle = FlatStyle.Flat;
            Button_四柱八字排盤.Location = new Point(210, 60);
            Button_四柱八字排盤.Name = "Button_四柱八字排盤";
            Button_四柱八字排盤.Size = new Size(30, 30);
            Button_四柱八字排盤.TabIndex = 35;
            Button_四柱八字排盤.UseVisualStyleBackColor = true;
            Button_四柱八字排盤.Click += new EventHandler(Control_Click);
            Button_四柱八字排盤.MouseEnter += new EventHandler(Control_MouseEnter);
            // 
            // Button_易卦占卜
            // 
            Button_易卦占卜.BackColor = Color.SlateGray;
            Button_易卦占卜.Enabled = false;
            Button_易卦占卜.FlatAppearance.BorderColor = Color.PaleGreen;
            Button_易卦占卜.FlatAppearance.MouseDownBackColor = Color.PaleGreen;
            Button_易卦占卜.FlatAppearance.MouseOverBackColor = Color.PaleGreen;
            Button_易卦占卜.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_易卦占卜.ForeColor = Color.PaleGreen;
            Button_易卦占卜.Location = new Point(1224, 50);
            Button_易卦占卜.Name = "Button_易卦占卜";
            Button_易卦占卜.Size = new Size(75, 40);
            Button_易卦占卜.TabIndex = 37;
            Button_易卦占卜.Text = "易卦\r\n占卜";
            Button_易卦占卜.UseVisualStyleBackColor = false;
            Button_易卦占卜.Click += new EventHandler(Control_Click);
            // 
            // Home
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            ClientSize = new Size(1920, 100);
            Controls.Add(Button_易卦占卜);
            Controls.Add(Button_四柱八字排盤);
            Controls.Add(Button_四柱八字);
            Controls.Add(會員名冊加密);
            Controls.Add(LabelPost);
            Controls.Add(Button_波浪理論);
            Controls.Add(Button_技術分析指標說明);
            Controls.Add(Button_江恩理論);
            Controls.Add(Button_江恩矩陣圖);
            Controls.Add(Button_飛星斗數);
            Controls.Add(Button_TX程式碼);
            Controls.Add(Button_江恩幾何工具);
            Controls.Add(Button_當沖訓練);
            Controls.Add(Button_我的資訊);
            Controls.Add(Button_紫微斗數);
            Controls.Add(Button_關閉系統);
            Controls.Add(Button_進階程式);
            Controls.Add(Button_股東);
            Controls.Add(Button_初階程式);
            Controls.Add(Button_紫微斗數排盤);
            Controls.Add(Button_推廣員);
            Controls.Add(Button_函數指標);
            Controls.Add(Button_隱藏系統);
            Controls.Add(Button_江恩圖像篇);
            Controls.Add(Button_金鑰);
            Controls.Add(Button_直播課程);
            Controls.Add(Button_繁簡);
            Controls.Add(Button_盤勢實戰);
            Controls.Add(Button_公告新聞);
            Controls.Add(Button_江恩距離篇);
            Controls.Add(Button_技術分析);
            Controls.Add(Button_選擇權);
            Controls.Add(Button_江恩表象篇);
            Controls.Add(Button_C語言);
            Controls.Add(Button_盤後解析);
            Controls.Add(Button_指標學);
            Controls.Add(Button_江恩角度篇);
            FormBorderStyle = FormBorderStyle.None;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "Home";
            StartPosition = FormStartPosition.Manual;
            Load += new EventHandler(Home_Load);
            ResumeLayout(false);
        }
    }
}
