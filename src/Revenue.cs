using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 股東專區: the shareholders' report, Revenue.txt beside Post.txt on the academy server. When
    /// the server can't be reached it gives the 伺服器異常 notice and closes, as Post does.
    /// </summary>
    public class Revenue : Form
    {
        private Label Label_標題;
        private Label Label_報告;
        private Button Button_關閉;

        public Revenue()
        {
            InitializeComponent();
        }

        private void Revenue_Load(object sender, EventArgs e)
        {
            // Only the title and button are converted here; 下載 already converts the report text.
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
            // This shares Post's 下載, so script conversion and the 伺服器異常 notice come from there. It
            // returns null only when the server can't be reached.
            string text = Post.下載("http://academy.example/privaza/Revenue.txt");
            if (text == null)
            {
                Close();
            }
            Label_報告.Text = text;
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_報告 = new Label();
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
            Label_標題.Text = "股東專區";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_報告
            // 
            Label_報告.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_報告.ForeColor = Color.White;
            Label_報告.Location = new Point(20, 50);
            Label_報告.Name = "Label_報告";
            Label_報告.Size = new Size(560, 310);
            Label_報告.TabIndex = 1;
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
            // Revenue
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(600, 430);
            Controls.Add(Label_標題);
            Controls.Add(Label_報告);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Revenue";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Revenue";
            TopMost = true;
            Load += new EventHandler(Revenue_Load);
            ResumeLayout(false);
        }
    }
}
