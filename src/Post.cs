using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 公告新聞: the academy's announcement, the text of Post.txt on the academy server. When the
    /// server can't be reached it gives Home's 伺服器異常 notice and closes.
    /// </summary>
    public class Post : Form
    {
        private Label Label_標題;
        private Label Label_公告;
        private Button Button_關閉;

        public Post()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text of an academy server file, in Simplified when TWCN is false; null, after the
        /// 伺服器異常 notice, when the server can't be reached.
        /// </summary>
        internal static string 下載(string 網址)
        {
            try
            {
                // Only WebException becomes the notice; any other exception passes out to the
                // caller.
                string text = new WebClient().DownloadString(網址);
                // Server files are stored in Traditional and converted here, so every caller gets
                // the script the user chose.
                return Properties.Settings.Default.TWCN ? text : Tool.ToSimplified(text);
            }
            catch (WebException)
            {
                if (Properties.Settings.Default.TWCN)
                {
                    // The notice goes through MessageTW's setting. Type 1 with 訊息告知 gives a single
                    // button that only closes. Both script variants must keep the six-field
                    // layout.
                    Properties.Settings.Default.MessageTW = "1|伺服器異常|目前系統無法連接遠端伺服器\r\n\r\n請通知學院管理員|確定||訊息告知";
                }
                else
                {
                    Properties.Settings.Default.MessageTW = "1|伺服器异常|目前系统无法连接远端伺服器\r\n\r\n请通知学院管理员|确定||讯息告知";
                }
                Form form = new MessageTW();
                // The notice is modal, so the caller waits until it is dismissed and then gets
                // null.
                form.ShowDialog();
                return null;
            }
        }

        private void Post_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
            string text = 下載("http://academy.example/privaza/Post.txt");
            // Null means only that the server could not be reached. An empty file comes back as
            // "".
            if (text == null)
            {
                Close();
            }
            Label_公告.Text = text;
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_公告 = new Label();
            Button_關閉 = new Button();
            SuspendLayout();
            // 
            // Label_標題
            // 
            Label_標題.Font = new Font("微軟正黑體", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            Label_標題.ForeColor = Color.White;
            Label_標題.Location = new Point(0, 10);
            Label_標題.Name = "Label_標題";
            Label_標題.Size = new Size(600, 30);
            Label_標題.TabIndex = 0;
            Label_標題.Text = "學院公告";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_公告
            // 
            Label_公告.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_公告.ForeColor = Color.White;
            Label_公告.Location = new Point(20, 50);
            Label_公告.Name = "Label_公告";
            Label_公告.Size = new Size(560, 310);
            Label_公告.TabIndex = 1;
            // 
            // Button_關閉
            // 
            Button_關閉.FlatAppearance.BorderColor = Color.White;
            Button_關閉.FlatStyle = FlatStyle.Flat;
            Button_關閉.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_關閉.ForeColor = Color.White;
            Button_關閉.Location = new Point(215, 370);
            Button_關閉.Name = "Button_關閉";
            Button_關閉.Size = new Size(170, 40);
            Button_關閉.TabIndex = 2;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // Post
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(600, 430);
            Controls.Add(Label_標題);
            Controls.Add(Label_公告);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Post";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Post";
            TopMost = true;
            Load += new EventHandler(Post_Load);
            ResumeLayout(false);
        }
    }
}
