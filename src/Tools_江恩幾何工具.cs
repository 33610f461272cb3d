/*
 * A Gann angle calculator. Clicking the calculate button parses the three text boxes as decimals,
 * then adds one list row per entry in 角度 with the angle and the prices above and below the pivot.
 * Each click replaces the previous rows, and Load only passes captions through Tool.ToSimplified
 * when TWCN is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 江恩幾何工具 (Gann angles): from a pivot price, a price per time unit and a number of time
    /// units, the price that each angle (price units × time units) reaches above and below the pivot:
    /// pivot ± price per unit × units × price units ÷ time units.
    /// </summary>
    public class Tools_江恩幾何工具 : Form
    {
        /// <summary>
        /// Each row is {price units, time units}, running from 1×8 to 8×1, and this row order is
        /// the display order.
        /// </summary>
        private static readonly int[,] 角度 = { { 1, 8 }, { 1, 4 }, { 1, 3 }, { 1, 2 }, { 1, 1 }, { 2, 1 }, { 3, 1 }, { 4, 1 }, { 8, 1 } };

        private Label Label_標題;
        private Label Label_樞紐價格;
        private TextBox TextBox_樞紐價格;
        private Label Label_單位價格;
        private TextBox TextBox_單位價格;
        private Label Label_時間單位;
        private TextBox TextBox_時間單位;
        private Button Button_計算;
        private ListView ListView_角度;
        private ColumnHeader Column_角度;
        private ColumnHeader Column_上方價格;
        private ColumnHeader Column_下方價格;
        private Button Button_關閉;

        public Tools_江恩幾何工具()
        {
            InitializeComponent();
        }

        private void Tools_江恩幾何工具_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Label_樞紐價格.Text = Tool.ToSimplified(Label_樞紐價格.Text);
                Label_單位價格.Text = Tool.ToSimplified(Label_單位價格.Text);
                Label_時間單位.Text = Tool.ToSimplified(Label_時間單位.Text);
                Button_計算.Text = Tool.ToSimplified(Button_計算.Text);
                Column_角度.Text = Tool.ToSimplified(Column_角度.Text);
                Column_上方價格.Text = Tool.ToSimplified(Column_上方價格.Text);
                Column_下方價格.Text = Tool.ToSimplified(Column_下方價格.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
        }

        private void Button_計算_Click(object sender, EventArgs e)
        {
            // If any box fails to parse, the method returns before clearing, so the previous
            // results stay on screen.
            if (!decimal.TryParse(TextBox_樞紐價格.Text, out decimal 樞紐) || !decimal.TryParse(TextBox_單位價格.Text, out decimal 單位價格)
                || !decimal.TryParse(TextBox_時間單位.Text, out decimal 時間)) return;
            ListView_角度.Items.Clear();
            for (int i = 0; i < 角度.GetLength(0); i++)
            {
                // Multiplies before dividing. For example, pivot 100, 2 per unit, 10 units and
                // angle 1×8 give 2 × 10 × 1 ÷ 8 = 2.5, so 102.5 and 97.5. No lower bound is
                // applied, so for 8×1 the below price is 100 − 160 = −60.
                decimal 漲跌 = 單位價格 * 時間 * 角度[i, 0] / 角度[i, 1];
                ListViewItem 項目 = new ListViewItem(角度[i, 0] + "×" + 角度[i, 1]);
                // Rounds to two places with halves away from zero, then "0.##" drops trailing
                // zeros, so 110.00 shows as 110.
                項目.SubItems.Add(Math.Round(樞紐 + 漲跌, 2, MidpointRounding.AwayFromZero).ToString("0.##"));
                項目.SubItems.Add(Math.Round(樞紐 - 漲跌, 2, MidpointRounding.AwayFromZero).ToString("0.##"));
                ListView_角度.Items.Add(項目);
            }
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label_標題 = new Label();
            Label_樞紐價格 = new Label();
            TextBox_樞紐價格 = new TextBox();
            Label_單位價格 = new Label();
            TextBox_單位價格 = new TextBox();
            Label_時間單位 = new Label();
            TextBox_時間單位 = new TextBox();
            Button_計算 = new Button();
            ListView_角度 = new ListView();
            Column_角度 = new ColumnHeader();
            Column_上方價格 = new ColumnHeader();
            Column_下方價格 = new ColumnHeader();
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
            Label_標題.Text = "江恩幾何工具";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_樞紐價格
            // 
            Label_樞紐價格.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_樞紐價格.ForeColor = Color.White;
            Label_樞紐價格.Location = new Point(20, 52);
            Label_樞紐價格.Name = "Label_樞紐價格";
            Label_樞紐價格.Size = new Size(180, 26);
            Label_樞紐價格.Text = "樞紐價格";
            // 
            // TextBox_樞紐價格
            // 
            TextBox_樞紐價格.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox_樞紐價格.Location = new Point(200, 50);
            TextBox_樞紐價格.Name = "TextBox_樞紐價格";
            TextBox_樞紐價格.Size = new Size(180, 26);
            TextBox_樞紐價格.TabIndex = 0;
            // 
            // Label_單位價格
            // 
            Label_單位價格.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_單位價格.ForeColor = Color.White;
            Label_單位價格.Location = new Point(20, 87);
            Label_單位價格.Name = "Label_單位價格";
            Label_單位價格.Size = new Size(180, 26);
            Label_單位價格.Text = "每單位時間價格";
            // 
            // TextBox_單位價格
            // 
            TextBox_單位價格.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox_單位價格.Location = new Point(200, 85);
            TextBox_單位價格.Name = "TextBox_單位價格";
            TextBox_單位價格.Size = new Size(180, 26);
            TextBox_單位價格.TabIndex = 1;
            // 
            // Label_時間單位
            // 
            Label_時間單位.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_時間單位.ForeColor = Color.White;
            Label_時間單位.Location = new Point(20, 122);
            Label_時間單位.Name = "Label_時間單位";
            Label_時間單位.Size = new Size(180, 26);
            Label_時間單位.Text = "時間單位數";
            // 
            // TextBox_時間單位
            // 
            TextBox_時間單位.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox_時間單位.Location = new Point(200, 120);
            TextBox_時間單位.Name = "TextBox_時間單位";
            TextBox_時間單位.Size = new Size(180, 26);
            TextBox_時間單位.TabIndex = 2;
            // 
            // Button_計算
            // 
            Button_計算.FlatAppearance.BorderColor = Color.White;
            Button_計算.FlatStyle = FlatStyle.Flat;
            Button_計算.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_計算.ForeColor = Color.White;
            Button_計算.Location = new Point(20, 160);
            Button_計算.Name = "Button_計算";
            Button_計算.Size = new Size(360, 36);
            Button_計算.TabIndex = 3;
            Button_計算.Text = "計算";
            Button_計算.Click += new EventHandler(Button_計算_Click);
            // 
            // ListView_角度
            // 
            ListView_角度.Columns.AddRange(new ColumnHeader[] { Column_角度, Column_上方價格, Column_下方價格 });
            ListView_角度.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            ListView_角度.FullRowSelect = true;
            ListView_角度.Location = new Point(20, 210);
            ListView_角度.Name = "ListView_角度";
            ListView_角度.Size = new Size(360, 250);
            ListView_角度.TabIndex = 4;
            ListView_角度.View = View.Details;
            Column_角度.Text = "角度";
            Column_角度.Width = 80;
            Column_上方價格.Text = "上方價格";
            Column_上方價格.Width = 135;
            Column_下方價格.Text = "下方價格";
            Column_下方價格.Width = 135;
            // 
            // Button_關閉
            // 
            Button_關閉.FlatAppearance.BorderColor = Color.White;
            Button_關閉.FlatStyle = FlatStyle.Flat;
            Button_關閉.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_關閉.ForeColor = Color.White;
            Button_關閉.Location = new Point(115, 475);
            Button_關閉.Name = "Button_關閉";
            Button_關閉.Size = new Size(170, 40);
            Button_關閉.TabIndex = 5;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // Tools_江恩幾何工具
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(400, 535);
            Controls.Add(Label_標題);
            Controls.Add(Label_樞紐價格);
            Controls.Add(TextBox_樞紐價格);
            Controls.Add(Label_單位價格);
            Controls.Add(TextBox_單位價格);
            Controls.Add(Label_時間單位);
            Controls.Add(TextBox_時間單位);
            Controls.Add(Button_計算);
            Controls.Add(ListView_角度);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Tools_江恩幾何工具";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "江恩幾何工具";
            Load += new EventHandler(Tools_江恩幾何工具_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
