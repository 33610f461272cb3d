/*
 * Defines a Windows Forms window, declared as a partial class, that holds three lunar dates split
 * into integer parts, pillar and stem/branch strings, and a large grid of labels, picture boxes,
 * panels and buttons. The constructor builds the controls through InitializeComponent. The Load
 * handler then adjusts them before the form is first shown. It reveals one button when the saved
 * permission setting contains a given substring, and it converts several captions with
 * Tool.ToSimplified when the TWCN setting is false. It also lays out the top bar and the four main
 * panels against the primary screen's size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    public partial class 四柱八字 : Form
    {
        //農曆時間
        private int day出生農曆日期Y;
        private int day出生農曆日期M;
        private int day出生農曆日期D;
        /// <summary>
        /// Each date kept in this group is stored as separate year, month and day integers. All of
        /// them read 0 until something assigns them.
        /// </summary>
        private int day現今農曆日期Y;
        private int day現今農曆日期M;
        private int day現今農曆日期D;
        private int day行運農曆日期Y;
        private int day行運農曆日期M;
        private int day行運農曆日期D;
        /// <summary>
        /// String forms of the three dates whose parts are held in the integer fields above. Like
        /// every string field here, they start as null.
        /// </summary>
        private string day出生農曆日期;
        private string day現今農曆日期;
        private string day行運農曆日期;
        /// <summary>
        /// Four strings for the year, month, day and hour pillars. The eight fields after them hold
        /// each pillar's two halves separately.
        /// </summary>
        private string 甲子年;
        private string 甲子月;
        private string 甲子日;
        private string 甲子時;
        private string 年干;
        private string 年支;
        private string 月干;
        private string 月支;
        private string 日干;
        private string 日支;
        private string 時干;
        private string 時支;
        /// <summary>
        /// Integer age field, 0 until assigned.
        /// </summary>
        private int 大運年齡;
        /// <summary>
        /// Control fields from here on are expected to be assigned by InitializeComponent. The Load
        /// handler repositions only some of them, and the rest keep whatever bounds they were given
        /// there.
        /// </summary>
        private Button Button_Close;
        private Panel Panel_Top;
        private Button Button_批命;
        private Button Button_加入名冊;
        private Button Button_名冊;
        private Label LabelTitle1;
        private RadioButton Radio女;
        private RadioButton Radio男;
        private DateTimePicker DateTimePicker1;
        private ComboBox ComboBox時辰;
        private TextBox TextBox姓名;
        private Panel Panel_A;
        private Panel Panel_B;
        private Panel Panel_名冊;
        private PictureBox pictureBox_B2;
        private Label Label_生肖;
        private Label Label_順逆;
        private Label Label_陰曆;
        private Label Label_陽曆;
        private Button Button_資料生成;
        private PictureBox pictureBox_B3;
        private Label label_藏干;
        private PictureBox pictureBox_B5;
        private Label Label_干支;
        private PictureBox pictureBox_B4;
        private Label label_主神;
        private PictureBox pictureBox_A1;
        private Label label_副神;
        private PictureBox pictureBox_B6;
        private PictureBox pictureBox_A4;
        private PictureBox pictureBox_A3;
        private PictureBox pictureBox_A2;
        private Label Label_命宮;
        private PictureBox pictureBox_B1;
        private Label Label_胎元;
        private Label label_時納音;
        private Label label_日納音;
        private Label label_月納音;
        private Label label_年納音;
        private Label label_時主神;
        private Label label_日主神;
        private Label label_月主神;
        private Label label_年主神;
        private Label label_時干;
        private Label label_日干;
        private Label label_月干;
        private Label label_年干;
        private Label label_時主氣;
        private Label label_日主氣;
        private Label label_月主氣;
        private Label label_年主氣;
        private Label label_時主氣神;
        private Label label_日主氣神;
        private Label label_月主氣神;
        private Label label_年主氣神;
        private PictureBox pictureBox_B7;
        private Label label_十二運;
        private Label label_年柱十二運;
        private Label label_時柱十二運;
        private Label label_日柱十二運;
        private Label label_月柱十二運;
        private Label label_神煞;
        private Label label_時柱神煞;
        private Label label_日柱神煞;
        private Label label_月柱神煞;
        private Label label_年柱神煞;
        private Label label_特神;
        private Label label_特神煞;
        private PictureBox pictureBox_B8;
        private Label label_年支;
        private Label label_月支;
        private Label label_日支;
        private Label label_時支;
        private Label label_年中氣;
        private Label label_年餘氣;
        private Label label_月餘氣;
        private Label label_月中氣;
        private Label label_日中氣;
        private Label label_日餘氣;
        private Label label_時中氣;
        private Label label_時餘氣;
        private Label label_年中氣神;
        private Label label_年餘氣神;
        private Label label_月中氣神;
        private Label label_月餘氣神;
        private Label label_日中氣神;
        private Label label_日餘氣神;
        private Label label_時中氣神;
        private Label label_時餘氣神;
        private PictureBox pictureBox_D1;
        private Label Label_大限年齡;
        private PictureBox pictureBox_C1;
        private Label label_二限年齡;
        private Label label_一限年齡;
        private Label label_大限主神;
        private PictureBox pictureBox_D2;
        private Label Label_大限干支;
        private PictureBox pictureBox_C5;
        private Label label_四限年齡;
        private PictureBox pictureBox_C4;
        private Label label_三限年齡;
        private PictureBox pictureBox_C3;
        private PictureBox pictureBox_C2;
        private Label label_七限年齡;
        private PictureBox pictureBox_C7;
        private Label label_六限年齡;
        private PictureBox pictureBox_C6;
        private Label label_五限年齡;
        private Label label_八限年齡;
        private PictureBox pictureBox_C8;
        private Label label_一大限主神;
        private Label label_一大限支;
        private Label label_一大限干;
        private Label label_八大限支;
        private Label label_七大限支;
        private Label label_六大限支;
        private Label label_五大限支;
        private Label label_四大限支;
        private Label label_三大限支;
        private Label label_二大限支;
        private Label label_八大限干;
        private Label label_七大限干;
        private Label label_六大限干;
        private Label label_五大限干;
        private Label label_四大限干;
        private Label label_三大限干;
        private Label label_二大限干;
        private Label label_八大限主神;
        private Label label_七大限主神;
        private Label label_六大限主神;
        private Label label_五大限主神;
        private Label label_四大限主神;
        private Label label_三大限主神;
        private Label label_二大限主神;
        private PictureBox pictureBox_D4;
        private PictureBox pictureBox_D3;
        private Label label_大限藏干;
        private Label label_四大限餘氣;
        private Label label_四大限中氣;
        private Label label_四大限主氣;
        private Label label_三大限餘氣;
        private Label label_三大限中氣;
        private Label label_三大限主氣;
        private Label label_二大限餘氣;
        private Label label_二大限中氣;
        private Label label_二大限主氣;
        private Label label_一大限餘氣;
        private Label label_一大限中氣;
        private Label label_一大限主氣;
        private Label label_五大限餘氣;
        private Label label_五大限中氣;
        private Label label_五大限主氣;
        private Label label_八大限餘氣;
        private Label label_八大限中氣;
        private Label label_八大限主氣;
        private Label label_七大限餘氣;
        private Label label_七大限中氣;
        private Label label_七大限主氣;
        private Label label_六大限餘氣;
        private Label label_六大限中氣;
        private Label label_六大限主氣;
        private Label label_大限副神;
        private Label label_一大限主氣神;
        private Label label_二大限餘氣神;
        private Label label_二大限中氣神;
        private Label label_二大限主氣神;
        private Label label_一大限餘氣神;
        private Label label_一大限中氣神;
        private Label label_四大限餘氣神;
        private Label label_四大限中氣神;
        private Label label_四大限主氣神;
        private Label label_三大限餘氣神;
        private Label label_三大限中氣神;
        private Label label_三大限主氣神;
        private Label label_八大限餘氣神;
        private Label label_八大限中氣神;
        private Label label_八大限主氣神;
        private Label label_七大限餘氣神;
        private Label label_七大限中氣神;
        private Label label_七大限主氣神;
        private Label label_六大限餘氣神;
        private Label label_六大限中氣神;
        private Label label_六大限主氣神;
        private Label label_五大限餘氣神;
        private Label label_五大限中氣神;
        private Label label_五大限主氣神;
        private Panel Panel_流年;
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run here, so that every control field is set before the Load
        /// handler reads or resizes them.
        /// </summary>
        public 四柱八字()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown, after the constructor has built the controls.
        /// Every size below derives from the primary screen, so the layout is fixed at load and is
        /// not recomputed later.
        /// </summary>
        private void 四柱八字_Load(object sender, EventArgs e)
        {   
            // IndexOf returns -1 when the substring is absent, so > -1 matches it at any position,
            // including 0. The button is only ever made visible here and never hidden, so
            // otherwise it keeps its initial Visible state. The setting must not be null, or
            // IndexOf throws.
            if (Properties.Settings.Default.權限.IndexOf("海悅") > -1) Button_批命.Visible = true;
            // Only these seven captions are converted in place. Every other caption keeps the text
            // it was created with.
            if (!Properties.Settings.Default.TWCN)
            {
                this.Label_陽曆.Text = Tool.ToSimplified(this.Label_陽曆.Text);
                this.Label_陰曆.Text = Tool.ToSimplified(this.Label_陰曆.Text);
                this.Label_順逆.Text = Tool.ToSimplified(this.Label_順逆.Text);
                this.Label_生肖.Text = Tool.ToSimplified(this.Label_生肖.Text);
                this.label_十二運.Text = Tool.ToSimplified(this.label_十二運.Text);
                this.label_日主神.Text = Tool.ToSimplified(this.label_日主神.Text);
                this.Label_大限年齡.Text = Tool.ToSimplified(this.Label_大限年齡.Text);
            }
            // The form starts 100 px below the top of the primary screen and fills the rest of it.
            // For example, a 1920x1080 screen gives a 1920x980 form at (0,100).
            this.SetBounds(0, 100, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height - 100);
            Panel_Top.SetBounds(0, 0, this.Width, 60);
            // Four 40x40 buttons are right-aligned 60 px apart, and y=10 centres them in the 60 px
            // bar. With a 1920 px bar they sit at x=1860, 1800, 1740 and 1680.
            Button_Close.SetBounds(Panel_Top.Width - 60, 10, 40, 40);
            Button_名冊.SetBounds(Panel_Top.Width - 120, 10, 40, 40);
            Button_加入名冊.SetBounds(Panel_Top.Width - 180, 10, 40, 40);
            Button_批命.SetBounds(Panel_Top.Width - 240, 10, 40, 40);
            // The left column is 430 px wide and leaves a 25 px margin at the bottom. With a 980
            // px form it is 870 px tall.
            Panel_A.SetBounds(20, 85, 430, this.Height - 110);
            // These 1 px wide picture boxes serve as vertical divider lines at x=60, 152, 246 and
            // 339 inside Panel_A. The first runs 100 px longer than the others: with an 870 px
            // panel it is 760 px tall and the rest are 660 px.
            pictureBox_A1.SetBounds(60, 150, 1, Panel_A.Height - 110);
            pictureBox_A2.SetBounds(152, 150, 1, Panel_A.Height - 210);
            pictureBox_A3.SetBounds(246, 150, 1, Panel_A.Height - 210);
            pictureBox_A4.SetBounds(339, 150, 1, Panel_A.Height - 210);
            // A 1 px horizontal line sits 60 px above Panel_A's bottom. The two labels after it
            // are placed 12 px below that line (Height - 48).
            pictureBox_B8.SetBounds(0, Panel_A.Height - 60, Panel_A.Width, 1);
            label_特神.Location = new Point(20, Panel_A.Height - 48);
            label_特神煞.Location = new Point(70, Panel_A.Height - 48);
            // Fixed 760x300 panel starting at x=470, which is 20 px right of Panel_A's edge (20 +
            // 430).
            Panel_B.SetBounds(470, 85, 760, 300);
            // Starts 20 px right of Panel_B (470 + 760 + 20 = 1250). Width this.Width - 1270
            // leaves a 20 px right margin and is positive only on forms wider than 1270 px; a 1920
            // px form gives 650.
            Panel_名冊.SetBounds(1250, 85, this.Width - 1270, 300);
            // Placed 25 px below Panel_B (85 + 300 + 25 = 410) and stretched to 20 px from the
            // right edge and 25 px from the bottom. A 1920x980 form gives a 1430x545 panel.
            Panel_流年.SetBounds(470, 410, this.Width - 490, this.Height - 435);
        }
    }
}
