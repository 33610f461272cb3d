/*
 * Builds a twelve-house chart on the form and handles its roster, screenshot, minimize and close
 * buttons. Buttons_Click reads the matching lines of a UTF-16 roster file into the name, sex, date
 * and hour controls and clicks the generate button once per line. 排盤前置動作_Click clears the display
 * and the twelve house panels and puts a four-label header row in each house. It fills those
 * labels with stem-branch pairs, ten-year and yearly age ranges and house names, marks the body
 * palace, and stacks star buttons 1 to 14 into their houses. It reads 甲子年, 命宮干支, LabelTitle4.Text,
 * day出生農曆日期D and ComboBox時辰, and writes the C生年 house numbers, C身宮, 宮內Y位置 and Buttons星曜位置.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace privaza
{
    public partial class 紫微斗數排盤 : Form
    {
        /// <summary>
        /// Loads a roster record for the clicked button and redraws the chart. Each line is read as
        /// name/sex/date/hour, split on "/". Every line whose name is the button's Name is applied
        /// and regenerated in turn, so the last matching line decides what is left on screen.
        /// </summary>
        protected void Buttons_Click(object sender, EventArgs e)
        {
            // The clicked button's Name is the key looked up in the roster; a sender that is not a
            // Button throws InvalidCastException here.
            Button Button姓名 = (Button)sender;

            // Clears the display panel before any record is loaded, so old content is gone even
            // when no line matches; the old buttons and their fonts are released.
            while (PanelShow.Controls.Count > 0)
            {
                PanelShow.Controls[0].Font.Dispose();
                // Disposing a control also removes it from its parent's Controls, so index 0 moves
                // on to the next control and the loop ends once the panel is empty.
                PanelShow.Controls[0].Dispose();
            }
            // The roster is opened by a relative path, so it is looked up in the current working
            // directory, and it is decoded as UTF-16. A missing file throws before any input
            // control is changed, though the panel has already been cleared.
            using (var SR = new StreamReader("生辰名冊.txt", Encoding.Unicode))
            {
                string sLine;
                while ((sLine = SR.ReadLine()) != null)
                {
                    // The non-short-circuit & evaluates both sides, which is harmless here because
                    // IndexOf on an empty line simply returns -1.
                    if (("" != sLine) & (0 == sLine.IndexOf(Button姓名.Name + "/")))
                    {
                        // Matching Name plus "/" at position 0 stops a key from matching a longer
                        // name that merely starts with it. The name shown is the text before the
                        // first slash.
                        TextBox姓名.Text = sLine.Substring(0, sLine.IndexOf("/"));
                        // Each step like this drops everything up to and including the first "/".
                        // For the line "A/男/D/子" the remaining text becomes "男/D/子", then "D/子",
                        // then "子".
                        sLine = sLine.Substring(sLine.IndexOf("/") + 1, sLine.Length - sLine.IndexOf("/") - 1);
                        // Only a leading 男 selects the male button, and any other first character
                        // selects female. An empty remainder makes Substring throw.
                        if (sLine.Substring(0, 1) == "男")
                        {
                            Radio男.Checked = true;
                            Radio女.Checked = false;
                        }
                        else
                        {
                            Radio男.Checked = false;
                            Radio女.Checked = true;
                        }
                        sLine = sLine.Substring(sLine.IndexOf("/") + 1, sLine.Length - sLine.IndexOf("/") - 1);
                        // The date field is the text between the second and third slashes, handed
                        // to the picker as text.
                        DateTimePicker1.Text = sLine.Substring(0, sLine.IndexOf("/"));
                        sLine = sLine.Substring(sLine.IndexOf("/") + 1, sLine.Length - sLine.IndexOf("/") - 1);
                        // The hour must be exactly one branch character with nothing after it, and
                        // the index is its position in the order 子 to 亥. Any other text leaves the
                        // combo box on its previous selection.
                        if (sLine == "子")
                            this.ComboBox時辰.SelectedIndex = 0;
                        else if (sLine == "丑")
                            this.ComboBox時辰.SelectedIndex = 1;
                        else if (sLine == "寅")
                            this.ComboBox時辰.SelectedIndex = 2;
                        else if (sLine == "卯")
                            this.ComboBox時辰.SelectedIndex = 3;
                        else if (sLine == "辰")
                            this.ComboBox時辰.SelectedIndex = 4;
                        else if (sLine == "巳")
                            this.ComboBox時辰.SelectedIndex = 5;
                        else if (sLine == "午")
                            this.ComboBox時辰.SelectedIndex = 6;
                        else if (sLine == "未")
                            this.ComboBox時辰.SelectedIndex = 7;
                        else if (sLine == "申")
                            this.ComboBox時辰.SelectedIndex = 8;
                        else if (sLine == "酉")
                            this.ComboBox時辰.SelectedIndex = 9;
                        else if (sLine == "戌")
                            this.ComboBox時辰.SelectedIndex = 10;
                        else if (sLine == "亥")
                            this.ComboBox時辰.SelectedIndex = 11;
                        // Generation runs once for each matching line, using the controls as they
                        // have just been set.
                        Button_資料生成.PerformClick();
                    }
                }
                SR.Close();
            }
        }

        /// <summary>
        /// Saves a picture of the form's screen area to the file chosen in the dialog; cancelling
        /// does nothing.
        /// </summary>
        private void Button_畫面輸出_Click(object sender, EventArgs e)  //輸出畫面
        {
            var saveDlg = new SaveFileDialog();
            saveDlg.Filter = "*.png|*.png";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                // Pauses so the dialog has closed, then lets the form repaint before the screen is
                // captured.
                Thread.Sleep(1000);
                Application.DoEvents();
                // The bitmap matches the form's outer size, border included. CopyFromScreen reads
                // whatever is on screen at the form's location, so any window lying over the form
                // is captured as well. Location is used as screen coordinates, which holds for a
                // top-level form.
                Image image = new Bitmap(Width, Height);
                Graphics g = Graphics.FromImage(image);
                g.CopyFromScreen(new Point(this.Location.X, this.Location.Y), new Point(0, 0), new Size(this.Width, this.Height));
                IntPtr dc1 = g.GetHdc();
                g.ReleaseHdc(dc1);
                image.Save(saveDlg.FileName);
                g.Dispose();
                image.Dispose();

            }
        }


        private void Button_隱藏_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void Button_關閉_Click(object sender, EventArgs e)
        {
            Close();    
        }



        /// <summary>
        /// Every step reads 甲子年, 命宮干支, LabelTitle4.Text, day出生農曆日期D and ComboBox時辰, so these must
        /// hold the current chart's values first. The stars are placed last because they rely on
        /// 宮內Y位置 having been reset below the header rows.
        /// </summary>
        private void 排盤前置動作_Click(object sender, EventArgs e)
        {

            // Same clearing loop as in Buttons_Click: each disposal removes the control from the
            // panel until none remain.
            while (PanelShow.Controls.Count > 0)
            {
                PanelShow.Controls[0].Font.Dispose();
                PanelShow.Controls[0].Dispose();
            }
            for (var x = 1; x <= 12; x++)
            {
                // Houses are numbered 1 to 12, with 1 for 子 in the order 子丑寅…亥, and the panel,
                // label and position arrays use the same numbering.
                while (Panel區域[x].Controls.Count > 0)
                {
                    Panel區域[x].Controls[0].Font.Dispose();
                    Panel區域[x].Controls[0].Dispose();
                }
                // AutoScroll lets a house be scrolled when its stacked stars run past the panel's
                // height.
                Panel區域[x].AutoScroll = true;
            }


            // 宮內Y位置 holds the next free Y position in each house. It starts at 40 so that stars go
            // below the 40-pixel header row.
            for (var x = 1; x <= 12; x++)
            { 宮內Y位置[x] = 40; }

            //大限/小限/納音/位置
            for (var x = 1; x <= 12; x++)
            {
                // The header row splits the panel width into a quarter, an eighth, a half and the
                // remainder. For a width of 200, 宮桓 spans 0..50, 大限 50..75 and 小限 75..175, and 納音
                // takes the last 25, so integer-division rounding lands in 納音. Only 宮桓 gets a
                // Name, the house number as text.
                Label宮桓[x] = new Label
                {
                    AutoSize = false,
                    Name = x.ToString(),
                    Font = new Font("微軟正黑體", 11F),
                    ForeColor = Color.White,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.SteelBlue
                };
                Label宮桓[x].SetBounds(0, 0, Panel區域[x].Width / 4, 40);
                Label大限[x] = new Label
                {
                    AutoSize = false,
                    Font = new Font("微軟正黑體", 8F),
                    ForeColor = Color.White,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.CadetBlue
                };
                Label大限[x].SetBounds(Label宮桓[x].Width, 0, Panel區域[x].Width / 8, 40);
                Label小限[x] = new Label
                {
                    AutoSize = false,
                    Font = new Font("微軟正黑體", 9F),
                    ForeColor = Color.White,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.DarkOliveGreen
                };
                Label小限[x].SetBounds(Label大限[x].Location.X + Label大限[x].Width, 0, Panel區域[x].Width / 2, 40);
                Label納音[x] = new Label
                {
                    AutoSize = false,
                    Font = new Font("微軟正黑體", 11F),
                    ForeColor = Color.Black,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.Gainsboro
                };
                Label納音[x].SetBounds(Label小限[x].Location.X + Label小限[x].Width, 0, Panel區域[x].Width - Label小限[x].Location.X - Label小限[x].Width, 40);
                // The headers are added before any star, so they come first in each panel's
                // Controls.
                Panel區域[x].Controls.Add(Label宮桓[x]);
                Panel區域[x].Controls.Add(Label大限[x]);
                Panel區域[x].Controls.Add(Label小限[x]);
                Panel區域[x].Controls.Add(Label納音[x]);
            }
            
            // 星曜星名 holds one star name per line, and its line order sets the star index.
            // Indexes 1..14 are placed below in a fixed order (紫微, 天機, 太陽 ...), so the order of
            // the list must match.
            var read星曜星名 = new StringReader(星曜星名);
            string strLine星曜星名;
            // i starts at 1, so the first line of 星曜星名 becomes Buttons星曜[1], and Buttons星曜 needs
            // room for one more entry than the list has lines.
            int i = 1;
            while ((strLine星曜星名 = read星曜星名.ReadLine()) != null)
            {
                Buttons星曜[i] = new Button
                {
                    Name = strLine星曜星名,
                    Font = new Font("微軟正黑體", 13F),
                    TextAlign = ContentAlignment.MiddleCenter,
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.SteelBlue
                };
                Buttons星曜[i].FlatAppearance.BorderSize = 0;
                // Every star button shares one click handler. Name keeps the name as listed, while
                // Text may be converted below.
                Buttons星曜[i].Click += Buttons星曜查詢_Click;
                // With TWCN true the name is shown as listed; with TWCN false it is shown as
                // Tool.ToSimplified of it.
                if (privaza.Properties.Settings.Default.TWCN)
                    Buttons星曜[i].Text = strLine星曜星名;
                else
                    Buttons星曜[i].Text = Tool.ToSimplified(strLine星曜星名);
                i++;
            }
            //大限
            var 地支表 = new[] { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };

            //納音
            if ((甲子年.Substring(0, 1) == "甲") | (甲子年.Substring(0, 1) == "己"))
            {
                // Stems for the twelve houses, indexed in step with 地支表. Entry x belongs to
                // branch x, starting at 子. Each year-stem pair (甲己, 乙庚, 丙辛, 丁壬, 戊癸) has its own
                // sequence. A year stem outside these five leaves the labels empty.
                var 天干表 = new[] { "丙", "丁", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸", "甲", "乙" };
                // Entry x of both tables goes to house x + 1, the house whose branch is 地支表[x].
                // For a 甲 or 己 year, house 1 shows 丙子 and house 3 shows 丙寅.
                for (var x = 0; x <= 11; x++)
                {
                    Label納音[x + 1].Text = 天干表[x] + 地支表[x];
                }
            }
            else if ((甲子年.Substring(0, 1) == "乙") | (甲子年.Substring(0, 1) == "庚"))
            {
                // Same mapping as above, using this year pair's stem sequence.
                var 天干表 = new[] { "戊", "己", "戊", "己", "庚", "辛", "壬", "癸", "甲", "乙", "丙", "丁" };
                for (var x = 0; x <= 11; x++)
                {
                    Label納音[x + 1].Text = 天干表[x] + 地支表[x];
                }
            }
            else if ((甲子年.Substring(0, 1) == "丙") | (甲子年.Substring(0, 1) == "辛"))
            {
                var 天干表 = new[] { "庚", "辛", "庚", "辛", "壬", "癸", "甲", "乙", "丙", "丁", "戊", "己" };
                for (var x = 0; x <= 11; x++)
                {
                    Label納音[x + 1].Text = 天干表[x] + 地支表[x];
                }
            }
            else if ((甲子年.Substring(0, 1) == "丁") | (甲子年.Substring(0, 1) == "壬"))
            {
                var 天干表 = new[] { "壬", "癸", "壬", "癸", "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛" };
                for (var x = 0; x <= 11; x++)
                {
                    Label納音[x + 1].Text = 天干表[x] + 地支表[x];
                }
            }
            else if ((甲子年.Substring(0, 1) == "戊") | (甲子年.Substring(0, 1) == "癸"))
            {
                var 天干表 = new[] { "甲", "乙", "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
                for (var x = 0; x <= 11; x++)
                {
                    Label納音[x + 1].Text = 天干表[x] + 地支表[x];
                }
            }

            for (var x = 1; x <= 12; x++)
            {
                // Each label is tested against five dot-delimited lists of twelve pairs and takes
                // the color of the first list that holds it. Wrapping the text in dots stops a
                // pair from matching across two neighbours. An empty label becomes "..", which no
                // list contains, so it keeps the Black it was created with.
                if (".甲子.乙丑.壬申.癸酉.庚辰.辛巳.甲午.乙未.壬寅.癸卯.庚戌.辛亥.".IndexOf("." + Label納音[x].Text + ".") > -1)
                {
                    Label納音[x].ForeColor = Color.Orange;
                }
                else if (".戊辰.己巳.壬午.癸未.庚寅.辛卯.戊戌.己亥.壬子.癸丑.庚申.辛酉.".IndexOf("." + Label納音[x].Text + ".") > -1)
                {
                    Label納音[x].ForeColor = Color.Green;
                }
                else if (".丙子.丁丑.甲申.乙酉.壬辰.癸巳.丙午.丁未.甲寅.乙卯.壬戌.癸亥.".IndexOf("." + Label納音[x].Text + ".") > -1)
                {
                    Label納音[x].ForeColor = Color.Blue;
                }
                else if (".丙寅.丁卯.甲戌.乙亥.戊子.己丑.丙申.丁酉.甲辰.乙巳.戊午.己未.".IndexOf("." + Label納音[x].Text + ".") > -1)
                {
                    Label納音[x].ForeColor = Color.Red;
                }
                else if (".庚午.辛未.戊寅.己卯.丙戌.丁亥.庚子.辛丑.戊申.己酉.丙辰.丁巳.".IndexOf("." + Label納音[x].Text + ".") > -1)
                {
                    Label納音[x].ForeColor = Color.Black;
                }
            }


            //大限計算
            var 命宮位置 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(命宮干支.Substring(1, 1)) + 1;
            // 大限歲數 is the starting age of the first ten-year period, taken from the element: 水 2, 木
            // 3, 金 4, 土 5, 火 6. It stays 0 if the character matches none of these.
            var 大限歲數 = 0;
            // The element is read at a fixed character index of LabelTitle4.Text, so this depends
            // on that title's exact layout. A shorter title makes Substring throw.
            if (LabelTitle4.Text.Substring(7, 1) == "水")
                大限歲數 = 2;
            else if (LabelTitle4.Text.Substring(7, 1) == "木")
                大限歲數 = 3;
            else if (LabelTitle4.Text.Substring(7, 1) == "金")
                大限歲數 = 4;
            else if (LabelTitle4.Text.Substring(7, 1) == "土")
                大限歲數 = 5;
            else if (LabelTitle4.Text.Substring(7, 1) == "火")
                大限歲數 = 6;
            // Characters 14 and 15 of the same title select the direction. Both traditional and
            // simplified spellings are accepted, and any other text counts backward.
            if ((LabelTitle4.Text.Substring(14, 2) == "陽男") | (LabelTitle4.Text.Substring(14, 2) == "陰女") | (LabelTitle4.Text.Substring(14, 2) == "阳男") | (LabelTitle4.Text.Substring(14, 2) == "阴女"))
            {
                // Forward order wraps past house 12 back to 1. For example, with 命宮位置 = 11 and 大限歲數 =
                // 2, house 11 gets 2~11, house 12 gets 12~21, and house 1 gets 22~31.
                for (var x = 命宮位置; x <= (命宮位置 + 11); x++)
                {
                    if (x <= 12)
                        Label大限[x].Text = 大限歲數 + "~" + (大限歲數 + 9);
                    else
                        Label大限[x - 12].Text = 大限歲數 + "~" + (大限歲數 + 9);
                    // Each period starts ten years after the previous one.
                    大限歲數 = (10 + 大限歲數);
                }
            }
            else
            {
                // Backward order wraps below house 1 to house 12. With 命宮位置 = 2 and 大限歲數 = 3,
                // house 2 gets 3~12, house 1 gets 13~22 and house 12 gets 23~32.
                for (var x = 命宮位置; x >= (命宮位置 - 11); x--)
                {
                    if (x >= 1)
                        Label大限[x].Text = 大限歲數 + "~" + (大限歲數 + 9);
                    else
                        Label大限[x + 12].Text = 大限歲數 + "~" + (大限歲數 + 9);
                    大限歲數 = (10 + 大限歲數);
                }
            }

            //小限三合四正
            var 小限起宮 = 0;
            var 小限歲數 = 1;
            // The start house comes from the year's branch, the second character of 甲子年, by its
            // three-branch group. 寅午戌 starts at 5 (辰), 子辰申 at 11 (戌), 丑巳酉 at 8 (未) and 卯未亥 at 2
            // (丑).
            if ("寅午戌".IndexOf(甲子年.Substring(1, 1)) > -1)
                小限起宮 = 5;
            else if ("子辰申".IndexOf(甲子年.Substring(1, 1)) > -1)
                小限起宮 = 11;
            else if ("丑巳酉".IndexOf(甲子年.Substring(1, 1)) > -1)
                小限起宮 = 8;
            else if ("卯未亥".IndexOf(甲子年.Substring(1, 1)) > -1)
                小限起宮 = 2;
            // Here the direction follows only the sex button, unlike the ten-year periods, which
            // also use the yin or yang in the title.
            if (Radio男.Checked)
            {
                // Nine rounds of twelve houses give ages 1..108. Each label collects its ages as
                // "小限歲數." text: forward for 男, backward otherwise, wrapping as with the ten-year
                // periods.
                for (var x = 1; x <= 9; x++)
                {
                    for (var y = 小限起宮; y <= (小限起宮 + 11); y++)
                    {
                        // Going forward from 11, ages 1, 2 and 3 land in houses 11, 12 and 1, and
                        // age 13 returns to house 11. House 11 ends up reading
                        // "1.13.25.37.49.61.73.85.97.".
                        if (y <= 12)
                            Label小限[y].Text = Label小限[y].Text + 小限歲數 + ".";
                        else
                            Label小限[y - 12].Text = Label小限[y - 12].Text + 小限歲數 + ".";
                        小限歲數 = (1 + 小限歲數);
                    }
                }
            }
            else
            {
                for (var x = 1; x <= 9; x++)
                {
                    for (var y = 小限起宮; y >= (小限起宮 - 11); y--)
                    {
                        // Going backward from 11, ages 1 and 2 land in houses 11 and 10, and age
                        // 12 lands in house 12, which is reached from y = 0.
                        if (y >= 1)
                            Label小限[y].Text = Label小限[y].Text + 小限歲數 + ".";
                        else
                            Label小限[y + 12].Text = Label小限[y + 12].Text + 小限歲數 + ".";
                        小限歲數 = (1 + 小限歲數);
                    }
                }
            }
            for (var x = 1; x <= 12; x++)
            {
                // With the leading dot every age is enclosed in dots, as in ".1.13.25.", so a
                // search for "." + age + "." finds only that exact age.
                Label小限[x].Text = "." + Label小限[x].Text;
            }
            //下列是不能改順序的!!
            var 宮名 = "本命宮父母宮福德宮田宅宮官祿宮奴僕宮遷移宮疾厄宮財帛宮子女宮夫妻宮兄弟宮";
            int 宮位 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(命宮干支.Substring(1, 1)) + 1;
            while (宮名 != "")
            {
                if (宮位 <= 12)
                    Label宮桓[宮位].Text = 宮名.Substring(0, 3);
                else
                    Label宮桓[宮位 - 12].Text = 宮名.Substring(0, 3);
                宮位 = (1 + 宮位);
                宮名 = 宮名.Substring(3, 宮名.Length - 3);
            }
            // 宮位 is reset to the life palace's house, which is the base for the body palace.
            宮位 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(命宮干支.Substring(1, 1)) + 1;
            // The body palace is the life palace moved forward by an amount set by the hour: 子午 0,
            // 丑未 2, 寅申 4, 卯酉 6, 辰戌 8, 巳亥 10, wrapping past 12. For example, 宮位 = 11 with 卯 gives
            // 11 − 6 = 5.
            if ("子午".IndexOf(ComboBox時辰.Text.Substring(0, 1)) > -1)
            {
                // C身宮 and the [身] mark are set together. If the hour's first character is in none
                // of the six pairs, neither is set in this run.
                C身宮 = 宮位;
                Label宮桓[宮位].Text = Label宮桓[宮位].Text + "[身]";
            }
            else if ("丑未".IndexOf(ComboBox時辰.Text.Substring(0, 1)) > -1)
            {
                // The wrap subtracts 12 − 2 = 10. With 宮位 = 11, 11 + 2 = 13 is over 12, so the
                // body palace is house 1.
                if ((宮位 + 2) <= 12)
                {
                    C身宮 = 宮位 + 2;
                    Label宮桓[宮位 + 2].Text = Label宮桓[宮位 + 2].Text + "[身]";
                }
                else
                {
                    C身宮 = 宮位 - 10;
                    Label宮桓[宮位 - 10].Text = Label宮桓[宮位 - 10].Text + "[身]";
                }
            }
            else if ("寅申".IndexOf(ComboBox時辰.Text.Substring(0, 1)) > -1)
            {
                // Same wrap with an offset of 4: 宮位 = 10 gives 10 − 8 = 2.
                if ((宮位 + 4) <= 12)
                {
                    C身宮 = 宮位 + 4;
                    Label宮桓[宮位 + 4].Text = Label宮桓[宮位 + 4].Text + "[身]";
                }
                else
                {
                    C身宮 = 宮位 - 8;
                    Label宮桓[宮位 - 8].Text = Label宮桓[宮位 - 8].Text + "[身]";
                }
            }
            else if ("卯酉".IndexOf(ComboBox時辰.Text.Substring(0, 1)) > -1)
            {
                // Offset 6 wraps to the same formula either way; 宮位 = 9 gives 3.
                if ((宮位 + 6) <= 12)
                {
                    C身宮 = 宮位 + 6;
                    Label宮桓[宮位 + 6].Text = Label宮桓[宮位 + 6].Text + "[身]";
                }
                else
                {
                    C身宮 = 宮位 - 6;
                    Label宮桓[(宮位 - 6)].Text = Label宮桓[宮位 - 6].Text + "[身]";
                }
            }
            else if ("辰戌".IndexOf(ComboBox時辰.Text.Substring(0, 1)) > -1)
            {
                // Offset 8: 宮位 = 5 gives 5 − 4 = 1.
                if ((宮位 + 8) <= 12)
                {
                    C身宮 = 宮位 + 8;
                    Label宮桓[宮位 + 8].Text = Label宮桓[宮位 + 8].Text + "[身]";
                }
                else
                {
                    C身宮 = 宮位 - 4;
                    Label宮桓[宮位 - 4].Text = Label宮桓[宮位 - 4].Text + "[身]";
                }
            }
            else if ("巳亥".IndexOf(ComboBox時辰.Text.Substring(0, 1)) > -1)
            {
                // Offset 10: 宮位 = 3 gives 3 − 2 = 1.
                if ((宮位 + 10) <= 12)
                {
                    C身宮 = 宮位 + 10;
                    Label宮桓[宮位 + 10].Text = Label宮桓[宮位 + 10].Text + "[身]";
                }
                else
                {
                    C身宮 = 宮位 - 2;
                    Label宮桓[宮位 - 2].Text = Label宮桓[宮位 - 2].Text + "[身]";
                }
            }
            // Records the house number of each palace by searching the label texts. The search
            // still finds a name after "[身]" has been appended to it, and C生年身宮 ends up equal to
            // C身宮 when the body palace was marked.
            for (var x = 1; x <= 12; x++)
            {
                if (Label宮桓[x].Text.IndexOf("[身]") > -1)
                    C生年身宮 = x;
                if (Label宮桓[x].Text.IndexOf("本命宮") > -1)
                    C生年命宮 = x;
                if (Label宮桓[x].Text.IndexOf("父母宮") > -1)
                    C生年父母 = x;
                if (Label宮桓[x].Text.IndexOf("福德宮") > -1)
                    C生年福德 = x;
                if (Label宮桓[x].Text.IndexOf("田宅宮") > -1)
                    C生年田宅 = x;
                if (Label宮桓[x].Text.IndexOf("官祿宮") > -1)
                    C生年官祿 = x;
                if (Label宮桓[x].Text.IndexOf("奴僕宮") > -1)
                    C生年奴僕 = x;
                if (Label宮桓[x].Text.IndexOf("遷移宮") > -1)
                    C生年遷移 = x;
                if (Label宮桓[x].Text.IndexOf("疾厄宮") > -1)
                    C生年疾厄 = x;
                if (Label宮桓[x].Text.IndexOf("財帛宮") > -1)
                    C生年財帛 = x;
                if (Label宮桓[x].Text.IndexOf("子女宮") > -1)
                    C生年子女 = x;
                if (Label宮桓[x].Text.IndexOf("夫妻宮") > -1)
                    C生年夫妻 = x;
                if (Label宮桓[x].Text.IndexOf("兄弟宮") > -1)
                    C生年兄弟 = x;

            }
            //安紫微
            if (LabelTitle4.Text.Substring(7, 1) == "水")
            {
                // Each element has a 30-entry table indexed by day出生農曆日期D − 1, which gives 紫微's
                // house for days 1 to 30; a day outside that range throws. For 水 and day 1, the
                // entry "2" puts 紫微 in house 2.
                var array = new[] { "2", "3", "3", "4", "4", "5", "5", "6", "6", "7", "7", "8", "8", "9", "9", "10", "10", "11", "11", "12", "12", "1", "1", "2", "2", "3", "3", "4", "4", "5" };
                Buttons星曜位置[1] = System.Convert.ToInt32(array[day出生農曆日期D - 1]);
            }
            else if (LabelTitle4.Text.Substring(7, 1) == "木")
            {
                var array = new[] { "5", "2", "3", "6", "3", "4", "7", "4", "5", "8", "5", "6", "9", "6", "7", "10", "7", "8", "11", "8", "9", "12", "9", "10", "1", "10", "11", "2", "11", "12" };
                Buttons星曜位置[1] = System.Convert.ToInt32(array[day出生農曆日期D - 1]);
            }
            else if (LabelTitle4.Text.Substring(7, 1) == "金")
            {
                var array = new[] { "12", "5", "2", "3", "1", "6", "3", "4", "2", "7", "4", "5", "3", "8", "5", "6", "4", "9", "6", "7", "5", "10", "7", "8", "6", "11", "8", "9", "7", "12" };
                Buttons星曜位置[1] = System.Convert.ToInt32(array[day出生農曆日期D - 1]);
            }
            else if (LabelTitle4.Text.Substring(7, 1) == "土")
            {
                var array = new[] { "7", "12", "5", "2", "3", "8", "1", "6", "3", "4", "9", "2", "7", "4", "5", "10", "3", "8", "5", "6", "11", "4", "9", "6", "7", "12", "5", "10", "7", "8" };
                Buttons星曜位置[1] = System.Convert.ToInt32(array[day出生農曆日期D - 1]);
            }
            else if (LabelTitle4.Text.Substring(7, 1) == "火")
            {
                var array = new[] { "10", "7", "12", "5", "2", "3", "11", "8", "1", "6", "3", "4", "12", "9", "2", "7", "4", "5", "1", "10", "3", "8", "5", "6", "2", "11", "4", "9", "6", "7" };
                Buttons星曜位置[1] = System.Convert.ToInt32(array[day出生農曆日期D - 1]);
            }
            // Each star is stacked 30 pixels below the last item in its house, and 宮內Y位置 then
            // advances so the next star in the same house goes underneath.
            Panel區域[Buttons星曜位置[1]].Controls.Add(Buttons星曜[1]);
            // Every star is placed at x 0, half the panel's width wide and 30 pixels high, at the
            // house's current next free Y.
            Buttons星曜[1].SetBounds(0, 宮內Y位置[Buttons星曜位置[1]], Panel區域[Buttons星曜位置[1]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[1]] = (30 + 宮內Y位置[Buttons星曜位置[1]]);
            // Houses in the dotted list turn the star red, and elsewhere it keeps the SteelBlue it
            // was created with. The dots stop "2" from matching inside "12".
            if (".2.3.4.6.8.9.12.".IndexOf("." + Buttons星曜位置[1] + ".") > -1)
            {
                Buttons星曜[1].ForeColor = Color.Red;
            }
            //安天機
            {
                // Stars 2 to 14 are looked up in a 12-entry table by 紫微's house minus one. For 天機,
                // its house and 紫微's always add to 6 or 18: 紫微 in 1 gives 5, and 紫微 in 6 gives 12.
                var array = new[] { "5", "4", "3", "2", "1", "12", "11", "10", "9", "8", "7", "6" };
                Buttons星曜位置[2] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[2]].Controls.Add(Buttons星曜[2]);
            Buttons星曜[2].SetBounds(0, 宮內Y位置[Buttons星曜位置[2]], Panel區域[Buttons星曜位置[2]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[2]] = (30 + 宮內Y位置[Buttons星曜位置[2]]);
            if (".1.2.3.5.7.8.10.11.".IndexOf("." + Buttons星曜位置[2] + ".") > -1)
            {
                Buttons星曜[2].ForeColor = Color.Red;
            }
            //安太陽
            {
                // 太陽 sits one house before 紫微, wrapping from 1 to 12: 紫微 in 1 gives 12, and 紫微 in
                // 5 gives 4.
                var array = new[] { "12", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" };
                Buttons星曜位置[3] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[3]].Controls.Add(Buttons星曜[3]);
            Buttons星曜[3].SetBounds(0, 宮內Y位置[Buttons星曜位置[3]], Panel區域[Buttons星曜位置[3]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[3]] = (30 + 宮內Y位置[Buttons星曜位置[3]]);
            // A second list turns the star black, and houses in neither list keep SteelBlue. The
            // red test runs first, so a house in both lists would be red.
            if (".1.4.5.7.10.11.".IndexOf("." + Buttons星曜位置[3] + ".") > -1)
            {
                Buttons星曜[3].ForeColor = Color.Red;
            }
            else if (".2.8.".IndexOf("." + Buttons星曜位置[3] + ".") > -1)
            {
                Buttons星曜[3].ForeColor = Color.Black;
            }
            //安武曲
            {
                // 武曲 is three houses before 紫微: 1 gives 10, and 4 gives 1.
                var array = new[] { "10", "11", "12", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
                Buttons星曜位置[4] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[4]].Controls.Add(Buttons星曜[4]);
            Buttons星曜[4].SetBounds(0, 宮內Y位置[Buttons星曜位置[4]], Panel區域[Buttons星曜位置[4]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[4]] = (30 + 宮內Y位置[Buttons星曜位置[4]]);
            if (".3.4.5.6.7.".IndexOf("." + Buttons星曜位置[4] + ".") > -1)
            {
                Buttons星曜[4].ForeColor = Color.Red;
            }
            else if (".1.2.11.12.".IndexOf("." + Buttons星曜位置[4] + ".") > -1)
            {
                Buttons星曜[4].ForeColor = Color.Black;
            }
            //安天同
            {
                // 天同 is four houses before 紫微: 1 gives 9, and 5 gives 1.
                var array = new[] { "9", "10", "11", "12", "1", "2", "3", "4", "5", "6", "7", "8" };
                Buttons星曜位置[5] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[5]].Controls.Add(Buttons星曜[5]);
            Buttons星曜[5].SetBounds(0, 宮內Y位置[Buttons星曜位置[5]], Panel區域[Buttons星曜位置[5]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[5]] = (30 + 宮內Y位置[Buttons星曜位置[5]]);
            if (".1.2.7.8.11.".IndexOf("." + Buttons星曜位置[5] + ".") > -1)
            {
                Buttons星曜[5].ForeColor = Color.Red;
            }
            //安廉貞
            {
                // 廉貞 is five houses before 紫微: 1 gives 8, and 6 gives 1.
                var array = new[] { "8", "9", "10", "11", "12", "1", "2", "3", "4", "5", "6", "7" };
                Buttons星曜位置[6] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[6]].Controls.Add(Buttons星曜[6]);
            Buttons星曜[6].SetBounds(0, 宮內Y位置[Buttons星曜位置[6]], Panel區域[Buttons星曜位置[6]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[6]] = (30 + 宮內Y位置[Buttons星曜位置[6]]);
            if (".1.4.6.9.12.".IndexOf("." + Buttons星曜位置[6] + ".") > -1)
            {
                Buttons星曜[6].ForeColor = Color.Red;
            }
            else if (".2.7.8.10.".IndexOf("." + Buttons星曜位置[6] + ".") > -1)
            {
                Buttons星曜[6].ForeColor = Color.Black;
            }
            //安天府
            {
                // 天府 is four houses after 紫微: 1 gives 5, and 9 gives 1.
                var array = new[] { "5", "6", "7", "8", "9", "10", "11", "12", "1", "2", "3", "4" };
                Buttons星曜位置[7] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[7]].Controls.Add(Buttons星曜[7]);
            Buttons星曜[7].SetBounds(0, 宮內Y位置[Buttons星曜位置[7]], Panel區域[Buttons星曜位置[7]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[7]] = (30 + 宮內Y位置[Buttons星曜位置[7]]);
            if (".2.3.5.8.9.11.".IndexOf("." + Buttons星曜位置[7] + ".") > -1)
            {
                Buttons星曜[7].ForeColor = Color.Red;
            }
            else if (".6.12.".IndexOf("." + Buttons星曜位置[7] + ".") > -1)
            {
                Buttons星曜[7].ForeColor = Color.Black;
            }
            //安太陰
            {
                // 太陰's house and 紫微's add to 7 or 19: 1 gives 6, and 7 gives 12.
                var array = new[] { "6", "5", "4", "3", "2", "1", "12", "11", "10", "9", "8", "7" };
                Buttons星曜位置[8] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[8]].Controls.Add(Buttons星曜[8]);
            Buttons星曜[8].SetBounds(0, 宮內Y位置[Buttons星曜位置[8]], Panel區域[Buttons星曜位置[8]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[8]] = (30 + 宮內Y位置[Buttons星曜位置[8]]);
            if (".1.2.10.11.12.".IndexOf("." + Buttons星曜位置[8] + ".") > -1)
            {
                Buttons星曜[8].ForeColor = Color.Red;
            }
            else if (".3.4.5.6.7.".IndexOf("." + Buttons星曜位置[8] + ".") > -1)
            {
                Buttons星曜[8].ForeColor = Color.Black;
            }
            //安貪狼
            {
                // 貪狼's house and 紫微's add to 8 or 20: 1 gives 7, and 8 gives 12.
                var array = new[] { "7", "6", "5", "4", "3", "2", "1", "12", "11", "10", "9", "8" };
                Buttons星曜位置[9] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[9]].Controls.Add(Buttons星曜[9]);
            Buttons星曜[9].SetBounds(0, 宮內Y位置[Buttons星曜位置[9]], Panel區域[Buttons星曜位置[9]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[9]] = (30 + 宮內Y位置[Buttons星曜位置[9]]);
            if (".1.5.7.8.11.".IndexOf("." + Buttons星曜位置[9] + ".") > -1)
            {
                Buttons星曜[9].ForeColor = Color.Red;
            }
            else if (".3.6.9.12.".IndexOf("." + Buttons星曜位置[9] + ".") > -1)
            {
                Buttons星曜[9].ForeColor = Color.Black;
            }
            //安巨門
            {
                // 巨門's house and 紫微's add to 9 or 21: 1 gives 8, and 9 gives 12.
                var array = new[] { "8", "7", "6", "5", "4", "3", "2", "1", "12", "11", "10", "9" };
                Buttons星曜位置[10] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[10]].Controls.Add(Buttons星曜[10]);
            Buttons星曜[10].SetBounds(0, 宮內Y位置[Buttons星曜位置[10]], Panel區域[Buttons星曜位置[10]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[10]] = (30 + 宮內Y位置[Buttons星曜位置[10]]);
            if (".1.2.3.4.7.9.10.12.".IndexOf("." + Buttons星曜位置[10] + ".") > -1)
            {
                Buttons星曜[10].ForeColor = Color.Red;
            }
            else if (".5.6.8.11.".IndexOf("." + Buttons星曜位置[10] + ".") > -1)
            {
                Buttons星曜[10].ForeColor = Color.Black;
            }
            //安天相
            {
                // 天相's house and 紫微's add to 10 or 22: 1 gives 9, and 10 gives 12.
                var array = new[] { "9", "8", "7", "6", "5", "4", "3", "2", "1", "12", "11", "10" };
                Buttons星曜位置[11] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[11]].Controls.Add(Buttons星曜[11]);
            Buttons星曜[11].SetBounds(0, 宮內Y位置[Buttons星曜位置[11]], Panel區域[Buttons星曜位置[11]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[11]] = (30 + 宮內Y位置[Buttons星曜位置[11]]);
            if (".2.6.8.12.".IndexOf("." + Buttons星曜位置[11] + ".") > -1)
            {
                Buttons星曜[11].ForeColor = Color.Red;
            }
            else if (".4.10.".IndexOf("." + Buttons星曜位置[11] + ".") > -1)
            {
                Buttons星曜[11].ForeColor = Color.Black;
            }
            //安天梁
            {
                // 天梁's house and 紫微's add to 11 or 23: 1 gives 10, and 11 gives 12.
                var array = new[] { "10", "9", "8", "7", "6", "5", "4", "3", "2", "1", "12", "11" };
                Buttons星曜位置[12] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[12]].Controls.Add(Buttons星曜[12]);
            Buttons星曜[12].SetBounds(0, 宮內Y位置[Buttons星曜位置[12]], Panel區域[Buttons星曜位置[12]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[12]] = (30 + 宮內Y位置[Buttons星曜位置[12]]);
            if (".1.2.7.8.".IndexOf("." + Buttons星曜位置[12] + ".") > -1)
            {
                Buttons星曜[12].ForeColor = Color.Red;
            }
            else if (".6.12.".IndexOf("." + Buttons星曜位置[12] + ".") > -1)
            {
                Buttons星曜[12].ForeColor = Color.Black;
            }
            //安七殺
            {
                // 七殺's house and 紫微's add to 12 or 24: 1 gives 11, and 12 gives 12.
                var array = new[] { "11", "10", "9", "8", "7", "6", "5", "4", "3", "2", "1", "12" };
                Buttons星曜位置[13] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[13]].Controls.Add(Buttons星曜[13]);
            Buttons星曜[13].SetBounds(0, 宮內Y位置[Buttons星曜位置[13]], Panel區域[Buttons星曜位置[13]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[13]] = (30 + 宮內Y位置[Buttons星曜位置[13]]);
            if (".1.3.7.9.".IndexOf("." + Buttons星曜位置[13] + ".") > -1)
            {
                Buttons星曜[13].ForeColor = Color.Red;
            }
            else if (".6.12.".IndexOf("." + Buttons星曜位置[13] + ".") > -1)
            {
                Buttons星曜[13].ForeColor = Color.Black;
            }
            //安破軍
            {
                // 破軍's house and 紫微's add to 4 or 16: 1 gives 3, and 4 gives 12.
                var array = new[] { "3", "2", "1", "12", "11", "10", "9", "8", "7", "6", "5", "4" };
                Buttons星曜位置[14] = System.Convert.ToInt32(array[Buttons星曜位置[1] - 1]);
            }
            Panel區域[Buttons星曜位置[14]].Controls.Add(Buttons星曜[14]);
            Buttons星曜[14].SetBounds(0, 宮內Y位置[Buttons星曜位置[14]], Panel區域[Buttons星曜位置[14]].Width / 2, 30);
            宮內Y位置[Buttons星曜位置[14]] = (30 + 宮內Y位置[Buttons星曜位置[14]]);
            if (".1.5.7.11.".IndexOf("." + Buttons星曜位置[14] + ".") > -1)
            {
                Buttons星曜[14].ForeColor = Color.Red;
            }
            else if (".3.9.".IndexOf("." + Buttons星曜位置[14] + ".") > -1)
            {
                Buttons星曜[14].ForeColor = Color.Black;
            }
        }
    }
}
