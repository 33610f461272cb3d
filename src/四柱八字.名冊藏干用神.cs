namespace privaza
{
    public partial class 四柱八字 : System.Windows.Forms.Form
    {
        private void Button_加入名冊_Click(object sender, System.EventArgs e)
        {
            // Both a non-blank name and a selected hour are required before anything is written.
            if (TextBox姓名.Text.Trim() != "" & ComboBox時辰.SelectedIndex > -1)
            {
                string 姓名;
                姓名 = TextBox姓名.Text;
                if (Radio男.Checked)     
                    姓名 += "/男/";
                else
                    姓名 += "/女/";
                // Each record is one line, "name/男 or 女/picker text/first character of the hour
                // item". An example is 王小明/男/<date text>/子. The readers below split on "/", so a
                // name containing "/" breaks the fields.
                姓名 = 姓名 + DateTimePicker1.Text + "/" + ComboBox時辰.Text.Substring(0, 1) + "\n";
                // Opens in append mode with UTF-16 (Encoding.Unicode). Both readers open the file
                // with the same encoding, so these must change together.
                using (System.IO.StreamWriter document = new System.IO.StreamWriter("生辰名冊.txt", true, System.Text.Encoding.Unicode))
                {
                    document.Write(姓名);
                }
                if (Properties.Settings.Default.TWCN)
                    System.Windows.Forms.MessageBox.Show("生辰名冊添增完成");
                else
                    System.Windows.Forms.MessageBox.Show("生辰名册添增完成");
            }
            else
            {
                if (Properties.Settings.Default.TWCN)
                    System.Windows.Forms.MessageBox.Show("資料填寫錯誤\r\n\r\n姓名或生辰未指定填寫");
                else
                    System.Windows.Forms.MessageBox.Show("资料填写错误\r\n\r\n姓名或生辰未指定填写");
            }
        }
        private void Button_名冊_Click(object sender, System.EventArgs e)
        {
            if (System.IO.File.Exists("生辰名冊.txt"))
            {
                // Walks from the end so the indices stay valid while disposed controls leave the
                // collection.
                for (int i = Panel_名冊.Controls.Count - 1; i >= 0; i--)
                {
                    // Each button gets its own Font below, so the font is disposed before its
                    // control.
                    Panel_名冊.Controls[i].Font.Dispose();
                    Panel_名冊.Controls[i].Dispose();
                }
                Panel_名冊.Controls.Clear();
                string sLine, NameList = "", 姓名;
                int ct = 1, X = 10, Y = 10;
                System.Windows.Forms.Button[] Buttons;
                // Slot 0 is never used because ct starts at 1. The array grows by one slot each
                // time ct reaches its length.
                Buttons = new System.Windows.Forms.Button[99];
                System.IO.StringReader reader;
                using (System.IO.StreamReader infile = new System.IO.StreamReader("生辰名冊.txt", System.Text.Encoding.Unicode))
                {
                    while ((sLine = infile.ReadLine()) != null)
                    {
                        if (sLine != "")
                        {
                            // Keeps only the text before the first "/", which is the name. Every
                            // non-empty line is expected to contain a "/".
                            NameList = NameList + sLine.Substring(0, sLine.IndexOf("/")) + "\n";
                        }
                    }
                    infile.Close();
                }
                reader = new System.IO.StringReader(NameList);
                // Listing stops at the first entry whose name is empty or equals "．". Entries
                // after it get no button.
                while ((姓名 = reader.ReadLine()) != null & 姓名 != "" & 姓名 != "．")
                {
                    if (ct == Buttons.Length) System.Array.Resize(ref Buttons, ct + 1);
                    Buttons[ct] = new System.Windows.Forms.Button();
                    // Buttons_Click finds the record by matching this Name against the start of
                    // each line.
                    Buttons[ct].Name = 姓名;
                    Buttons[ct].Text = 姓名;
                    Buttons[ct].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    Buttons[ct].Font = new System.Drawing.Font("微軟正黑體", 12F);
                    Buttons[ct].ForeColor = System.Drawing.Color.SteelBlue;
                    Buttons[ct].SetBounds(X, Y, 150, 40);
                    // Removing before adding leaves exactly one handler on the button.
                    Buttons[ct].Click -= new System.EventHandler(this.Buttons_Click);
                    Buttons[ct].Click += new System.EventHandler(this.Buttons_Click);
                    Panel_名冊.Controls.Add(Buttons[ct]);
                    ct = ct + 1;
                    X = X + 160;
                    // Buttons are 150 wide, placed every 160 across and every 50 down. For a panel
                    // 500 wide, X takes the values 10, 170 and 330. The next value, 490, is
                    // greater than 350, so the row wraps.
                    if (X > (Panel_名冊.Width - 150))
                    {
                        X = 10;
                        Y = Y + 50;
                    }
                }
            }
            else
            {
                if (Properties.Settings.Default.TWCN)
                    System.Windows.Forms.MessageBox.Show("您尚未建立生辰名冊\n\n請先完成第一筆名冊添增");
                else
                    System.Windows.Forms.MessageBox.Show("您尚未建立生辰名册\n\n请先完成第一笔名册添增");
            }
        }
        protected void Buttons_Click(object sender, System.EventArgs e)
        {
            string sLine;
            System.Windows.Forms.Button 名單;
            名單 = (System.Windows.Forms.Button)sender;
            for (int i = Panel_名冊.Controls.Count - 1; i >= 0; i--)
            {
                Panel_名冊.Controls[i].Font.Dispose();
                Panel_名冊.Controls[i].Dispose();
            }
            Panel_名冊.Controls.Clear();
            using (System.IO.StreamReader infile = new System.IO.StreamReader("生辰名冊.txt", System.Text.Encoding.Unicode))
            {
                while ((sLine = infile.ReadLine()) != null)
                {
                    // The trailing "/" makes 王 not match 王小明. Every matching line is applied in
                    // turn, so with duplicate names the last one in the file wins.
                    if (sLine != "" & sLine.IndexOf(名單.Name + "/") == 0)
                    {
                        TextBox姓名.Text = sLine.Substring(0, sLine.IndexOf("/"));
                        // Drops the name and its slash, leaving "sex/date/hour".
                        sLine = sLine.Substring(sLine.IndexOf("/") + 1, sLine.Length - sLine.IndexOf("/") - 1);
                        // Only the first character is checked. Anything other than 男 selects 女.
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
                        // The date goes back through DateTimePicker.Text, so it must parse in the
                        // same format it was written with.
                        DateTimePicker1.Text = sLine.Substring(0, sLine.IndexOf("/"));
                        sLine = sLine.Substring(sLine.IndexOf("/") + 1, sLine.Length - sLine.IndexOf("/") - 1);
                        // The remainder is the single character written from the hour item. The
                        // indices 0 to 11 assume the combo lists 子 to 亥 in this order. An unknown
                        // character leaves the selection unchanged.
                        if (sLine == "子")
                            ComboBox時辰.SelectedIndex = 0;
                        else if (sLine == "丑")
                            ComboBox時辰.SelectedIndex = 1;
                        else if (sLine == "寅")
                            ComboBox時辰.SelectedIndex = 2;
                        else if (sLine == "卯")
                            ComboBox時辰.SelectedIndex = 3;
                        else if (sLine == "辰")
                            ComboBox時辰.SelectedIndex = 4;
                        else if (sLine == "巳")
                            ComboBox時辰.SelectedIndex = 5;
                        else if (sLine == "午")
                            ComboBox時辰.SelectedIndex = 6;
                        else if (sLine == "未")
                            ComboBox時辰.SelectedIndex = 7;
                        else if (sLine == "申")
                            ComboBox時辰.SelectedIndex = 8;
                        else if (sLine == "酉")
                            ComboBox時辰.SelectedIndex = 9;
                        else if (sLine == "戌")
                            ComboBox時辰.SelectedIndex = 10;
                        else if (sLine == "亥")
                            ComboBox時辰.SelectedIndex = 11;
                    }
                }
                infile.Close();
            }
        }
        private void Button_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the stems for one earthly branch as a string of one to three characters, e.g. 寅
        /// gives 甲丙戊. Any other input gives an empty string.
        /// </summary>
        public string 藏干(string 地支)
        {
            string 干 = "";
            if (地支 == "子")
                干 = "癸";
            else if (地支 == "丑")
                干 = "己癸辛";
            else if (地支 == "寅")
                干 = "甲丙戊";
            else if (地支 == "卯")
                干 = "乙";
            else if (地支 == "辰")
                干 = "戊乙癸";
            else if (地支 == "巳")
                干 = "丙戊庚";
            else if (地支 == "午")
                干 = "丁己";
            else if (地支 == "未")
                干 = "己丁乙";
            else if (地支 == "申")
                干 = "庚壬戊";
            else if (地支 == "酉")
                干 = "辛";
            else if (地支 == "戌")
                干 = "戊辛丁";
            else if (地支 == "亥")
                干 = "壬甲";
            return 干;
        }
        /// <summary>
        /// Maps 天干 against the 日干 field to one of ten relation names. For example, 日干 甲 with 天干 庚
        /// gives 七殺. In every table a stem equal to 日干 gives 比肩. If either value is not one of the
        /// ten stems, the result is empty.
        /// </summary>
        public string 用神(string 天干)
        {
            string 十神 = "";
            if (日干 == "甲")
            {
                if (天干 == "甲") 十神 = "比肩";
                if (天干 == "乙") 十神 = "劫財";
                if (天干 == "丙") 十神 = "食神";
                if (天干 == "丁") 十神 = "傷官";
                if (天干 == "戊") 十神 = "偏財";
                if (天干 == "己") 十神 = "正財";
                if (天干 == "庚") 十神 = "七殺";
                if (天干 == "辛") 十神 = "正官";
                if (天干 == "壬") 十神 = "偏印";
                if (天干 == "癸") 十神 = "正印";
            }
            else if (日干 == "乙")
            {
                if (天干 == "乙") 十神 = "比肩";
                if (天干 == "甲") 十神 = "劫財";
                if (天干 == "丁") 十神 = "食神";
                if (天干 == "丙") 十神 = "傷官";
                if (天干 == "己") 十神 = "偏財";
                if (天干 == "戊") 十神 = "正財";
                if (天干 == "辛") 十神 = "七殺";
                if (天干 == "庚") 十神 = "正官";
                if (天干 == "癸") 十神 = "偏印";
                if (天干 == "壬") 十神 = "正印";
            }
            else if (日干 == "丙")
            {
                if (天干 == "丙") 十神 = "比肩";
                if (天干 == "丁") 十神 = "劫財";
                if (天干 == "戊") 十神 = "食神";
                if (天干 == "己") 十神 = "傷官";
                if (天干 == "庚") 十神 = "偏財";
                if (天干 == "辛") 十神 = "正財";
                if (天干 == "壬") 十神 = "七殺";
                if (天干 == "癸") 十神 = "正官";
                if (天干 == "甲") 十神 = "偏印";
                if (天干 == "乙") 十神 = "正印";
            }
            else if (日干 == "丁")
            {
                if (天干 == "丁") 十神 = "比肩";
                if (天干 == "丙") 十神 = "劫財";
                if (天干 == "己") 十神 = "食神";
                if (天干 == "戊") 十神 = "傷官";
                if (天干 == "辛") 十神 = "偏財";
                if (天干 == "庚") 十神 = "正財";
                if (天干 == "癸") 十神 = "七殺";
                if (天干 == "壬") 十神 = "正官";
                if (天干 == "乙") 十神 = "偏印";
                if (天干 == "甲") 十神 = "正印";
            }
            else if (日干 == "戊")
            {
                if (天干 == "戊") 十神 = "比肩";
                if (天干 == "己") 十神 = "劫財";
                if (天干 == "庚") 十神 = "食神";
                if (天干 == "辛") 十神 = "傷官";
                if (天干 == "壬") 十神 = "偏財";
                if (天干 == "癸") 十神 = "正財";
                if (天干 == "甲") 十神 = "七殺";
                if (天干 == "乙") 十神 = "正官";
                if (天干 == "丙") 十神 = "偏印";
                if (天干 == "丁") 十神 = "正印";
            }
            else if (日干 == "己")
            {
                if (天干 == "己") 十神 = "比肩";
                if (天干 == "戊") 十神 = "劫財";
                if (天干 == "辛") 十神 = "食神";
                if (天干 == "庚") 十神 = "傷官";
                if (天干 == "癸") 十神 = "偏財";
                if (天干 == "壬") 十神 = "正財";
                if (天干 == "乙") 十神 = "七殺";
                if (天干 == "甲") 十神 = "正官";
                if (天干 == "丁") 十神 = "偏印";
                if (天干 == "丙") 十神 = "正印";
            }
            else if (日干 == "庚")
            {
                if (天干 == "庚") 十神 = "比肩";
                if (天干 == "辛") 十神 = "劫財";
                if (天干 == "壬") 十神 = "食神";
                if (天干 == "癸") 十神 = "傷官";
                if (天干 == "甲") 十神 = "偏財";
                if (天干 == "乙") 十神 = "正財";
                if (天干 == "丙") 十神 = "七殺";
                if (天干 == "丁") 十神 = "正官";
                if (天干 == "戊") 十神 = "偏印";
                if (天干 == "己") 十神 = "正印";
            }
            else if (日干 == "辛")
            {
                if (天干 == "辛") 十神 = "比肩";
                if (天干 == "庚") 十神 = "劫財";
                if (天干 == "癸") 十神 = "食神";
                if (天干 == "壬") 十神 = "傷官";
                if (天干 == "乙") 十神 = "偏財";
                if (天干 == "甲") 十神 = "正財";
                if (天干 == "丁") 十神 = "七殺";
                if (天干 == "丙") 十神 = "正官";
                if (天干 == "己") 十神 = "偏印";
                if (天干 == "戊") 十神 = "正印";
            }
            else if (日干 == "壬")
            {
                if (天干 == "壬") 十神 = "比肩";
                if (天干 == "癸") 十神 = "劫財";
                if (天干 == "甲") 十神 = "食神";
                if (天干 == "乙") 十神 = "傷官";
                if (天干 == "丙") 十神 = "偏財";
                if (天干 == "丁") 十神 = "正財";
                if (天干 == "戊") 十神 = "七殺";
                if (天干 == "己") 十神 = "正官";
                if (天干 == "庚") 十神 = "偏印";
                if (天干 == "辛") 十神 = "正印";
            }
            else if (日干 == "癸")
            {
                if (天干 == "癸") 十神 = "比肩";
                if (天干 == "壬") 十神 = "劫財";
                if (天干 == "乙") 十神 = "食神";
                if (天干 == "甲") 十神 = "傷官";
                if (天干 == "丁") 十神 = "偏財";
                if (天干 == "丙") 十神 = "正財";
                if (天干 == "己") 十神 = "七殺";
                if (天干 == "戊") 十神 = "正官";
                if (天干 == "辛") 十神 = "偏印";
                if (天干 == "庚") 十神 = "正印";
            }
            return 十神;
        }
    }
}
