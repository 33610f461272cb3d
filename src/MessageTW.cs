using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// The program's message box. Settings.Default.MessageTW holds
    /// "type|title|message|first button|second button|action": type 1 shows the first button only,
    /// type 3 both; the action says what the first button does (訊息告知 only closes, 切換繁簡體
    /// flips TWCN, saves and restarts, 關閉系統 ends the program). The second button only closes.
    /// </summary>
    public class MessageTW : Form
    {
        /// <summary>
        /// This is a field rather than a direct call, so something other than Application.Restart
        /// can run after a script switch.
        /// </summary>
        internal static Action Restart = Application.Restart;

        private Label Label_標題;
        private Label Label_訊息;
        private Button Button_第一;
        private Button Button_第二;
        private string 動作 = "";

        public MessageTW()
        {
            InitializeComponent();
        }

        private void MessageTW_Load(object sender, EventArgs e)
        {
            // A null setting reads as empty, which gives one empty field, so every label stays
            // empty. Missing trailing fields also come out empty. For example, "1|T|M|確定" has no
            // action, so its button only closes.
            string[] 欄位 = (Properties.Settings.Default.MessageTW ?? "").Split('|');
            Label_標題.Text = 欄位.Length > 1 ? 欄位[1] : "";
            Label_訊息.Text = 欄位.Length > 2 ? 欄位[2] : "";
            Button_第一.Text = 欄位.Length > 3 ? 欄位[3] : "";
            Button_第二.Text = 欄位.Length > 4 ? 欄位[4] : "";
            動作 = 欄位.Length > 5 ? 欄位[5] : "";
            // Only type 3 moves the first button from x 115 to 20. That puts the two 170-wide
            // buttons side by side, with the second at x 210.
            if (欄位[0] == "3")
            {
                Button_第一.SetBounds(20, 270, 170, 40);
                Button_第二.Visible = true;
            }
        }

        private void Button_第一_Click(object sender, EventArgs e)
        {
            // Every action closes first. When the action matches neither case below, closing is
            // all the button does.
            Close();
            if (動作 == "切換繁簡體")
            {
                // TWCN is flipped and saved before the restart. The new process reads the saved
                // value, so without Save it would come back in the old script.
                Properties.Settings.Default.TWCN = !Properties.Settings.Default.TWCN;
                Properties.Settings.Default.Save();
                Restart();
            }
            else if (動作 == "關閉系統")
            {
                Application.Exit();
            }
        }

        private void Button_第二_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_訊息 = new Label();
            Button_第一 = new Button();
            Button_第二 = new Button();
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
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_訊息
            // 
            Label_訊息.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_訊息.ForeColor = Color.White;
            Label_訊息.Location = new Point(20, 50);
            Label_訊息.Name = "Label_訊息";
            Label_訊息.Size = new Size(360, 210);
            Label_訊息.TabIndex = 1;
            Label_訊息.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Button_第一
            // 
            Button_第一.FlatAppearance.BorderColor = Color.White;
            Button_第一.FlatStyle = FlatStyle.Flat;
            Button_第一.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_第一.ForeColor = Color.White;
            Button_第一.Location = new Point(115, 270);
            Button_第一.Name = "Button_第一";
            Button_第一.Size = new Size(170, 40);
            Button_第一.TabIndex = 2;
            Button_第一.Click += new EventHandler(Button_第一_Click);
            // 
            // Button_第二
            // 
            Button_第二.FlatAppearance.BorderColor = Color.White;
            Button_第二.FlatStyle = FlatStyle.Flat;
            Button_第二.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_第二.ForeColor = Color.White;
            Button_第二.Location = new Point(210, 270);
            Button_第二.Name = "Button_第二";
            Button_第二.Size = new Size(170, 40);
            Button_第二.TabIndex = 3;
            Button_第二.Visible = false;
            Button_第二.Click += new EventHandler(Button_第二_Click);
            // 
            // MessageTW
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(400, 330);
            Controls.Add(Label_標題);
            Controls.Add(Label_訊息);
            Controls.Add(Button_第一);
            Controls.Add(Button_第二);
            FormBorderStyle = FormBorderStyle.None;
            Name = "MessageTW";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MessageTW";
            TopMost = true;
            Load += new EventHandler(MessageTW_Load);
            ResumeLayout(false);
        }
    }
}
