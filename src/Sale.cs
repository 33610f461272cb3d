using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 推廣員: whom to contact, the member's promoter in Settings.推廣員; a guest, who has none, gets
    /// the guest notice's advice to contact an academy promoter.
    /// </summary>
    public class Sale : Form
    {
        private Label Label_標題;
        private Label Label_說明;
        private Label Label_推廣員;
        private Button Button_關閉;

        public Sale()
        {
            InitializeComponent();
        }

        private void Sale_Load(object sender, EventArgs e)
        {
            // An empty promoter marks a guest. The guest notice replaces the 說明 text before the
            // conversion below, so it gets converted too.
            if (Properties.Settings.Default.推廣員 == "")
            {
                Label_說明.Text = "您尚未登入學員系統\r\n\r\n請盡快洽詢學院推廣員完成辦理";
            }
            // The promoter's name is shown as stored. Only the title, the note and the button are
            // converted.
            Label_推廣員.Text = Properties.Settings.Default.推廣員;
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Label_說明.Text = Tool.ToSimplified(Label_說明.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_說明 = new Label();
            Label_推廣員 = new Label();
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
            Label_標題.Text = "聯繫學院管理員";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_說明
            // 
            Label_說明.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_說明.ForeColor = Color.White;
            Label_說明.Location = new Point(20, 50);
            Label_說明.Name = "Label_說明";
            Label_說明.Size = new Size(360, 120);
            Label_說明.TabIndex = 1;
            Label_說明.Text = "有任何問題請洽詢您的推廣員";
            Label_說明.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_推廣員
            // 
            Label_推廣員.Font = new Font("微軟正黑體", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            Label_推廣員.ForeColor = Color.White;
            Label_推廣員.Location = new Point(20, 180);
            Label_推廣員.Name = "Label_推廣員";
            Label_推廣員.Size = new Size(360, 80);
            Label_推廣員.TabIndex = 2;
            Label_推廣員.TextAlign = ContentAlignment.MiddleCenter;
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
            Button_關閉.TabIndex = 3;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // Sale
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(400, 330);
            Controls.Add(Label_標題);
            Controls.Add(Label_說明);
            Controls.Add(Label_推廣員);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Sale";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sale";
            TopMost = true;
            Load += new EventHandler(Sale_Load);
            ResumeLayout(false);
        }
    }
}
