using System;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 金鑰: this computer's code (Win32_Processor ProcessorId + "*" + Win32_DiskDrive Model), built
    /// as Home_Load builds it to look the member up in the roster, in a read-only box to copy from.
    /// </summary>
    public class Key : Form
    {
        private Label Label_標題;
        private TextBox TextBox_電腦編碼;
        private Button Button_關閉;

        public Key()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Processor id of the first processor WMI lists, then "*", then the model of the last disk
        /// drive listed. A part stays empty when WMI lists nothing for it. Home_Load builds the
        /// same string, so any change here stops the roster lookup from matching.
        /// </summary>
        internal static string 電腦編碼()
        {
            string text = "";
            string text3 = "";
            foreach (ManagementObject item in from ManagementObject x in new ManagementClass("Win32_Processor").GetInstances()
                                              select x)
            {
                text = item.Properties["ProcessorId"].Value.ToString();
                // Only the first processor counts, so a machine with several still gives one id.
                break;
            }
            foreach (ManagementObject instance in new ManagementClass("Win32_DiskDrive").GetInstances())
            {
                // There is no break, so each drive overwrites the one before and the last drive
                // listed wins.
                text3 = (string)instance.Properties["Model"].Value;
            }
            return text + "*" + text3;
        }

        private void Key_Load(object sender, EventArgs e)
        {
            // The designer texts are Traditional and are converted only when TWCN is false.
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
            TextBox_電腦編碼.Text = 電腦編碼();
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            TextBox_電腦編碼 = new TextBox();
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
            Label_標題.Text = "電腦編碼";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TextBox_電腦編碼
            // 
            TextBox_電腦編碼.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox_電腦編碼.Location = new Point(20, 60);
            TextBox_電腦編碼.Name = "TextBox_電腦編碼";
            TextBox_電腦編碼.ReadOnly = true;
            TextBox_電腦編碼.Size = new Size(360, 27);
            TextBox_電腦編碼.TabIndex = 1;
            // 
            // Button_關閉
            // 
            Button_關閉.FlatAppearance.BorderColor = Color.White;
            Button_關閉.FlatStyle = FlatStyle.Flat;
            Button_關閉.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_關閉.ForeColor = Color.White;
            Button_關閉.Location = new Point(115, 110);
            Button_關閉.Name = "Button_關閉";
            Button_關閉.Size = new Size(170, 40);
            Button_關閉.TabIndex = 2;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // Key
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(400, 170);
            Controls.Add(Label_標題);
            Controls.Add(TextBox_電腦編碼);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Key";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Key";
            TopMost = true;
            Load += new EventHandler(Key_Load);
            ResumeLayout(false);
        }
    }
}
