/*
 * A square-of-nine grid. Button_排列_Click fills the 81 labels built in InitializeComponent, and
 * Load calls it too, so on opening the grid shows the default start 1 and step 1. The spiral
 * starts in the centre cell and adds the step for each following cell. Unparsable input leaves the
 * grid unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 江恩矩陣圖 (square of nine): the start number in the centre, then each next number (start
    /// plus one more step) in a square spiral outward, first to the right, then clockwise, 9 × 9.
    /// The cells on the centre's cross and diagonals are marked.
    /// </summary>
    public class Tools_江恩矩陣圖 : Form
    {
        private Label Label_標題;
        private Label Label_起始;
        private TextBox TextBox_起始;
        private Label Label_間距;
        private TextBox TextBox_間距;
        private Button Button_排列;
        private Button Button_關閉;
        private readonly Label[,] 矩陣 = new Label[9, 9];

        public Tools_江恩矩陣圖()
        {
            InitializeComponent();
        }

        private void Tools_江恩矩陣圖_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Label_起始.Text = Tool.ToSimplified(Label_起始.Text);
                Label_間距.Text = Tool.ToSimplified(Label_間距.Text);
                Button_排列.Text = Tool.ToSimplified(Button_排列.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
            Button_排列_Click(sender, e);
        }

        private void Button_排列_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(TextBox_起始.Text, out decimal 數值) || !decimal.TryParse(TextBox_間距.Text, out decimal 間距)) return;
            // Offsets indexed by 方向: 0 is right, 1 down (row index grows downward on screen), 2
            // left and 3 up, which makes the spiral clockwise.
            int[] 列移 = { 0, 1, 0, -1 };
            int[] 行移 = { 1, 0, -1, 0 };
            int 列 = 4, 行 = 4, 已排 = 1;
            矩陣[列, 行].Text = 數值.ToString();
            // Legs of lengths 1, 1, 2, 2 … 8, 8 fill 73 cells and end at the top-left corner. The
            // 已排 < 81 check cuts the last rightward leg to 8 steps, because a ninth step would
            // index column 9.
            for (int 方向 = 0, 步數 = 1; 已排 < 81; 方向 = (方向 + 1) % 4)
            {
                for (int i = 0; i < 步數 && 已排 < 81; i++, 已排++)
                {
                    列 += 列移[方向];
                    行 += 行移[方向];
                    數值 += 間距;
                    矩陣[列, 行].Text = 數值.ToString();
                }
                // The leg length grows after every second leg, that is, after the down and up
                // legs.
                if (方向 % 2 == 1) 步數++;
            }
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_起始 = new Label();
            TextBox_起始 = new TextBox();
            Label_間距 = new Label();
            TextBox_間距 = new TextBox();
            Button_排列 = new Button();
            Button_關閉 = new Button();
            SuspendLayout();
            // 
            // Label_標題
            // 
            Label_標題.Font = new Font("微軟正黑體", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            Label_標題.ForeColor = Color.White;
            Label_標題.Location = new Point(0, 10);
            Label_標題.Name = "Label_標題";
            Label_標題.Size = new Size(580, 30);
            Label_標題.Text = "江恩矩陣圖";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_起始
            // 
            Label_起始.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_起始.ForeColor = Color.White;
            Label_起始.Location = new Point(20, 52);
            Label_起始.Name = "Label_起始";
            Label_起始.Size = new Size(70, 26);
            Label_起始.Text = "起始數";
            // 
            // TextBox_起始
            // 
            TextBox_起始.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox_起始.Location = new Point(90, 50);
            TextBox_起始.Name = "TextBox_起始";
            TextBox_起始.Size = new Size(100, 26);
            TextBox_起始.TabIndex = 0;
            TextBox_起始.Text = "1";
            // 
            // Label_間距
            // 
            Label_間距.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_間距.ForeColor = Color.White;
            Label_間距.Location = new Point(210, 52);
            Label_間距.Name = "Label_間距";
            Label_間距.Size = new Size(70, 26);
            Label_間距.Text = "間距";
            // 
            // TextBox_間距
            // 
            TextBox_間距.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox_間距.Location = new Point(280, 50);
            TextBox_間距.Name = "TextBox_間距";
            TextBox_間距.Size = new Size(100, 26);
            TextBox_間距.TabIndex = 1;
            TextBox_間距.Text = "1";
            // 
            // Button_排列
            // 
            Button_排列.FlatAppearance.BorderColor = Color.White;
            Button_排列.FlatStyle = FlatStyle.Flat;
            Button_排列.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_排列.ForeColor = Color.White;
            Button_排列.Location = new Point(400, 46);
            Button_排列.Name = "Button_排列";
            Button_排列.Size = new Size(160, 34);
            Button_排列.TabIndex = 2;
            Button_排列.Text = "排列";
            Button_排列.Click += new EventHandler(Button_排列_Click);
            // 
            // 矩陣: Label_列_行, the centre's cross and diagonals marked
            // 
            for (int 列 = 0; 列 < 9; 列++)
            {
                for (int 行 = 0; 行 < 9; 行++)
                {
                    Label 格 = new Label();
                    格.BackColor = 列 == 4 || 行 == 4 || 列 == 行 || 列 + 行 == 8 ? Color.DarkOrange : Color.SteelBlue;
                    格.BorderStyle = BorderStyle.FixedSingle;
                    格.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                    格.ForeColor = Color.White;
                    格.Location = new Point(20 + 行 * 60, 95 + 列 * 40);
                    格.Name = "Label_" + 列 + "_" + 行;
                    格.Size = new Size(60, 40);
                    格.TextAlign = ContentAlignment.MiddleCenter;
                    矩陣[列, 行] = 格;
                    Controls.Add(格);
                }
            }
            // 
            // Button_關閉
            // 
            Button_關閉.FlatAppearance.BorderColor = Color.White;
            Button_關閉.FlatStyle = FlatStyle.Flat;
            Button_關閉.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_關閉.ForeColor = Color.White;
            Button_關閉.Location = new Point(205, 470);
            Button_關閉.Name = "Button_關閉";
            Button_關閉.Size = new Size(170, 40);
            Button_關閉.TabIndex = 3;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // Tools_江恩矩陣圖
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(580, 530);
            Controls.Add(Label_標題);
            Controls.Add(Label_起始);
            Controls.Add(TextBox_起始);
            Controls.Add(Label_間距);
            Controls.Add(TextBox_間距);
            Controls.Add(Button_排列);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Tools_江恩矩陣圖";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "江恩矩陣圖";
            Load += new EventHandler(Tools_江恩矩陣圖_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
