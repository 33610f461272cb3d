/*
 * Sets up a Windows Forms window for a Zi Wei Dou Shu birth chart and fills in its header data. On
 * load the form draws a 4×4 grid out of 1-pixel PictureBox lines: twelve palace panels run around
 * the edge, and PanelShow fills the central 2×2 block. The generate button turns the birth date,
 * the 行運 date and today's date into lunar dates through Tool. From these it derives the age, the
 * stem-branch pillars, the zodiac animal, the life palace and its stem, the 納音 element, yin/yang,
 * 命主/身主 and 斗君宮桓, and writes them into the header labels and fields. Two other buttons append a
 * person to the text file 生辰名冊.txt and list the saved names back as buttons in PanelShow.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace privaza
{
    public partial class 紫微斗數排盤 : Form
    {
        private Panel PanelA, PanelB, PanelC, Button_隱藏, PanelShow;
        private PictureBox P6, P5, P4, P3, P2, P1;
        private Button 流日盤, 流月盤, 流年盤, 小限盤, 大限盤, 本命盤, Button_資料生成;
        /// <summary>
        /// Palace panels are indexed 1 to 12, and slot 0 is never filled in Load.
        /// </summary>
        private readonly Panel[] Panel區域 = new Panel[13];
        private readonly Label[] Label宮桓 = new Label[13], Label大限 = new Label[13], Label小限 = new Label[13], Label納音 = new Label[13];
        private readonly Button[] Buttons星曜 = new Button[111];
        private readonly int[] Buttons星曜位置 = new int[999];
        private int C化祿 = 0, C化權 = 0, C化科 = 0, C化忌 = 0;
        private int[] C自祿 = new int[13], C自權 = new int[13], C自科 = new int[13], C自忌 = new int[13];
        private string[] 祿出 = new string[] { "7", "3", "6", "8", "9", "5", "4", "10", "12", "14" },
                         權出 = new string[] { "14", "12", "3", "6", "8", "9", "5", "4", "1", "10" },
                         科出 = new string[] { "5", "1", "19", "3", "18", "12", "2", "20", "17", "8" },
                         忌出 = new string[] { "4", "8", "7", "10", "3", "20", "11", "19", "5", "9" };
        private string day出生農曆日期, day現今農曆日期, day行運農曆日期, 甲子年, 甲子月, 甲子日, 甲子時, 行運年, 行運月, 行運日, 斗君宮桓, WriteTxt, 命宮干支, 天干, 地支, 本命天干, 大命天干, 小命天干;
        private int[] 宮內Y位置 = new int[13];
        private int day出生農曆日期Y, day出生農曆日期M, day出生農曆日期D, day現今農曆日期Y, day現今農曆日期M, day現今農曆日期D, day行運農曆日期Y, day行運農曆日期M, day行運農曆日期D, Count批命類型, C命宮 = 0, C身宮 = 0, C兄弟 = 0, C夫妻 = 0, C子女 = 0, C財帛 = 0, C疾厄 = 0, C遷移 = 0, C奴僕 = 0, C官祿 = 0, C田宅 = 0, C福德 = 0, C父母 = 0, C生年命宮 = 0, C生年身宮 = 0, C生年兄弟 = 0, C生年夫妻 = 0, C生年子女 = 0, C生年財帛 = 0, C生年疾厄 = 0, C生年遷移 = 0, C生年奴僕 = 0, C生年官祿 = 0, C生年田宅 = 0, C生年福德 = 0, C生年父母 = 0, C大限命宮 = 0, C大限兄弟 = 0, C大限夫妻 = 0, C大限子女 = 0, C大限財帛 = 0, C大限疾厄 = 0, C大限遷移 = 0, C大限奴僕 = 0, C大限官祿 = 0, C大限田宅 = 0, C大限福德 = 0, C大限父母 = 0, C小限命宮 = 0, C小限兄弟 = 0, C小限夫妻 = 0, C小限子女 = 0, C小限財帛 = 0, C小限疾厄 = 0, C小限遷移 = 0, C小限奴僕 = 0, C小限官祿 = 0, C小限田宅 = 0, C小限福德 = 0, C小限父母 = 0, C流年命宮 = 0, C流年兄弟 = 0, C流年夫妻 = 0, C流年子女 = 0, C流年財帛 = 0, C流年疾厄 = 0, C流年遷移 = 0, C流年奴僕 = 0, C流年官祿 = 0, C流年田宅 = 0, C流年福德 = 0, C流年父母 = 0, C流月命宮 = 0, C流月兄弟 = 0, C流月夫妻 = 0, C流月子女 = 0, C流月財帛 = 0, C流月疾厄 = 0, C流月遷移 = 0, C流月奴僕 = 0, C流月官祿 = 0, C流月田宅 = 0, C流月福德 = 0, C流月父母 = 0, C流日命宮 = 0, C流日兄弟 = 0, C流日夫妻 = 0, C流日子女 = 0, C流日財帛 = 0, C流日疾厄 = 0, C流日遷移 = 0, C流日奴僕 = 0, C流日官祿 = 0, C流日田宅 = 0, C流日福德 = 0, C流日父母 = 0, 臨時變數;
        /// <summary>
        /// Star names are separated by '\n', so splitting on that character gives one name per
        /// entry in list order.
        /// </summary>
        private string 星曜星名 = "紫微\n天府\n天機\n太陽\n武曲\n天同\n廉貞\n太陰\n貪狼\n巨門\n天相\n天梁\n七殺\n破軍\n天魁\n天鉞\n左輔\n右弼\n文昌\n文曲\n祿存\n天馬\n擎羊\n陀羅\n火星\n鈴星\n地劫\n地空\n紅鸞\n天喜\n台輔\n封誥\n三台\n八座\n恩光\n天貴\n龍池\n鳳閣\n天哭\n天虛\n孤辰\n寡宿\n天刑\n天姚\n天殤\n天使\n解神\n陰煞\n天官\n天福\n天才\n天壽\n破碎\n蜚廉\n天月\n天巫\n月德\n天廚\n天空\n截空\n旬中\n旬空\n博士\n力士\n青龍\n小耗\n將軍\n奏書\n飛廉\n喜神\n病符\n大耗\n伏兵\n官府\n將星\n攀鞍\n歲驛\n息神\n華蓋\n劫煞\n災煞\n天煞\n指背\n咸池\n月煞\n亡神\n歲建\n晦氣\n喪門\n貫索\n官符\n小耗\n大耗\n龍德\n白虎\n天德\n弔客\n病符\n長生\n沐浴\n冠帶\n臨官\n帝旺\n衰地\n病地\n死地\n墓地\n絕地\n胎地\n養地";
        /// <summary>
        /// In a multi-declarator line the initializer binds only to the last name, so WriteTxt父母
        /// starts as "" and every other WriteTxt field here starts as null.
        /// </summary>
        private string WriteTxt命宮, WriteTxt身宮, WriteTxt兄弟, WriteTxt夫妻, WriteTxt子女, WriteTxt財帛, WriteTxt疾厄, WriteTxt遷移, WriteTxt奴僕, WriteTxt官祿, WriteTxt田宅, WriteTxt福德, WriteTxt父母 = "";
        private Label LabelTitle2;
        private ComboBox ComboBox時辰;
        private DateTimePicker DateTimePicker1;
        private TextBox TextBox姓名;
        private RadioButton Radio女, Radio男;
        private Label LabelTitle1, LabelTitle4;
        private DateTimePicker DateTimePicker2;
        private Label LabelTitle3;
        private Button Button_名冊, Button_加入名冊, Button_畫面輸出, Button_批命, Button_關閉;

        private ToolTip ToolTip;
        private IContainer components = null;

        public 紫微斗數排盤()
        {
            InitializeComponent();
        }

        private void 紫微斗數排盤_Load(object sender, EventArgs e)
        {
            // The 批命 button is made visible only when the 權限 setting contains this substring;
            // otherwise it keeps the visibility it was given when the form was built.
            if (privaza.Properties.Settings.Default.權限.IndexOf("rennelio") > -1)
                this.Button_批命.Visible = true;

            // Toolbar buttons are 26×26 at y = 7, placed right to left from PanelA's right edge
            // with a 43-pixel step (33, 76, 119, …).
            this.Button_關閉.SetBounds (this.PanelA.Width - 33, 7, 26, 26);
            this.Button_隱藏.SetBounds (this.PanelA.Width - 76, 7, 26, 26);
            this.Button_畫面輸出.SetBounds (this.PanelA.Width - 119, 7, 26, 26);
            this.Button_名冊.SetBounds (this.PanelA.Width - 162, 7, 26, 26);
            this.Button_加入名冊.SetBounds (this.PanelA.Width - 205, 7, 26, 26);
            this.Button_批命.SetBounds (this.PanelA.Width - 248, 7, 26, 26);
            // P1–P3 are vertical 1-pixel lines and P4–P6 horizontal ones, splitting the area below
            // the 120-pixel header into quarters. The +1/+2 offsets shift each later line past the
            // earlier ones; for example, a width of 800 puts the vertical lines at x = 200, 401
            // and 602.
            this.P1.SetBounds (this.Width / 4, 120, 1, this.Height - 120);
            this.P2.SetBounds (this.Width / 2 + 1, 120, 1, this.Height - 120);
            this.P3.SetBounds (this.Width * 3 / 4 + 2, 120, 1, this.Height - 120);
            this.P4.SetBounds (0, (this.Height - 120) / 4 + 120, this.Width, 1);
            this.P5.SetBounds (0, (this.Height - 120) / 2 + 121, this.Width, 1);
            this.P6.SetBounds (0, (this.Height - 120) * 3 / 4 + 122, this.Width, 1);
            // PanelShow takes the middle two columns and middle two rows, inset one pixel inside
            // the lines that border it.
            this.PanelShow.SetBounds (P1.Location.X + 1, P4.Location.Y + 1, P3.Location.X - P1.Location.X - 1, P6.Location.Y - P4.Location.Y - 1);
            // Panels are created before being positioned, because the SetBounds calls below read
            // each other's Location and Size, so their order matters.
            for (int g = 1; g <= 12; g++) {
                this.Panel區域[g] = new Panel ();
                this.Panel區域[g].BackColor = Color.AliceBlue;
                this.Controls.Add (this.Panel區域[g]);
            }
            // Palaces run clockwise on screen: 1 and 2 along the bottom, 3 in the bottom-left
            // corner, 4 and 5 up the left side, 6 to 9 across the top, 10 and 11 down the right
            // side, and 12 in the bottom-right corner.
            this.Panel區域[1].SetBounds (P2.Location.X + 1, P6.Location.Y + 1, P3.Location.X - P2.Location.X - 1, this.Height - P6.Location.Y - 1);
            this.Panel區域[2].SetBounds (P1.Location.X + 1, this.Panel區域[1].Location.Y, P2.Location.X - P1.Location.X - 1, this.Panel區域[1].Height);
            this.Panel區域[3].SetBounds (0, this.Panel區域[1].Location.Y, P1.Location.X, this.Panel區域[1].Height);
            this.Panel區域[12].SetBounds (P3.Location.X + 1, this.Panel區域[1].Location.Y, this.Width - P3.Location.X - 1, this.Panel區域[1].Height);
            this.Panel區域[4].SetBounds (0, P5.Location.Y + 1, this.Panel區域[3].Width, P5.Location.Y - P4.Location.Y - 1);
            this.Panel區域[5].SetBounds (0, P4.Location.Y + 1, this.Panel區域[3].Width, P5.Location.Y - P4.Location.Y - 1);
            this.Panel區域[6].SetBounds (0, 120, this.Panel區域[3].Width, P4.Location.Y - 120);
            this.Panel區域[7].SetBounds (this.Panel區域[2].Location.X, 120, this.Panel區域[2].Width, this.Panel區域[6].Height);
            this.Panel區域[8].SetBounds (this.Panel區域[1].Location.X, 120, this.Panel區域[1].Width, this.Panel區域[6].Height);
            this.Panel區域[9].SetBounds (this.Panel區域[12].Location.X, 120, this.Panel區域[12].Width, this.Panel區域[6].Height);
            this.Panel區域[10].SetBounds (this.Panel區域[12].Location.X, this.Panel區域[5].Location.Y, this.Panel區域[12].Width, this.Panel區域[5].Height);
            this.Panel區域[11].SetBounds (this.Panel區域[12].Location.X, this.Panel區域[4].Location.Y, this.Panel區域[12].Width, this.Panel區域[4].Height);
            if (!privaza.Properties.Settings.Default.TWCN) {
                this.本命盤.Text = "本命盘";
                this.大限盤.Text = "大限盘";
                this.小限盤.Text = "小限盘";
                this.流年盤.Text = "流年盘";
                this.流月盤.Text = "流月盘";
                this.流日盤.Text = "流日盘";
                this.LabelTitle1.Text = "姓名\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000性别\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000西历\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000生辰";
                this.LabelTitle2.Text = "中历：\u3000\u3000\u3000\u3000\u3000虚岁：\u3000\u3000\u3000\u3000\u3000生肖：\u3000\u3000\u3000\u3000\u3000八字：";
                this.LabelTitle3.Text = "行运\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000中历：\u3000\u3000\u3000\u3000\u3000虚岁：\u3000\u3000\u3000\u3000\u3000甲子：";
                this.LabelTitle4.Text = "五行：\u3000\u3000\u3000\u3000\u3000阴阳：\u3000\u3000\u3000\u3000\u3000命主：\u3000\u3000\u3000\u3000\u3000身主：";
            }
        }

        private void Button_資料生成_Click(object sender, EventArgs e)
        {
            // Both a non-blank name and a selected hour are required; otherwise only the error
            // message box is shown and no field changes.
            if(this.TextBox姓名.Text.Trim() != "" & this.ComboBox時辰.SelectedIndex > -1) {
                this.本命盤.Enabled = true;
                this.大限盤.Enabled = true;
                this.小限盤.Enabled = true;
                this.流年盤.Enabled = true;
                this.流月盤.Enabled = true;
                this.流日盤.Enabled = true;

                string Temp農曆日期, Temp農曆年, Temp農曆月;
                // The lunar string is parsed as "YYYY/M/D": the year is the first four characters,
                // the month runs from index 5 to the last '/', and the day follows it. For
                // example, "1990/3/15" gives 1990, 3 and 15.
                Temp農曆日期 = Tool.GetLeapDate(DateTimePicker1.Value, true, true);
                Temp農曆年 = Temp農曆日期.Substring(0, 4);
                Temp農曆月 = Temp農曆日期.Substring(5, Temp農曆日期.LastIndexOf("/") - 5);
                string Temp農曆日 = Temp農曆日期.Substring(Temp農曆日期.LastIndexOf("/") + 1, Temp農曆日期.Length - Temp農曆日期.LastIndexOf("/") - 1);
                day出生農曆日期Y = Convert.ToInt32(Temp農曆年);
                day出生農曆日期M = Convert.ToInt32(Temp農曆月);
                day出生農曆日期D = Convert.ToInt32(Temp農曆日);
                this.LabelTitle2.Text = "中曆：" + Temp農曆年 + "年\u3000" + Temp農曆月 + "月\u3000" + Temp農曆日 + "日";
                if(Temp農曆月.Length == 1) Temp農曆月 = "0" + Temp農曆月;
                if(Temp農曆日.Length == 1) Temp農曆日 = "0" + Temp農曆日;
                // Month and day are padded to two digits, so the stored lunar date is always eight
                // characters, e.g. 19900315.
                this.day出生農曆日期 = Temp農曆年 + Temp農曆月 + Temp農曆日;

                Temp農曆日期 = Tool.GetLeapDate(DateTimePicker2.Value, true, true);
                Temp農曆年 = Temp農曆日期.Substring(0, 4);
                Temp農曆月 = Temp農曆日期.Substring(5, Temp農曆日期.LastIndexOf("/") - 5);
                Temp農曆日 = Temp農曆日期.Substring(Temp農曆日期.LastIndexOf("/") + 1, Temp農曆日期.Length - Temp農曆日期.LastIndexOf("/") - 1);
                day行運農曆日期Y = Convert.ToInt32(Temp農曆年);
                day行運農曆日期M = Convert.ToInt32(Temp農曆月);
                day行運農曆日期D = Convert.ToInt32(Temp農曆日);
                this.LabelTitle3.Text = "行運\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000中曆：" + Temp農曆年 + "年\u3000" + Temp農曆月 + "月\u3000" + Temp農曆日 + "日";
                if(Temp農曆月.Length == 1) Temp農曆月 = "0" + Temp農曆月;
                if(Temp農曆日.Length == 1) Temp農曆日 = "0" + Temp農曆日;
                this.day行運農曆日期 = Temp農曆年 + Temp農曆月 + Temp農曆日;

                Temp農曆日期 = Tool.GetLeapDate(DateTime.Now, true, true);
                Temp農曆年 = Temp農曆日期.Substring(0, 4);
                Temp農曆月 = Temp農曆日期.Substring(5, Temp農曆日期.LastIndexOf("/") - 5);
                Temp農曆日 = Temp農曆日期.Substring(Temp農曆日期.LastIndexOf("/") + 1, Temp農曆日期.Length - Temp農曆日期.LastIndexOf("/") - 1);
                day現今農曆日期Y = Convert.ToInt32(Temp農曆年);
                day現今農曆日期M = Convert.ToInt32(Temp農曆月);
                day現今農曆日期D = Convert.ToInt32(Temp農曆日);
                if(Temp農曆月.Length == 1) Temp農曆月 = "0" + Temp農曆月;
                if(Temp農曆日.Length == 1) Temp農曆日 = "0" + Temp農曆日;
                this.day現今農曆日期 = Temp農曆年 + Temp農曆月 + Temp農曆日;

                string Temp日1, Temp日2, Temp日3;
                // Offsets 6–7 of the eight-character string hold the day; the leading-zero
                // handling has no effect on the value, since each result is passed through
                // Convert.ToInt32.
                if(this.day出生農曆日期.Substring(6, 1) == "0") Temp日1 = day出生農曆日期.Substring(7, 1);
                else Temp日1 = day出生農曆日期.Substring(6, 2);
                if(this.day行運農曆日期.Substring(6, 1) == "0") Temp日2 = "0" + day行運農曆日期.Substring(7, 1);
                else Temp日2 = day行運農曆日期.Substring(6, 2);
                if(this.day現今農曆日期.Substring(6, 1) == "0") Temp日3 = "0" + day現今農曆日期.Substring(7, 1);
                else Temp日3 = day現今農曆日期.Substring(6, 2);
                int Temp年;
                // 虛歲 is the lunar year difference plus 1 when the later date's day of month is
                // strictly greater than the birth day of month; months are not compared. For
                // example, born on day 15 with today's lunar day 10 in lunar year 2024 from 1990
                // gives 34.
                if(Convert.ToInt32(Temp日3) > Convert.ToInt32(Temp日1)) Temp年 = 1;
                else Temp年 = 0;
                Temp年 = Temp年 + Convert.ToInt32(day現今農曆日期.Substring(0, 4)) - Convert.ToInt32(day出生農曆日期.Substring(0, 4));
                this.LabelTitle2.Text = this.LabelTitle2.Text + "\u3000\u3000\u3000虛歲：" + Temp年.ToString() + "歲";
                if(Convert.ToInt32(Temp日2) > Convert.ToInt32(Temp日1)) Temp年 = 1;
                else Temp年 = 0;
                Temp年 = Temp年 + Convert.ToInt32(day行運農曆日期.Substring(0, 4)) - Convert.ToInt32(day出生農曆日期.Substring(0, 4));
                this.LabelTitle3.Text = this.LabelTitle3.Text + "\u3000\u3000\u3000虛歲：" + Temp年.ToString() + "歲";
                // The Gregorian date is packed as an integer yyyyMMdd for GetYearSix/GetMonthSix;
                // 1990-03-05 becomes 19900305.
                string Temp西曆日期 = DateTimePicker1.Value.Year.ToString();
                if(!(DateTimePicker1.Value.Month > 9)) Temp西曆日期 = Temp西曆日期 + "0" + DateTimePicker1.Value.Month.ToString();
                else Temp西曆日期 = Temp西曆日期 + DateTimePicker1.Value.Month.ToString();
                if(!(DateTimePicker1.Value.Day > 9)) Temp西曆日期 = Temp西曆日期 + "0" + DateTimePicker1.Value.Day.ToString();
                else Temp西曆日期 = Temp西曆日期 + DateTimePicker1.Value.Day.ToString();
                this.甲子年 = Tool.GetYearSix(Convert.ToInt32(Temp西曆日期));
                this.甲子月 = Tool.GetMonthSix(Convert.ToInt32(Temp西曆日期));
                this.甲子日 = Tool.GetDaySix(DateTimePicker1.Value, new DateTime(1923, 2, 20));
                // Hour item i is passed as hour 2·i on the birth day, so item 3 becomes 06:00; the
                // day and hour pillars are computed against the fixed reference dates given in
                // these calls.
                this.甲子時 = Tool.GetHoursSix(new DateTime(DateTimePicker1.Value.Year, DateTimePicker1.Value.Month, DateTimePicker1.Value.Day, this.ComboBox時辰.SelectedIndex * 2, 0, 0), new DateTime(1924, 2, 10, 0, 0, 0));
                Temp西曆日期 = DateTimePicker2.Value.Year.ToString();
                if(!(DateTimePicker2.Value.Month > 9)) Temp西曆日期 = Temp西曆日期 + "0" + DateTimePicker2.Value.Month.ToString();
                else Temp西曆日期 = Temp西曆日期 + DateTimePicker2.Value.Month.ToString();
                if(!(DateTimePicker2.Value.Day > 9)) Temp西曆日期 = Temp西曆日期 + "0" + DateTimePicker2.Value.Day.ToString();
                else Temp西曆日期 = Temp西曆日期 + DateTimePicker2.Value.Day.ToString();
                this.行運年 = Tool.GetYearSix(Convert.ToInt32(Temp西曆日期));
                this.行運月 = Tool.GetMonthSix(Convert.ToInt32(Temp西曆日期));
                this.行運日 = Tool.GetDaySix(DateTimePicker2.Value, new DateTime(1923, 2, 20));
                // 八字 is shown as the four pillars joined by "．", year first; the 行運 line shows
                // only year, month and day pillars.
                this.LabelTitle2.Text = this.LabelTitle2.Text + "\u3000\u3000\u3000八字：" + 甲子年 + "．" + 甲子月 + "．" + 甲子日 + "．" + 甲子時;
                this.LabelTitle3.Text = this.LabelTitle3.Text + "\u3000\u3000\u3000甲子：" + 行運年 + "年" + 行運月 + "月" + 行運日 + "日";
                if(privaza.Properties.Settings.Default.TWCN) {
                    string[] Temp生肖 = new string[] { "鼠", "牛", "虎", "兔", "龍", "蛇", "馬", "羊", "猴", "雞", "狗", "豬" };
                    // The second character of the year pillar is its branch, and its position in
                    // the twelve-branch string picks the animal; 午 at position 6 gives 馬.
                    int Temp年支位置 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(this.甲子年.Substring(1, 1));
                    this.LabelTitle2.Text = this.LabelTitle2.Text + "\u3000\u3000\u3000生肖：" + Temp生肖[Temp年支位置] + "年生";
                } else {
                    string[] Temp生肖 = new string[] { "鼠", "牛", "虎", "兔", "龙", "蛇", "马", "羊", "猴", "鸡", "狗", "猪" };
                    int Temp年支位置 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(this.甲子年.Substring(1, 1));
                    this.LabelTitle2.Text = this.LabelTitle2.Text + "\u3000\u3000\u3000生肖：" + Temp生肖[Temp年支位置] + "年生";
                }

                string[] Temp地支 = new string[] { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };
                // The life-palace branch is Temp地支[(month + 13 - hourIndex) % 12]. Hour item 0 uses
                // +1 and item 1 uses +12, which wraps back to the month itself. For example, lunar
                // month 3 with hour item 2 gives (3 + 11) % 12 = 2, which is 寅. Any other index
                // leaves 命宮干支 unchanged.
                if(ComboBox時辰.SelectedIndex == 0) 命宮干支 = Temp地支[(day出生農曆日期M + 1) % 12];
                else if(ComboBox時辰.SelectedIndex == 1) 命宮干支 = Temp地支[(day出生農曆日期M + 12) % 12];
                else if(ComboBox時辰.SelectedIndex == 2) 命宮干支 = Temp地支[(day出生農曆日期M + 11) % 12];
                else if(ComboBox時辰.SelectedIndex == 3) 命宮干支 = Temp地支[(day出生農曆日期M + 10) % 12];
                else if(ComboBox時辰.SelectedIndex == 4) 命宮干支 = Temp地支[(day出生農曆日期M + 9) % 12];
                else if(ComboBox時辰.SelectedIndex == 5) 命宮干支 = Temp地支[(day出生農曆日期M + 8) % 12];
                else if(ComboBox時辰.SelectedIndex == 6) 命宮干支 = Temp地支[(day出生農曆日期M + 7) % 12];
                else if(ComboBox時辰.SelectedIndex == 7) 命宮干支 = Temp地支[(day出生農曆日期M + 6) % 12];
                else if(ComboBox時辰.SelectedIndex == 8) 命宮干支 = Temp地支[(day出生農曆日期M + 5) % 12];
                else if(ComboBox時辰.SelectedIndex == 9) 命宮干支 = Temp地支[(day出生農曆日期M + 4) % 12];
                else if(ComboBox時辰.SelectedIndex == 10) 命宮干支 = Temp地支[(day出生農曆日期M + 3) % 12];
                else if(ComboBox時辰.SelectedIndex == 11) 命宮干支 = Temp地支[(day出生農曆日期M + 2) % 12];

                // The stem for the life palace comes from the year stem's group, paired as 甲/己,
                // 乙/庚, 丙/辛, 丁/壬 and 戊/癸, with each table indexed by branch position. For example,
                // year stem 甲 with palace 寅 (index 2) gives 丙, so 命宮干支 becomes 丙寅.
                int Temp命宮位置 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(命宮干支);
                if(this.甲子年.Substring(0, 1) == "甲" | this.甲子年.Substring(0, 1) == "己") {
                    string[] Temp天干 = new string[] { "丙", "丁", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸", "甲", "乙" };
                    命宮干支 = Temp天干[Temp命宮位置] + 命宮干支;
                } else if(this.甲子年.Substring(0, 1) == "乙" | this.甲子年.Substring(0, 1) == "庚") {
                    string[] Temp天干 = new string[] { "戊", "己", "戊", "己", "庚", "辛", "壬", "癸", "甲", "乙", "丙", "丁" };
                    命宮干支 = Temp天干[Temp命宮位置] + 命宮干支;
                } else if(this.甲子年.Substring(0, 1) == "丙" | this.甲子年.Substring(0, 1) == "辛") {
                    string[] Temp天干 = new string[] { "庚", "辛", "庚", "辛", "壬", "癸", "甲", "乙", "丙", "丁", "戊", "己" };
                    命宮干支 = Temp天干[Temp命宮位置] + 命宮干支;
                } else if(this.甲子年.Substring(0, 1) == "丁" | this.甲子年.Substring(0, 1) == "壬") {
                    string[] Temp天干 = new string[] { "壬", "癸", "壬", "癸", "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛" };
                    命宮干支 = Temp天干[Temp命宮位置] + 命宮干支;
                } else if(this.甲子年.Substring(0, 1) == "戊" | this.甲子年.Substring(0, 1) == "癸") {
                    string[] Temp天干 = new string[] { "甲", "乙", "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
                    命宮干支 = Temp天干[Temp命宮位置] + 命宮干支;
                }

                string Temp納音 = "甲子乙丑丙寅丁卯戊辰己巳庚午辛未壬申癸酉甲戌乙亥丙子丁丑戊寅己卯庚辰辛巳壬午癸未甲申乙酉丙戌丁亥戊子己丑庚寅辛卯壬辰癸巳甲午乙未丙申丁酉戊戌己亥庚子辛丑壬寅癸卯甲辰乙巳丙午丁未戊申己酉庚戌辛亥壬子癸丑甲寅乙卯丙辰丁巳戊午己未庚申辛酉壬戌癸亥";
                // Every stem-branch pair is two characters long, so the character offset divided
                // by 2 is the position in the sixty-pair cycle. Temp納音五行 lists each name twice,
                // giving one entry per position. For example, 丙寅 at offset 4 gives position 2,
                // which is 爐中火.
                int Temp納音位置 = Temp納音.IndexOf(命宮干支) / 2;
                string[] Temp納音五行 = new string[] { "海中金", "海中金", "爐中火", "爐中火", "大林木", "大林木", "路傍土", "路傍土", "劍鋒金", "劍鋒金", "山頭火", "山頭火", "澗下水", "澗下水", "城頭土", "城頭土", "白蠟金", "白蠟金", "楊柳木", "楊柳木", "井泉水", "井泉水", "屋上土", "屋上土", "霹靂火", "霹靂火", "松柏木", "松柏木", "長流水", "長流水", "沙中金", "沙中金", "山下火", "山下火", "平地木", "平地木", "壁上土", "壁上土", "金箔金", "金箔金", "覆燈火", "覆燈火", "天河水", "天河水", "大驛土", "大驛土", "釵釧金", "釵釧金", "桑拓木", "桑拓木", "大溪水", "大溪水", "沙中土", "沙中土", "天上火", "天上火", "石榴木", "石榴木", "大海水", "大海水" };
                this.LabelTitle4.Text = "五行：" + 命宮干支 + Temp納音五行[Temp納音位置];
                // Yang stems are 甲丙戊庚壬; any other year stem is treated as yin, and the gender
                // radio button completes the label.
                if("甲丙戊庚壬".IndexOf(this.甲子年.Substring(0, 1)) > -1) {
                    if(Radio男.Checked) this.LabelTitle4.Text = this.LabelTitle4.Text + "\u3000\u3000\u3000陰陽：陽男";
                    else this.LabelTitle4.Text = this.LabelTitle4.Text + "\u3000\u3000\u3000陰陽：陽女";
                } else {
                    if(Radio男.Checked) this.LabelTitle4.Text = this.LabelTitle4.Text + "\u3000\u3000\u3000陰陽：陰男";
                    else this.LabelTitle4.Text = this.LabelTitle4.Text + "\u3000\u3000\u3000陰陽：陰女";
                }

                // 命主 is indexed by the life palace's branch and 身主 by the birth year's branch,
                // both using 子 = 0 through 亥 = 11. A palace at 午 (6) gives 破軍, and a year branch 午
                // gives 火星.
                string[] Temp命主表 = new string[] { "貪狼", "巨門", "祿存", "文曲", "廉貞", "武曲", "破軍", "武曲", "廉貞", "文曲", "祿存", "巨門" };
                string[] Temp身主表 = new string[] { "火星", "天相", "天梁", "天同", "文昌", "天機", "火星", "天相", "天梁", "天同", "文昌", "天機" };
                string Temp命主 = Temp命主表[("子丑寅卯辰巳午未申酉戌亥".IndexOf(命宮干支.Substring(1, 1)))];
                string Temp身主 = Temp身主表[("子丑寅卯辰巳午未申酉戌亥".IndexOf(甲子年.Substring(1, 1)))];
                this.LabelTitle4.Text = this.LabelTitle4.Text + "\u3000\u3000\u3000命主：" + Temp命主 + "\u3000\u3000\u3000身主：" + Temp身主;
        
                string Temp宮名 = "命父福田官奴遷疾財子夫兄";
                string[] Temp臨宮 = new string[13];
                // Temp臨宮 is 1-based: slot 1 is 子 and slot 12 is 亥. Temp臨宮位置 starts at the life palace's
                // slot, and the twelve palace initials are placed in order from there, wrapping
                // past 12 back to 1.
                int Temp臨宮位置 = ("子丑寅卯辰巳午未申酉戌亥".IndexOf(命宮干支.Substring(1, 1))) + 1;
                // Each pass places the first initial of Temp宮名 and removes it, so the loop runs
                // exactly twelve times and fills slots 1–12 once each.
                while(Temp宮名 != "") {
                    if(Temp臨宮位置 <= 12) Temp臨宮[Temp臨宮位置] = Temp宮名.Substring(0, 1);
                    else Temp臨宮[Temp臨宮位置 - 12] = Temp宮名.Substring(0, 1);
                    Temp臨宮位置++;
                    Temp宮名 = Temp宮名.Substring(1, Temp宮名.Length - 1);
                }
                // Slot 3 is 寅, so 斗君宮桓 holds the initial of whichever palace landed there. With
                // the life palace at 子 (slot 1), slots 1, 2 and 3 get 命, 父 and 福, so it becomes 福.
                斗君宮桓 = Temp臨宮[3];

                // Conversion runs last, after every header string has been composed in Traditional
                // characters, so the whole label text is converted in one pass.
                if(!privaza.Properties.Settings.Default.TWCN) {
                    this.LabelTitle2.Text = Tool.ToSimplified(this.LabelTitle2.Text);
                    this.LabelTitle3.Text = Tool.ToSimplified(this.LabelTitle3.Text);
                    this.LabelTitle4.Text = Tool.ToSimplified(this.LabelTitle4.Text);
                }
            } else {
                if(privaza.Properties.Settings.Default.TWCN) MessageBox.Show ("資料填寫錯誤\r\n\r\n姓名或生辰未指定填寫");
                else MessageBox.Show ("资料填写错误\r\n\r\n姓名或生辰未指定填写");
            }
        }

        /// <summary>
        /// The same name-and-hour check as the generate button guards writing a roster entry.
        /// </summary>
        private void Button_加入名冊_Click(object sender, EventArgs e)
        {
            if(this.TextBox姓名.Text.Trim() != "" & this.ComboBox時辰.SelectedIndex > -1) {
                string Temp名冊 = this.TextBox姓名.Text;
                if(this.Radio男.Checked) Temp名冊 = Temp名冊 + "/男/";
                else Temp名冊 = Temp名冊 + "/女/";
                // Each entry is "name/男 or 女/birth date as shown by the picker/first character of
                // the hour item" followed by '\n'. The roster reader later takes everything before
                // the first '/' as the name.
                Temp名冊 = Temp名冊 + this.DateTimePicker1.Text + "/" + this.ComboBox時辰.Text.Substring(0, 1) + "\n";
                // The file is opened in append mode relative to the current working directory and
                // written as UTF-16, which the roster reader also expects; it is created if it
                // does not exist.
                using(StreamWriter SW = new StreamWriter ("生辰名冊.txt", true, Encoding.Unicode)) {
                    SW.Write (Temp名冊);
                }
                if(privaza.Properties.Settings.Default.TWCN) MessageBox.Show ("生辰名冊添增完成");
                else MessageBox.Show ("生辰名册添增完成");
            } else {
                if(privaza.Properties.Settings.Default.TWCN) MessageBox.Show ("資料填寫錯誤\r\n\r\n姓名或生辰未指定填寫");
                else MessageBox.Show ("资料填写错误\r\n\r\n姓名或生辰未指定填写");
            }
        }

        private void Button_名冊_Click(object sender, EventArgs e)
        {
            if(File.Exists("生辰名冊.txt")) {
                // Clearing first means repeated clicks rebuild the list instead of stacking
                // duplicates; the old controls and their fonts are released.
                while (PanelShow.Controls.Count > 0)
                {
                    // Disposing a WinForms control removes it from its parent's Controls
                    // collection, which is why the loop always reads index 0 and still ends.
                    PanelShow.Controls[0].Font.Dispose();
                    PanelShow.Controls[0].Dispose();
                }
                string S1, S2 = "", S3;
                int Button序號 = 1, ButtonX = 10, ButtonY = 10;
                // Buttons are stored from index 1, so the array has one slot more than the roster
                // has lines.
                Button[] Buttons姓名 = new Button[File.ReadAllLines("生辰名冊.txt", Encoding.Unicode).Length + 1];
                // Names are collected first as newline-separated text; each non-empty line must
                // contain a '/', because the name is cut at its first one.
                using(StreamReader SR = new StreamReader ("生辰名冊.txt", Encoding.Unicode)) {
                    while((S1 = SR.ReadLine()) != null) {
                        if(S1 != "") {
                            S2 = S2 + S1.Substring(0, S1.IndexOf("/")) + "\n";
                        }
                    }
                    SR.Close ();
                }
                StringReader Read姓名 = new StringReader (S2);

                while(true) {
                    S3 = Read姓名.ReadLine();
                    S1 = S3;
                    // Button creation stops at the first null, empty or "．" name; an empty name
                    // only occurs when a roster line starts with '/'.
                    if((S3 != null & S1 != "" & S1 != "．")) {
                        Buttons姓名[Button序號] = new Button();
                        Buttons姓名[Button序號].Name = S1;
                        Buttons姓名[Button序號].Text = S1;
                        Buttons姓名[Button序號].FlatStyle = FlatStyle.Flat;
                        Buttons姓名[Button序號].Font = new Font ("微軟正黑體", 12f);
                        Buttons姓名[Button序號].ForeColor = Color.SteelBlue;
                        Buttons姓名[Button序號].SetBounds (ButtonX, ButtonY, 150, 40);
                        // On a newly created button the removal has nothing to detach, so each
                        // roster button ends up with exactly one Buttons_Click handler.
                        Buttons姓名[Button序號].Click -= new EventHandler (Buttons_Click);
                        Buttons姓名[Button序號].Click += new EventHandler (Buttons_Click);
                        this.PanelShow.Controls.Add (Buttons姓名[Button序號]);
                        Button序號++;
                        ButtonX = ButtonX + 160;
                        // Buttons are 150 wide on a 160-pixel step, and a row wraps once the next
                        // X would pass PanelShow's width minus 150. With a width of 400, X goes
                        // 10, 170, then 330 > 250, so each row holds two buttons and the next row
                        // starts 50 pixels lower.
                        if(ButtonX > PanelShow.Width - 150) {
                            ButtonX = 10;
                            ButtonY = ButtonY + 50;
                        }
                    } else {
                        break;
                    }
                }
            } else {
                // With no roster file yet, PanelShow is left as it is and only this message is
                // shown.
                if(privaza.Properties.Settings.Default.TWCN) MessageBox.Show ("您尚未建立生辰名冊\n\n請先完成第一筆名冊添增");
                else MessageBox.Show ("您尚未建立生辰名册\n\n请先完成第一笔名册添增");
            }
        }
    }
}
