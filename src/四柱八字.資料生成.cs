/*
 * Builds a complete chart when the generate button is clicked. It first blanks every result label
 * and disposes the yearly grid, then checks that a name and an hour are given. From the picked
 * date and hour it derives four two-character pillars through Tool helpers and fills the form from
 * them by string-table lookups. The dependent values come from the class's 藏干, 用神, 當令節氣, 命宮節氣 and
 * 起運年齡 helpers, and every result is written straight into control Text and ForeColor. The pillar
 * fields, the day出生農曆日期 fields and 大運年齡 are fields of the partial class set here. The yearly grid
 * is built last from new controls sized from the panel, and when the TWCN setting is off a final
 * pass converts label text to simplified characters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    public partial class 四柱八字 : Form
    {
        /// <summary>
        /// Runs the whole calculation synchronously and returns nothing, so reading the chart back
        /// means reading the labels. The order of steps matters because later steps read text that
        /// earlier steps wrote into labels. The hidden-stem labels feed 用神, the 大限 stem labels feed
        /// 用神, the 大限 branch labels feed 藏干, and the yearly grid takes its cell positions from the
        /// line controls created just before it.
        /// </summary>
        private void Button_資料生成_Click(object sender, EventArgs e)
        {
            // The year grid is rebuilt from new controls on every run. Clearing first keeps the
            // new lines and labels from stacking on top of the previous chart's; the old ones and
            // the labels' fonts are released, so their handles don't pile up.
            for (int i = Panel_流年.Controls.Count - 1; i >= 0; i--)
            {
                if (Panel_流年.Controls[i] is Label) Panel_流年.Controls[i].Font.Dispose();
                Panel_流年.Controls[i].Dispose();
            }
            Panel_流年.Controls.Clear();
            // Only Text is reset here and ForeColor is left alone, so a label keeps the previous
            // chart's colour until a lookup below sets a new one. Blanking everything first also
            // means a click that fails the input check below leaves an empty chart rather than a
            // stale one.
            label_年主神.Text = ""; label_月主神.Text = ""; label_日主神.Text = ""; label_時主神.Text = "";
            // The 納音 labels fall back to their bracketed pillar tag instead of an empty string,
            // because each lookup below writes that same tag in front of its result. If a pillar
            // matches no row, the tag is all the label shows.
            label_年納音.Text = "[年]"; label_月納音.Text = "[月]"; label_日納音.Text = "[日]"; label_時納音.Text = "[時]";
            label_年干.Text = ""; label_月干.Text = ""; label_日干.Text = ""; label_時干.Text = "";
            label_年支.Text = ""; label_月支.Text = ""; label_日支.Text = ""; label_時支.Text = "";
            // Clearing the hidden-stem slots matters because a branch may have only one or two
            // hidden stems, and the unused 中氣 and 餘氣 slots must then stay empty. The 用神 step
            // further down tests these labels for the empty string to decide whether to fill the
            // matching 神 label.
            label_年主氣.Text = ""; label_月主氣.Text = ""; label_日主氣.Text = ""; label_時主氣.Text = "";
            label_年中氣.Text = ""; label_月中氣.Text = ""; label_日中氣.Text = ""; label_時中氣.Text = "";
            label_年餘氣.Text = ""; label_月餘氣.Text = ""; label_日餘氣.Text = ""; label_時餘氣.Text = "";
            label_年主氣神.Text = ""; label_月主氣神.Text = ""; label_日主氣神.Text = ""; label_時主氣神.Text = "";
            label_年中氣神.Text = ""; label_月中氣神.Text = ""; label_日中氣神.Text = ""; label_時中氣神.Text = "";
            label_年餘氣神.Text = ""; label_月餘氣神.Text = ""; label_日餘氣神.Text = ""; label_時餘氣神.Text = "";
            // The 十二運 labels are assigned, not appended, so clearing them only matters when the
            // day stem matches none of the tables below.
            label_年柱十二運.Text = ""; label_月柱十二運.Text = ""; label_日柱十二運.Text = ""; label_時柱十二運.Text = "";
            // The 神煞 labels are built by appending one line per matching rule with +=, so they
            // must start empty. Without this reset, names from the previous chart would pile up
            // above the new ones.
            label_年柱神煞.Text = ""; label_月柱神煞.Text = ""; label_日柱神煞.Text = ""; label_時柱神煞.Text = "";
            // label_特神煞 collects the chart-wide items (三奇, 太極, 魁罡 and the rest) by appending, so
            // it too must start empty.
            label_特神煞.Text = "";
            // All eight 大限 rows are blanked. Both direction branches below overwrite every stem,
            // branch and 主氣 label, but 中氣, 餘氣 and their 神 labels are written only when the
            // hidden-stem string is long enough, so this reset is what leaves those slots empty.
            label_一大限干.Text = ""; label_二大限干.Text = ""; label_三大限干.Text = ""; label_四大限干.Text = "";
            label_五大限干.Text = ""; label_六大限干.Text = ""; label_七大限干.Text = ""; label_八大限干.Text = "";
            label_一大限支.Text = ""; label_二大限支.Text = ""; label_三大限支.Text = ""; label_四大限支.Text = "";
            label_五大限支.Text = ""; label_六大限支.Text = ""; label_七大限支.Text = ""; label_八大限支.Text = "";
            label_一大限主神.Text = ""; label_二大限主神.Text = ""; label_三大限主神.Text = ""; label_四大限主神.Text = "";
            label_五大限主神.Text = ""; label_六大限主神.Text = ""; label_七大限主神.Text = ""; label_八大限主神.Text = "";
            label_一大限主氣.Text = ""; label_二大限主氣.Text = ""; label_三大限主氣.Text = ""; label_四大限主氣.Text = "";
            label_五大限主氣.Text = ""; label_六大限主氣.Text = ""; label_七大限主氣.Text = ""; label_八大限主氣.Text = "";
            label_一大限中氣.Text = ""; label_二大限中氣.Text = ""; label_三大限中氣.Text = ""; label_四大限中氣.Text = "";
            label_五大限中氣.Text = ""; label_六大限中氣.Text = ""; label_七大限中氣.Text = ""; label_八大限中氣.Text = "";
            label_一大限餘氣.Text = ""; label_二大限餘氣.Text = ""; label_三大限餘氣.Text = ""; label_四大限餘氣.Text = "";
            label_五大限餘氣.Text = ""; label_六大限餘氣.Text = ""; label_七大限餘氣.Text = ""; label_八大限餘氣.Text = "";
            label_一大限主氣神.Text = ""; label_二大限主氣神.Text = ""; label_三大限主氣神.Text = ""; label_四大限主氣神.Text = "";
            label_五大限主氣神.Text = ""; label_六大限主氣神.Text = ""; label_七大限主氣神.Text = ""; label_八大限主氣神.Text = "";
            label_一大限中氣神.Text = ""; label_二大限中氣神.Text = ""; label_三大限中氣神.Text = ""; label_四大限中氣神.Text = "";
            label_五大限中氣神.Text = ""; label_六大限中氣神.Text = ""; label_七大限中氣神.Text = ""; label_八大限中氣神.Text = "";
            label_一大限餘氣神.Text = ""; label_二大限餘氣神.Text = ""; label_三大限餘氣神.Text = ""; label_四大限餘氣神.Text = "";
            label_五大限餘氣神.Text = ""; label_六大限餘氣神.Text = ""; label_七大限餘氣神.Text = ""; label_八大限餘氣神.Text = "";
            // A non-blank trimmed name and a chosen hour are both required. If either is missing,
            // control goes to the message box at the very end and the chart stays blank after the
            // resets above. The non-short-circuit & evaluates both sides, which is harmless here
            // because both are plain property reads.
            if (TextBox姓名.Text.Trim() != "" & ComboBox時辰.SelectedIndex > -1)
            {
                // The solar date parts are kept as strings so the label text can be built by
                // concatenation. Their integer forms go into the shared fields only to choose zero
                // padding.
                string 陽曆年, 陽曆月, 陽曆日;
                陽曆年 = DateTimePicker1.Value.Year.ToString();
                陽曆月 = DateTimePicker1.Value.Month.ToString();
                陽曆日 = DateTimePicker1.Value.Day.ToString();
                // For the next few lines the day出生農曆日期 fields hold the solar date. They are
                // overwritten with the lunar date shortly after, so once this method finishes they
                // carry lunar values.
                day出生農曆日期Y = Convert.ToInt32(陽曆年);
                day出生農曆日期M = Convert.ToInt32(陽曆月);
                day出生農曆日期D = Convert.ToInt32(陽曆日);
                // Four branches cover the padding cases, adding a leading zero to a month or day
                // of 9 or less. For example, 1990-05-12 shows as 1990, 05 and 12 separated by
                // full-width spaces.
                if (day出生農曆日期M <= 9)
                {
                    if (day出生農曆日期D <= 9) Label_陽曆.Text = "陽曆：" + 陽曆年 + "年　　0" + 陽曆月 + "月　　0" + 陽曆日 + "日";
                    else Label_陽曆.Text = "陽曆：" + 陽曆年 + "年　　0" + 陽曆月 + "月　　" + 陽曆日 + "日";
                }
                else
                {
                    if (day出生農曆日期D <= 9) Label_陽曆.Text = "陽曆：" + 陽曆年 + "年　　" + 陽曆月 + "月　　0" + 陽曆日 + "日";
                    else Label_陽曆.Text = "陽曆：" + 陽曆年 + "年　　" + 陽曆月 + "月　　" + 陽曆日 + "日";
                }
                // The lunar date returned by Tool.GetLeapDate is a string, and the parsing below
                // relies on its shape: a four-character year at the start, then month and day
                // around the last slash. For example, "1990/4/18" yields 1990, 4 and 18.
                var 陰曆 = Tool.GetLeapDate(DateTimePicker1.Value, true, true);
                string 陰曆年, 陰曆月, 陰曆日;
                // The year is taken as the first four characters, which assumes a four-digit year
                // followed by a one-character separator before the month at index 5.
                陰曆年 = 陰曆.Substring(0, 4);
                // The month is everything from index 5 up to the last slash, so one-digit and
                // two-digit months both parse. The day is everything after that slash, so its
                // length may also vary.
                陰曆月 = 陰曆.Substring(5, 陰曆.LastIndexOf("/") - 5);
                陰曆日 = 陰曆.Substring(陰曆.LastIndexOf("/") + 1, 陰曆.Length - 陰曆.LastIndexOf("/") - 1);
                // From here on the day出生農曆日期 fields hold the lunar date. Anything in the class
                // that reads them after this method sees these values, not the solar ones.
                day出生農曆日期Y = Convert.ToInt32(陰曆年);
                day出生農曆日期M = Convert.ToInt32(陰曆月);
                day出生農曆日期D = Convert.ToInt32(陰曆日);
                // The lunar line uses the same zero-padding rule as the solar line. It also
                // appends the first character of the chosen hour item's text followed by 時, so the
                // combo items must not have empty text.
                if (day出生農曆日期M <= 9)
                {
                    if (day出生農曆日期D <= 9) Label_陰曆.Text = "陰曆：" + 陰曆年 + "年　　0" + 陰曆月 + "月　　0" + 陰曆日 + "日　　" + ComboBox時辰.Text.Substring(0, 1) + "時";
                    else Label_陰曆.Text = "陰曆：" + 陰曆年 + "年　　0" + 陰曆月 + "月　　" + 陰曆日 + "日　　" + ComboBox時辰.Text.Substring(0, 1) + "時";
                }
                else
                {
                    if (day出生農曆日期D <= 9) Label_陰曆.Text = "陰曆：" + 陰曆年 + "年　　" + 陰曆月 + "月　　0" + 陰曆日 + "日　　" + ComboBox時辰.Text.Substring(0, 1) + "時";
                    else Label_陰曆.Text = "陰曆：" + 陰曆年 + "年　　" + 陰曆月 + "月　　" + 陰曆日 + "日　　" + ComboBox時辰.Text.Substring(0, 1) + "時";
                }
                // The solar date is packed into a yyyyMMdd string because GetYearSix and
                // GetMonthSix take the date as one integer. For example, 1990-05-12 becomes
                // "19900512" and then 19900512. Zero padding keeps month and day in fixed
                // positions so the integer always has eight digits.
                var 日期 = DateTimePicker1.Value.Year.ToString();
                if (DateTimePicker1.Value.Month <= 9) 日期 += "0" + DateTimePicker1.Value.Month.ToString();
                else 日期 += DateTimePicker1.Value.Month.ToString();
                if (DateTimePicker1.Value.Day <= 9) 日期 += "0" + DateTimePicker1.Value.Day.ToString();
                else 日期 += DateTimePicker1.Value.Day.ToString();
                // Each Tool call returns a pillar string whose first character is read as the stem
                // and whose second is read as the branch. The year and month calls take the packed
                // integer. The day and hour calls instead take a DateTime plus a fixed reference
                // date passed as their second argument.
                甲子年 = Tool.GetYearSix(Convert.ToInt32(日期));
                甲子月 = Tool.GetMonthSix(Convert.ToInt32(日期));
                甲子日 = Tool.GetDaySix(DateTimePicker1.Value, new DateTime(1923, 2, 20));
                // The hour pillar uses the combo index times two as the clock hour, with minutes
                // and seconds at zero. Index 0 gives 00:00, index 6 gives 12:00 and index 11 gives
                // 22:00, so the combo is expected to hold twelve items in that order.
                甲子時 = Tool.GetHoursSix(new DateTime(DateTimePicker1.Value.Year, DateTimePicker1.Value.Month, DateTimePicker1.Value.Day, ComboBox時辰.SelectedIndex * 2, 0, 0), new DateTime(1924, 2, 10, 0, 0, 0));
                // Each pillar string is split into one-character stem and branch fields. These
                // class fields are what every later lookup compares against, so they must be set
                // before anything below runs. Substring(1, 1) needs every Tool result to be at
                // least two characters long.
                年干 = 甲子年.Substring(0, 1);
                年支 = 甲子年.Substring(1, 1);
                label_年干.Text = 年干;
                label_年支.Text = 年支;
                月干 = 甲子月.Substring(0, 1);
                月支 = 甲子月.Substring(1, 1);
                label_月干.Text = 月干;
                label_月支.Text = 月支;
                日干 = 甲子日.Substring(0, 1);
                日支 = 甲子日.Substring(1, 1);
                label_日干.Text = 日干;
                label_日支.Text = 日支;
                時干 = 甲子時.Substring(0, 1);
                時支 = 甲子時.Substring(1, 1);
                label_時干.Text = 時干;
                label_時支.Text = 時支;
                // Stems are coloured by pairs in cycle order: 甲乙 green, 丙丁 red, 戊己 sienna and 庚辛
                // gold. The final else colours 壬癸 blue, and it would also colour any unexpected
                // character blue.
                if (年干 == "甲" | 年干 == "乙") label_年干.ForeColor = Color.Green;
                else if (年干 == "丙" | 年干 == "丁") label_年干.ForeColor = Color.Red;
                else if (年干 == "戊" | 年干 == "己") label_年干.ForeColor = Color.Sienna;
                else if (年干 == "庚" | 年干 == "辛") label_年干.ForeColor = Color.Gold;
                else label_年干.ForeColor = Color.Blue;
                // Branch colours follow their own grouping: 子亥 blue, 寅卯 green, 巳午 red and 申酉 gold.
                // The else covers the four remaining branches 丑辰未戌 with sienna.
                if (年支 == "子" | 年支 == "亥") label_年支.ForeColor = Color.Blue;
                else if (年支 == "寅" | 年支 == "卯") label_年支.ForeColor = Color.Green;
                else if (年支 == "巳" | 年支 == "午") label_年支.ForeColor = Color.Red;
                else if (年支 == "申" | 年支 == "酉") label_年支.ForeColor = Color.Gold;
                else label_年支.ForeColor = Color.Sienna;
                // The month stem uses the same five-way rule as the year stem. For example, 月干 丙
                // turns the label red and 月干 壬 falls through to blue.
                if (月干 == "甲" | 月干 == "乙") label_月干.ForeColor = Color.Green;
                else if (月干 == "丙" | 月干 == "丁") label_月干.ForeColor = Color.Red;
                else if (月干 == "戊" | 月干 == "己") label_月干.ForeColor = Color.Sienna;
                else if (月干 == "庚" | 月干 == "辛") label_月干.ForeColor = Color.Gold;
                else label_月干.ForeColor = Color.Blue;
                // The month branch uses the same rule as the year branch. For example, 月支 寅 turns
                // green and 月支 辰 falls through to sienna.
                if (月支 == "子" | 月支 == "亥") label_月支.ForeColor = Color.Blue;
                else if (月支 == "寅" | 月支 == "卯") label_月支.ForeColor = Color.Green;
                else if (月支 == "巳" | 月支 == "午") label_月支.ForeColor = Color.Red;
                else if (月支 == "申" | 月支 == "酉") label_月支.ForeColor = Color.Gold;
                else label_月支.ForeColor = Color.Sienna;
                // The day stem uses the same five-way rule. For example, 日干 庚 turns the label
                // gold.
                if (日干 == "甲" | 日干 == "乙") label_日干.ForeColor = Color.Green;
                else if (日干 == "丙" | 日干 == "丁") label_日干.ForeColor = Color.Red;
                else if (日干 == "戊" | 日干 == "己") label_日干.ForeColor = Color.Sienna;
                else if (日干 == "庚" | 日干 == "辛") label_日干.ForeColor = Color.Gold;
                else label_日干.ForeColor = Color.Blue;
                // The day branch uses the same branch rule. For example, 日支 戌 matches none of the
                // four pairs and gets sienna from the else.
                if (日支 == "子" | 日支 == "亥") label_日支.ForeColor = Color.Blue;
                else if (日支 == "寅" | 日支 == "卯") label_日支.ForeColor = Color.Green;
                else if (日支 == "巳" | 日支 == "午") label_日支.ForeColor = Color.Red;
                else if (日支 == "申" | 日支 == "酉") label_日支.ForeColor = Color.Gold;
                else label_日支.ForeColor = Color.Sienna;
                // The hour stem uses the same five-way rule. For example, 時干 癸 reaches the final
                // else and turns blue.
                if (時干 == "甲" | 時干 == "乙") label_時干.ForeColor = Color.Green;
                else if (時干 == "丙" | 時干 == "丁") label_時干.ForeColor = Color.Red;
                else if (時干 == "戊" | 時干 == "己") label_時干.ForeColor = Color.Sienna;
                else if (時干 == "庚" | 時干 == "辛") label_時干.ForeColor = Color.Gold;
                else label_時干.ForeColor = Color.Blue;
                // The hour branch uses the same branch rule. For example, 時支 亥 shares the first
                // test with 子 and turns blue.
                if (時支 == "子" | 時支 == "亥") label_時支.ForeColor = Color.Blue;
                else if (時支 == "寅" | 時支 == "卯") label_時支.ForeColor = Color.Green;
                else if (時支 == "巳" | 時支 == "午") label_時支.ForeColor = Color.Red;
                else if (時支 == "申" | 時支 == "酉") label_時支.ForeColor = Color.Gold;
                else label_時支.ForeColor = Color.Sienna;
                // This is a thirty-row lookup over the sixty stem-branch pairs. Each consecutive
                // pair, such as 甲子 and 乙丑 here, shares one name and one colour. In this table the
                // colour always matches the name's last character: 金 gold, 火 red, 木 green, 土
                // sienna and 水 blue. The concatenation 年干 + 年支 is recomputed for every test.
                if (年干 + 年支 == "甲子" | 年干 + 年支 == "乙丑")
                {
                    label_年納音.Text = "[年]海中金"; label_年納音.ForeColor = Color.Gold;
                }
                else if (年干 + 年支 == "丙寅" | 年干 + 年支 == "丁卯")
                {
                    label_年納音.Text = "[年]爐中火"; label_年納音.ForeColor = Color.Red;
                }
                else if (年干 + 年支 == "戊辰" | 年干 + 年支 == "己巳")
                {
                    label_年納音.Text = "[年]大林木"; label_年納音.ForeColor = Color.Green;
                }
                else if (年干 + 年支 == "庚午" | 年干 + 年支 == "辛未")
                {
                    label_年納音.Text = "[年]路傍土"; label_年納音.ForeColor = Color.Sienna;
                }
                else if (年干 + 年支 == "壬申" | 年干 + 年支 == "癸酉")
                {
                    label_年納音.Text = "[年]劍鋒金"; label_年納音.ForeColor = Color.Gold;
                }
                else if (年干 + 年支 == "甲戌" | 年干 + 年支 == "乙亥")
                {
                    // The second group of rows begins at 甲戌 and 乙亥. The pairs advance two
                    // positions at a time through the sixty-pair cycle, so the stems keep cycling
                    // 甲乙, 丙丁 and so on while the branches step by two.
                    label_年納音.Text = "[年]山頭火"; label_年納音.ForeColor = Color.Red;
                }
                else if (年干 + 年支 == "丙子" | 年干 + 年支 == "丁丑")
                {
                    label_年納音.Text = "[年]瀾下水"; label_年納音.ForeColor = Color.Blue;
                }
                else if (年干 + 年支 == "戊寅" | 年干 + 年支 == "己卯")
                {
                    label_年納音.Text = "[年]城頭土"; label_年納音.ForeColor = Color.Sienna;
                }
                else if (年干 + 年支 == "庚辰" | 年干 + 年支 == "辛巳")
                {
                    label_年納音.Text = "[年]白蠟金"; label_年納音.ForeColor = Color.Gold;
                }
                else if (年干 + 年支 == "壬午" | 年干 + 年支 == "癸未")
                {
                    label_年納音.Text = "[年]楊柳木"; label_年納音.ForeColor = Color.Green;
                }
                else if (年干 + 年支 == "甲申" | 年干 + 年支 == "乙酉")
                {
                    label_年納音.Text = "[年]井泉水"; label_年納音.ForeColor = Color.Blue;
                }
                else if (年干 + 年支 == "丙戌" | 年干 + 年支 == "丁亥")
                {
                    label_年納音.Text = "[年]屋上土"; label_年納音.ForeColor = Color.Sienna;
                }
                else if (年干 + 年支 == "戊子" | 年干 + 年支 == "己丑")
                {
                    label_年納音.Text = "[年]霹靂火"; label_年納音.ForeColor = Color.Red;
                }
                else if (年干 + 年支 == "庚寅" | 年干 + 年支 == "辛卯")
                {
                    label_年納音.Text = "[年]松柏木"; label_年納音.ForeColor = Color.Green;
                }
                else if (年干 + 年支 == "壬辰" | 年干 + 年支 == "癸巳")
                {
                    // The 壬辰 and 癸巳 row gives 長流水 in blue. As in every row, the text carries the
                    // [年] tag so the label still names its pillar after the lookup.
                    label_年納音.Text = "[年]長流水"; label_年納音.ForeColor = Color.Blue;
                }
                else if (年干 + 年支 == "甲午" | 年干 + 年支 == "乙未")
                {
                    label_年納音.Text = "[年]沙中金"; label_年納音.ForeColor = Color.Gold;
                }
                else if (年干 + 年支 == "丙申" | 年干 + 年支 == "丁酉")
                {
                    label_年納音.Text = "[年]山下火"; label_年納音.ForeColor = Color.Red;
                }
                else if (年干 + 年支 == "戊戌" | 年干 + 年支 == "己亥")
                {
                    label_年納音.Text = "[年]平地木"; label_年納音.ForeColor = Color.Green;
                }
                else if (年干 + 年支 == "庚子" | 年干 + 年支 == "辛丑")
                {
                    label_年納音.Text = "[年]壁上土"; label_年納音.ForeColor = Color.Sienna;
                }
                else if (年干 + 年支 == "壬寅" | 年干 + 年支 == "癸卯")
                {
                    label_年納音.Text = "[年]金箔金"; label_年納音.ForeColor = Color.Gold;
                }
                else if (年干 + 年支 == "甲辰" | 年干 + 年支 == "乙巳")
                {
                    label_年納音.Text = "[年]覆燈火"; label_年納音.ForeColor = Color.Red;
                }
                else if (年干 + 年支 == "丙午" | 年干 + 年支 == "丁未")
                {
                    label_年納音.Text = "[年]天河水"; label_年納音.ForeColor = Color.Blue;
                }
                else if (年干 + 年支 == "戊申" | 年干 + 年支 == "己酉")
                {
                    label_年納音.Text = "[年]大驛土"; label_年納音.ForeColor = Color.Sienna;
                }
                else if (年干 + 年支 == "庚戌" | 年干 + 年支 == "辛亥")
                {
                    label_年納音.Text = "[年]釵釧金"; label_年納音.ForeColor = Color.Gold;
                }
                else if (年干 + 年支 == "壬子" | 年干 + 年支 == "癸丑")
                {
                    label_年納音.Text = "[年]桑柘木"; label_年納音.ForeColor = Color.Green;
                }
                else if (年干 + 年支 == "甲寅" | 年干 + 年支 == "乙卯")
                {
                    label_年納音.Text = "[年]大溪水"; label_年納音.ForeColor = Color.Blue;
                }
                else if (年干 + 年支 == "丙辰" | 年干 + 年支 == "丁巳")
                {
                    label_年納音.Text = "[年]沙中土"; label_年納音.ForeColor = Color.Sienna;
                }
                else if (年干 + 年支 == "戊午" | 年干 + 年支 == "己未")
                {
                    label_年納音.Text = "[年]天上火"; label_年納音.ForeColor = Color.Red;
                }
                else if (年干 + 年支 == "庚申" | 年干 + 年支 == "辛酉")
                {
                    label_年納音.Text = "[年]石榴木"; label_年納音.ForeColor = Color.Green;
                }
                else if (年干 + 年支 == "壬戌" | 年干 + 年支 == "癸亥")
                {
                    // 壬戌 and 癸亥 close the sixty-pair cycle. A year pillar outside the table
                    // matches nothing, so the label keeps the bare [年] tag from the reset and
                    // whatever colour the last chart gave it.
                    label_年納音.Text = "[年]大海水"; label_年納音.ForeColor = Color.Blue;
                }
                // The month pillar goes through the same thirty rows with the [月] tag. For
                // example, 月干 + 月支 = 丙寅 gives 爐中火 in red, and 丁卯 gives the same.
                if (月干 + 月支 == "甲子" | 月干 + 月支 == "乙丑")
                {
                    label_月納音.Text = "[月]海中金"; label_月納音.ForeColor = Color.Gold;
                }
                else if (月干 + 月支 == "丙寅" | 月干 + 月支 == "丁卯")
                {
                    label_月納音.Text = "[月]爐中火"; label_月納音.ForeColor = Color.Red;
                }
                else if (月干 + 月支 == "戊辰" | 月干 + 月支 == "己巳")
                {
                    label_月納音.Text = "[月]大林木"; label_月納音.ForeColor = Color.Green;
                }
                else if (月干 + 月支 == "庚午" | 月干 + 月支 == "辛未")
                {
                    label_月納音.Text = "[月]路傍土"; label_月納音.ForeColor = Color.Sienna;
                }
                else if (月干 + 月支 == "壬申" | 月干 + 月支 == "癸酉")
                {
                    label_月納音.Text = "[月]劍鋒金"; label_月納音.ForeColor = Color.Gold;
                }
                else if (月干 + 月支 == "甲戌" | 月干 + 月支 == "乙亥")
                {
                    label_月納音.Text = "[月]山頭火"; label_月納音.ForeColor = Color.Red;
                }
                else if (月干 + 月支 == "丙子" | 月干 + 月支 == "丁丑")
                {
                    label_月納音.Text = "[月]瀾下水"; label_月納音.ForeColor = Color.Blue;
                }
                else if (月干 + 月支 == "戊寅" | 月干 + 月支 == "己卯")
                {
                    label_月納音.Text = "[月]城頭土"; label_月納音.ForeColor = Color.Sienna;
                }
                else if (月干 + 月支 == "庚辰" | 月干 + 月支 == "辛巳")
                {
                    label_月納音.Text = "[月]白蠟金"; label_月納音.ForeColor = Color.Gold;
                }
                else if (月干 + 月支 == "壬午" | 月干 + 月支 == "癸未")
                {
                    label_月納音.Text = "[月]楊柳木"; label_月納音.ForeColor = Color.Green;
                }
                else if (月干 + 月支 == "甲申" | 月干 + 月支 == "乙酉")
                {
                    label_月納音.Text = "[月]井泉水"; label_月納音.ForeColor = Color.Blue;
                }
                else if (月干 + 月支 == "丙戌" | 月干 + 月支 == "丁亥")
                {
                    label_月納音.Text = "[月]屋上土"; label_月納音.ForeColor = Color.Sienna;
                }
                else if (月干 + 月支 == "戊子" | 月干 + 月支 == "己丑")
                {
                    label_月納音.Text = "[月]霹靂火"; label_月納音.ForeColor = Color.Red;
                }
                else if (月干 + 月支 == "庚寅" | 月干 + 月支 == "辛卯")
                {
                    label_月納音.Text = "[月]松柏木"; label_月納音.ForeColor = Color.Green;
                }
                else if (月干 + 月支 == "壬辰" | 月干 + 月支 == "癸巳")
                {
                    label_月納音.Text = "[月]長流水"; label_月納音.ForeColor = Color.Blue;
                }
                else if (月干 + 月支 == "甲午" | 月干 + 月支 == "乙未")
                {
                    // The month row for 甲午 and 乙未 gives 沙中金 in gold. It is the same name that the
                    // year table assigns to those two pairs.
                    label_月納音.Text = "[月]沙中金"; label_月納音.ForeColor = Color.Gold;
                }
                else if (月干 + 月支 == "丙申" | 月干 + 月支 == "丁酉")
                {
                    label_月納音.Text = "[月]山下火"; label_月納音.ForeColor = Color.Red;
                }
                else if (月干 + 月支 == "戊戌" | 月干 + 月支 == "己亥")
                {
                    label_月納音.Text = "[月]平地木"; label_月納音.ForeColor = Color.Green;
                }
                else if (月干 + 月支 == "庚子" | 月干 + 月支 == "辛丑")
                {
                    label_月納音.Text = "[月]壁上土"; label_月納音.ForeColor = Color.Sienna;
                }
                else if (月干 + 月支 == "壬寅" | 月干 + 月支 == "癸卯")
                {
                    label_月納音.Text = "[月]金箔金"; label_月納音.ForeColor = Color.Gold;
                }
                else if (月干 + 月支 == "甲辰" | 月干 + 月支 == "乙巳")
                {
                    label_月納音.Text = "[月]覆燈火"; label_月納音.ForeColor = Color.Red;
                }
                else if (月干 + 月支 == "丙午" | 月干 + 月支 == "丁未")
                {
                    label_月納音.Text = "[月]天河水"; label_月納音.ForeColor = Color.Blue;
                }
                else if (月干 + 月支 == "戊申" | 月干 + 月支 == "己酉")
                {
                    label_月納音.Text = "[月]大驛土"; label_月納音.ForeColor = Color.Sienna;
                }
                else if (月干 + 月支 == "庚戌" | 月干 + 月支 == "辛亥")
                {
                    label_月納音.Text = "[月]釵釧金"; label_月納音.ForeColor = Color.Gold;
                }
                else if (月干 + 月支 == "壬子" | 月干 + 月支 == "癸丑")
                {
                    label_月納音.Text = "[月]桑柘木"; label_月納音.ForeColor = Color.Green;
                }
                else if (月干 + 月支 == "甲寅" | 月干 + 月支 == "乙卯")
                {
                    label_月納音.Text = "[月]大溪水"; label_月納音.ForeColor = Color.Blue;
                }
                else if (月干 + 月支 == "丙辰" | 月干 + 月支 == "丁巳")
                {
                    label_月納音.Text = "[月]沙中土"; label_月納音.ForeColor = Color.Sienna;
                }
                else if (月干 + 月支 == "戊午" | 月干 + 月支 == "己未")
                {
                    label_月納音.Text = "[月]天上火"; label_月納音.ForeColor = Color.Red;
                }
                else if (月干 + 月支 == "庚申" | 月干 + 月支 == "辛酉")
                {
                    label_月納音.Text = "[月]石榴木"; label_月納音.ForeColor = Color.Green;
                }
                else if (月干 + 月支 == "壬戌" | 月干 + 月支 == "癸亥")
                {
                    label_月納音.Text = "[月]大海水"; label_月納音.ForeColor = Color.Blue;
                }
                // The day pillar goes through the same table with the [日] tag. For example, a day
                // pillar of 庚戌 or 辛亥 gives 釵釧金 in gold.
                if (日干 + 日支 == "甲子" | 日干 + 日支 == "乙丑")
                {
                    label_日納音.Text = "[日]海中金"; label_日納音.ForeColor = Color.Gold;
                }
                else if (日干 + 日支 == "丙寅" | 日干 + 日支 == "丁卯")
                {
                    label_日納音.Text = "[日]爐中火"; label_日納音.ForeColor = Color.Red;
                }
                else if (日干 + 日支 == "戊辰" | 日干 + 日支 == "己巳")
                {
                    label_日納音.Text = "[日]大林木"; label_日納音.ForeColor = Color.Green;
                }
                else if (日干 + 日支 == "庚午" | 日干 + 日支 == "辛未")
                {
                    label_日納音.Text = "[日]路傍土"; label_日納音.ForeColor = Color.Sienna;
                }
                else if (日干 + 日支 == "壬申" | 日干 + 日支 == "癸酉")
                {
                    label_日納音.Text = "[日]劍鋒金"; label_日納音.ForeColor = Color.Gold;
                }
                else if (日干 + 日支 == "甲戌" | 日干 + 日支 == "乙亥")
                {
                    label_日納音.Text = "[日]山頭火"; label_日納音.ForeColor = Color.Red;
                }
                else if (日干 + 日支 == "丙子" | 日干 + 日支 == "丁丑")
                {
                    label_日納音.Text = "[日]瀾下水"; label_日納音.ForeColor = Color.Blue;
                }
                else if (日干 + 日支 == "戊寅" | 日干 + 日支 == "己卯")
                {
                    label_日納音.Text = "[日]城頭土"; label_日納音.ForeColor = Color.Sienna;
                }
                else if (日干 + 日支 == "庚辰" | 日干 + 日支 == "辛巳")
                {
                    label_日納音.Text = "[日]白蠟金"; label_日納音.ForeColor = Color.Gold;
                }
                else if (日干 + 日支 == "壬午" | 日干 + 日支 == "癸未")
                {
                    label_日納音.Text = "[日]楊柳木"; label_日納音.ForeColor = Color.Green;
                }
                else if (日干 + 日支 == "甲申" | 日干 + 日支 == "乙酉")
                {
                    label_日納音.Text = "[日]井泉水"; label_日納音.ForeColor = Color.Blue;
                }
                else if (日干 + 日支 == "丙戌" | 日干 + 日支 == "丁亥")
                {
                    // The day row for 丙戌 and 丁亥 gives 屋上土 in sienna. The pairings are identical
                    // across all four pillar tables, with only the tag changing.
                    label_日納音.Text = "[日]屋上土"; label_日納音.ForeColor = Color.Sienna;
                }
                else if (日干 + 日支 == "戊子" | 日干 + 日支 == "己丑")
                {
                    label_日納音.Text = "[日]霹靂火"; label_日納音.ForeColor = Color.Red;
                }
                else if (日干 + 日支 == "庚寅" | 日干 + 日支 == "辛卯")
                {
                    label_日納音.Text = "[日]松柏木"; label_日納音.ForeColor = Color.Green;
                }
                else if (日干 + 日支 == "壬辰" | 日干 + 日支 == "癸巳")
                {
                    label_日納音.Text = "[日]長流水"; label_日納音.ForeColor = Color.Blue;
                }
                else if (日干 + 日支 == "甲午" | 日干 + 日支 == "乙未")
                {
                    label_日納音.Text = "[日]沙中金"; label_日納音.ForeColor = Color.Gold;
                }
                else if (日干 + 日支 == "丙申" | 日干 + 日支 == "丁酉")
                {
                    label_日納音.Text = "[日]山下火"; label_日納音.ForeColor = Color.Red;
                }
                else if (日干 + 日支 == "戊戌" | 日干 + 日支 == "己亥")
                {
                    label_日納音.Text = "[日]平地木"; label_日納音.ForeColor = Color.Green;
                }
                else if (日干 + 日支 == "庚子" | 日干 + 日支 == "辛丑")
                {
                    label_日納音.Text = "[日]壁上土"; label_日納音.ForeColor = Color.Sienna;
                }
                else if (日干 + 日支 == "壬寅" | 日干 + 日支 == "癸卯")
                {
                    label_日納音.Text = "[日]金箔金"; label_日納音.ForeColor = Color.Gold;
                }
                else if (日干 + 日支 == "甲辰" | 日干 + 日支 == "乙巳")
                {
                    label_日納音.Text = "[日]覆燈火"; label_日納音.ForeColor = Color.Red;
                }
                else if (日干 + 日支 == "丙午" | 日干 + 日支 == "丁未")
                {
                    label_日納音.Text = "[日]天河水"; label_日納音.ForeColor = Color.Blue;
                }
                else if (日干 + 日支 == "戊申" | 日干 + 日支 == "己酉")
                {
                    label_日納音.Text = "[日]大驛土"; label_日納音.ForeColor = Color.Sienna;
                }
                else if (日干 + 日支 == "庚戌" | 日干 + 日支 == "辛亥")
                {
                    label_日納音.Text = "[日]釵釧金"; label_日納音.ForeColor = Color.Gold;
                }
                else if (日干 + 日支 == "壬子" | 日干 + 日支 == "癸丑")
                {
                    label_日納音.Text = "[日]桑柘木"; label_日納音.ForeColor = Color.Green;
                }
                else if (日干 + 日支 == "甲寅" | 日干 + 日支 == "乙卯")
                {
                    label_日納音.Text = "[日]大溪水"; label_日納音.ForeColor = Color.Blue;
                }
                else if (日干 + 日支 == "丙辰" | 日干 + 日支 == "丁巳")
                {
                    label_日納音.Text = "[日]沙中土"; label_日納音.ForeColor = Color.Sienna;
                }
                else if (日干 + 日支 == "戊午" | 日干 + 日支 == "己未")
                {
                    label_日納音.Text = "[日]天上火"; label_日納音.ForeColor = Color.Red;
                }
                else if (日干 + 日支 == "庚申" | 日干 + 日支 == "辛酉")
                {
                    label_日納音.Text = "[日]石榴木"; label_日納音.ForeColor = Color.Green;
                }
                else if (日干 + 日支 == "壬戌" | 日干 + 日支 == "癸亥")
                {
                    label_日納音.Text = "[日]大海水"; label_日納音.ForeColor = Color.Blue;
                }
                // The hour pillar goes through the same table with the [時] tag. For example, 時干 +
                // 時支 = 壬寅 gives 金箔金 in gold.
                if (時干 + 時支 == "甲子" | 時干 + 時支 == "乙丑")
                {
                    label_時納音.Text = "[時]海中金"; label_時納音.ForeColor = Color.Gold;
                }
                else if (時干 + 時支 == "丙寅" | 時干 + 時支 == "丁卯")
                {
                    label_時納音.Text = "[時]爐中火"; label_時納音.ForeColor = Color.Red;
                }
                else if (時干 + 時支 == "戊辰" | 時干 + 時支 == "己巳")
                {
                    label_時納音.Text = "[時]大林木"; label_時納音.ForeColor = Color.Green;
                }
                else if (時干 + 時支 == "庚午" | 時干 + 時支 == "辛未")
                {
                    label_時納音.Text = "[時]路傍土"; label_時納音.ForeColor = Color.Sienna;
                }
                else if (時干 + 時支 == "壬申" | 時干 + 時支 == "癸酉")
                {
                    label_時納音.Text = "[時]劍鋒金"; label_時納音.ForeColor = Color.Gold;
                }
                else if (時干 + 時支 == "甲戌" | 時干 + 時支 == "乙亥")
                {
                    label_時納音.Text = "[時]山頭火"; label_時納音.ForeColor = Color.Red;
                }
                else if (時干 + 時支 == "丙子" | 時干 + 時支 == "丁丑")
                {
                    label_時納音.Text = "[時]瀾下水"; label_時納音.ForeColor = Color.Blue;
                }
                else if (時干 + 時支 == "戊寅" | 時干 + 時支 == "己卯")
                {
                    label_時納音.Text = "[時]城頭土"; label_時納音.ForeColor = Color.Sienna;
                }
                else if (時干 + 時支 == "庚辰" | 時干 + 時支 == "辛巳")
                {
                    label_時納音.Text = "[時]白蠟金"; label_時納音.ForeColor = Color.Gold;
                }
                else if (時干 + 時支 == "壬午" | 時干 + 時支 == "癸未")
                {
                    label_時納音.Text = "[時]楊柳木"; label_時納音.ForeColor = Color.Green;
                }
                else if (時干 + 時支 == "甲申" | 時干 + 時支 == "乙酉")
                {
                    label_時納音.Text = "[時]井泉水"; label_時納音.ForeColor = Color.Blue;
                }
                else if (時干 + 時支 == "丙戌" | 時干 + 時支 == "丁亥")
                {
                    label_時納音.Text = "[時]屋上土"; label_時納音.ForeColor = Color.Sienna;
                }
                else if (時干 + 時支 == "戊子" | 時干 + 時支 == "己丑")
                {
                    label_時納音.Text = "[時]霹靂火"; label_時納音.ForeColor = Color.Red;
                }
                else if (時干 + 時支 == "庚寅" | 時干 + 時支 == "辛卯")
                {
                    label_時納音.Text = "[時]松柏木"; label_時納音.ForeColor = Color.Green;
                }
                else if (時干 + 時支 == "壬辰" | 時干 + 時支 == "癸巳")
                {
                    label_時納音.Text = "[時]長流水"; label_時納音.ForeColor = Color.Blue;
                }
                else if (時干 + 時支 == "甲午" | 時干 + 時支 == "乙未")
                {
                    label_時納音.Text = "[時]沙中金"; label_時納音.ForeColor = Color.Gold;
                }
                else if (時干 + 時支 == "丙申" | 時干 + 時支 == "丁酉")
                {
                    label_時納音.Text = "[時]山下火"; label_時納音.ForeColor = Color.Red;
                }
                else if (時干 + 時支 == "戊戌" | 時干 + 時支 == "己亥")
                {
                    label_時納音.Text = "[時]平地木"; label_時納音.ForeColor = Color.Green;
                }
                else if (時干 + 時支 == "庚子" | 時干 + 時支 == "辛丑")
                {
                    label_時納音.Text = "[時]壁上土"; label_時納音.ForeColor = Color.Sienna;
                }
                else if (時干 + 時支 == "壬寅" | 時干 + 時支 == "癸卯")
                {
                    label_時納音.Text = "[時]金箔金"; label_時納音.ForeColor = Color.Gold;
                }
                else if (時干 + 時支 == "甲辰" | 時干 + 時支 == "乙巳")
                {
                    // The hour row for 甲辰 and 乙巳 gives 覆燈火 in red. An unmatched hour pillar leaves
                    // the label at [時] from the reset.
                    label_時納音.Text = "[時]覆燈火"; label_時納音.ForeColor = Color.Red;
                }
                else if (時干 + 時支 == "丙午" | 時干 + 時支 == "丁未")
                {
                    label_時納音.Text = "[時]天河水"; label_時納音.ForeColor = Color.Blue;
                }
                else if (時干 + 時支 == "戊申" | 時干 + 時支 == "己酉")
                {
                    label_時納音.Text = "[時]大驛土"; label_時納音.ForeColor = Color.Sienna;
                }
                else if (時干 + 時支 == "庚戌" | 時干 + 時支 == "辛亥")
                {
                    label_時納音.Text = "[時]釵釧金"; label_時納音.ForeColor = Color.Gold;
                }
                else if (時干 + 時支 == "壬子" | 時干 + 時支 == "癸丑")
                {
                    label_時納音.Text = "[時]桑柘木"; label_時納音.ForeColor = Color.Green;
                }
                else if (時干 + 時支 == "甲寅" | 時干 + 時支 == "乙卯")
                {
                    label_時納音.Text = "[時]大溪水"; label_時納音.ForeColor = Color.Blue;
                }
                else if (時干 + 時支 == "丙辰" | 時干 + 時支 == "丁巳")
                {
                    label_時納音.Text = "[時]沙中土"; label_時納音.ForeColor = Color.Sienna;
                }
                else if (時干 + 時支 == "戊午" | 時干 + 時支 == "己未")
                {
                    label_時納音.Text = "[時]天上火"; label_時納音.ForeColor = Color.Red;
                }
                else if (時干 + 時支 == "庚申" | 時干 + 時支 == "辛酉")
                {
                    label_時納音.Text = "[時]石榴木"; label_時納音.ForeColor = Color.Green;
                }
                else if (時干 + 時支 == "壬戌" | 時干 + 時支 == "癸亥")
                {
                    label_時納音.Text = "[時]大海水"; label_時納音.ForeColor = Color.Blue;
                }
                // Polarity is taken from the year stem. The literal holds the first, third, fifth,
                // seventh and ninth stems of the cycle, and the code labels those 陽. Combined with
                // the gender radio button, this picks one of four texts. The same year-stem and
                // gender pairing decides the direction of the 大限 sequence further down.
                if ("甲丙戊庚壬".IndexOf(年干) > -1)
                {
                    if (Radio男.Checked) Label_順逆.Text = "順逆：陽男";
                    else Label_順逆.Text = "順逆：陽女";
                }
                else
                {
                    if (Radio男.Checked) Label_順逆.Text = "順逆：陰男";
                    else Label_順逆.Text = "順逆：陰女";
                }
                // The year branch's position in the twelve-branch string indexes a twelve-name
                // array, with traditional characters when TWCN is set and simplified ones
                // otherwise. For example, 午 sits at index 6 and gives 馬 or 马. A branch missing
                // from the string would give index -1 and make the array access throw.
                if (Properties.Settings.Default.TWCN)
                {
                    var 生肖 = new string[] { "鼠", "牛", "虎", "兔", "龍", "蛇", "馬", "羊", "猴", "雞", "狗", "豬" };
                    var intIndex = "子丑寅卯辰巳午未申酉戌亥".IndexOf(年支);
                    Label_生肖.Text = "生肖：" + 生肖[intIndex];
                }
                else
                {
                    var 生肖 = new string[] { "鼠", "牛", "虎", "兔", "龙", "蛇", "马", "羊", "猴", "鸡", "狗", "猪" };
                    var intIndex = "子丑寅卯辰巳午未申酉戌亥".IndexOf(年支);
                    Label_生肖.Text = "生肖：" + 生肖[intIndex];
                }
                // The stem and branch arrays are indexed directly by the wrapped positions
                // computed next.
                var 天干 = new string[] { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
                var 地支 = new string[] { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };
                // The stem is taken one step after the month stem, with position 9 wrapping to 0.
                // For example, 月干 丙 at index 2 gives 3, which is 丁. If the month stem were not
                // found, IndexOf gives -1, so the result is 0 and 甲 is used.
                var 月干ID = "甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 1;
                if (月干ID == 10) 月干ID = 0;
                // The branch is taken three steps after the month branch, wrapping by subtracting
                // 12. For example, 月支 寅 at index 2 gives 5, which is 巳, so 丙 and 寅 produce 丁巳. 戌
                // at index 10 gives 13 and then 1, which is 丑.
                var 月支Id = "子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 3;
                if (月支Id >= 12) 月支Id -= 12;
                Label_胎元.Text = "胎元：" + 天干[月干ID] + 地支[月支Id];
                // 命宮天干 starts empty and stays empty only if the year stem matches none of the five
                // pair tests below. The tests cover all ten stems.
                string 命宮天干 = "";
                // The solar parts are rebuilt with two-digit padding, so 日期int equals the packed
                // value built earlier. The same three strings are passed again, as one
                // concatenated string, to 當令節氣.
                陽曆年 = DateTimePicker1.Value.Year.ToString();
                if (DateTimePicker1.Value.Month < 10) 陽曆月 = "0" + DateTimePicker1.Value.Month.ToString();
                else 陽曆月 = DateTimePicker1.Value.Month.ToString();
                if (DateTimePicker1.Value.Day < 10) 陽曆日 = "0" + DateTimePicker1.Value.Day.ToString();
                else 陽曆日 = DateTimePicker1.Value.Day.ToString();
                int 日期int = Convert.ToInt32(陽曆年 + 陽曆月 + 陽曆日);
                // 命宮節氣 must return 1 to 12. Subtracting one gives an index into a twelve-branch
                // string that starts at 寅, so 1 maps to 寅 and 12 to 丑. A result outside that range
                // makes Substring throw.
                int 命宮位 = 命宮節氣(日期int) - 1;
                string 命宮地支 = "寅卯辰巳午未申酉戌亥子丑".Substring(命宮位, 1);
                // The year stems are taken in pairs five positions apart: 甲己, 乙庚, 丙辛, 丁壬 and 戊癸.
                // Each pair picks a twelve-character stem run aligned with the 寅-based branch
                // string. For example, 年干 乙 with 命宮位 2 takes 庚 from the second run and 辰 from the
                // branch string, giving 庚辰.
                if (年干 == "甲" | 年干 == "己") 命宮天干 = "丙丁戊己庚辛壬癸甲乙丙丁".Substring(命宮位, 1);
                else if (年干 == "乙" | 年干 == "庚") 命宮天干 = "戊己庚辛壬癸甲乙丙丁戊己".Substring(命宮位, 1);
                else if (年干 == "丙" | 年干 == "辛") 命宮天干 = "庚辛壬癸甲乙丙丁戊己庚辛".Substring(命宮位, 1);
                else if (年干 == "丁" | 年干 == "壬") 命宮天干 = "壬癸甲乙丙丁戊己庚辛壬癸".Substring(命宮位, 1);
                else if (年干 == "戊" | 年干 == "癸") 命宮天干 = "甲乙丙丁戊己庚辛壬癸甲乙".Substring(命宮位, 1);
                // The label shows the stem followed by the branch. With the 甲己 table and 命宮位 0 the
                // result is 丙寅, and with 命宮位 11 it is 丁丑.
                Label_命宮.Text = "命宮：" + 命宮天干 + 命宮地支;
                string 當令 = "";
                // 當令節氣 receives the eight-character yyyyMMdd string and is expected to return one
                // stem character. That stem is compared with the day stem in the tables below to
                // fill label_日主神. The day stem's own 主神 is set only here, not by the 用神 pass
                // later.
                當令 = 當令節氣(陽曆年 + 陽曆月 + 陽曆日);
                // This is a ten-row table for each day stem naming how the 當令 stem relates to it.
                // The text is two characters joined by \n so the label shows them stacked
                // vertically. For example, 日干 甲 with 當令 庚 gives 七殺. If 當令 is not one of the ten
                // stems, no row matches and the label stays empty from the reset.
                if (日干 == "甲")
                {
                    if (當令 == "甲") label_日主神.Text = "比\n肩";
                    else if (當令 == "乙") label_日主神.Text = "劫\n財";
                    else if (當令 == "丙") label_日主神.Text = "食\n神";
                    else if (當令 == "丁") label_日主神.Text = "傷\n官";
                    else if (當令 == "戊") label_日主神.Text = "偏\n財";
                    else if (當令 == "己") label_日主神.Text = "正\n財";
                    else if (當令 == "庚") label_日主神.Text = "七\n殺";
                    else if (當令 == "辛") label_日主神.Text = "正\n官";
                    else if (當令 == "壬") label_日主神.Text = "偏\n印";
                    else if (當令 == "癸") label_日主神.Text = "正\n印";
                }
                else if (日干 == "乙")
                {
                    // 乙's rows mirror 甲's, with each name moving to the other stem of its pair. So
                    // for 日干 乙, 當令 甲 is 劫財, 庚 is 正官 and 壬 is 正印.
                    if (當令 == "乙") label_日主神.Text = "比\n肩";
                    else if (當令 == "甲") label_日主神.Text = "劫\n財";
                    else if (當令 == "丁") label_日主神.Text = "食\n神";
                    else if (當令 == "丙") label_日主神.Text = "傷\n官";
                    else if (當令 == "己") label_日主神.Text = "偏\n財";
                    else if (當令 == "戊") label_日主神.Text = "正\n財";
                    else if (當令 == "辛") label_日主神.Text = "七\n殺";
                    else if (當令 == "庚") label_日主神.Text = "正\n官";
                    else if (當令 == "癸") label_日主神.Text = "偏\n印";
                    else if (當令 == "壬") label_日主神.Text = "正\n印";
                }
                else if (日干 == "丙")
                {
                    // 丙's table is 甲's shifted two stems along the cycle. 丙 itself is 比肩, 戊 is 食神
                    // and 壬 is 七殺, and in general the stem two pairs ahead with the same polarity
                    // is 七殺.
                    if (當令 == "丙") label_日主神.Text = "比\n肩";
                    else if (當令 == "丁") label_日主神.Text = "劫\n財";
                    else if (當令 == "戊") label_日主神.Text = "食\n神";
                    else if (當令 == "己") label_日主神.Text = "傷\n官";
                    else if (當令 == "庚") label_日主神.Text = "偏\n財";
                    else if (當令 == "辛") label_日主神.Text = "正\n財";
                    else if (當令 == "壬") label_日主神.Text = "七\n殺";
                    else if (當令 == "癸") label_日主神.Text = "正\n官";
                    else if (當令 == "甲") label_日主神.Text = "偏\n印";
                    else if (當令 == "乙") label_日主神.Text = "正\n印";
                }
                else if (日干 == "丁")
                {
                    // 丁's table mirrors 丙's within each pair. For example, 當令 辛 gives 偏財 and 當令 甲
                    // gives 正印.
                    if (當令 == "丁") label_日主神.Text = "比\n肩";
                    else if (當令 == "丙") label_日主神.Text = "劫\n財";
                    else if (當令 == "己") label_日主神.Text = "食\n神";
                    else if (當令 == "戊") label_日主神.Text = "傷\n官";
                    else if (當令 == "辛") label_日主神.Text = "偏\n財";
                    else if (當令 == "庚") label_日主神.Text = "正\n財";
                    else if (當令 == "癸") label_日主神.Text = "七\n殺";
                    else if (當令 == "壬") label_日主神.Text = "正\n官";
                    else if (當令 == "乙") label_日主神.Text = "偏\n印";
                    else if (當令 == "甲") label_日主神.Text = "正\n印";
                }
                else if (日干 == "戊")
                {
                    // For 戊 the sequence continues two stems further on: 庚 is 食神, 壬 is 偏財 and 甲 is
                    // 七殺.
                    if (當令 == "戊") label_日主神.Text = "比\n肩";
                    else if (當令 == "己") label_日主神.Text = "劫\n財";
                    else if (當令 == "庚") label_日主神.Text = "食\n神";
                    else if (當令 == "辛") label_日主神.Text = "傷\n官";
                    else if (當令 == "壬") label_日主神.Text = "偏\n財";
                    else if (當令 == "癸") label_日主神.Text = "正\n財";
                    else if (當令 == "甲") label_日主神.Text = "七\n殺";
                    else if (當令 == "乙") label_日主神.Text = "正\n官";
                    else if (當令 == "丙") label_日主神.Text = "偏\n印";
                    else if (當令 == "丁") label_日主神.Text = "正\n印";
                }
                else if (日干 == "己")
                {
                    // For 己, 當令 癸 gives 偏財, 乙 gives 七殺 and 丙 gives 正印, mirroring 戊 within each
                    // pair.
                    if (當令 == "己") label_日主神.Text = "比\n肩";
                    else if (當令 == "戊") label_日主神.Text = "劫\n財";
                    else if (當令 == "辛") label_日主神.Text = "食\n神";
                    else if (當令 == "庚") label_日主神.Text = "傷\n官";
                    else if (當令 == "癸") label_日主神.Text = "偏\n財";
                    else if (當令 == "壬") label_日主神.Text = "正\n財";
                    else if (當令 == "乙") label_日主神.Text = "七\n殺";
                    else if (當令 == "甲") label_日主神.Text = "正\n官";
                    else if (當令 == "丁") label_日主神.Text = "偏\n印";
                    else if (當令 == "丙") label_日主神.Text = "正\n印";
                }
                else if (日干 == "庚")
                {
                    // For 庚, 當令 甲 gives 偏財, 丙 gives 七殺 and 己 gives 正印.
                    if (當令 == "庚") label_日主神.Text = "比\n肩";
                    else if (當令 == "辛") label_日主神.Text = "劫\n財";
                    else if (當令 == "壬") label_日主神.Text = "食\n神";
                    else if (當令 == "癸") label_日主神.Text = "傷\n官";
                    else if (當令 == "甲") label_日主神.Text = "偏\n財";
                    else if (當令 == "乙") label_日主神.Text = "正\n財";
                    else if (當令 == "丙") label_日主神.Text = "七\n殺";
                    else if (當令 == "丁") label_日主神.Text = "正\n官";
                    else if (當令 == "戊") label_日主神.Text = "偏\n印";
                    else if (當令 == "己") label_日主神.Text = "正\n印";
                }
                else if (日干 == "辛")
                {
                    // For 辛, 當令 乙 gives 偏財, 丁 gives 七殺 and 戊 gives 正印.
                    if (當令 == "辛") label_日主神.Text = "比\n肩";
                    else if (當令 == "庚") label_日主神.Text = "劫\n財";
                    else if (當令 == "癸") label_日主神.Text = "食\n神";
                    else if (當令 == "壬") label_日主神.Text = "傷\n官";
                    else if (當令 == "乙") label_日主神.Text = "偏\n財";
                    else if (當令 == "甲") label_日主神.Text = "正\n財";
                    else if (當令 == "丁") label_日主神.Text = "七\n殺";
                    else if (當令 == "丙") label_日主神.Text = "正\n官";
                    else if (當令 == "己") label_日主神.Text = "偏\n印";
                    else if (當令 == "戊") label_日主神.Text = "正\n印";
                }
                else if (日干 == "壬")
                {
                    // For 壬, 當令 丙 gives 偏財, 戊 gives 七殺 and 辛 gives 正印.
                    if (當令 == "壬") label_日主神.Text = "比\n肩";
                    else if (當令 == "癸") label_日主神.Text = "劫\n財";
                    else if (當令 == "甲") label_日主神.Text = "食\n神";
                    else if (當令 == "乙") label_日主神.Text = "傷\n官";
                    else if (當令 == "丙") label_日主神.Text = "偏\n財";
                    else if (當令 == "丁") label_日主神.Text = "正\n財";
                    else if (當令 == "戊") label_日主神.Text = "七\n殺";
                    else if (當令 == "己") label_日主神.Text = "正\n官";
                    else if (當令 == "庚") label_日主神.Text = "偏\n印";
                    else if (當令 == "辛") label_日主神.Text = "正\n印";
                }
                else if (日干 == "癸")
                {
                    // For 癸, the last table, 當令 丁 gives 偏財, 己 gives 七殺 and 庚 gives 正印. A day stem
                    // outside all ten blocks leaves label_日主神 empty.
                    if (當令 == "癸") label_日主神.Text = "比\n肩";
                    else if (當令 == "壬") label_日主神.Text = "劫\n財";
                    else if (當令 == "乙") label_日主神.Text = "食\n神";
                    else if (當令 == "甲") label_日主神.Text = "傷\n官";
                    else if (當令 == "丁") label_日主神.Text = "偏\n財";
                    else if (當令 == "丙") label_日主神.Text = "正\n財";
                    else if (當令 == "己") label_日主神.Text = "七\n殺";
                    else if (當令 == "戊") label_日主神.Text = "正\n官";
                    else if (當令 == "辛") label_日主神.Text = "偏\n印";
                    else if (當令 == "庚") label_日主神.Text = "正\n印";
                }
                // 藏干 returns the branch's hidden stems as a string that is read one character per
                // slot. Position 0 is read unconditionally, so the helper must return at least one
                // character for every branch passed in. Positions 1 and 2 are read only when the
                // string is long enough.
                var 年支藏干 = 藏干(年支);
                var 月支藏干 = 藏干(月支);
                var 日支藏干 = 藏干(日支);
                var 時支藏干 = 藏干(時支);
                // The first hidden stem goes to the 主氣 label and is coloured by the stem pairs.
                // Unlike the pillar stems, every case here is an explicit else-if, so a character
                // outside all five pairs keeps the label's previous colour rather than turning
                // blue.
                label_年主氣.Text = 年支藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_年主氣.Text) > -1) label_年主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_年主氣.Text) > -1) label_年主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_年主氣.Text) > -1) label_年主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_年主氣.Text) > -1) label_年主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_年主氣.Text) > -1) label_年主氣.ForeColor = Color.Blue;
                // The length checks leave 中氣 and 餘氣 at the empty text from the reset when the
                // branch has fewer hidden stems. The 用神 step relies on that empty text.
                if (年支藏干.Length > 1)
                {
                    label_年中氣.Text = 年支藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_年中氣.Text) > -1) label_年中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_年中氣.Text) > -1) label_年中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_年中氣.Text) > -1) label_年中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_年中氣.Text) > -1) label_年中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_年中氣.Text) > -1) label_年中氣.ForeColor = Color.Blue;
                }
                // A third hidden stem exists only when the string has at least three characters.
                // For example, a three-character result fills 主氣, 中氣 and 餘氣 in that order.
                if (年支藏干.Length > 2)
                {
                    label_年餘氣.Text = 年支藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_年餘氣.Text) > -1) label_年餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_年餘氣.Text) > -1) label_年餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_年餘氣.Text) > -1) label_年餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_年餘氣.Text) > -1) label_年餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_年餘氣.Text) > -1) label_年餘氣.ForeColor = Color.Blue;
                }
                // The month branch goes through the same three-slot treatment as the year branch,
                // with the same explicit five-way colouring.
                label_月主氣.Text = 月支藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_月主氣.Text) > -1) label_月主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_月主氣.Text) > -1) label_月主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_月主氣.Text) > -1) label_月主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_月主氣.Text) > -1) label_月主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_月主氣.Text) > -1) label_月主氣.ForeColor = Color.Blue;
                if (月支藏干.Length > 1)
                {
                    label_月中氣.Text = 月支藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_月中氣.Text) > -1) label_月中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_月中氣.Text) > -1) label_月中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_月中氣.Text) > -1) label_月中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_月中氣.Text) > -1) label_月中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_月中氣.Text) > -1) label_月中氣.ForeColor = Color.Blue;
                }
                if (月支藏干.Length > 2)
                {
                    label_月餘氣.Text = 月支藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_月餘氣.Text) > -1) label_月餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_月餘氣.Text) > -1) label_月餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_月餘氣.Text) > -1) label_月餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_月餘氣.Text) > -1) label_月餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_月餘氣.Text) > -1) label_月餘氣.ForeColor = Color.Blue;
                }
                // The day branch follows the same pattern. Its hidden stems are displayed and
                // later passed to 用神 like the others, even though the day stem's 主神 comes from 當令.
                label_日主氣.Text = 日支藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_日主氣.Text) > -1) label_日主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_日主氣.Text) > -1) label_日主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_日主氣.Text) > -1) label_日主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_日主氣.Text) > -1) label_日主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_日主氣.Text) > -1) label_日主氣.ForeColor = Color.Blue;
                if (日支藏干.Length > 1)
                {
                    label_日中氣.Text = 日支藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_日中氣.Text) > -1) label_日中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_日中氣.Text) > -1) label_日中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_日中氣.Text) > -1) label_日中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_日中氣.Text) > -1) label_日中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_日中氣.Text) > -1) label_日中氣.ForeColor = Color.Blue;
                }
                if (日支藏干.Length > 2)
                {
                    label_日餘氣.Text = 日支藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_日餘氣.Text) > -1) label_日餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_日餘氣.Text) > -1) label_日餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_日餘氣.Text) > -1) label_日餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_日餘氣.Text) > -1) label_日餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_日餘氣.Text) > -1) label_日餘氣.ForeColor = Color.Blue;
                }
                // The hour branch is the last of the four, filled in the same way before the 用神
                // labels that read these texts.
                label_時主氣.Text = 時支藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_時主氣.Text) > -1) label_時主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_時主氣.Text) > -1) label_時主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_時主氣.Text) > -1) label_時主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_時主氣.Text) > -1) label_時主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_時主氣.Text) > -1) label_時主氣.ForeColor = Color.Blue;
                if (時支藏干.Length > 1)
                {
                    label_時中氣.Text = 時支藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_時中氣.Text) > -1) label_時中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_時中氣.Text) > -1) label_時中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_時中氣.Text) > -1) label_時中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_時中氣.Text) > -1) label_時中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_時中氣.Text) > -1) label_時中氣.ForeColor = Color.Blue;
                }
                if (時支藏干.Length > 2)
                {
                    label_時餘氣.Text = 時支藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_時餘氣.Text) > -1) label_時餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_時餘氣.Text) > -1) label_時餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_時餘氣.Text) > -1) label_時餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_時餘氣.Text) > -1) label_時餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_時餘氣.Text) > -1) label_時餘氣.ForeColor = Color.Blue;
                }
                // 用神 is called twice per label and must return at least two characters. The first
                // two are stacked with \n. The day stem is skipped here because label_日主神 was
                // already set from 當令 above.
                label_年主神.Text = 用神(年干).Substring(0, 1) + "\n" + 用神(年干).Substring(1, 1);
                label_月主神.Text = 用神(月干).Substring(0, 1) + "\n" + 用神(月干).Substring(1, 1);
                label_時主神.Text = 用神(時干).Substring(0, 1) + "\n" + 用神(時干).Substring(1, 1);
                // The 主氣神 labels are always filled because every branch yields at least a 主氣. They
                // read the label text rather than the 藏干 string, so they must run after the
                // hidden-stem labels are set.
                label_年主氣神.Text = 用神(label_年主氣.Text).Substring(0, 1) + "\n" + 用神(label_年主氣.Text).Substring(1, 1);
                // These are guarded on the label text rather than the hidden-stem length. The
                // reset at the top leaves the text empty when no 中氣 or 餘氣 exists, so both tests
                // agree and 用神 is never called with an empty string here.
                if (label_年中氣.Text != "") label_年中氣神.Text = 用神(label_年中氣.Text).Substring(0, 1) + "\n" + 用神(label_年中氣.Text).Substring(1, 1);
                if (label_年餘氣.Text != "") label_年餘氣神.Text = 用神(label_年餘氣.Text).Substring(0, 1) + "\n" + 用神(label_年餘氣.Text).Substring(1, 1);
                label_月主氣神.Text = 用神(label_月主氣.Text).Substring(0, 1) + "\n" + 用神(label_月主氣.Text).Substring(1, 1);
                if (label_月中氣.Text != "") label_月中氣神.Text = 用神(label_月中氣.Text).Substring(0, 1) + "\n" + 用神(label_月中氣.Text).Substring(1, 1);
                if (label_月餘氣.Text != "") label_月餘氣神.Text = 用神(label_月餘氣.Text).Substring(0, 1) + "\n" + 用神(label_月餘氣.Text).Substring(1, 1);
                // The day pillar's hidden stems get their 神 labels like the others. The day branch
                // is treated the same as year, month and hour at this step.
                label_日主氣神.Text = 用神(label_日主氣.Text).Substring(0, 1) + "\n" + 用神(label_日主氣.Text).Substring(1, 1);
                if (label_日中氣.Text != "") label_日中氣神.Text = 用神(label_日中氣.Text).Substring(0, 1) + "\n" + 用神(label_日中氣.Text).Substring(1, 1);
                if (label_日餘氣.Text != "") label_日餘氣神.Text = 用神(label_日餘氣.Text).Substring(0, 1) + "\n" + 用神(label_日餘氣.Text).Substring(1, 1);
                label_時主氣神.Text = 用神(label_時主氣.Text).Substring(0, 1) + "\n" + 用神(label_時主氣.Text).Substring(1, 1);
                if (label_時中氣.Text != "") label_時中氣神.Text = 用神(label_時中氣.Text).Substring(0, 1) + "\n" + 用神(label_時中氣.Text).Substring(1, 1);
                if (label_時餘氣.Text != "") label_時餘氣神.Text = 用神(label_時餘氣.Text).Substring(0, 1) + "\n" + 用神(label_時餘氣.Text).Substring(1, 1);
                // Each day stem selects a twelve-row mapping from branch to stage name, applied to
                // all four pillar branches. Names are padded with full-width spaces to five
                // characters, with two-character names interleaved, so every label has the same
                // width. For example, 日干 甲 with 年支 亥 gives 長生 and with 卯 gives 帝旺.
                if (日干 == "甲")
                {
                    // For 甲 the stages run forward from 亥 長生 through 子 沐浴, 丑 冠帶, 寅 臨官 and 卯 帝旺,
                    // ending at 戌 養.
                    if (年支 == "子") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "丑") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "寅") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "卯") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "辰") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "巳") label_年柱十二運.Text = "　　病　　"; else if (年支 == "午") label_年柱十二運.Text = "　　死　　"; else if (年支 == "未") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "申") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "酉") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "戌") label_年柱十二運.Text = "　　養　　"; else if (年支 == "亥") label_年柱十二運.Text = "　長　生　";
                    if (月支 == "子") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "丑") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "寅") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "卯") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "辰") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "巳") label_月柱十二運.Text = "　　病　　"; else if (月支 == "午") label_月柱十二運.Text = "　　死　　"; else if (月支 == "未") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "申") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "酉") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "戌") label_月柱十二運.Text = "　　養　　"; else if (月支 == "亥") label_月柱十二運.Text = "　長　生　";
                    if (日支 == "子") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "丑") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "寅") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "卯") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "辰") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "巳") label_日柱十二運.Text = "　　病　　"; else if (日支 == "午") label_日柱十二運.Text = "　　死　　"; else if (日支 == "未") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "申") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "酉") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "戌") label_日柱十二運.Text = "　　養　　"; else if (日支 == "亥") label_日柱十二運.Text = "　長　生　";
                    if (時支 == "子") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "丑") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "寅") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "卯") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "辰") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "巳") label_時柱十二運.Text = "　　病　　"; else if (時支 == "午") label_時柱十二運.Text = "　　死　　"; else if (時支 == "未") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "申") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "酉") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "戌") label_時柱十二運.Text = "　　養　　"; else if (時支 == "亥") label_時柱十二運.Text = "　長　生　";
                }
                else if (日干 == "乙")
                {
                    // For 乙 the stages run backward through the branches: 午 長生, 巳 沐浴, 辰 冠帶, 卯 臨官
                    // and 寅 帝旺. It is the reverse of 甲's direction.
                    if (年支 == "子") label_年柱十二運.Text = "　　病　　"; else if (年支 == "丑") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "寅") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "卯") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "辰") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "巳") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "午") label_年柱十二運.Text = "　長　生　"; else if (年支 == "未") label_年柱十二運.Text = "　　養　　"; else if (年支 == "申") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "酉") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "戌") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "亥") label_年柱十二運.Text = "　　死　　";
                    if (月支 == "子") label_月柱十二運.Text = "　　病　　"; else if (月支 == "丑") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "寅") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "卯") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "辰") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "巳") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "午") label_月柱十二運.Text = "　長　生　"; else if (月支 == "未") label_月柱十二運.Text = "　　養　　"; else if (月支 == "申") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "酉") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "戌") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "亥") label_月柱十二運.Text = "　　死　　";
                    if (日支 == "子") label_日柱十二運.Text = "　　病　　"; else if (日支 == "丑") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "寅") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "卯") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "辰") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "巳") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "午") label_日柱十二運.Text = "　長　生　"; else if (日支 == "未") label_日柱十二運.Text = "　　養　　"; else if (日支 == "申") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "酉") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "戌") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "亥") label_日柱十二運.Text = "　　死　　";
                    if (時支 == "子") label_時柱十二運.Text = "　　病　　"; else if (時支 == "丑") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "寅") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "卯") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "辰") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "巳") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "午") label_時柱十二運.Text = "　長　生　"; else if (時支 == "未") label_時柱十二運.Text = "　　養　　"; else if (時支 == "申") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "酉") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "戌") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "亥") label_時柱十二運.Text = "　　死　　";
                }
                else if (日干 == "丙" | 日干 == "戊")
                {
                    // 丙 and 戊 share one table running forward from 寅 長生. For example, 午 gives 帝旺
                    // and 亥 gives 絕.
                    if (年支 == "子") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "丑") label_年柱十二運.Text = "　　養　　"; else if (年支 == "寅") label_年柱十二運.Text = "　長　生　"; else if (年支 == "卯") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "辰") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "巳") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "午") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "未") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "申") label_年柱十二運.Text = "　　病　　"; else if (年支 == "酉") label_年柱十二運.Text = "　　死　　"; else if (年支 == "戌") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "亥") label_年柱十二運.Text = "　　絕　　";
                    if (月支 == "子") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "丑") label_月柱十二運.Text = "　　養　　"; else if (月支 == "寅") label_月柱十二運.Text = "　長　生　"; else if (月支 == "卯") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "辰") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "巳") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "午") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "未") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "申") label_月柱十二運.Text = "　　病　　"; else if (月支 == "酉") label_月柱十二運.Text = "　　死　　"; else if (月支 == "戌") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "亥") label_月柱十二運.Text = "　　絕　　";
                    if (日支 == "子") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "丑") label_日柱十二運.Text = "　　養　　"; else if (日支 == "寅") label_日柱十二運.Text = "　長　生　"; else if (日支 == "卯") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "辰") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "巳") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "午") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "未") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "申") label_日柱十二運.Text = "　　病　　"; else if (日支 == "酉") label_日柱十二運.Text = "　　死　　"; else if (日支 == "戌") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "亥") label_日柱十二運.Text = "　　絕　　";
                    if (時支 == "子") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "丑") label_時柱十二運.Text = "　　養　　"; else if (時支 == "寅") label_時柱十二運.Text = "　長　生　"; else if (時支 == "卯") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "辰") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "巳") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "午") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "未") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "申") label_時柱十二運.Text = "　　病　　"; else if (時支 == "酉") label_時柱十二運.Text = "　　死　　"; else if (時支 == "戌") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "亥") label_時柱十二運.Text = "　　絕　　";
                }
                else if (日干 == "丁" | 日干 == "己")
                {
                    // 丁 and 己 share a backward table from 酉 長生. So 申 gives 沐浴, 巳 gives 帝旺 and 子
                    // gives 絕.
                    if (年支 == "子") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "丑") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "寅") label_年柱十二運.Text = "　　死　　"; else if (年支 == "卯") label_年柱十二運.Text = "　　病　　"; else if (年支 == "辰") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "巳") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "午") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "未") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "申") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "酉") label_年柱十二運.Text = "　長　生　"; else if (年支 == "戌") label_年柱十二運.Text = "　　養　　"; else if (年支 == "亥") label_年柱十二運.Text = "　　胎　　";
                    if (月支 == "子") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "丑") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "寅") label_月柱十二運.Text = "　　死　　"; else if (月支 == "卯") label_月柱十二運.Text = "　　病　　"; else if (月支 == "辰") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "巳") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "午") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "未") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "申") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "酉") label_月柱十二運.Text = "　長　生　"; else if (月支 == "戌") label_月柱十二運.Text = "　　養　　"; else if (月支 == "亥") label_月柱十二運.Text = "　　胎　　";
                    if (日支 == "子") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "丑") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "寅") label_日柱十二運.Text = "　　死　　"; else if (日支 == "卯") label_日柱十二運.Text = "　　病　　"; else if (日支 == "辰") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "巳") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "午") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "未") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "申") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "酉") label_日柱十二運.Text = "　長　生　"; else if (日支 == "戌") label_日柱十二運.Text = "　　養　　"; else if (日支 == "亥") label_日柱十二運.Text = "　　胎　　";
                    if (時支 == "子") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "丑") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "寅") label_時柱十二運.Text = "　　死　　"; else if (時支 == "卯") label_時柱十二運.Text = "　　病　　"; else if (時支 == "辰") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "巳") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "午") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "未") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "申") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "酉") label_時柱十二運.Text = "　長　生　"; else if (時支 == "戌") label_時柱十二運.Text = "　　養　　"; else if (時支 == "亥") label_時柱十二運.Text = "　　胎　　";
                }
                else if (日干 == "庚")
                {
                    // 庚 runs forward from 巳 長生. So 申 gives 臨官, 酉 gives 帝旺 and 寅 gives 絕.
                    if (年支 == "子") label_年柱十二運.Text = "　　死　　"; else if (年支 == "丑") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "寅") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "卯") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "辰") label_年柱十二運.Text = "　　養　　"; else if (年支 == "巳") label_年柱十二運.Text = "　長　生　"; else if (年支 == "午") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "未") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "申") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "酉") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "戌") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "亥") label_年柱十二運.Text = "　　病　　";
                    if (月支 == "子") label_月柱十二運.Text = "　　死　　"; else if (月支 == "丑") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "寅") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "卯") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "辰") label_月柱十二運.Text = "　　養　　"; else if (月支 == "巳") label_月柱十二運.Text = "　長　生　"; else if (月支 == "午") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "未") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "申") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "酉") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "戌") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "亥") label_月柱十二運.Text = "　　病　　";
                    if (日支 == "子") label_日柱十二運.Text = "　　死　　"; else if (日支 == "丑") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "寅") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "卯") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "辰") label_日柱十二運.Text = "　　養　　"; else if (日支 == "巳") label_日柱十二運.Text = "　長　生　"; else if (日支 == "午") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "未") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "申") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "酉") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "戌") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "亥") label_日柱十二運.Text = "　　病　　";
                    if (時支 == "子") label_時柱十二運.Text = "　　死　　"; else if (時支 == "丑") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "寅") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "卯") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "辰") label_時柱十二運.Text = "　　養　　"; else if (時支 == "巳") label_時柱十二運.Text = "　長　生　"; else if (時支 == "午") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "未") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "申") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "酉") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "戌") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "亥") label_時柱十二運.Text = "　　病　　";
                }
                else if (日干 == "辛")
                {
                    // 辛 runs backward from 子 長生. So 亥 gives 沐浴, 申 gives 帝旺 and 卯 gives 絕.
                    if (年支 == "子") label_年柱十二運.Text = "　長　生　"; else if (年支 == "丑") label_年柱十二運.Text = "　　養　　"; else if (年支 == "寅") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "卯") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "辰") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "巳") label_年柱十二運.Text = "　　死　　"; else if (年支 == "午") label_年柱十二運.Text = "　　病　　"; else if (年支 == "未") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "申") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "酉") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "戌") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "亥") label_年柱十二運.Text = "　沐　浴　";
                    if (月支 == "子") label_月柱十二運.Text = "　長　生　"; else if (月支 == "丑") label_月柱十二運.Text = "　　養　　"; else if (月支 == "寅") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "卯") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "辰") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "巳") label_月柱十二運.Text = "　　死　　"; else if (月支 == "午") label_月柱十二運.Text = "　　病　　"; else if (月支 == "未") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "申") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "酉") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "戌") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "亥") label_月柱十二運.Text = "　沐　浴　";
                    if (日支 == "子") label_日柱十二運.Text = "　長　生　"; else if (日支 == "丑") label_日柱十二運.Text = "　　養　　"; else if (日支 == "寅") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "卯") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "辰") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "巳") label_日柱十二運.Text = "　　死　　"; else if (日支 == "午") label_日柱十二運.Text = "　　病　　"; else if (日支 == "未") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "申") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "酉") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "戌") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "亥") label_日柱十二運.Text = "　沐　浴　";
                    if (時支 == "子") label_時柱十二運.Text = "　長　生　"; else if (時支 == "丑") label_時柱十二運.Text = "　　養　　"; else if (時支 == "寅") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "卯") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "辰") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "巳") label_時柱十二運.Text = "　　死　　"; else if (時支 == "午") label_時柱十二運.Text = "　　病　　"; else if (時支 == "未") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "申") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "酉") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "戌") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "亥") label_時柱十二運.Text = "　沐　浴　";
                }
                else if (日干 == "壬")
                {
                    // 壬 runs forward from 申 長生. So 亥 gives 臨官, 子 gives 帝旺 and 巳 gives 絕.
                    if (年支 == "子") label_年柱十二運.Text = "　帝　旺　"; else if (年支 == "丑") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "寅") label_年柱十二運.Text = "　　病　　"; else if (年支 == "卯") label_年柱十二運.Text = "　　死　　"; else if (年支 == "辰") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "巳") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "午") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "未") label_年柱十二運.Text = "　　養　　"; else if (年支 == "申") label_年柱十二運.Text = "　長　生　"; else if (年支 == "酉") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "戌") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "亥") label_年柱十二運.Text = "　臨　官　";
                    if (月支 == "子") label_月柱十二運.Text = "　帝　旺　"; else if (月支 == "丑") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "寅") label_月柱十二運.Text = "　　病　　"; else if (月支 == "卯") label_月柱十二運.Text = "　　死　　"; else if (月支 == "辰") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "巳") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "午") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "未") label_月柱十二運.Text = "　　養　　"; else if (月支 == "申") label_月柱十二運.Text = "　長　生　"; else if (月支 == "酉") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "戌") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "亥") label_月柱十二運.Text = "　臨　官　";
                    if (日支 == "子") label_日柱十二運.Text = "　帝　旺　"; else if (日支 == "丑") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "寅") label_日柱十二運.Text = "　　病　　"; else if (日支 == "卯") label_日柱十二運.Text = "　　死　　"; else if (日支 == "辰") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "巳") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "午") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "未") label_日柱十二運.Text = "　　養　　"; else if (日支 == "申") label_日柱十二運.Text = "　長　生　"; else if (日支 == "酉") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "戌") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "亥") label_日柱十二運.Text = "　臨　官　";
                    if (時支 == "子") label_時柱十二運.Text = "　帝　旺　"; else if (時支 == "丑") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "寅") label_時柱十二運.Text = "　　病　　"; else if (時支 == "卯") label_時柱十二運.Text = "　　死　　"; else if (時支 == "辰") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "巳") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "午") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "未") label_時柱十二運.Text = "　　養　　"; else if (時支 == "申") label_時柱十二運.Text = "　長　生　"; else if (時支 == "酉") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "戌") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "亥") label_時柱十二運.Text = "　臨　官　";
                }
                else if (日干 == "癸")
                {
                    // 癸 runs backward from 卯 長生. So 寅 gives 沐浴, 亥 gives 帝旺 and 午 gives 絕. A day
                    // stem outside every block leaves all four labels empty from the reset.
                    if (年支 == "子") label_年柱十二運.Text = "　臨　官　"; else if (年支 == "丑") label_年柱十二運.Text = "　冠　帶　"; else if (年支 == "寅") label_年柱十二運.Text = "　沐　浴　"; else if (年支 == "卯") label_年柱十二運.Text = "　長　生　"; else if (年支 == "辰") label_年柱十二運.Text = "　　養　　"; else if (年支 == "巳") label_年柱十二運.Text = "　　胎　　"; else if (年支 == "午") label_年柱十二運.Text = "　　絕　　"; else if (年支 == "未") label_年柱十二運.Text = "　　墓　　"; else if (年支 == "申") label_年柱十二運.Text = "　　死　　"; else if (年支 == "酉") label_年柱十二運.Text = "　　病　　"; else if (年支 == "戌") label_年柱十二運.Text = "　　衰　　"; else if (年支 == "亥") label_年柱十二運.Text = "　帝　旺　";
                    if (月支 == "子") label_月柱十二運.Text = "　臨　官　"; else if (月支 == "丑") label_月柱十二運.Text = "　冠　帶　"; else if (月支 == "寅") label_月柱十二運.Text = "　沐　浴　"; else if (月支 == "卯") label_月柱十二運.Text = "　長　生　"; else if (月支 == "辰") label_月柱十二運.Text = "　　養　　"; else if (月支 == "巳") label_月柱十二運.Text = "　　胎　　"; else if (月支 == "午") label_月柱十二運.Text = "　　絕　　"; else if (月支 == "未") label_月柱十二運.Text = "　　墓　　"; else if (月支 == "申") label_月柱十二運.Text = "　　死　　"; else if (月支 == "酉") label_月柱十二運.Text = "　　病　　"; else if (月支 == "戌") label_月柱十二運.Text = "　　衰　　"; else if (月支 == "亥") label_月柱十二運.Text = "　帝　旺　";
                    if (日支 == "子") label_日柱十二運.Text = "　臨　官　"; else if (日支 == "丑") label_日柱十二運.Text = "　冠　帶　"; else if (日支 == "寅") label_日柱十二運.Text = "　沐　浴　"; else if (日支 == "卯") label_日柱十二運.Text = "　長　生　"; else if (日支 == "辰") label_日柱十二運.Text = "　　養　　"; else if (日支 == "巳") label_日柱十二運.Text = "　　胎　　"; else if (日支 == "午") label_日柱十二運.Text = "　　絕　　"; else if (日支 == "未") label_日柱十二運.Text = "　　墓　　"; else if (日支 == "申") label_日柱十二運.Text = "　　死　　"; else if (日支 == "酉") label_日柱十二運.Text = "　　病　　"; else if (日支 == "戌") label_日柱十二運.Text = "　　衰　　"; else if (日支 == "亥") label_日柱十二運.Text = "　帝　旺　";
                    if (時支 == "子") label_時柱十二運.Text = "　臨　官　"; else if (時支 == "丑") label_時柱十二運.Text = "　冠　帶　"; else if (時支 == "寅") label_時柱十二運.Text = "　沐　浴　"; else if (時支 == "卯") label_時柱十二運.Text = "　長　生　"; else if (時支 == "辰") label_時柱十二運.Text = "　　養　　"; else if (時支 == "巳") label_時柱十二運.Text = "　　胎　　"; else if (時支 == "午") label_時柱十二運.Text = "　　絕　　"; else if (時支 == "未") label_時柱十二運.Text = "　　墓　　"; else if (時支 == "申") label_時柱十二運.Text = "　　死　　"; else if (時支 == "酉") label_時柱十二運.Text = "　　病　　"; else if (時支 == "戌") label_時柱十二運.Text = "　　衰　　"; else if (時支 == "亥") label_時柱十二運.Text = "　帝　旺　";
                }
                // 空亡 test. Each literal lists one run of ten day pillars, and each run is paired
                // with two branches; a year branch in that pair appends 空亡. For example, day
                // pillar 丙寅 is in the first run, so a year branch of 戌 or 亥 marks the year pillar.
                // Dots separate the entries, so the two-character search cannot match across an
                // entry boundary.
                if ("甲子.乙丑.丙寅.丁卯.戊辰.己巳.庚午.辛未.壬申.癸酉".IndexOf(日干 + 日支) > -1 & "戌亥".IndexOf(年支) > -1) { label_年柱神煞.Text += "空亡\n"; }
                if ("甲戌.乙亥.丙子.丁丑.戊寅.己卯.庚辰.辛巳.壬午.癸未".IndexOf(日干 + 日支) > -1 & "申酉".IndexOf(年支) > -1) { label_年柱神煞.Text += "空亡\n"; }
                if ("甲申.乙酉.丙戌.丁亥.戊子.己丑.庚寅.辛卯.壬辰.癸巳".IndexOf(日干 + 日支) > -1 & "午未".IndexOf(年支) > -1) { label_年柱神煞.Text += "空亡\n"; }
                // The six runs together cover all sixty day pillars, each pointing at a different
                // branch pair. So for any valid day pillar, exactly one of these six year tests
                // can fire.
                if ("甲午.乙未.丙申.丁酉.戊戌.己亥.庚子.辛丑.壬寅.癸卯".IndexOf(日干 + 日支) > -1 & "辰巳".IndexOf(年支) > -1) { label_年柱神煞.Text += "空亡\n"; }
                if ("甲辰.乙巳.丙午.丁未.戊申.己酉.庚戌.辛亥.壬子.癸丑".IndexOf(日干 + 日支) > -1 & "寅卯".IndexOf(年支) > -1) { label_年柱神煞.Text += "空亡\n"; }
                if ("甲寅.乙卯.丙辰.丁巳.戊午.己未.庚申.辛酉.壬戌.癸亥".IndexOf(日干 + 日支) > -1 & "子丑".IndexOf(年支) > -1) { label_年柱神煞.Text += "空亡\n"; }
                // The same six runs are checked against the month branch. The day pillar is never
                // tested against its own branch for 空亡.
                if ("甲子.乙丑.丙寅.丁卯.戊辰.己巳.庚午.辛未.壬申.癸酉".IndexOf(日干 + 日支) > -1 & "戌亥".IndexOf(月支) > -1) { label_月柱神煞.Text += "空亡\n"; }
                if ("甲戌.乙亥.丙子.丁丑.戊寅.己卯.庚辰.辛巳.壬午.癸未".IndexOf(日干 + 日支) > -1 & "申酉".IndexOf(月支) > -1) { label_月柱神煞.Text += "空亡\n"; }
                if ("甲申.乙酉.丙戌.丁亥.戊子.己丑.庚寅.辛卯.壬辰.癸巳".IndexOf(日干 + 日支) > -1 & "午未".IndexOf(月支) > -1) { label_月柱神煞.Text += "空亡\n"; }
                if ("甲午.乙未.丙申.丁酉.戊戌.己亥.庚子.辛丑.壬寅.癸卯".IndexOf(日干 + 日支) > -1 & "辰巳".IndexOf(月支) > -1) { label_月柱神煞.Text += "空亡\n"; }
                if ("甲辰.乙巳.丙午.丁未.戊申.己酉.庚戌.辛亥.壬子.癸丑".IndexOf(日干 + 日支) > -1 & "寅卯".IndexOf(月支) > -1) { label_月柱神煞.Text += "空亡\n"; }
                if ("甲寅.乙卯.丙辰.丁巳.戊午.己未.庚申.辛酉.壬戌.癸亥".IndexOf(日干 + 日支) > -1 & "子丑".IndexOf(月支) > -1) { label_月柱神煞.Text += "空亡\n"; }
                // The hour branch is checked the same way. For example, day pillar 甲午 with hour
                // branch 辰 or 巳 appends 空亡 to the hour column.
                if ("甲子.乙丑.丙寅.丁卯.戊辰.己巳.庚午.辛未.壬申.癸酉".IndexOf(日干 + 日支) > -1 & "戌亥".IndexOf(時支) > -1) { label_時柱神煞.Text += "空亡\n"; }
                if ("甲戌.乙亥.丙子.丁丑.戊寅.己卯.庚辰.辛巳.壬午.癸未".IndexOf(日干 + 日支) > -1 & "申酉".IndexOf(時支) > -1) { label_時柱神煞.Text += "空亡\n"; }
                if ("甲申.乙酉.丙戌.丁亥.戊子.己丑.庚寅.辛卯.壬辰.癸巳".IndexOf(日干 + 日支) > -1 & "午未".IndexOf(時支) > -1) { label_時柱神煞.Text += "空亡\n"; }
                if ("甲午.乙未.丙申.丁酉.戊戌.己亥.庚子.辛丑.壬寅.癸卯".IndexOf(日干 + 日支) > -1 & "辰巳".IndexOf(時支) > -1) { label_時柱神煞.Text += "空亡\n"; }
                if ("甲辰.乙巳.丙午.丁未.戊申.己酉.庚戌.辛亥.壬子.癸丑".IndexOf(日干 + 日支) > -1 & "寅卯".IndexOf(時支) > -1) { label_時柱神煞.Text += "空亡\n"; }
                if ("甲寅.乙卯.丙辰.丁巳.戊午.己未.庚申.辛酉.壬戌.癸亥".IndexOf(日干 + 日支) > -1 & "子丑".IndexOf(時支) > -1) { label_時柱神煞.Text += "空亡\n"; }
                // 天乙貴人 is keyed by the year stem joined with each pillar's branch. For example, 年干
                // 甲 with 日支 丑 forms 甲丑 and marks the day pillar. Some stems appear with more than
                // one branch in the list.
                if ("甲丑.乙子.丙亥.丁酉.戊未.己申.庚未.辛寅.辛午.壬巳.癸卯".IndexOf(年干 + 年支) > -1) { label_年柱神煞.Text += "天乙貴人\n"; }
                if ("甲丑.乙子.丙亥.丁酉.戊未.己申.庚未.辛寅.辛午.壬巳.癸卯".IndexOf(年干 + 月支) > -1) { label_月柱神煞.Text += "天乙貴人\n"; }
                if ("甲丑.乙子.丙亥.丁酉.戊未.己申.庚未.辛寅.辛午.壬巳.癸卯".IndexOf(年干 + 日支) > -1) { label_日柱神煞.Text += "天乙貴人\n"; }
                if ("甲丑.乙子.丙亥.丁酉.戊未.己申.庚未.辛寅.辛午.壬巳.癸卯".IndexOf(年干 + 時支) > -1) { label_時柱神煞.Text += "天乙貴人\n"; }
                // 文昌貴人 is keyed by the day stem with each branch, including the day's own branch.
                // For example, 日干 庚 with 時支 亥 forms 庚亥 and marks the hour pillar.
                if ("甲巳.乙午.丙申.丁酉.戊申.己酉.庚亥.辛子.壬寅.癸卯.丙戌.乙亥".IndexOf(日干 + 年支) > -1) { label_年柱神煞.Text += "文昌貴人\n"; }
                if ("甲巳.乙午.丙申.丁酉.戊申.己酉.庚亥.辛子.壬寅.癸卯.丙戌.乙亥".IndexOf(日干 + 月支) > -1) { label_月柱神煞.Text += "文昌貴人\n"; }
                if ("甲巳.乙午.丙申.丁酉.戊申.己酉.庚亥.辛子.壬寅.癸卯.丙戌.乙亥".IndexOf(日干 + 日支) > -1) { label_日柱神煞.Text += "文昌貴人\n"; }
                if ("甲巳.乙午.丙申.丁酉.戊申.己酉.庚亥.辛子.壬寅.癸卯.丙戌.乙亥".IndexOf(日干 + 時支) > -1) { label_時柱神煞.Text += "文昌貴人\n"; }
                // 天廚貴人 uses the same day-stem key. For example, 日干 丙 with 月支 子 marks the month
                // pillar.
                if ("甲巳.乙午.丙子.丁巳.戊午.己申.庚寅.辛午.壬酉.癸亥".IndexOf(日干 + 年支) > -1) { label_年柱神煞.Text += "天廚貴人\n"; }
                if ("甲巳.乙午.丙子.丁巳.戊午.己申.庚寅.辛午.壬酉.癸亥".IndexOf(日干 + 月支) > -1) { label_月柱神煞.Text += "天廚貴人\n"; }
                if ("甲巳.乙午.丙子.丁巳.戊午.己申.庚寅.辛午.壬酉.癸亥".IndexOf(日干 + 日支) > -1) { label_日柱神煞.Text += "天廚貴人\n"; }
                if ("甲巳.乙午.丙子.丁巳.戊午.己申.庚寅.辛午.壬酉.癸亥".IndexOf(日干 + 時支) > -1) { label_時柱神煞.Text += "天廚貴人\n"; }
                // In 福星貴人 some day stems have two entries, such as 甲子 and 甲寅, so a chart with 日干 甲
                // can gain the name on a pillar whose branch is either one.
                if ("甲子.甲寅.乙丑.丙戌.丁酉.丁亥.戊申.己未.庚午.辛巳.壬辰.癸丑".IndexOf(日干 + 年支) > -1) { label_年柱神煞.Text += "福星貴人\n"; }
                if ("甲子.甲寅.乙丑.丙戌.丁酉.丁亥.戊申.己未.庚午.辛巳.壬辰.癸丑".IndexOf(日干 + 月支) > -1) { label_月柱神煞.Text += "福星貴人\n"; }
                if ("甲子.甲寅.乙丑.丙戌.丁酉.丁亥.戊申.己未.庚午.辛巳.壬辰.癸丑".IndexOf(日干 + 日支) > -1) { label_日柱神煞.Text += "福星貴人\n"; }
                if ("甲子.甲寅.乙丑.丙戌.丁酉.丁亥.戊申.己未.庚午.辛巳.壬辰.癸丑".IndexOf(日干 + 時支) > -1) { label_時柱神煞.Text += "福星貴人\n"; }
                // 十干祿 gives one branch per day stem. For example, 甲 with 寅 or 庚 with 申 appends to
                // the matching pillar's column, and the day pillar itself is included.
                if ("甲寅.乙卯.丙巳.丁午.戊巳.己午.庚申.辛酉.壬亥.癸子".IndexOf(日干 + 年支) > -1) { label_年柱神煞.Text += "十干祿\n"; }
                if ("甲寅.乙卯.丙巳.丁午.戊巳.己午.庚申.辛酉.壬亥.癸子".IndexOf(日干 + 月支) > -1) { label_月柱神煞.Text += "十干祿\n"; }
                if ("甲寅.乙卯.丙巳.丁午.戊巳.己午.庚申.辛酉.壬亥.癸子".IndexOf(日干 + 日支) > -1) { label_日柱神煞.Text += "十干祿\n"; }
                if ("甲寅.乙卯.丙巳.丁午.戊巳.己午.庚申.辛酉.壬亥.癸子".IndexOf(日干 + 時支) > -1) { label_時柱神煞.Text += "十干祿\n"; }
                // 金輿 is keyed like 十干祿, by day stem and pillar branch. For example, 日干 壬 with any
                // branch 丑 marks that pillar.
                if ("甲辰.乙巳.丙未.丁申.戊未.己申.庚戌.辛亥.壬丑.癸寅".IndexOf(日干 + 年支) > -1) { label_年柱神煞.Text += "金輿\n"; }
                if ("甲辰.乙巳.丙未.丁申.戊未.己申.庚戌.辛亥.壬丑.癸寅".IndexOf(日干 + 月支) > -1) { label_月柱神煞.Text += "金輿\n"; }
                if ("甲辰.乙巳.丙未.丁申.戊未.己申.庚戌.辛亥.壬丑.癸寅".IndexOf(日干 + 日支) > -1) { label_日柱神煞.Text += "金輿\n"; }
                if ("甲辰.乙巳.丙未.丁申.戊未.己申.庚戌.辛亥.壬丑.癸寅".IndexOf(日干 + 時支) > -1) { label_時柱神煞.Text += "金輿\n"; }
                // 羊刃 also uses a day-stem key. For example, 日干 甲 with 卯, or 日干 丙 with 午, marks the
                // pillar holding that branch.
                if ("甲卯.乙寅.丙午.丁巳.戊午.己巳.庚酉.辛申.壬子.癸亥".IndexOf(日干 + 年支) > -1) { label_年柱神煞.Text += "羊刃\n"; }
                if ("甲卯.乙寅.丙午.丁巳.戊午.己巳.庚酉.辛申.壬子.癸亥".IndexOf(日干 + 月支) > -1) { label_月柱神煞.Text += "羊刃\n"; }
                if ("甲卯.乙寅.丙午.丁巳.戊午.己巳.庚酉.辛申.壬子.癸亥".IndexOf(日干 + 日支) > -1) { label_日柱神煞.Text += "羊刃\n"; }
                if ("甲卯.乙寅.丙午.丁巳.戊午.己巳.庚酉.辛申.壬子.癸亥".IndexOf(日干 + 時支) > -1) { label_時柱神煞.Text += "羊刃\n"; }
                // 紅鸞 pairs the year branch with another branch. Only the month, day and hour
                // columns are tested, never the year itself. For example, 年支 子 with 日支 卯 appends
                // 紅鸞 to the day column.
                if ("子卯.丑寅.寅丑.卯子.辰亥.巳戌.午酉.未申.申未.酉午.戌巳.亥辰".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "紅鸞\n"; }
                if ("子卯.丑寅.寅丑.卯子.辰亥.巳戌.午酉.未申.申未.酉午.戌巳.亥辰".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "紅鸞\n"; }
                if ("子卯.丑寅.寅丑.卯子.辰亥.巳戌.午酉.未申.申未.酉午.戌巳.亥辰".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "紅鸞\n"; }
                // 天喜 uses the same year-branch key. For example, 年支 子 with 時支 酉 marks the hour
                // column.
                if ("子酉.丑申.寅未.卯午.辰巳.巳辰.午卯.未寅.申丑.酉子.戌亥.亥戌".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "天喜\n"; }
                if ("子酉.丑申.寅未.卯午.辰巳.巳辰.午卯.未寅.申丑.酉子.戌亥.亥戌".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "天喜\n"; }
                if ("子酉.丑申.寅未.卯午.辰巳.巳辰.午卯.未寅.申丑.酉子.戌亥.亥戌".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "天喜\n"; }
                // 元辰 depends on the year stem's polarity. Year stems in the 甲丙戊庚壬 group use the
                // first table and the others use the second, so each pillar gets the name at most
                // once. For example, a 甲 year with 年支 子 and 月支 未 marks the month column.
                if ("甲丙戊庚壬".IndexOf(年干) > -1 & "子未.丑申.寅酉.卯戌.辰亥.巳子.午丑.未寅.申卯.酉辰.戌巳.亥午".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "元辰\n"; }
                else if ("乙丁己辛癸".IndexOf(年干) > -1 & "子巳.丑午.寅未.卯申.辰酉.巳戌.午亥.未子.申丑.酉寅.戌卯.亥辰".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "元辰\n"; }
                if ("甲丙戊庚壬".IndexOf(年干) > -1 & "子未.丑申.寅酉.卯戌.辰亥.巳子.午丑.未寅.申卯.酉辰.戌巳.亥午".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "元辰\n"; }
                else if ("乙丁己辛癸".IndexOf(年干) > -1 & "子巳.丑午.寅未.卯申.辰酉.巳戌.午亥.未子.申丑.酉寅.戌卯.亥辰".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "元辰\n"; }
                if ("甲丙戊庚壬".IndexOf(年干) > -1 & "子未.丑申.寅酉.卯戌.辰亥.巳子.午丑.未寅.申卯.酉辰.戌巳.亥午".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "元辰\n"; }
                else if ("乙丁己辛癸".IndexOf(年干) > -1 & "子巳.丑午.寅未.卯申.辰酉.巳戌.午亥.未子.申丑.酉寅.戌卯.亥辰".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "元辰\n"; }
                // 災煞 is keyed by year branch plus another branch. For example, 年支 寅 with 月支 子
                // forms 寅子 and marks the month column.
                if ("子午.丑卯.寅子.卯酉.辰午.巳卯.午子.未酉.申午.酉卯.戌子.亥酉".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "災煞\n"; }
                if ("子午.丑卯.寅子.卯酉.辰午.巳卯.午子.未酉.申午.酉卯.戌子.亥酉".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "災煞\n"; }
                if ("子午.丑卯.寅子.卯酉.辰午.巳卯.午子.未酉.申午.酉卯.戌子.亥酉".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "災煞\n"; }
                // 孤辰 is tested only when the male radio button is checked. For example, 年支 亥 with
                // 日支 寅 marks the day column.
                if (Radio男.Checked & "子寅.丑寅.寅巳.卯巳.辰巳.巳申.午申.未申.申亥.酉亥.戌亥.亥寅".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "孤辰\n"; }
                if (Radio男.Checked & "子寅.丑寅.寅巳.卯巳.辰巳.巳申.午申.未申.申亥.酉亥.戌亥.亥寅".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "孤辰\n"; }
                if (Radio男.Checked & "子寅.丑寅.寅巳.卯巳.辰巳.巳申.午申.未申.申亥.酉亥.戌亥.亥寅".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "孤辰\n"; }
                // 寡宿 is tested only when the female radio button is checked, using its own
                // year-branch table. For example, 年支 寅 with 時支 丑 marks the hour column.
                if (Radio女.Checked & "子戌.丑戌.寅丑.卯丑.辰丑.巳辰.午辰.未辰.申未.酉未.戌未.亥戌".IndexOf(年支 + 月支) > -1) { label_月柱神煞.Text += "寡宿\n"; }
                if (Radio女.Checked & "子戌.丑戌.寅丑.卯丑.辰丑.巳辰.午辰.未辰.申未.酉未.戌未.亥戌".IndexOf(年支 + 日支) > -1) { label_日柱神煞.Text += "寡宿\n"; }
                if (Radio女.Checked & "子戌.丑戌.寅丑.卯丑.辰丑.巳辰.午辰.未辰.申未.酉未.戌未.亥戌".IndexOf(年支 + 時支) > -1) { label_時柱神煞.Text += "寡宿\n"; }
                // The stem form of 天德貴人 joins each pillar's stem with the month branch. Here the
                // year stem with 月支 marks the year column; for example, 年干 丁 in a 寅 month does.
                if ("庚丑.丁寅.壬辰.辛巳.甲未.癸申.丙戌.乙亥".IndexOf(年干 + 月支) > -1) { label_年柱神煞.Text += "天德貴人\n"; }
                if ("庚丑.丁寅.壬辰.辛巳.甲未.癸申.丙戌.乙亥".IndexOf(月干 + 月支) > -1) { label_月柱神煞.Text += "天德貴人\n"; }
                if ("庚丑.丁寅.壬辰.辛巳.甲未.癸申.丙戌.乙亥".IndexOf(日干 + 月支) > -1) { label_日柱神煞.Text += "天德貴人\n"; }
                if ("庚丑.丁寅.壬辰.辛巳.甲未.癸申.丙戌.乙亥".IndexOf(時干 + 月支) > -1) { label_時柱神煞.Text += "天德貴人\n"; }
                // The branch form pairs a pillar's branch with the month branch. It is tested for
                // the year, day and hour columns. For example, 日支 巳 with 月支 子 marks the day
                // column.
                if ("巳子.申卯.亥午.寅酉".IndexOf(年支 + 月支) > -1) { label_年柱神煞.Text += "天德貴人\n"; }
                if ("巳子.申卯.亥午.寅酉".IndexOf(日支 + 月支) > -1) { label_日柱神煞.Text += "天德貴人\n"; }
                if ("巳子.申卯.亥午.寅酉".IndexOf(時支 + 月支) > -1) { label_時柱神煞.Text += "天德貴人\n"; }
                // 月德貴人 joins a pillar's stem with the month branch. For example, any pillar whose
                // stem is 丙 in a 寅, 午 or 戌 month is marked.
                if ("丙寅.丙午.丙戌.壬子.壬辰.壬申.甲卯.甲未.甲亥.庚丑.庚巳.庚酉".IndexOf(年干 + 月支) > -1) { label_年柱神煞.Text += "月德貴人\n"; }
                if ("丙寅.丙午.丙戌.壬子.壬辰.壬申.甲卯.甲未.甲亥.庚丑.庚巳.庚酉".IndexOf(月干 + 月支) > -1) { label_月柱神煞.Text += "月德貴人\n"; }
                if ("丙寅.丙午.丙戌.壬子.壬辰.壬申.甲卯.甲未.甲亥.庚丑.庚巳.庚酉".IndexOf(日干 + 月支) > -1) { label_日柱神煞.Text += "月德貴人\n"; }
                if ("丙寅.丙午.丙戌.壬子.壬辰.壬申.甲卯.甲未.甲亥.庚丑.庚巳.庚酉".IndexOf(時干 + 月支) > -1) { label_時柱神煞.Text += "月德貴人\n"; }
                // 天醫 is keyed by the month branch followed by another branch, so the month column
                // is never tested. For example, 月支 寅 with 年支 丑 marks the year column.
                if ("子亥.丑子.寅丑.卯寅.辰卯.巳辰.午巳.未午.申未.酉申.戌酉.亥戌".IndexOf(月支 + 年支) > -1) { label_年柱神煞.Text += "天醫\n"; }
                if ("子亥.丑子.寅丑.卯寅.辰卯.巳辰.午巳.未午.申未.酉申.戌酉.亥戌".IndexOf(月支 + 日支) > -1) { label_日柱神煞.Text += "天醫\n"; }
                if ("子亥.丑子.寅丑.卯寅.辰卯.巳辰.午巳.未午.申未.酉申.戌酉.亥戌".IndexOf(月支 + 時支) > -1) { label_時柱神煞.Text += "天醫\n"; }
                // 驛馬 is keyed by the day branch followed by another branch, so the day column is
                // never tested. The three day branches of each group share one target; for
                // example, 寅, 午 and 戌 all point at 申.
                if ("寅申.午申.戌申.子寅.辰寅.申寅.卯巳.未巳.亥巳.丑亥.巳亥.酉亥".IndexOf(日支 + 年支) > -1) { label_年柱神煞.Text += "驛馬\n"; }
                if ("寅申.午申.戌申.子寅.辰寅.申寅.卯巳.未巳.亥巳.丑亥.巳亥.酉亥".IndexOf(日支 + 月支) > -1) { label_月柱神煞.Text += "驛馬\n"; }
                if ("寅申.午申.戌申.子寅.辰寅.申寅.卯巳.未巳.亥巳.丑亥.巳亥.酉亥".IndexOf(日支 + 時支) > -1) { label_時柱神煞.Text += "驛馬\n"; }
                // 將星 uses the same day-branch groups, with each group pointing at its middle
                // branch. For example, 寅午戌 point at 午 and 申子辰 point at 子.
                if ("寅午.午午.戌午.子子.辰子.申子.卯卯.未卯.亥卯.丑酉.巳酉.酉酉".IndexOf(日支 + 年支) > -1) { label_年柱神煞.Text += "將星\n"; }
                if ("寅午.午午.戌午.子子.辰子.申子.卯卯.未卯.亥卯.丑酉.巳酉.酉酉".IndexOf(日支 + 月支) > -1) { label_月柱神煞.Text += "將星\n"; }
                if ("寅午.午午.戌午.子子.辰子.申子.卯卯.未卯.亥卯.丑酉.巳酉.酉酉".IndexOf(日支 + 時支) > -1) { label_時柱神煞.Text += "將星\n"; }
                // 華蓋 uses the same groups, each pointing at the group's last branch. For example,
                // 寅午戌 point at 戌 and 巳酉丑 point at 丑.
                if ("寅戌.午戌.戌戌.子辰.辰辰.申辰.卯未.未未.亥未.丑丑.巳丑.酉丑".IndexOf(日支 + 年支) > -1) { label_年柱神煞.Text += "華蓋\n"; }
                if ("寅戌.午戌.戌戌.子辰.辰辰.申辰.卯未.未未.亥未.丑丑.巳丑.酉丑".IndexOf(日支 + 月支) > -1) { label_月柱神煞.Text += "華蓋\n"; }
                if ("寅戌.午戌.戌戌.子辰.辰辰.申辰.卯未.未未.亥未.丑丑.巳丑.酉丑".IndexOf(日支 + 時支) > -1) { label_時柱神煞.Text += "華蓋\n"; }
                // 劫煞 uses the same groups. 寅午戌 point at 亥, 申子辰 at 巳, 亥卯未 at 申 and 巳酉丑 at 寅.
                if ("寅亥.午亥.戌亥.子巳.辰巳.申巳.卯申.未申.亥申.丑寅.巳寅.酉寅".IndexOf(日支 + 年支) > -1) { label_年柱神煞.Text += "劫煞\n"; }
                if ("寅亥.午亥.戌亥.子巳.辰巳.申巳.卯申.未申.亥申.丑寅.巳寅.酉寅".IndexOf(日支 + 月支) > -1) { label_月柱神煞.Text += "劫煞\n"; }
                if ("寅亥.午亥.戌亥.子巳.辰巳.申巳.卯申.未申.亥申.丑寅.巳寅.酉寅".IndexOf(日支 + 時支) > -1) { label_時柱神煞.Text += "劫煞\n"; }
                // 亡神 uses the same groups. 寅午戌 point at 巳, 申子辰 at 亥, 亥卯未 at 寅 and 巳酉丑 at 申.
                if ("寅巳.午巳.戌巳.子亥.辰亥.申亥.卯寅.未寅.亥寅.丑申.巳申.酉申".IndexOf(日支 + 年支) > -1) { label_年柱神煞.Text += "亡神\n"; }
                if ("寅巳.午巳.戌巳.子亥.辰亥.申亥.卯寅.未寅.亥寅.丑申.巳申.酉申".IndexOf(日支 + 月支) > -1) { label_月柱神煞.Text += "亡神\n"; }
                if ("寅巳.午巳.戌巳.子亥.辰亥.申亥.卯寅.未寅.亥寅.丑申.巳申.酉申".IndexOf(日支 + 時支) > -1) { label_時柱神煞.Text += "亡神\n"; }
                // 桃花 uses the same groups. 寅午戌 point at 卯, 申子辰 at 酉, 亥卯未 at 子 and 巳酉丑 at 午.
                if ("寅卯.午卯.戌卯.子酉.辰酉.申酉.卯子.未子.亥子.丑午.巳午.酉午".IndexOf(日支 + 年支) > -1) { label_年柱神煞.Text += "桃花\n"; }
                if ("寅卯.午卯.戌卯.子酉.辰酉.申酉.卯子.未子.亥子.丑午.巳午.酉午".IndexOf(日支 + 月支) > -1) { label_月柱神煞.Text += "桃花\n"; }
                if ("寅卯.午卯.戌卯.子酉.辰酉.申酉.卯子.未子.亥子.丑午.巳午.酉午".IndexOf(日支 + 時支) > -1) { label_時柱神煞.Text += "桃花\n"; }
                // 天羅 uses three-character keys: the year stem and year branch followed by one
                // pillar's branch. It is tested only for males. For example, year pillar 戊子 with
                // 月支 辰 forms 戊子辰 and matches the first entry.
                if (Radio男.Checked & "戊子辰.己丑辰.丙寅辰.丁卯辰.甲辰辰.乙巳辰.戊午辰.己未辰.丙申辰.丁酉辰.甲戌辰.乙亥辰.戊子戌.己丑戌.丙寅戌.丁卯戌.甲辰戌.乙巳戌.戊午戌.己未戌.丙申戌.丁酉戌.甲戌戌.乙亥戌".IndexOf(年干 + 年支 + 月支) > -1) { label_月柱神煞.Text += "天羅\n"; }
                else if (Radio男.Checked & "戊子辰.己丑辰.丙寅辰.丁卯辰.甲辰辰.乙巳辰.戊午辰.己未辰.丙申辰.丁酉辰.甲戌辰.乙亥辰.戊子戌.己丑戌.丙寅戌.丁卯戌.甲辰戌.乙巳戌.戊午戌.己未戌.丙申戌.丁酉戌.甲戌戌.乙亥戌".IndexOf(年干 + 年支 + 日支) > -1) { label_日柱神煞.Text += "天羅\n"; }
                else if (Radio男.Checked & "戊子辰.己丑辰.丙寅辰.丁卯辰.甲辰辰.乙巳辰.戊午辰.己未辰.丙申辰.丁酉辰.甲戌辰.乙亥辰.戊子戌.己丑戌.丙寅戌.丁卯戌.甲辰戌.乙巳戌.戊午戌.己未戌.丙申戌.丁酉戌.甲戌戌.乙亥戌".IndexOf(年干 + 年支 + 時支) > -1) { label_時柱神煞.Text += "天羅\n"; }
                // 地網 is tested only for females, using two tables of three-character keys built
                // from the year pillar and one pillar's branch. For example, year pillar 丙子 with
                // 月支 巳 forms 丙子巳.
                if (Radio女.Checked & "丙子辰.丁丑辰.甲寅辰.乙卯辰.壬辰辰.癸巳辰.丙午辰.丁未辰.甲申辰.乙酉辰.壬戌辰.癸亥辰.丙子巳.丁丑巳.甲寅巳.乙卯巳.壬辰巳.癸巳巳.丙午巳.丁未巳.甲申巳.乙酉巳.壬戌巳.癸亥巳".IndexOf(年干 + 年支 + 月支) > -1) { label_月柱神煞.Text += "地網\n"; }
                else if (Radio女.Checked & "庚子辰.辛丑辰.戊寅辰.己卯辰.丙辰辰.丁巳辰.庚午辰.辛未辰.戊申辰.己酉辰.丙戌辰.丁亥辰.庚子巳.辛丑巳.戊寅巳.己卯巳.丙辰巳.丁巳巳.庚午巳.辛未巳.戊申巳.己酉巳.丙戌巳.丁亥巳".IndexOf(年干 + 年支 + 月支) > -1) { label_月柱神煞.Text += "地網\n"; }
                else if (Radio女.Checked & "丙子辰.丁丑辰.甲寅辰.乙卯辰.壬辰辰.癸巳辰.丙午辰.丁未辰.甲申辰.乙酉辰.壬戌辰.癸亥辰.丙子巳.丁丑巳.甲寅巳.乙卯巳.壬辰巳.癸巳巳.丙午巳.丁未巳.甲申巳.乙酉巳.壬戌巳.癸亥巳".IndexOf(年干 + 年支 + 日支) > -1) { label_日柱神煞.Text += "地網\n"; }
                else if (Radio女.Checked & "庚子辰.辛丑辰.戊寅辰.己卯辰.丙辰辰.丁巳辰.庚午辰.辛未辰.戊申辰.己酉辰.丙戌辰.丁亥辰.庚子巳.辛丑巳.戊寅巳.己卯巳.丙辰巳.丁巳巳.庚午巳.辛未巳.戊申巳.己酉巳.丙戌巳.丁亥巳".IndexOf(年干 + 年支 + 日支) > -1) { label_日柱神煞.Text += "地網\n"; }
                else if (Radio女.Checked & "丙子辰.丁丑辰.甲寅辰.乙卯辰.壬辰辰.癸巳辰.丙午辰.丁未辰.甲申辰.乙酉辰.壬戌辰.癸亥辰.丙子巳.丁丑巳.甲寅巳.乙卯巳.壬辰巳.癸巳巳.丙午巳.丁未巳.甲申巳.乙酉巳.壬戌巳.癸亥巳".IndexOf(年干 + 年支 + 時支) > -1) { label_時柱神煞.Text += "地網\n"; }
                else if (Radio女.Checked & "庚子辰.辛丑辰.戊寅辰.己卯辰.丙辰辰.丁巳辰.庚午辰.辛未辰.戊申辰.己酉辰.丙戌辰.丁亥辰.庚子巳.辛丑巳.戊寅巳.己卯巳.丙辰巳.丁巳巳.庚午巳.辛未巳.戊申巳.己酉巳.丙戌巳.丁亥巳".IndexOf(年干 + 年支 + 時支) > -1) { label_時柱神煞.Text += "地網\n"; }
                // The three stems must appear consecutively and in this exact order, either across
                // year-month-day or across month-day-hour. For example, 月干 甲, 日干 戊 and 時干 庚
                // satisfy the second form.
                if (年干 + 月干 + 日干 == "甲戊庚" | 月干 + 日干 + 時干 == "甲戊庚") { label_特神煞.Text += "天三奇　\n"; }
                if (年干 + 月干 + 日干 == "乙丙丁" | 月干 + 日干 + 時干 == "乙丙丁") { label_特神煞.Text += "地三奇　\n"; };
                if (年干 + 月干 + 日干 == "壬癸辛" | 月干 + 日干 + 時干 == "壬癸辛") { label_特神煞.Text += "人三奇　\n"; };
                // The four branches are concatenated, and both required branches must appear
                // somewhere among them. At most one 太極 line is appended, from the first day-stem
                // pair that qualifies.
                if ("甲乙".IndexOf(日干) > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("子") > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("午") > -1) { label_特神煞.Text += "太極　\n"; }
                else if ("丙丁".IndexOf(日干) > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("卯") > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("酉") > -1) { label_特神煞.Text += "太極　\n"; }
                else if ("戊己".IndexOf(日干) > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("丑") > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("未") > -1) { label_特神煞.Text += "太極　\n"; }
                else if ("戊己".IndexOf(日干) > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("辰") > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("戌") > -1) { label_特神煞.Text += "太極　\n"; }
                else if ("庚辛".IndexOf(日干) > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("寅") > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("卯") > -1) { label_特神煞.Text += "太極　\n"; }
                else if ("壬癸".IndexOf(日干) > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("巳") > -1 & (年支 + 月支 + 日支 + 時支).IndexOf("申") > -1) { label_特神煞.Text += "太極　\n"; }
                // Only four day pillars qualify: 庚辰, 庚戌, 壬辰 and 壬戌.
                if ("庚辰.庚戌.壬辰.壬戌".IndexOf(日干 + 日支) > -1) { label_特神煞.Text += "魁罡貴人　\n"; }
                // Each comparison joins the day stem with one pillar's stem and branch into three
                // characters and checks them against a fixed value. For example, 日干 甲 with a year
                // pillar of 己亥 gives 甲己亥.
                if (日干 + 年干 + 年支 == "甲己亥" | 日干 + 月干 + 月支 == "甲己亥" | 日干 + 日干 + 日支 == "甲己亥" | 日干 + 時干 + 時支 == "甲己亥") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "乙己亥" | 日干 + 月干 + 月支 == "乙己亥" | 日干 + 日干 + 日支 == "乙己亥" | 日干 + 時干 + 時支 == "乙己亥") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "丙丙寅" | 日干 + 月干 + 月支 == "丙丙寅" | 日干 + 日干 + 日支 == "丙丙寅" | 日干 + 時干 + 時支 == "丙丙寅") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "丁丙寅" | 日干 + 月干 + 月支 == "丁丙寅" | 日干 + 日干 + 日支 == "丁丙寅" | 日干 + 時干 + 時支 == "丁丙寅") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "戊戊申" | 日干 + 月干 + 月支 == "戊戊申" | 日干 + 日干 + 日支 == "戊戊申" | 日干 + 時干 + 時支 == "戊戊申") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "己戊申" | 日干 + 月干 + 月支 == "己戊申" | 日干 + 日干 + 日支 == "己戊申" | 日干 + 時干 + 時支 == "己戊申") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "庚辛巳" | 日干 + 月干 + 月支 == "庚辛巳" | 日干 + 日干 + 日支 == "庚辛巳" | 日干 + 時干 + 時支 == "庚辛巳") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "辛辛巳" | 日干 + 月干 + 月支 == "辛辛巳" | 日干 + 日干 + 日支 == "辛辛巳" | 日干 + 時干 + 時支 == "辛辛巳") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "壬甲申" | 日干 + 月干 + 月支 == "壬甲申" | 日干 + 日干 + 日支 == "壬甲申" | 日干 + 時干 + 時支 == "壬甲申") { label_特神煞.Text += "學堂詞館　\n"; }
                else if (日干 + 年干 + 年支 == "癸甲申" | 日干 + 月干 + 月支 == "癸甲申" | 日干 + 日干 + 日支 == "癸甲申" | 日干 + 時干 + 時支 == "癸甲申") { label_特神煞.Text += "學堂詞館　\n"; }
                // 紅艷 is keyed by the year stem with the hour branch only. For example, 年干 甲 with
                // 時支 午 appends the line.
                if ("甲午.乙申.丙寅.丁未.戊辰.己辰.庚戌.辛酉.壬子.癸申".IndexOf(年干 + 時支) > -1) { label_特神煞.Text += "紅艷　\n"; }
                // 四廢日 joins the month branch with the day pillar into a three-character key. For
                // example, 月支 寅 with day pillar 庚申 gives 寅庚申.
                if ("寅庚申.寅辛酉.卯庚申.卯辛酉.辰庚申.辰辛酉.巳壬子.巳癸亥.午壬子.午癸亥.未壬子.未癸亥.申甲寅.申乙卯.酉甲寅.酉乙卯.戌甲寅.戌乙卯.子丙午.子丁巳.丑丙午.丑丁巳.亥丙午.亥丁巳".IndexOf(月支 + 日干 + 日支) > -1) { label_特神煞.Text += "四廢日　\n"; }
                if ("月支日柱：寅乙卯.寅辛卯.卯乙卯.卯辛卯.辰乙卯.辰辛卯.巳丙午.巳戊午.午丙午.午戊午.未丙午.未戊午.申辛酉.申癸酉.酉辛酉.酉癸酉.戌辛酉.戌癸酉.子丙子.子壬子.丑丙子.丑壬子.亥丙子.亥壬子".IndexOf(月支 + 日干 + 日支) > -1) { label_特神煞.Text += "天地轉殺　\n"; }
                // 十惡大敗 joins the year pillar and the day pillar into a four-character key. For
                // example, year 庚戌 with day 甲辰 gives 庚戌甲辰.
                if ("庚戌甲辰.辛亥乙巳.壬寅丙申.癸巳丁亥.甲戌庚辰.甲辰戊戌.乙亥辛巳.乙未己丑.丙寅壬申.丁巳癸亥".IndexOf(年干 + 年支 + 日干 + 日支) > -1) { label_特神煞.Text += "十惡大敗　\n"; }
                int 起運日數 = 0;
                // 起運年齡 receives the packed yyyyMMdd integer and returns a day count, which is
                // turned into a starting age just below.
                起運日數 = 起運年齡(日期int);
                // Integer division truncates, so this is floor(起運日數 / 3) + 1. For example,
                // 14 gives 4 + 1 = 5, and 0..2 give 1.
                大運年齡 = 起運日數 / 3 + 1;
                // Only the first range needs a leading zero. Because 大運年齡 is at least 1 for any
                // non-negative day count, every later range starts at 12 or more.
                if (大運年齡 < 10)
                {
                    label_一限年齡.Text = "0" + 大運年齡.ToString() + " - " + (大運年齡 + 10);
                }
                else
                {
                    label_一限年齡.Text = 大運年齡.ToString() + " - " + (大運年齡 + 10);
                }
                // Each later range spans ten years and starts one after the previous end. With
                // 大運年齡 5, the ranges read 05 - 15, 16 - 25, 26 - 35 and so on up to 76 - 85.
                label_二限年齡.Text = (大運年齡 + 11) + " - " + (大運年齡 + 20);
                label_三限年齡.Text = (大運年齡 + 21) + " - " + (大運年齡 + 30);
                label_四限年齡.Text = (大運年齡 + 31) + " - " + (大運年齡 + 40);
                label_五限年齡.Text = (大運年齡 + 41) + " - " + (大運年齡 + 50);
                label_六限年齡.Text = (大運年齡 + 51) + " - " + (大運年齡 + 60);
                label_七限年齡.Text = (大運年齡 + 61) + " - " + (大運年齡 + 70);
                label_八限年齡.Text = (大運年齡 + 71) + " - " + (大運年齡 + 80);
                // These are two full cycles back to back, so an index of up to eight past a
                // position still falls inside the string. The largest stem index is 9 + 8 = 17
                // against a length of 20, and the largest branch index is 11 + 8 = 19 against a
                // length of 24, so no modulo is needed.
                string 天干順 = "甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸";
                string 天干逆 = "癸壬辛庚己戊丁丙乙甲癸壬辛庚己戊丁丙乙甲";
                string 地支順 = "子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥";
                string 地支逆 = "亥戌酉申未午巳辰卯寅丑子亥戌酉申未午巳辰卯寅丑子";
                // & binds tighter than |, so this reads as a yang year stem with a male, or a yin
                // year stem with a female. Those two cases step forward from the month pillar, and
                // every other combination steps backward.
                if ("甲丙戊庚壬".IndexOf(年干) > -1 & Radio男.Checked | "乙丁己辛癸".IndexOf(年干) > -1 & Radio女.Checked)
                {
                    // Forward stepping starts one position after the month stem. For example, 月干 丙
                    // at index 2 makes the first stem 丁 at index 3. Indexing a string gives a
                    // char, so ToString turns it into label text.
                    label_一大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 1].ToString();
                    if ("甲乙".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Blue;
                    // Each row adds one more step. With 月干 丙, the second stem is 戊 and the third
                    // is 己.
                    label_二大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 2].ToString();
                    if ("甲乙".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Blue;
                    label_三大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 3].ToString();
                    if ("甲乙".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Blue;
                    label_四大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 4].ToString();
                    if ("甲乙".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Blue;
                    // The fifth step from 丙 lands on 辛. The colour tests mirror the hidden-stem
                    // ones, with an explicit test for every pair.
                    label_五大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 5].ToString();
                    if ("甲乙".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Blue;
                    label_六大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 6].ToString();
                    if ("甲乙".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Blue;
                    label_七大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 7].ToString();
                    if ("甲乙".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Blue;
                    // The eighth step can pass the end of the first cycle. With 月干 丙, index 10
                    // reads 甲 from the second copy of the cycle.
                    label_八大限干.Text = 天干順["甲乙丙丁戊己庚辛壬癸".IndexOf(月干) + 8].ToString();
                    if ("甲乙".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Blue;
                    // The branches step forward from the month branch in the same way. For
                    // example, 月支 寅 at index 2 makes the first branch 卯 and the second 辰.
                    label_一大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 1].ToString();
                    // The branch colouring matches the pillar branches: four named pairs, and
                    // sienna from the else for 丑辰未戌.
                    if ("子亥".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Gold;
                    else label_一大限支.ForeColor = Color.Sienna;
                    label_二大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 2].ToString();
                    if ("子亥".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Gold;
                    else label_二大限支.ForeColor = Color.Sienna;
                    label_三大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 3].ToString();
                    if ("子亥".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Gold;
                    else label_三大限支.ForeColor = Color.Sienna;
                    label_四大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 4].ToString();
                    if ("子亥".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Gold;
                    else label_四大限支.ForeColor = Color.Sienna;
                    label_五大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 5].ToString();
                    if ("子亥".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Gold;
                    else label_五大限支.ForeColor = Color.Sienna;
                    label_六大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 6].ToString();
                    if ("子亥".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Gold;
                    else label_六大限支.ForeColor = Color.Sienna;
                    label_七大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 7].ToString();
                    if ("子亥".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Gold;
                    else label_七大限支.ForeColor = Color.Sienna;
                    // With 月支 寅, the eighth step lands on index 10, which is 戌, and it is coloured
                    // sienna by the else.
                    label_八大限支.Text = 地支順["子丑寅卯辰巳午未申酉戌亥".IndexOf(月支) + 8].ToString();
                    if ("子亥".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Gold;
                    else label_八大限支.ForeColor = Color.Sienna;
                }
                else
                {
                    // Backward stepping looks the month stem up in a reversed ten-stem string and
                    // takes the next character of the reversed cycle. For example, 月干 丙 sits at
                    // index 7 in the reversed string, so the first stem is 乙 at index 8.
                    label_一大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 1].ToString();
                    if ("甲乙".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_一大限干.Text) > -1) label_一大限干.ForeColor = Color.Blue;
                    label_二大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 2].ToString();
                    if ("甲乙".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_二大限干.Text) > -1) label_二大限干.ForeColor = Color.Blue;
                    label_三大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 3].ToString();
                    if ("甲乙".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_三大限干.Text) > -1) label_三大限干.ForeColor = Color.Blue;
                    // Continuing backward from 丙, the fourth step reaches index 11. That is 壬, in
                    // the second copy of the reversed cycle.
                    label_四大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 4].ToString();
                    if ("甲乙".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_四大限干.Text) > -1) label_四大限干.ForeColor = Color.Blue;
                    label_五大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 5].ToString();
                    if ("甲乙".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_五大限干.Text) > -1) label_五大限干.ForeColor = Color.Blue;
                    label_六大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 6].ToString();
                    if ("甲乙".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_六大限干.Text) > -1) label_六大限干.ForeColor = Color.Blue;
                    label_七大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 7].ToString();
                    if ("甲乙".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_七大限干.Text) > -1) label_七大限干.ForeColor = Color.Blue;
                    // The eighth backward step from 丙 reaches index 15, which is 戊. The largest
                    // possible index is 9 + 8 = 17, still inside the twenty characters.
                    label_八大限干.Text = 天干逆["癸壬辛庚己戊丁丙乙甲".IndexOf(月干) + 8].ToString();
                    if ("甲乙".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_八大限干.Text) > -1) label_八大限干.ForeColor = Color.Blue;
                    // The branches step backward through the reversed twelve-branch string. For
                    // example, 月支 寅 sits at index 9, so the first branch is 丑 at index 10 and the
                    // second is 子.
                    label_一大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 1].ToString();
                    if ("子亥".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_一大限支.Text) > -1) label_一大限支.ForeColor = Color.Gold;
                    else label_一大限支.ForeColor = Color.Sienna;
                    label_二大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 2].ToString();
                    if ("子亥".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_二大限支.Text) > -1) label_二大限支.ForeColor = Color.Gold;
                    else label_二大限支.ForeColor = Color.Sienna;
                    label_三大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 3].ToString();
                    if ("子亥".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_三大限支.Text) > -1) label_三大限支.ForeColor = Color.Gold;
                    else label_三大限支.ForeColor = Color.Sienna;
                    label_四大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 4].ToString();
                    if ("子亥".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_四大限支.Text) > -1) label_四大限支.ForeColor = Color.Gold;
                    else label_四大限支.ForeColor = Color.Sienna;
                    label_五大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 5].ToString();
                    if ("子亥".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_五大限支.Text) > -1) label_五大限支.ForeColor = Color.Gold;
                    else label_五大限支.ForeColor = Color.Sienna;
                    label_六大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 6].ToString();
                    if ("子亥".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_六大限支.Text) > -1) label_六大限支.ForeColor = Color.Gold;
                    else label_六大限支.ForeColor = Color.Sienna;
                    label_七大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 7].ToString();
                    if ("子亥".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_七大限支.Text) > -1) label_七大限支.ForeColor = Color.Gold;
                    else label_七大限支.ForeColor = Color.Sienna;
                    // The eighth backward step from 寅 reaches index 17, which is 午, in the second
                    // copy of the reversed cycle.
                    label_八大限支.Text = 地支逆["亥戌酉申未午巳辰卯寅丑子".IndexOf(月支) + 8].ToString();
                    if ("子亥".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Blue;
                    else if ("寅卯".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Green;
                    else if ("巳午".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Red;
                    else if ("申酉".IndexOf(label_八大限支.Text) > -1) label_八大限支.ForeColor = Color.Gold;
                    else label_八大限支.ForeColor = Color.Sienna;
                }
                // The 大限 主神 labels read the stems just written. They pass each one to 用神 and stack
                // its first two characters, the same treatment the pillar stems get.
                label_一大限主神.Text = 用神(label_一大限干.Text).Substring(0, 1) + "\n" + 用神(label_一大限干.Text).Substring(1, 1);
                label_二大限主神.Text = 用神(label_二大限干.Text).Substring(0, 1) + "\n" + 用神(label_二大限干.Text).Substring(1, 1);
                label_三大限主神.Text = 用神(label_三大限干.Text).Substring(0, 1) + "\n" + 用神(label_三大限干.Text).Substring(1, 1);
                label_四大限主神.Text = 用神(label_四大限干.Text).Substring(0, 1) + "\n" + 用神(label_四大限干.Text).Substring(1, 1);
                label_五大限主神.Text = 用神(label_五大限干.Text).Substring(0, 1) + "\n" + 用神(label_五大限干.Text).Substring(1, 1);
                label_六大限主神.Text = 用神(label_六大限干.Text).Substring(0, 1) + "\n" + 用神(label_六大限干.Text).Substring(1, 1);
                label_七大限主神.Text = 用神(label_七大限干.Text).Substring(0, 1) + "\n" + 用神(label_七大限干.Text).Substring(1, 1);
                label_八大限主神.Text = 用神(label_八大限干.Text).Substring(0, 1) + "\n" + 用神(label_八大限干.Text).Substring(1, 1);
                // Each 大限 branch label is passed to 藏干, so every branch label must already hold
                // one valid character. The hidden-stem strings are then read slot by slot, as they
                // were for the pillars.
                var 一大限藏干 = 藏干(label_一大限支.Text);
                var 二大限藏干 = 藏干(label_二大限支.Text);
                var 三大限藏干 = 藏干(label_三大限支.Text);
                var 四大限藏干 = 藏干(label_四大限支.Text);
                var 五大限藏干 = 藏干(label_五大限支.Text);
                var 六大限藏干 = 藏干(label_六大限支.Text);
                var 七大限藏干 = 藏干(label_七大限支.Text);
                var 八大限藏干 = 藏干(label_八大限支.Text);
                // Each 大限 row repeats the pillar pattern: colour the 主氣, compute its 神 label, then
                // fill 中氣 and 餘氣 only when the string is long enough. The 神 label reads the label
                // text, so it comes after the text is set.
                label_一大限主氣.Text = 一大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_一大限主氣.Text) > -1) label_一大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_一大限主氣.Text) > -1) label_一大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_一大限主氣.Text) > -1) label_一大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_一大限主氣.Text) > -1) label_一大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_一大限主氣.Text) > -1) label_一大限主氣.ForeColor = Color.Blue;
                label_一大限主氣神.Text = 用神(label_一大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_一大限主氣.Text).Substring(1, 1);
                // A one-character hidden-stem string skips both blocks. The first row's 中氣, 餘氣 and
                // their 神 labels then keep the empty text from the reset.
                if (一大限藏干.Length > 1)
                {
                    label_一大限中氣.Text = 一大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_一大限中氣.Text) > -1) label_一大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_一大限中氣.Text) > -1) label_一大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_一大限中氣.Text) > -1) label_一大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_一大限中氣.Text) > -1) label_一大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_一大限中氣.Text) > -1) label_一大限中氣.ForeColor = Color.Blue;
                    label_一大限中氣神.Text = 用神(label_一大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_一大限中氣.Text).Substring(1, 1);
                }
                if (一大限藏干.Length > 2)
                {
                    label_一大限餘氣.Text = 一大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_一大限餘氣.Text) > -1) label_一大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_一大限餘氣.Text) > -1) label_一大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_一大限餘氣.Text) > -1) label_一大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_一大限餘氣.Text) > -1) label_一大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_一大限餘氣.Text) > -1) label_一大限餘氣.ForeColor = Color.Blue;
                    label_一大限餘氣神.Text = 用神(label_一大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_一大限餘氣.Text).Substring(1, 1);
                }
                // The second row follows the same order, so its 主氣神 always gets a value and its
                // later slots depend on the length of 二大限藏干.
                label_二大限主氣.Text = 二大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_二大限主氣.Text) > -1) label_二大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_二大限主氣.Text) > -1) label_二大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_二大限主氣.Text) > -1) label_二大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_二大限主氣.Text) > -1) label_二大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_二大限主氣.Text) > -1) label_二大限主氣.ForeColor = Color.Blue;
                label_二大限主氣神.Text = 用神(label_二大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_二大限主氣.Text).Substring(1, 1);
                if (二大限藏干.Length > 1)
                {
                    label_二大限中氣.Text = 二大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_二大限中氣.Text) > -1) label_二大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_二大限中氣.Text) > -1) label_二大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_二大限中氣.Text) > -1) label_二大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_二大限中氣.Text) > -1) label_二大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_二大限中氣.Text) > -1) label_二大限中氣.ForeColor = Color.Blue;
                    label_二大限中氣神.Text = 用神(label_二大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_二大限中氣.Text).Substring(1, 1);
                }
                if (二大限藏干.Length > 2)
                {
                    label_二大限餘氣.Text = 二大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_二大限餘氣.Text) > -1) label_二大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_二大限餘氣.Text) > -1) label_二大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_二大限餘氣.Text) > -1) label_二大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_二大限餘氣.Text) > -1) label_二大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_二大限餘氣.Text) > -1) label_二大限餘氣.ForeColor = Color.Blue;
                    label_二大限餘氣神.Text = 用神(label_二大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_二大限餘氣.Text).Substring(1, 1);
                }
                // The third row uses the same pattern. Its colours come from the explicit five-way
                // test, so an unexpected character keeps the previous colour.
                label_三大限主氣.Text = 三大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_三大限主氣.Text) > -1) label_三大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_三大限主氣.Text) > -1) label_三大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_三大限主氣.Text) > -1) label_三大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_三大限主氣.Text) > -1) label_三大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_三大限主氣.Text) > -1) label_三大限主氣.ForeColor = Color.Blue;
                label_三大限主氣神.Text = 用神(label_三大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_三大限主氣.Text).Substring(1, 1);
                if (三大限藏干.Length > 1)
                {
                    label_三大限中氣.Text = 三大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_三大限中氣.Text) > -1) label_三大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_三大限中氣.Text) > -1) label_三大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_三大限中氣.Text) > -1) label_三大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_三大限中氣.Text) > -1) label_三大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_三大限中氣.Text) > -1) label_三大限中氣.ForeColor = Color.Blue;
                    label_三大限中氣神.Text = 用神(label_三大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_三大限中氣.Text).Substring(1, 1);
                }
                if (三大限藏干.Length > 2)
                {
                    label_三大限餘氣.Text = 三大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_三大限餘氣.Text) > -1) label_三大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_三大限餘氣.Text) > -1) label_三大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_三大限餘氣.Text) > -1) label_三大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_三大限餘氣.Text) > -1) label_三大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_三大限餘氣.Text) > -1) label_三大限餘氣.ForeColor = Color.Blue;
                    label_三大限餘氣神.Text = 用神(label_三大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_三大限餘氣.Text).Substring(1, 1);
                }
                // The fourth row uses the same pattern, reading 四大限藏干 slot by slot.
                label_四大限主氣.Text = 四大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_四大限主氣.Text) > -1) label_四大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_四大限主氣.Text) > -1) label_四大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_四大限主氣.Text) > -1) label_四大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_四大限主氣.Text) > -1) label_四大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_四大限主氣.Text) > -1) label_四大限主氣.ForeColor = Color.Blue;
                label_四大限主氣神.Text = 用神(label_四大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_四大限主氣.Text).Substring(1, 1);
                if (四大限藏干.Length > 1)
                {
                    label_四大限中氣.Text = 四大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_四大限中氣.Text) > -1) label_四大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_四大限中氣.Text) > -1) label_四大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_四大限中氣.Text) > -1) label_四大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_四大限中氣.Text) > -1) label_四大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_四大限中氣.Text) > -1) label_四大限中氣.ForeColor = Color.Blue;
                    label_四大限中氣神.Text = 用神(label_四大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_四大限中氣.Text).Substring(1, 1);
                }
                if (四大限藏干.Length > 2)
                {
                    label_四大限餘氣.Text = 四大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_四大限餘氣.Text) > -1) label_四大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_四大限餘氣.Text) > -1) label_四大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_四大限餘氣.Text) > -1) label_四大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_四大限餘氣.Text) > -1) label_四大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_四大限餘氣.Text) > -1) label_四大限餘氣.ForeColor = Color.Blue;
                    label_四大限餘氣神.Text = 用神(label_四大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_四大限餘氣.Text).Substring(1, 1);
                }
                // The fifth row uses the same pattern, reading 五大限藏干.
                label_五大限主氣.Text = 五大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_五大限主氣.Text) > -1) label_五大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_五大限主氣.Text) > -1) label_五大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_五大限主氣.Text) > -1) label_五大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_五大限主氣.Text) > -1) label_五大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_五大限主氣.Text) > -1) label_五大限主氣.ForeColor = Color.Blue;
                label_五大限主氣神.Text = 用神(label_五大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_五大限主氣.Text).Substring(1, 1);
                if (五大限藏干.Length > 1)
                {
                    label_五大限中氣.Text = 五大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_五大限中氣.Text) > -1) label_五大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_五大限中氣.Text) > -1) label_五大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_五大限中氣.Text) > -1) label_五大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_五大限中氣.Text) > -1) label_五大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_五大限中氣.Text) > -1) label_五大限中氣.ForeColor = Color.Blue;
                    label_五大限中氣神.Text = 用神(label_五大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_五大限中氣.Text).Substring(1, 1);
                }
                if (五大限藏干.Length > 2)
                {
                    label_五大限餘氣.Text = 五大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_五大限餘氣.Text) > -1) label_五大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_五大限餘氣.Text) > -1) label_五大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_五大限餘氣.Text) > -1) label_五大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_五大限餘氣.Text) > -1) label_五大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_五大限餘氣.Text) > -1) label_五大限餘氣.ForeColor = Color.Blue;
                    label_五大限餘氣神.Text = 用神(label_五大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_五大限餘氣.Text).Substring(1, 1);
                }
                // The sixth row uses the same pattern, reading 六大限藏干.
                label_六大限主氣.Text = 六大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_六大限主氣.Text) > -1) label_六大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_六大限主氣.Text) > -1) label_六大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_六大限主氣.Text) > -1) label_六大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_六大限主氣.Text) > -1) label_六大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_六大限主氣.Text) > -1) label_六大限主氣.ForeColor = Color.Blue;
                label_六大限主氣神.Text = 用神(label_六大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_六大限主氣.Text).Substring(1, 1);
                if (六大限藏干.Length > 1)
                {
                    label_六大限中氣.Text = 六大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_六大限中氣.Text) > -1) label_六大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_六大限中氣.Text) > -1) label_六大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_六大限中氣.Text) > -1) label_六大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_六大限中氣.Text) > -1) label_六大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_六大限中氣.Text) > -1) label_六大限中氣.ForeColor = Color.Blue;
                    label_六大限中氣神.Text = 用神(label_六大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_六大限中氣.Text).Substring(1, 1);
                }
                if (六大限藏干.Length > 2)
                {
                    label_六大限餘氣.Text = 六大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_六大限餘氣.Text) > -1) label_六大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_六大限餘氣.Text) > -1) label_六大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_六大限餘氣.Text) > -1) label_六大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_六大限餘氣.Text) > -1) label_六大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_六大限餘氣.Text) > -1) label_六大限餘氣.ForeColor = Color.Blue;
                    label_六大限餘氣神.Text = 用神(label_六大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_六大限餘氣.Text).Substring(1, 1);
                }
                // The seventh row uses the same pattern, reading 七大限藏干.
                label_七大限主氣.Text = 七大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_七大限主氣.Text) > -1) label_七大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_七大限主氣.Text) > -1) label_七大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_七大限主氣.Text) > -1) label_七大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_七大限主氣.Text) > -1) label_七大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_七大限主氣.Text) > -1) label_七大限主氣.ForeColor = Color.Blue;
                label_七大限主氣神.Text = 用神(label_七大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_七大限主氣.Text).Substring(1, 1);
                if (七大限藏干.Length > 1)
                {
                    label_七大限中氣.Text = 七大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_七大限中氣.Text) > -1) label_七大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_七大限中氣.Text) > -1) label_七大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_七大限中氣.Text) > -1) label_七大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_七大限中氣.Text) > -1) label_七大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_七大限中氣.Text) > -1) label_七大限中氣.ForeColor = Color.Blue;
                    label_七大限中氣神.Text = 用神(label_七大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_七大限中氣.Text).Substring(1, 1);
                }
                if (七大限藏干.Length > 2)
                {
                    label_七大限餘氣.Text = 七大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_七大限餘氣.Text) > -1) label_七大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_七大限餘氣.Text) > -1) label_七大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_七大限餘氣.Text) > -1) label_七大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_七大限餘氣.Text) > -1) label_七大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_七大限餘氣.Text) > -1) label_七大限餘氣.ForeColor = Color.Blue;
                    label_七大限餘氣神.Text = 用神(label_七大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_七大限餘氣.Text).Substring(1, 1);
                }
                // The eighth and last row uses the same pattern. After it, every 大限 label has
                // either a value or the empty text from the reset.
                label_八大限主氣.Text = 八大限藏干.Substring(0, 1);
                if ("甲乙".IndexOf(label_八大限主氣.Text) > -1) label_八大限主氣.ForeColor = Color.Green;
                else if ("丙丁".IndexOf(label_八大限主氣.Text) > -1) label_八大限主氣.ForeColor = Color.Red;
                else if ("戊己".IndexOf(label_八大限主氣.Text) > -1) label_八大限主氣.ForeColor = Color.Sienna;
                else if ("庚辛".IndexOf(label_八大限主氣.Text) > -1) label_八大限主氣.ForeColor = Color.Gold;
                else if ("壬癸".IndexOf(label_八大限主氣.Text) > -1) label_八大限主氣.ForeColor = Color.Blue;
                label_八大限主氣神.Text = 用神(label_八大限主氣.Text).Substring(0, 1) + "\n" + 用神(label_八大限主氣.Text).Substring(1, 1);
                if (八大限藏干.Length > 1)
                {
                    label_八大限中氣.Text = 八大限藏干.Substring(1, 1);
                    if ("甲乙".IndexOf(label_八大限中氣.Text) > -1) label_八大限中氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_八大限中氣.Text) > -1) label_八大限中氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_八大限中氣.Text) > -1) label_八大限中氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_八大限中氣.Text) > -1) label_八大限中氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_八大限中氣.Text) > -1) label_八大限中氣.ForeColor = Color.Blue;
                    label_八大限中氣神.Text = 用神(label_八大限中氣.Text).Substring(0, 1) + "\n" + 用神(label_八大限中氣.Text).Substring(1, 1);
                }
                if (八大限藏干.Length > 2)
                {
                    label_八大限餘氣.Text = 八大限藏干.Substring(2, 1);
                    if ("甲乙".IndexOf(label_八大限餘氣.Text) > -1) label_八大限餘氣.ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(label_八大限餘氣.Text) > -1) label_八大限餘氣.ForeColor = Color.Red;
                    else if ("戊己".IndexOf(label_八大限餘氣.Text) > -1) label_八大限餘氣.ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(label_八大限餘氣.Text) > -1) label_八大限餘氣.ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(label_八大限餘氣.Text) > -1) label_八大限餘氣.ForeColor = Color.Blue;
                    label_八大限餘氣神.Text = 用神(label_八大限餘氣.Text).Substring(0, 1) + "\n" + 用神(label_八大限餘氣.Text).Substring(1, 1);
                }
                // Three one-pixel horizontal lines split the panel into four rows at a quarter,
                // half and three quarters of its height. Slot 0 of the array is never filled. For
                // example, a 400-pixel panel gets lines at y = 100, 200 and 300. The cells below
                // read these lines' Y positions.
                PictureBox[] line4 = new PictureBox[4];
                for (int i = 1; i <= 3; i++)
                {
                    line4[i] = new PictureBox();
                    line4[i].BackColor = Color.SaddleBrown;
                    line4[i].SetBounds(0, Panel_流年.Height * i / 4, Panel_流年.Width, 1);
                    Panel_流年.Controls.Add(line4[i]);
                }
                // Nineteen one-pixel vertical lines split the panel into twenty columns. Each X is
                // Width * i / 20 with integer division; a width of 800 gives 40, 80 and so on up
                // to 760. Slot 0 is unused, like the horizontal array.
                PictureBox[] line20 = new PictureBox[20];
                for (int i = 1; i <= 19; i++)
                {
                    line20[i] = new PictureBox();
                    line20[i].BackColor = Color.SaddleBrown;
                    line20[i].SetBounds(Panel_流年.Width * i / 20, 0, 1, Panel_流年.Height);
                    Panel_流年.Controls.Add(line20[i]);
                }
                // This builds eighty age labels, twenty per row across four rows. Cell i sits in
                // row (i - 1) / 20 and column (i - 1) % 20. Each label is Height / 16 tall, a
                // quarter of a row. Every label gets its own Font, which the reset loop at the top
                // disposes on the next run.
                Label[] lb流年 = new Label[81];
                for (int i = 1; i <= 80; i++)
                {
                    lb流年[i] = new Label();
                    lb流年[i].ForeColor = Color.Black;
                    lb流年[i].AutoSize = false;
                    lb流年[i].Font = new Font("微軟正黑體", 12);
                    lb流年[i].TextAlign = ContentAlignment.MiddleCenter;
                    // Cell i shows age 大運年齡 + i - 1, zero-padded below 10. With 大運年齡 5, the cells
                    // run from 05 歲 to 84 歲.
                    if (大運年齡 + i - 1 < 10) lb流年[i].Text = "0" + (大運年齡 + i - 1).ToString() + " 歲";
                    else lb流年[i].Text = (大運年齡 + i - 1).ToString() + " 歲";
                    // A cell's left edge is the vertical line before it and its right edge is the
                    // next line. The first column starts at 0 and the twentieth ends at the panel
                    // width. Rows two to four start at the matching horizontal line's Y.
                    if (i == 1) lb流年[i].SetBounds(0, 0, line20[1].Location.X, Panel_流年.Height / 16);
                    else if (i >= 2 & i <= 19) lb流年[i].SetBounds(line20[i - 1].Location.X, 0, line20[i].Location.X - line20[i - 1].Location.X, Panel_流年.Height / 16);
                    else if (i == 20) lb流年[i].SetBounds(line20[19].Location.X, 0, Panel_流年.Width - line20[19].Location.X, Panel_流年.Height / 16);
                    else if (i == 21) lb流年[i].SetBounds(0, line4[1].Location.Y, line20[1].Location.X, Panel_流年.Height / 16);
                    else if (i >= 22 & i <= 39) lb流年[i].SetBounds(line20[i - 21].Location.X, line4[1].Location.Y, line20[i - 20].Location.X - line20[i - 21].Location.X, Panel_流年.Height / 16);
                    else if (i == 40) lb流年[i].SetBounds(line20[19].Location.X, line4[1].Location.Y, Panel_流年.Width - line20[19].Location.X, Panel_流年.Height / 16);
                    else if (i == 41) lb流年[i].SetBounds(0, line4[2].Location.Y, line20[1].Location.X, Panel_流年.Height / 16);
                    else if (i >= 42 & i <= 59) lb流年[i].SetBounds(line20[i - 41].Location.X, line4[2].Location.Y, line20[i - 40].Location.X - line20[i - 41].Location.X, Panel_流年.Height / 16);
                    else if (i == 60) lb流年[i].SetBounds(line20[19].Location.X, line4[2].Location.Y, Panel_流年.Width - line20[19].Location.X, Panel_流年.Height / 16);
                    else if (i == 61) lb流年[i].SetBounds(0, line4[3].Location.Y, line20[1].Location.X, Panel_流年.Height / 16);
                    else if (i >= 62 & i <= 79) lb流年[i].SetBounds(line20[i - 61].Location.X, line4[3].Location.Y, line20[i - 60].Location.X - line20[i - 61].Location.X, Panel_流年.Height / 16);
                    else if (i == 80) lb流年[i].SetBounds(line20[19].Location.X, line4[3].Location.Y, Panel_流年.Width - line20[19].Location.X, Panel_流年.Height / 16);
                    Panel_流年.Controls.Add(lb流年[i]);
                }
                // These are repeated stem and branch cycles, sliced below so that character k
                // matches the cell for age 大運年齡 + k.
                string 流年天干 = "甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸甲乙丙丁戊己庚辛壬癸";
                string 流年地支 = "子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥子丑寅卯辰巳午未申酉戌亥";
                // The slice starts at the first occurrence of the year stem plus 大運年齡 - 1, which
                // counts the birth year as age 1. For example, with 年干 丙 at index 2 and 大運年齡 5,
                // the slice starts at index 6, so the cell for age 5 shows 庚. The string must
                // leave at least eighty characters after that start, or Substring below throws.
                流年天干 = 流年天干.Substring(流年天干.IndexOf(年干) + 大運年齡 - 1, 流年天干.Length - 流年天干.IndexOf(年干) - 大運年齡 + 1);
                // The branch slice works the same way from the year branch. For example, with 年支 寅
                // at index 2 and 大運年齡 5, the age-5 cell shows 午.
                流年地支 = 流年地支.Substring(流年地支.IndexOf(年支) + 大運年齡 - 1, 流年地支.Length - 流年地支.IndexOf(年支) - 大運年齡 + 1);
                Label[] lb干 = new Label[81];
                for (int i = 1; i <= 80; i++)
                {
                    lb干[i] = new Label();
                    lb干[i].AutoSize = false;
                    lb干[i].Font = new Font("微軟正黑體", 14);
                    lb干[i].TextAlign = ContentAlignment.MiddleCenter;
                    // The stem for cell i is character i - 1 of the sliced cycle. It is coloured
                    // by the same five stem pairs used for the chart.
                    lb干[i].Text = 流年天干.Substring(i - 1, 1);
                    if ("甲乙".IndexOf(lb干[i].Text) > -1) lb干[i].ForeColor = Color.Green;
                    else if ("丙丁".IndexOf(lb干[i].Text) > -1) lb干[i].ForeColor = Color.Red;
                    else if ("戊己".IndexOf(lb干[i].Text) > -1) lb干[i].ForeColor = Color.Sienna;
                    else if ("庚辛".IndexOf(lb干[i].Text) > -1) lb干[i].ForeColor = Color.Gold;
                    else if ("壬癸".IndexOf(lb干[i].Text) > -1) lb干[i].ForeColor = Color.Blue;
                    // The stem label sits directly under the age label and takes its left half.
                    // The branch label below takes the right half.
                    lb干[i].SetBounds(lb流年[i].Location.X, lb流年[i].Location.Y + lb流年[i].Height, lb流年[i].Width / 2, lb流年[i].Height);
                    Panel_流年.Controls.Add(lb干[i]);
                }
                Label[] lb支 = new Label[81];
                for (int i = 1; i <= 80; i++)
                {
                    lb支[i] = new Label();
                    lb支[i].AutoSize = false;
                    lb支[i].Font = new Font("微軟正黑體", 14);
                    lb支[i].TextAlign = ContentAlignment.MiddleCenter;
                    lb支[i].Text = 流年地支.Substring(i - 1, 1);
                    if (lb支[i].Text == "子" | lb支[i].Text == "亥") lb支[i].ForeColor = Color.Blue;
                    else if (lb支[i].Text == "寅" | lb支[i].Text == "卯") lb支[i].ForeColor = Color.Green;
                    else if (lb支[i].Text == "巳" | lb支[i].Text == "午") lb支[i].ForeColor = Color.Red;
                    else if (lb支[i].Text == "申" | lb支[i].Text == "酉") lb支[i].ForeColor = Color.Gold;
                    else lb支[i].ForeColor = Color.Sienna;
                    // The branch label starts where the stem label ends and has the same width and
                    // height, so the two share one age label's width.
                    lb支[i].SetBounds(lb干[i].Location.X + lb干[i].Width, lb干[i].Location.Y, lb干[i].Width, lb干[i].Height);
                    Panel_流年.Controls.Add(lb支[i]);
                }
                Label[] lb用神 = new Label[81];
                for (int i = 1; i <= 80; i++)
                {
                    lb用神[i] = new Label();
                    lb用神[i].AutoSize = false;
                    lb用神[i].Font = new Font("微軟正黑體", 14);
                    lb用神[i].TextAlign = ContentAlignment.MiddleCenter;
                    // This label gets the full 用神 result for the year's stem, without the \n
                    // stacking used in the chart. It spans the whole cell width, one strip below
                    // the stem and branch labels.
                    lb用神[i].Text = 用神(lb干[i].Text);
                    lb用神[i].ForeColor = Color.Black;
                    // Each cell uses three of its row's four strips: the age, then the stem and
                    // branch, then the 用神 text. The fourth strip stays empty above the next
                    // horizontal line.
                    lb用神[i].SetBounds(lb干[i].Location.X, lb干[i].Location.Y + lb干[i].Height, lb流年[i].Width, lb流年[i].Height);
                    Panel_流年.Controls.Add(lb用神[i]);
                }
                // When TWCN is off, the listed labels are converted with Tool.ToSimplified after
                // they are filled. This includes the static column headers such as label_主神 and
                // label_神煞, which this pass converts on every run.
                if (!Properties.Settings.Default.TWCN)
                {
                    Label_陽曆.Text = Tool.ToSimplified(Label_陽曆.Text);
                    Label_陰曆.Text = Tool.ToSimplified(Label_陰曆.Text);
                    Label_順逆.Text = Tool.ToSimplified(Label_順逆.Text);
                    Label_生肖.Text = Tool.ToSimplified(Label_生肖.Text);
                    label_年納音.Text = Tool.ToSimplified(label_年納音.Text);
                    label_月納音.Text = Tool.ToSimplified(label_月納音.Text);
                    label_日納音.Text = Tool.ToSimplified(label_日納音.Text);
                    label_時納音.Text = Tool.ToSimplified(label_時納音.Text);
                    label_主神.Text = Tool.ToSimplified(label_主神.Text);
                    Label_干支.Text = Tool.ToSimplified(Label_干支.Text);
                    label_藏干.Text = Tool.ToSimplified(label_藏干.Text);
                    label_副神.Text = Tool.ToSimplified(label_副神.Text);
                    label_十二運.Text = Tool.ToSimplified(label_十二運.Text);
                    label_神煞.Text = Tool.ToSimplified(label_神煞.Text);
                    label_年主神.Text = Tool.ToSimplified(label_年主神.Text);
                    label_月主神.Text = Tool.ToSimplified(label_月主神.Text);
                    label_日主神.Text = Tool.ToSimplified(label_日主神.Text);
                    label_時主神.Text = Tool.ToSimplified(label_時主神.Text);
                    label_年主氣神.Text = Tool.ToSimplified(label_年主氣神.Text);
                    label_月主氣神.Text = Tool.ToSimplified(label_月主氣神.Text);
                    label_日主氣神.Text = Tool.ToSimplified(label_日主氣神.Text);
                    label_時主氣神.Text = Tool.ToSimplified(label_時主氣神.Text);
                    label_年柱十二運.Text = Tool.ToSimplified(label_年柱十二運.Text);
                    label_月柱十二運.Text = Tool.ToSimplified(label_月柱十二運.Text);
                    label_日柱十二運.Text = Tool.ToSimplified(label_日柱十二運.Text);
                    label_時柱十二運.Text = Tool.ToSimplified(label_時柱十二運.Text);
                    // The 神煞 labels are converted last of the pillar labels. Their appended \n
                    // separators pass through the conversion along with the names.
                    label_年柱神煞.Text = Tool.ToSimplified(label_年柱神煞.Text);
                    label_月柱神煞.Text = Tool.ToSimplified(label_月柱神煞.Text);
                    label_日柱神煞.Text = Tool.ToSimplified(label_日柱神煞.Text);
                    label_時柱神煞.Text = Tool.ToSimplified(label_時柱神煞.Text);
                    label_特神煞.Text = Tool.ToSimplified(label_特神煞.Text);
                }
            }
            else
            {
                // The message reports a missing name or hour in traditional or simplified
                // characters, following the same TWCN setting. By this point the reset has already
                // blanked the chart and disposed the grid.
                if (Properties.Settings.Default.TWCN) MessageBox.Show("資料填寫錯誤\r\n\r\n姓名或生辰未指定填寫");
                else MessageBox.Show("资料填写错误\r\n\r\n姓名或生辰未指定填写");
            }
        }
    }
}
