/*
 * A borderless reference form. On load it fills a list box with the indicator names. When a name
 * is selected, the label beside it shows the text at the same position in 說明. The two arrays are
 * matched only by index, so they must keep the same length and order. When
 * Properties.Settings.Default.TWCN is false, the names, title, button and each shown text go
 * through Tool.ToSimplified, and explanations are converted at selection time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 技術分析指標說明: the indicators that the courses name; choosing one shows what it measures
    /// and how it is computed.
    /// </summary>
    public class Tools_技術分析指標說明 : Form
    {
        /// <summary>
        /// Nine names, where position i is also the index into 說明, so any addition, removal or
        /// reordering needs the same change there.
        /// </summary>
        private static readonly string[] 指標 =
        {
            "移動平均線 MA", "KD 隨機指標", "RSI 相對強弱指標", "MACD 指數平滑異同移動平均線", "BIAS 乖離率",
            "TAPI 指標", "周轉率", "真實波幅 TR / ATR", "相關係數",
        };

        /// <summary>
        /// Explanations in the same order as 指標, with \r\n breaks so that each formula line shows
        /// on its own line in the label.
        /// </summary>
        private static readonly string[] 說明 =
        {
            "衡量一段期間內的平均成本與趨勢方向。\r\n\r\nN 日移動平均 = 最近 N 日收盤價總和 ÷ N，每日捨去最舊一日、加入最新一日。\r\n\r\n價格在均線之上偏多，在均線之下偏空。",
            "衡量收盤價在最近 N 日高低區間中的相對位置。\r\n\r\nRSV = (今日收盤價 − N 日最低價) ÷ (N 日最高價 − N 日最低價) × 100\r\nK = 前日 K × 2/3 + 今日 RSV × 1/3\r\nD = 前日 D × 2/3 + 今日 K × 1/3\r\n\r\n常用 N = 9；高於 80 為超買，低於 20 為超賣。",
            "衡量 N 日內上漲力量占全部漲跌力量的比例。\r\n\r\nRS = N 日平均漲幅 ÷ N 日平均跌幅\r\nRSI = 100 − 100 ÷ (1 + RS)\r\n\r\n介於 0 到 100；70 以上為超買，30 以下為超賣。",
            "衡量快慢兩條指數移動平均 (EMA) 的差距，判斷趨勢與動能。\r\n\r\nDIF = 12 日 EMA − 26 日 EMA\r\nMACD = DIF 的 9 日 EMA\r\n柱狀體 = DIF − MACD\r\n\r\nDIF 向上穿越 MACD 偏多，向下穿越偏空。",
            "衡量價格偏離移動平均線的程度。\r\n\r\n乖離率 = (收盤價 − N 日移動平均) ÷ N 日移動平均 × 100%\r\n\r\n正乖離過大易回檔，負乖離過大易反彈。",
            "衡量加權指數每一點所對應的成交值，觀察量價是否配合。\r\n\r\nTAPI = 當日成交值 ÷ 當日加權指數\r\n\r\n指數上漲而 TAPI 下降，表示追價意願不足。",
            "衡量一段期間內股票換手的頻繁程度。\r\n\r\n周轉率 = 期間成交股數 ÷ 流通在外股數 × 100%\r\n\r\n周轉率高表示交易熱絡、籌碼流動快。",
            "衡量價格實際的波動幅度，連跳空缺口也計入。\r\n\r\nTR = 下列三者的最大值：\r\n今日最高價 − 今日最低價\r\n|今日最高價 − 昨日收盤價|\r\n|今日最低價 − 昨日收盤價|\r\nATR = TR 的 N 日移動平均，常用 N = 14\r\n\r\nATR 越大表示波動越劇烈。",
            "衡量兩組數列 (例如兩項商品的價格) 同步變動的程度。\r\n\r\nr = Σ(X − X平均)(Y − Y平均) ÷ √[Σ(X − X平均)² × Σ(Y − Y平均)²]\r\n\r\n介於 −1 到 1；接近 1 為同向，接近 −1 為反向，接近 0 為沒有線性關係。",
        };

        private Label Label_標題;
        private ListBox ListBox_指標;
        private Label Label_說明;
        private Button Button_關閉;

        public Tools_技術分析指標說明()
        {
            InitializeComponent();
        }

        private void Tools_技術分析指標說明_Load(object sender, EventArgs e)
        {
            foreach (string 名稱 in 指標)
            {
                // Items are added in array order, which lets SelectedIndex index 說明 directly.
                ListBox_指標.Items.Add(Properties.Settings.Default.TWCN ? 名稱 : Tool.ToSimplified(名稱));
            }
            if (!Properties.Settings.Default.TWCN)
            {
                Label_標題.Text = Tool.ToSimplified(Label_標題.Text);
                Button_關閉.Text = Tool.ToSimplified(Button_關閉.Text);
            }
        }

        private void ListBox_指標_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that value would throw in the
            // array lookup below.
            if (ListBox_指標.SelectedIndex < 0) return;
            string 文字 = 說明[ListBox_指標.SelectedIndex];
            Label_說明.Text = Properties.Settings.Default.TWCN ? 文字 : Tool.ToSimplified(文字);
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fixed pixel layout with no border or title bar, so Button_關閉 is the on-screen way to
        /// close the form.
        /// </summary>
        private void InitializeComponent()
        {
            Label_標題 = new Label();
            ListBox_指標 = new ListBox();
            Label_說明 = new Label();
            Button_關閉 = new Button();
            SuspendLayout();
            // 
            // Label_標題
            // 
            Label_標題.Font = new Font("微軟正黑體", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            Label_標題.ForeColor = Color.White;
            Label_標題.Location = new Point(0, 10);
            Label_標題.Name = "Label_標題";
            Label_標題.Size = new Size(700, 30);
            Label_標題.Text = "技術分析指標說明";
            Label_標題.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ListBox_指標
            // 
            ListBox_指標.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            ListBox_指標.IntegralHeight = false;
            ListBox_指標.Location = new Point(20, 50);
            ListBox_指標.Name = "ListBox_指標";
            ListBox_指標.Size = new Size(250, 330);
            ListBox_指標.TabIndex = 0;
            ListBox_指標.SelectedIndexChanged += new EventHandler(ListBox_指標_SelectedIndexChanged);
            // 
            // Label_說明
            // 
            Label_說明.BorderStyle = BorderStyle.FixedSingle;
            Label_說明.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_說明.ForeColor = Color.White;
            Label_說明.Location = new Point(285, 50);
            Label_說明.Name = "Label_說明";
            Label_說明.Padding = new Padding(8);
            Label_說明.Size = new Size(395, 330);
            Label_說明.TabIndex = 1;
            // 
            // Button_關閉
            // 
            Button_關閉.FlatAppearance.BorderColor = Color.White;
            Button_關閉.FlatStyle = FlatStyle.Flat;
            Button_關閉.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_關閉.ForeColor = Color.White;
            Button_關閉.Location = new Point(265, 395);
            Button_關閉.Name = "Button_關閉";
            Button_關閉.Size = new Size(170, 40);
            Button_關閉.TabIndex = 2;
            Button_關閉.Text = "關閉";
            Button_關閉.Click += new EventHandler(Button_關閉_Click);
            // 
            // Tools_技術分析指標說明
            // 
            BackColor = Color.SteelBlue;
            ClientSize = new Size(700, 455);
            Controls.Add(Label_標題);
            Controls.Add(ListBox_指標);
            Controls.Add(Label_說明);
            Controls.Add(Button_關閉);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Tools_技術分析指標說明";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "技術分析指標說明";
            Load += new EventHandler(Tools_技術分析指標說明_Load);
            ResumeLayout(false);
        }
    }
}
