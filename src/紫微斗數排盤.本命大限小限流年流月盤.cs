/*
 * Builds five chart views on this form: natal, ten-year, minor-period, yearly and monthly. Each
 * click handler sets Count批命類型, runs 排盤前置動作_Click, and then rewrites the twelve house labels in
 * Label宮桓[1..12] by walking a string of three-character house names from a start index, wrapping
 * past 12. A scan of those labels then records where each house landed in the shared C… index
 * fields and colours them. Last, the handler sets the 天干 and 地支 fields and calls 排盤後置動作_Click. The
 * index and stem fields must be set before that last call, because they are the state it reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 紫微斗數排盤 的摘要描述。
    /// </summary>
    public partial class 紫微斗數排盤 : Form
    {
        /// <summary>
        /// Natal chart: relabels nothing and only reads the house labels as they stand after the
        /// pre-step, recording which label holds each named house.
        /// </summary>
        private void 本命盤_Click(object sender, EventArgs e)
        {
            // Type 1 marks the natal view and is stored before the pre-step runs, so the pre-step
            // already sees the new value.
            Count批命類型 = 1;
            排盤前置動作_Click(sender, e);
            // The natal stem comes from the first character of 命宮干支, and the working stem and
            // branch come from the first and second characters of 甲子年.
            本命天干 = 命宮干支.Substring(0, 1);
            天干 = 甲子年.Substring(0, 1);
            地支 = 甲子年.Substring(1, 1);
            // Labels are indexed 1 to 12, and this loop, like every loop over Label宮桓 here, never
            // touches index 0.
            for (int icount = 1; icount <= 12; icount++)
            {
                // A label is highlighted in gold if its text contains either the body mark "[身]"
                // or the natal main-house name, so two labels may end up gold.
                if ((Label宮桓[icount].Text.IndexOf("[身]") > -1) | (Label宮桓[icount].Text.IndexOf("本命宮") > -1))
                    Label宮桓[icount].ForeColor = Color.Gold;

                // Each test is independent, so if a name appeared in more than one label, the last
                // label scanned would win.
                if (Label宮桓[icount].Text.IndexOf("本命宮") > -1) { C命宮 = icount; }
                if (Label宮桓[icount].Text.IndexOf("父母宮") > -1) { C父母 = icount; }
                if (Label宮桓[icount].Text.IndexOf("福德宮") > -1) { C福德 = icount; }
                if (Label宮桓[icount].Text.IndexOf("田宅宮") > -1) { C田宅 = icount; }
                if (Label宮桓[icount].Text.IndexOf("官祿宮") > -1) { C官祿 = icount; }
                if (Label宮桓[icount].Text.IndexOf("奴僕宮") > -1) { C奴僕 = icount; }
                if (Label宮桓[icount].Text.IndexOf("遷移宮") > -1) { C遷移 = icount; }
                if (Label宮桓[icount].Text.IndexOf("疾厄宮") > -1) { C疾厄 = icount; }
                if (Label宮桓[icount].Text.IndexOf("財帛宮") > -1) { C財帛 = icount; }
                if (Label宮桓[icount].Text.IndexOf("子女宮") > -1) { C子女 = icount; }
                if (Label宮桓[icount].Text.IndexOf("夫妻宮") > -1) { C夫妻 = icount; }
                if (Label宮桓[icount].Text.IndexOf("兄弟宮") > -1) { C兄弟 = icount; }
            }
            // Runs only after every C… index has been refreshed from the labels.
            排盤後置動作_Click(sender, e);
        }

        /// <summary>
        /// Ten-year chart: finds the period whose age range contains the current nominal age, then
        /// names twelve houses starting at that period's house. If no range matches, it clears the
        /// panels and shows an error instead.
        /// </summary>
        private void 大限盤_Click(object sender, EventArgs e)
        {
            // Stays false unless a period range contains the age, and it chooses between building
            // the chart and the error branch below.
            bool is歲數符合大限 = false;
            Count批命類型 = 2;
            排盤前置動作_Click(sender, e);
            // Twelve house names of exactly three characters each. The relabel loop slices three
            // characters at a time, so every name here must keep that length.
            string 宮名字義 = "大限命大限父大限福大限田大限官大限奴大限遷大限疾大限財大限子大限夫大限兄";
            int 宮位 = 0;
            int 大限起始年齡;
            int 大限結束年齡;
            int 行運虛歲;
            行運虛歲 = 0;
            if (privaza.Properties.Settings.Default.TWCN)//true轉換繁體
                行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虛歲：") + 3, LabelTitle3.Text.LastIndexOf("歲　　") - LabelTitle3.Text.IndexOf("虛歲：") - 3));
            else
                行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虚岁：") + 3, LabelTitle3.Text.LastIndexOf("岁　　") - LabelTitle3.Text.IndexOf("虚岁：") - 3));

            // Stops at the first period whose inclusive range holds the age, so overlapping ranges
            // would resolve to the lower index.
            for (int icount = 1; icount <= 12; icount++)
            {
                // The start age is the text before the first "~". For "32~41" this gives 32.
                大限起始年齡 = Convert.ToInt32(Label大限[icount].Text.Substring(0, Label大限[icount].Text.IndexOf("~")));
                // The end age is the text after the last "~". For "32~41", LastIndexOf gives 2, so
                // the substring starts at 3 with length 5 - 2 - 1 = 2, giving 41.
                大限結束年齡 = Convert.ToInt32(Label大限[icount].Text.Substring(Label大限[icount].Text.LastIndexOf("~") + 1, Label大限[icount].Text.Length - Label大限[icount].Text.LastIndexOf("~") - 1));
                // Both bounds are inclusive: with the range 32~41, ages 32 and 41 both match.
                if (行運虛歲 >= 大限起始年齡 & 行運虛歲 <= 大限結束年齡)
                {
                    is歲數符合大限 = true;
                    宮位 = icount;
                    break;
                }
            }
            if (is歲數符合大限 == true)
            {
                // Writes one name per pass and drops it from the front of the string, so the loop
                // runs exactly twelve times. It writes to 宮位, or to 宮位 - 12 once past 12. Starting
                // at 11, for example, 命 goes to 11, 父 to 12, 福 to 1 (13 - 12), and 兄 to 10 (22 -
                // 12).
                while (宮名字義 != "")
                {
                    // 宮位 never exceeds 23 (a start of 12 plus eleven steps), so a single
                    // subtraction of 12 always lands in 1 to 12.
                    if (宮位 <= 12)
                        Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                    else
                        Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                    宮位 = 宮位 + 1;
                    宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
                }
                // The relabel replaced each label's whole text, so every label now holds exactly
                // one ten-year name and each test below matches only once.
                for (int icount = 1; icount <= 12; icount++)
                {
                    // The generic C命宮 and similar fields are overwritten with ten-year positions
                    // as well, so the post-step works on the ten-year houses. The period-specific
                    // C大限… copies keep them for later use.
                    if (Label宮桓[icount].Text.IndexOf("大限命") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.Gold;
                        C大限命宮 = icount;
                        C命宮 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限父") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限父母 = icount;
                        C父母 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限福") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限福德 = icount;
                        C福德 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限田") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限田宅 = icount;
                        C田宅 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限官") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限官祿 = icount;
                        C官祿 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限奴") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限奴僕 = icount;
                        C奴僕 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限遷") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限遷移 = icount;
                        C遷移 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限疾") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限疾厄 = icount;
                        C疾厄 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限財") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限財帛 = icount;
                        C財帛 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限子") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限子女 = icount;
                        C子女 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限夫") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限夫妻 = icount;
                        C夫妻 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("大限兄") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C大限兄弟 = icount;
                        C兄弟 = icount;
                    }
                }
                // After relabelling, the ten-year stem is the first character of the nayin label
                // at the new main house. The branch stays that of 甲子年, while the stem follows the
                // period house.
                本命天干 = 命宮干支.Substring(0, 1);
                大命天干 = Label納音[C命宮].Text.Substring(0, 1);
                天干 = Label納音[C命宮].Text.Substring(0, 1);
                地支 = 甲子年.Substring(1, 1);
                排盤後置動作_Click(sender, e);
            }
            else
            {
                // Error path: empties the display panel and every region panel so no stale chart
                // remains behind the message.
                PanelShow.Controls.Clear();
                for (int a = 1; a <= 12; a++)
                {
                    // Each pass disposes the first child, and disposing a WinForms control removes
                    // it from its parent's collection, so Count falls and the loop ends. The
                    // child's font is disposed first.
                    while (Panel區域[a].Controls.Count > 0)
                    {
                        Panel區域[a].Controls[0].Font.Dispose();
                        Panel區域[a].Controls[0].Dispose();
                    }
                    Panel區域[a].AutoScroll = true;
                }

                // The message is a pipe-separated string stored in the MessageTW setting, in
                // traditional or simplified form to match the language setting.
                if (privaza.Properties.Settings.Default.TWCN)
                {
                    privaza.Properties.Settings.Default.MessageTW = "1|錯誤警告|此命主虛歲未達可計算大限範圍\r\n\r\n無法完成大限盤排列\r\n\r\n請重新選擇生辰資料再運算大限盤|確定||訊息告知";
                }
                else
                {
                    privaza.Properties.Settings.Default.MessageTW = "1|错误警告|此命主虚岁未达可计算大限范围\r\n\r\n无法完成大限盘排列\r\n\r \n请重新选择生辰资料再运算大限盘|确定||訊息告知";
                }
                // The dialog is modal, so the handler returns only after the user closes it. The
                // post-step is not called on this path.
                MessageTW frm = new MessageTW();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Minor-period chart: first lays out and records the ten-year houses exactly as the
        /// ten-year chart does, then overwrites every label with minor-period names placed by the
        /// age found in Label小限. It shows an error if no ten-year range holds the age.
        /// </summary>
        private void 小限盤_Click(object sender, EventArgs e)
        {
            bool is歲數符合大限 = false;
            Count批命類型 = 3;
            排盤前置動作_Click(sender, e);
            // Same three-character ten-year names. They are written only so the C大限… fields and
            // 大命天干 can be read back before the minor names replace them.
            string 宮名字義 = "大限命大限父大限福大限田大限官大限奴大限遷大限疾大限財大限子大限夫大限兄";
            int 宮位 = 0;
            int 大限起始年齡;
            int 大限結束年齡;
            int 行運虛歲;
            行運虛歲 = 0;
            if (privaza.Properties.Settings.Default.TWCN)//true轉換繁體
                行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虛歲：") + 3, LabelTitle3.Text.LastIndexOf("歲　　") - LabelTitle3.Text.IndexOf("虛歲：") - 3));
            else
                行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虚岁：") + 3, LabelTitle3.Text.LastIndexOf("岁　　") - LabelTitle3.Text.IndexOf("虚岁：") - 3));

            for (int icount = 1; icount <= 12; icount++)
            {
                大限起始年齡 = Convert.ToInt32(Label大限[icount].Text.Substring(0, Label大限[icount].Text.IndexOf("~")));
                大限結束年齡 = Convert.ToInt32(Label大限[icount].Text.Substring(Label大限[icount].Text.LastIndexOf("~") + 1, Label大限[icount].Text.Length - Label大限[icount].Text.LastIndexOf("~") - 1));
                if (行運虛歲 >= 大限起始年齡 & 行運虛歲 <= 大限結束年齡)
                {
                    is歲數符合大限 = true;
                    宮位 = icount;
                    break;
                }
            }
            if (is歲數符合大限 == true)
            {
                //先做出大限盤
                while (宮名字義 != "")
                {
                    if (宮位 <= 12)
                        Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                    else
                        Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                    宮位 = 宮位 + 1;
                    宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
                }
                //要先把大限資料排出來後，再來排小限
                本命天干 = 命宮干支.Substring(0, 1);
                // This scan stores only the period-specific indexes. It does not colour labels or
                // touch the generic C… fields, because the minor pass below sets those.
                for (int icount = 1; icount <= 12; icount++)
                {
                    if (Label宮桓[icount].Text.IndexOf("大限命") > -1)
                    {
                        C大限命宮 = icount;
                        // The ten-year stem is read here, while the main-house label still holds
                        // the ten-year name, since the minor relabel will replace that text.
                        大命天干 = Label納音[icount].Text.Substring(0, 1);
                    }
                    if (Label宮桓[icount].Text.IndexOf("大限父") > -1) { C大限父母 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限福") > -1) { C大限福德 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限田") > -1) { C大限田宅 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限官") > -1) { C大限官祿 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限奴") > -1) { C大限奴僕 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限遷") > -1) { C大限遷移 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限疾") > -1) { C大限疾厄 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限財") > -1) { C大限財帛 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限子") > -1) { C大限子女 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限夫") > -1) { C大限夫妻 = icount; }
                    if (Label宮桓[icount].Text.IndexOf("大限兄") > -1) { C大限兄弟 = icount; }
                }

                // From here the age is re-read and 宮位 is reset, so the minor layout starts fresh
                // and does not depend on the ten-year start.
                宮名字義 = "小限命小限父小限福小限田小限官小限奴小限遷小限疾小限財小限子小限夫小限兄";
                行運虛歲 = 0;
                宮位 = 0;
                if (privaza.Properties.Settings.Default.TWCN)//true轉換繁體
                    行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虛歲：") + 3, LabelTitle3.Text.LastIndexOf("歲　　") - LabelTitle3.Text.IndexOf("虛歲：") - 3));
                else
                    行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虚岁：") + 3, LabelTitle3.Text.LastIndexOf("岁　　") - LabelTitle3.Text.IndexOf("虚岁：") - 3));
                // Picks the first label in Label小限 whose text contains the age wrapped in dots.
                for (int icount = 1; icount <= 12; icount++)
                {
                    // The surrounding dots keep one age from matching inside another. For age 5,
                    // ".5." matches ".5." but not ".15." or ".51.".
                    if (Label小限[icount].Text.IndexOf("." + 行運虛歲.ToString() + ".") > -1)
                    {
                        宮位 = icount;
                        break;
                    }
                }
                // Same wrapped relabel as above. It replaces the ten-year names in every label, so
                // afterwards only minor names remain.
                while (宮名字義 != "")
                {
                    if (宮位 <= 12)
                        Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                    else
                        Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                    宮位 = 宮位 + 1;
                    宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
                }
                // The minor main house turns gold and the other eleven turn white. Both the C小限…
                // fields and the generic C… fields take the minor positions.
                for (int icount = 1; icount <= 12; icount++)
                {
                    if (Label宮桓[icount].Text.IndexOf("小限命") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.Gold;
                        C小限命宮 = icount;
                        C命宮 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限父") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限父母 = icount;
                        C父母 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限福") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限福德 = icount;
                        C福德 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限田") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限田宅 = icount;
                        C田宅 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限官") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限官祿 = icount;
                        C官祿 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限奴") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限奴僕 = icount;
                        C奴僕 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限遷") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限遷移 = icount;
                        C遷移 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限疾") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限疾厄 = icount;
                        C疾厄 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限財") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限財帛 = icount;
                        C財帛 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限子") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限子女 = icount;
                        C子女 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限夫") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限夫妻 = icount;
                        C夫妻 = icount;
                    }

                    if (Label宮桓[icount].Text.IndexOf("小限兄") > -1)
                    {
                        Label宮桓[icount].ForeColor = Color.White;
                        C小限兄弟 = icount;
                        C兄弟 = icount;
                    }

                }
                // Only this view converts the label texts with privaza.Tool.ToSimplified when the
                // traditional-Chinese setting is off. The conversion runs after the index scan,
                // which used the traditional names.
                if (privaza.Properties.Settings.Default.TWCN == false)//true轉換繁體
                {
                    for (int icount = 1; icount <= 12; icount++)
                    {
                        Label宮桓[icount].Text = privaza.Tool.ToSimplified(Label宮桓[icount].Text);
                    }
                }

                // C命宮 now points at the minor main house, so the minor stem and 天干 come from that
                // house's nayin label. The branch stays that of 甲子年.
                小命天干 = Label納音[C命宮].Text.Substring(0, 1);
                天干 = Label納音[C命宮].Text.Substring(0, 1);
                地支 = 甲子年.Substring(1, 1);
                排盤後置動作_Click(sender, e);
            }
            else
            {
                // Same clear-and-warn path as the ten-year chart. Only the message text differs.
                PanelShow.Controls.Clear();
                for (int a = 1; a <= 12; a++)
                {
                    while (Panel區域[a].Controls.Count > 0)
                    {
                        Panel區域[a].Controls[0].Font.Dispose();
                        Panel區域[a].Controls[0].Dispose();
                    }
                    Panel區域[a].AutoScroll = true;
                }

                if (privaza.Properties.Settings.Default.TWCN)
                {
                    privaza.Properties.Settings.Default.MessageTW = "1|錯誤警告|此命主虛歲未達可計算小限範圍\r\n\r\n無法完成小限盤排列\r\n\r\n請重新選擇生辰資料再運算小限盤|確定||訊息告知";
                }
                else
                {
                    privaza.Properties.Settings.Default.MessageTW = "1|错误警告|此命主虚岁未达可计算小限范围\r\n\r\n无法完成小限盘排列\r\n\r \n请重新选择生辰资料再运算小限盘|确定||訊息告知";
                }
                MessageTW frm = new MessageTW();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Yearly chart: records the ten-year houses when an age range matches, then names twelve
        /// yearly houses starting at the house of the year's branch, and sets the stem and branch
        /// from the end of the title.
        /// </summary>
        private void 流年盤_Click(object sender, EventArgs e)
        {
            Count批命類型 = 4;
            排盤前置動作_Click(sender, e);
            // Written only so the scan below can read back the ten-year indexes. The yearly names
            // overwrite all twelve labels afterwards.
            string 宮名字義 = "大限命大限父大限福大限田大限官大限奴大限遷大限疾大限財大限子大限夫大限兄";
            int 宮位 = 0;
            int 大限起始年齡;
            int 大限結束年齡;
            int 行運虛歲;
            行運虛歲 = 0;
            if (privaza.Properties.Settings.Default.TWCN)//true轉換繁體
                行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虛歲：") + 3, LabelTitle3.Text.LastIndexOf("歲　　") - LabelTitle3.Text.IndexOf("虛歲：") - 3));
            else
                行運虛歲 = Convert.ToInt32(LabelTitle3.Text.Substring(LabelTitle3.Text.IndexOf("虚岁：") + 3, LabelTitle3.Text.LastIndexOf("岁　　") - LabelTitle3.Text.IndexOf("虚岁：") - 3));
            // Unlike the ten-year and minor-period charts, there is no warning if no period
            // contains the age. The start stays 0, and no ten-year names are written.
            for (int icount = 1; icount <= 12; icount++)
            {
                大限起始年齡 = Convert.ToInt32(Label大限[icount].Text.Substring(0, Label大限[icount].Text.IndexOf("~")));
                大限結束年齡 = Convert.ToInt32(Label大限[icount].Text.Substring(Label大限[icount].Text.LastIndexOf("~") + 1, Label大限[icount].Text.Length - Label大限[icount].Text.LastIndexOf("~") - 1));
                if (行運虛歲 >= 大限起始年齡 & 行運虛歲 <= 大限結束年齡)
                {
                    宮位 = icount;
                    break;
                }
            }
            // The added 宮位 > 0 test is what skips the layout when no range matched, and it also
            // keeps index 0 from being written.
            while (宮名字義 != "" & 宮位 > 0)
            {
                if (宮位 <= 12)
                    Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                else
                    Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                宮位 = 宮位 + 1;
                宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
            }
            本命天干 = 命宮干支.Substring(0, 1);
            // When no ten-year names were written, no test here matches, and the C大限… fields and
            // 大命天干 are not assigned by this loop.
            for (int icount = 1; icount <= 12; icount++)
            {
                if (Label宮桓[icount].Text.IndexOf("大限命") > -1)
                {
                    C大限命宮 = icount;
                    大命天干 = Label納音[icount].Text.Substring(0, 1);
                }
                if (Label宮桓[icount].Text.IndexOf("大限父") > -1) { C大限父母 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限福") > -1) { C大限福德 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限田") > -1) { C大限田宅 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限官") > -1) { C大限官祿 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限奴") > -1) { C大限奴僕 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限遷") > -1) { C大限遷移 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限疾") > -1) { C大限疾厄 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限財") > -1) { C大限財帛 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限子") > -1) { C大限子女 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限夫") > -1) { C大限夫妻 = icount; }
                if (Label宮桓[icount].Text.IndexOf("大限兄") > -1) { C大限兄弟 = icount; }
            }
            宮名字義 = "流年命流年父流年福流年田流年官流年奴流年遷流年疾流年財流年子流年夫流年兄";
            宮位 = 0;
            // The character just before the last "年" in the title is looked up among the twelve
            // branches, and the 0-based position plus 1 gives the house. For example, 午 is at
            // position 6, so the yearly main house is 7.
            宮位 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.LastIndexOf("年") - 1, 1)) + 1;
            // Each label gets exactly one yearly name, so all earlier ten-year names are gone
            // after this loop.
            while (宮名字義 != "")
            {
                if (宮位 <= 12)
                    Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                else
                    Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                宮位 = 宮位 + 1;
                宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
            }
            // The yearly main house turns gold. The generic C… fields take the yearly positions,
            // while C大限… keep the ten-year ones set above.
            for (int icount = 1; icount <= 12; icount++)
            {
                if (Label宮桓[icount].Text.IndexOf("流年命") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.Gold;
                    C流年命宮 = icount;
                    C命宮 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年父") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年父母 = icount;
                    C父母 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年福") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年福德 = icount;
                    C福德 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年田") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年田宅 = icount;
                    C田宅 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年官") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年官祿 = icount;
                    C官祿 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年奴") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年奴僕 = icount;
                    C奴僕 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年遷") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年遷移 = icount;
                    C遷移 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年疾") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年疾厄 = icount;
                    C疾厄 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年財") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年財帛 = icount;
                    C財帛 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年子") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年子女 = icount;
                    C子女 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年夫") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年夫妻 = icount;
                    C夫妻 = icount;
                }

                if (Label宮桓[icount].Text.IndexOf("流年兄") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流年兄弟 = icount;
                    C兄弟 = icount;
                }
            }
            // The stem and branch are single characters at fixed offsets of 9 and 8 from the end
            // of the title, so the title's trailing text must keep a fixed length.
            天干 = LabelTitle3.Text.Substring(LabelTitle3.Text.Length - 9, 1);
            地支 = LabelTitle3.Text.Substring(LabelTitle3.Text.Length - 8, 1);
            排盤後置動作_Click(sender, e);
        }

        /// <summary>
        /// Monthly chart: names the yearly houses from the year's branch, finds the label matching
        /// 斗君宮桓, moves forward by the lunar month to get the month's main house, names twelve
        /// monthly houses from there, and takes the stem and branch from the end of the title.
        /// </summary>
        private void 流月盤_Click(object sender, EventArgs e)
        {
            Count批命類型 = 5;
            排盤前置動作_Click(sender, e);
            // The yearly layout is rebuilt here because the monthly start is found by searching
            // these freshly written yearly names.
            string 宮名字義 = "流年命流年父流年福流年田流年官流年奴流年遷流年疾流年財流年子流年夫流年兄";
            int 宮位 = 0;
            // Same branch lookup as the yearly chart: the branch before the last "年" gives the
            // yearly main house.
            宮位 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.LastIndexOf("年") - 1, 1)) + 1;
            while (宮名字義 != "")
            {
                if (宮位 <= 12)
                    Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                else
                    Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                宮位 = 宮位 + 1;
                宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
            }
            // Only the yearly index fields are set here. Colours and generic C… fields are left
            // for the monthly pass.
            for (int icount = 1; icount <= 12; icount++)
            {
                if (Label宮桓[icount].Text.IndexOf("流年命") > -1) { C流年命宮 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年父") > -1) { C流年父母 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年福") > -1) { C流年福德 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年田") > -1) { C流年田宅 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年官") > -1) { C流年官祿 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年奴") > -1) { C流年奴僕 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年遷") > -1) { C流年遷移 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年疾") > -1) { C流年疾厄 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年財") > -1) { C流年財帛 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年子") > -1) { C流年子女 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年夫") > -1) { C流年夫妻 = icount; }
                if (Label宮桓[icount].Text.IndexOf("流年兄") > -1) { C流年兄弟 = icount; }
            }
            // Stays 0 if no label contains 斗君宮桓.
            宮位 = 0;
            for (int icount = 1; icount <= 12; icount++)
            {
                // Every label now holds only a three-character yearly name, so a match needs 斗君宮桓
                // to occur within one of those names.
                if (Label宮桓[icount].Text.IndexOf(斗君宮桓) > -1)
                {
                    // The month's main house is counted from the house whose label contains 斗君宮桓,
                    // moved forward by the lunar month number minus one. For example, with 斗君宮桓 in
                    // house 10 and month 5, the result is 10 + 5 - 1 = 14, which the wrap below
                    // turns into 2.
                    宮位 = day行運農曆日期M + icount - 1;
                    break;
                }
            }
            // One subtraction brings values 13 and up back by 12.
            if (宮位 > 12) { 宮位 = 宮位 - 12; }
            // Monthly names keep the same three-character slicing as the other name strings.
            宮名字義 = "流月命流月父流月福流月田流月官流月奴流月遷流月疾流月財流月子流月夫流月兄";
            while (宮名字義 != "")
            {
                // The wrap relies on the indexer throwing: when 宮位 is out of range for Label宮桓,
                // the write is retried with 宮位 - 12 and then 宮位 - 24.
                try
                {
                    Label宮桓[宮位].Text = 宮名字義.Substring(0, 3);
                }
                catch
                {
                    try
                    {
                        Label宮桓[宮位 - 12].Text = 宮名字義.Substring(0, 3);
                    }
                    catch
                    {
                        Label宮桓[宮位 - 24].Text = 宮名字義.Substring(0, 3);
                    }
                }
                宮位 = 宮位 + 1;
                宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
            }
            // The monthly main house turns gold and the rest turn white. Both the C流月… fields and
            // the generic C… fields take the monthly positions for the post-step.
            for (int icount = 1; icount <= 12; icount++)
            {
                if (Label宮桓[icount].Text.IndexOf("流月命") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.Gold;
                    C流月命宮 = icount; C命宮 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月父") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月父母 = icount; C父母 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月福") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月福德 = icount; C福德 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月田") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月田宅 = icount; C田宅 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月官") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月官祿 = icount; C官祿 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月奴") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月奴僕 = icount; C奴僕 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月遷") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月遷移 = icount; C遷移 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月疾") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月疾厄 = icount; C疾厄 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月財") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月財帛 = icount; C財帛 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月子") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月子女 = icount; C子女 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月夫") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月夫妻 = icount; C夫妻 = icount;
                }
                if (Label宮桓[icount].Text.IndexOf("流月兄") > -1)
                {
                    Label宮桓[icount].ForeColor = Color.White;
                    C流月兄弟 = icount; C兄弟 = icount;
                }
            }
            // The monthly stem and branch are single characters at fixed offsets of 6 and 5 from
            // the end of the title.
            天干 = LabelTitle3.Text.Substring(LabelTitle3.Text.Length - 6, 1);
            地支 = LabelTitle3.Text.Substring(LabelTitle3.Text.Length - 5, 1);
            // Runs with the monthly positions and the stem and branch just set.
            排盤後置動作_Click(sender, e);
        }

    }
}
