/*
 * Shows the member's stored details from Properties.Settings.Default as caption and value lines in
 * a topmost borderless form. When TWCN is false, the captions go through Tool.ToSimplified.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 我的資訊: the member's 姓名, 帳號, 電話, 代購額度, 權限 and 推廣員 as Home_Load took them from the
    /// roster into the settings. Home opens it only for a member.
    /// </summary>
    public class UserData : Form
    {
        private Label Label_標題;
        private Label Label_資料;
        private Button Button_關閉;

        public UserData()
        {
            InitializeComponent();
        }

        private void UserData_Load(object sender, EventArgs e)
        {
            // The captions are kept in one '|'-separated string, so one conversion covers them all
            // before the split.
            string 欄位 = "姓名|帳號|電話|代購額度|權限|推廣員";
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                欄位 = Tool.ToSimplified(欄位);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
            string[] 名稱 = 欄位.Split('|');
            // The values must stay in the same order as the captions, because the two arrays are
            // paired by index.
            string[] 資料 = { Properties.Settings.Default.姓名, Properties.Settings.Default.帳號, Properties.Settings.Default.電話, Properties.Settings.Default.代購額度, Properties.Settings.Default.權限, Properties.Settings.Default.推廣員 };
            // Each line reads "caption：value", and a blank line separates each pair from the next.
            Label_資料.Text = string.Join("\r\n\r\n", 名稱.Select((名, i) => 名 + "：" + 資料[i]));
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_資料 = new Label();
            Button_關閉 = new Button();
            SuspendLayout();
            // 
            // Label_標題
            // 
            Label_標題.Font = new Font("微軟正黑體", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            Label_標題.ForeColor = Color.White;
            Label_標題.Location = new Point(0, 10);
            Label_標題.Name = "Label_標題";
            Label_標題.Size = new Size(400, 30);
            Label_標題.TabIndex = 0;
            Label_標題.Text = "我的資訊";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_資料
            // 
            Label_資料.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_資料.ForeColor = Color.White;
            Label_資料.Location = new Point(20, 50);
            Label_資料.Name = "Label_資料";
            Label_資料.Size = new Size(360, 210);
            Label_資料.TabIndex = 1;
            // 
            // Button_關閉
            // 
            Button_關閉.FlatAppearance.BorderColor = Color.White;
            Button_關閉.FlatStyle = FlatStyle.Flat;
            Button_關閉.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_關閉.ForeColor = Color.White;
            Button_關閉.Location = new Point(115, 270);
            Button_關閉.Name = "Button_關閉";
            Button_關閉.Size = new Size(170, 40);
            Button_關閉.TabIndex = 2;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // UserData
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(400, 330);
            Controls.Add(Label_標題);
            Controls.Add(Label_資料);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "UserData";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "UserData";
            TopMost = true;
            Load += new EventHandler(UserData_Load);
            ResumeLayout(false);
        }
    }
}
