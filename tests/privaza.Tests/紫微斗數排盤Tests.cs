/*
 * Drives the chart window through its own controls, as a user would, and checks the titles,
 * charts, roster, picture and reading it produces. Open builds and shows the window with one fixed
 * birth. Tests press 資料生成 before any chart button, because the chart buttons stay disabled until
 * it runs. Private arrays of palaces, star buttons and palace labels are read by reflection
 * through Field, and Shown joins the texts in the explanation panel. Tests that touch the roster
 * file, the picture or the reading file delete it in finally, so a failed assertion leaves nothing
 * behind for the next test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 紫微斗數排盤Tests
    {
        /// <summary>The window shown (Load has run) and filled with one birth, 1990-05-07 卯時, male.</summary>
        private static 紫微斗數排盤 Open(string name = "王小明")
        {
            var form = new 紫微斗數排盤();
            // Shown before any input is set, so whatever Load puts into the controls comes first
            // and the values below are the ones the tests see.
            form.Show();
            Dialogs.Find<TextBox>(form, "TextBox姓名").Text = name;
            Dialogs.Find<RadioButton>(form, "Radio男").Checked = true;
            Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value = new DateTime(1990, 5, 7);
            // LabelTitle3's 甲子 line in the first test is expected from this second date, so
            // changing it changes that expected text.
            Dialogs.Find<DateTimePicker>(form, "DateTimePicker2").Value = new DateTime(2026, 12, 14);
            // The hour list counts from 子 at 0, so 3 is 卯; Chart below uses the same indexing,
            // with 2 for 寅 and 10 for 戌.
            Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex = 3;
            return form;
        }

        private static T Field<T>(object form, string name)
        {
            // GetField returns null for a name it can't find, so a renamed private field fails
            // here with a NullReferenceException rather than with an assertion.
            return (T)typeof(紫微斗數排盤).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        private static string Shown(紫微斗數排盤 form)
        {
            // Joins the texts of every control in the panel, in control order and with no
            // separator, so a StartsWith check only looks at the first control's text.
            return string.Concat(Dialogs.Find<Panel>(form, "PanelShow").Controls.Cast<Control>().Select(c => c.Text));
        }

        [Fact]
        public void 資料生成FillsTheTitleLinesAndEnablesTheCharts()
        {
            using (var form = Open())
            {
                // The chart buttons start disabled and are expected to be enabled only by 資料生成.
                Assert.False(Dialogs.Find<Button>(form, "本命盤").Enabled);
                Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
                Assert.StartsWith("中曆：1990年\u30004月\u300013日", Dialogs.Find<Label>(form, "LabelTitle2").Text);
                Assert.Contains("八字：庚午．辛巳．壬申．癸卯", Dialogs.Find<Label>(form, "LabelTitle2").Text);
                Assert.Contains("生肖：馬年生", Dialogs.Find<Label>(form, "LabelTitle2").Text);
                Assert.EndsWith("甲子：丙午年庚子月壬戌日", Dialogs.Find<Label>(form, "LabelTitle3").Text);
                Assert.Equal("五行：戊寅城頭土\u3000\u3000\u3000陰陽：陽男\u3000\u3000\u3000命主：祿存\u3000\u3000\u3000身主：火星", Dialogs.Find<Label>(form, "LabelTitle4").Text);
                // All six chart buttons must be on once the title lines are filled.
                Assert.True(new[] { "本命盤", "大限盤", "小限盤", "流年盤", "流月盤", "流日盤" }.All(b => Dialogs.Find<Button>(form, b).Enabled));
            }
        }

        /// <summary>The text of a MessageBox (Mono shows it as a modal form that paints its text).</summary>
        private static string MessageText(Form box)
        {
            // Reads the message text from a private field of the box's form, because the text is
            // painted rather than held in a child control.
            return (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
        }

        [Fact]
        public void 資料生成WithoutANameShowsTheErrorAndLeavesTheChartsOff()
        {
            // A name made only of a space is expected to be refused in the same way as an empty
            // name.
            using (var form = Open(" "))
            {
                // Single makes the test fail unless exactly one dialog came up during the click.
                var shown = Dialogs.Answer(() => Dialogs.Find<Button>(form, "Button_資料生成").PerformClick());
                Assert.Equal("資料填寫錯誤\r\n\r\n姓名或生辰未指定填寫", MessageText(shown.Single()));
                Assert.False(Dialogs.Find<Button>(form, "本命盤").Enabled);
                // The 批命 button is expected to stay hidden as well as the charts staying disabled.
                Assert.False(Dialogs.Find<Button>(form, "Button_批命").Visible);
            }
        }

        [Fact]
        public void EachChartLaysTheStarsIntoTheTwelvePalaces()
        {
            using (var form = Open())
            {
                Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
                // Index 0 of the palace, star and label arrays is skipped throughout; only entries
                // from 1 on are checked.
                var palaces = Field<Panel[]>(form, "Panel區域");
                var stars = Field<Button[]>(form, "Buttons星曜");
                foreach (var (chart, mark) in new[] { ("本命盤", "本命宮"), ("大限盤", "大限命"), ("小限盤", "小限命"), ("流年盤", "流年命"), ("流月盤", "流月命"), ("流日盤", "流日命") })
                {
                    // Records every control now in the palaces, so the next click can be shown to
                    // dispose all of them.
                    var before = palaces.Skip(1).SelectMany(p => p.Controls.Cast<Control>()).ToList();
                    Dialogs.Find<Button>(form, chart).PerformClick();
                    // The chart laid before is disposed, not left to pile up.
                    Assert.All(before, c => Assert.True(c.IsDisposed));
                    var names = Field<Label[]>(form, "Label宮桓").Skip(1).Select(l => l.Text).ToList();
                    // The twelve palace labels must all differ, meaning no palace name is given
                    // twice.
                    Assert.Equal(12, names.Distinct().Count());
                    // Exactly one label must carry the life-palace mark of the chart just laid.
                    Assert.Single(names, n => n.StartsWith(mark));
                    // Every star button must sit inside one of the twelve palaces, so none is
                    // dropped when a chart is relaid.
                    Assert.All(stars.Skip(1), s => Assert.Contains(s, palaces.Skip(1).SelectMany(p => p.Controls.Cast<Control>())));
                }
            }
        }

        /// <summary>The window filled with another birth and its chart laid by the given chart button.</summary>
        private static 紫微斗數排盤 Chart(DateTime born, int hour, string chart, DateTime? fortune = null)
        {
            var form = Open();
            Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value = born;
            Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex = hour;
            // The fortune date replaces DateTimePicker2 only when a value is given; otherwise the
            // date set by Open stays.
            if (fortune != null) Dialogs.Find<DateTimePicker>(form, "DateTimePicker2").Value = fortune.Value;
            Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
            Dialogs.Find<Button>(form, chart).PerformClick();
            return form;
        }

        [Fact]
        public void 本命盤ColoursAStarByItsWholePalaceNumber()
        {
            // 壬申 year, 4th lunar month, 戌 hour: 擎羊, 火星 and 天刑 in palace 1, which no red
            // list holds (1 is inside 11 and 10).
            using (var form = Chart(new DateTime(1992, 5, 15), 10, "本命盤"))
            {
                var palaces = Field<Panel[]>(form, "Panel區域");
                var stars = Field<Button[]>(form, "Buttons星曜");
                // Stars 23, 25 and 43 are the three named above, and each must lie in palace 1
                // before its colour is checked.
                Assert.All(new[] { 23, 25, 43 }, i => Assert.Same(palaces[1], stars[i].Parent));
                Assert.Equal(Color.Black, stars[23].ForeColor);
                Assert.Equal(Color.Black, stars[25].ForeColor);
                // 天刑 is expected in SteelBlue while 擎羊 and 火星 in the same palace stay Black.
                Assert.Equal(Color.SteelBlue, stars[43].ForeColor);
            }
            // 己卯 year, 1st lunar month, 寅 hour: 鈴星 and 紅鸞 in palace 1, 天姚 in palace 2 (inside 12).
            using (var form = Chart(new DateTime(1999, 3, 1), 2, "本命盤"))
            {
                var palaces = Field<Panel[]>(form, "Panel區域");
                var stars = Field<Button[]>(form, "Buttons星曜");
                Assert.Same(palaces[1], stars[26].Parent);
                Assert.Same(palaces[1], stars[29].Parent);
                // 天姚 lies one palace over, in palace 2, and is still expected to stay Black.
                Assert.Same(palaces[2], stars[44].Parent);
                Assert.Equal(Color.Black, stars[26].ForeColor);
                Assert.Equal(Color.Black, stars[29].ForeColor);
                Assert.Equal(Color.Black, stars[44].ForeColor);
            }
        }

        [Fact]
        public void 流日盤LaysALateDayOfALateMonth()
        {
            // The 29th day of the 11th lunar month, counted from a late monthly palace, runs past
            // 36 positions.
            using (var form = Chart(new DateTime(1992, 5, 15), 10, "流日盤", new DateTime(2027, 1, 6)))
            {
                var names = Field<Label[]>(form, "Label宮桓").Skip(1).Select(l => l.Text).ToList();
                // The same checks as the chart loop: twelve distinct palace names and a single
                // 流日命.
                Assert.Equal(12, names.Distinct().Count());
                Assert.Single(names, n => n.StartsWith("流日命"));
            }
        }

        [Fact]
        public void AStarButtonShowsItsExplanation()
        {
            using (var form = Open())
            {
                Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
                Dialogs.Find<Button>(form, "本命盤").PerformClick();
                // Star 1 is 紫微, whose explanation is expected to open the panel.
                Field<Button[]>(form, "Buttons星曜")[1].PerformClick();
                Assert.StartsWith("［紫微］甲級星．五行陰土．化氣為尊", Shown(form));
                // 小耗, 大耗 and 病符 are names of grade 丁 and of grade 戊: each button shows its own.
                Field<Button[]>(form, "Buttons星曜")[66].PerformClick();
                Assert.StartsWith("［小耗］丁級星", Shown(form));
                Field<Button[]>(form, "Buttons星曜")[92].PerformClick();
                Assert.StartsWith("［小耗］戊級星", Shown(form));
                Field<Button[]>(form, "Buttons星曜")[93].PerformClick();
                Assert.StartsWith("［大耗］戊級星", Shown(form));
                Field<Button[]>(form, "Buttons星曜")[98].PerformClick();
                Assert.StartsWith("［病符］戊級星", Shown(form));
            }
        }

        [Fact]
        public void TheRosterKeepsTheNameAndItsButtonRegeneratesTheChart()
        {
            // Deleted first so the roster holds only the entry this test adds.
            File.Delete("生辰名冊.txt");
            try
            {
                using (var form = Open())
                {
                    var shown = Dialogs.Answer(() => Dialogs.Find<Button>(form, "Button_加入名冊").PerformClick());
                    Assert.Equal("生辰名冊添增完成", MessageText(shown.Single()));
                    Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
                    string title2 = Dialogs.Find<Label>(form, "LabelTitle2").Text, title4 = Dialogs.Find<Label>(form, "LabelTitle4").Text;
                    // Every input is changed, so the restore by the name button below is visible
                    // in each field.
                    Dialogs.Find<TextBox>(form, "TextBox姓名").Text = "別人";
                    Dialogs.Find<RadioButton>(form, "Radio女").Checked = true;
                    Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value = new DateTime(2001, 1, 1);
                    Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex = 0;
                    Dialogs.Find<Button>(form, "Button_名冊").PerformClick();
                    // The panel holds one button per roster name, in file order.
                    var names = Dialogs.Find<Panel>(form, "PanelShow").Controls.Cast<Button>().ToList();
                    Assert.Equal(new[] { "王小明" }, names.Select(b => b.Text));
                    names[0].PerformClick();
                    Assert.Equal("王小明", Dialogs.Find<TextBox>(form, "TextBox姓名").Text);
                    Assert.True(Dialogs.Find<RadioButton>(form, "Radio男").Checked);
                    Assert.Equal(new DateTime(1990, 5, 7), Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value.Date);
                    // The title lines must match those generated before the inputs changed, which
                    // shows the name button also runs 資料生成.
                    Assert.Equal(title2, Dialogs.Find<Label>(form, "LabelTitle2").Text);
                    Assert.Equal(title4, Dialogs.Find<Label>(form, "LabelTitle4").Text);
                }
            }
            finally
            {
                File.Delete("生辰名冊.txt");
            }
        }

        [Fact]
        public void ANameButtonLoadsThatPersonNotOneWhoseNameHoldsTheName()
        {
            // One person per line as name/sex/date/hour, in UTF-16; the second name contains the
            // first, so the lookup must match the whole name.
            File.WriteAllText("生辰名冊.txt", "小明/男/1990-05-07/卯\n王小明/女/2001-01-01/子\n", System.Text.Encoding.Unicode);
            try
            {
                using (var form = Open("別人"))
                {
                    Dialogs.Find<Button>(form, "Button_名冊").PerformClick();
                    Dialogs.Find<Panel>(form, "PanelShow").Controls.Cast<Button>().First(b => b.Text == "小明").PerformClick();
                    Assert.Equal("小明", Dialogs.Find<TextBox>(form, "TextBox姓名").Text);
                    Assert.True(Dialogs.Find<RadioButton>(form, "Radio男").Checked);
                    Assert.Equal(new DateTime(1990, 5, 7), Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value.Date);
                }
            }
            finally
            {
                File.Delete("生辰名冊.txt");
            }
        }

        [Fact]
        public void 名冊ListsARosterOfNinetyNineNames()
        {
            // Ninety-nine entries, which must all be listed in file order.
            File.WriteAllText("生辰名冊.txt", string.Concat(Enumerable.Range(1, 99).Select(n => "名" + n + "/男/1990-05-07/卯\n")), System.Text.Encoding.Unicode);
            try
            {
                using (var form = Open())
                {
                    Dialogs.Find<Button>(form, "Button_名冊").PerformClick();
                    Assert.Equal(Enumerable.Range(1, 99).Select(n => "名" + n), Dialogs.Find<Panel>(form, "PanelShow").Controls.Cast<Button>().Select(b => b.Text));
                }
            }
            finally
            {
                File.Delete("生辰名冊.txt");
            }
        }

        [Fact]
        public void 畫面輸出SavesAPictureOfTheWindow()
        {
            string file = Path.Combine(Path.GetTempPath(), "紫微斗數排盤畫面.png");
            File.Delete(file);
            try
            {
                using (var form = Open())
                {
                    Dialogs.Answer(() => Dialogs.Find<Button>(form, "Button_畫面輸出").PerformClick(), dialog =>
                    {
                        // In the save dialog the file name is entered into the one combo box whose
                        // text is empty.
                        Descendants(dialog).OfType<ComboBox>().Single(c => c.Text == "").Text = file;
                        Descendants(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    });
                    // The picture is the window as the screen shows it, once repainted: from its
                    // top row, and without the closed dialog.
                    Application.DoEvents();
                    using (var image = new Bitmap(file))
                    using (var screen = new Bitmap(form.Width, form.Height))
                    {
                        using (var g = Graphics.FromImage(screen))
                            g.CopyFromScreen(form.Location, Point.Empty, form.Size);
                        // The saved picture must be exactly the window's size.
                        Assert.Equal(form.Size, image.Size);
                        // Samples every tenth pixel in both directions rather than comparing all
                        // of them.
                        for (int y = 0; y < image.Height; y += 10)
                            for (int x = 0; x < image.Width; x += 10)
                                Assert.Equal(screen.GetPixel(x, y), image.GetPixel(x, y));
                    }
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            // Walks the tree depth first, yielding each control before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }

        [Fact]
        public void 關閉ClosesTheWindow()
        {
            // Not wrapped in using, since 關閉 itself is expected to dispose the form.
            var form = Open();
            Dialogs.Find<Button>(form, "Button_關閉").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void 批命ShowsTheBirthCheckAndWritesTheReadingOfEachPalace()
        {
            // 批命 is only shown with this licence setting; finally resets it to empty so later
            // tests see it off.
            Properties.Settings.Default.權限 = "rennelio";
            try
            {
                using (var form = Open())
                {
                    Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
                    Dialogs.Find<Button>(form, "本命盤").PerformClick();
                    Assert.True(Dialogs.Find<Button>(form, "Button_批命").Visible);
                    Dialogs.Find<Button>(form, "Button_批命").PerformClick();
                    Assert.NotEqual("", Shown(form));
                    // The reading is written in UTF-16 to a file named after the name in the form.
                    string reading = File.ReadAllText("王小明.txt", System.Text.Encoding.Unicode);
                    var palaces = new[] { "命宮", "兄弟宮", "夫妻宮", "子女宮", "財帛宮", "疾厄宮", "遷移宮", "奴僕宮", "官祿宮", "田宅宮", "福德宮", "父母宮" };
                    var lines = reading.Split('\n');
                    // Each palace heading must appear once and in this order, the life palace
                    // first.
                    Assert.Equal(palaces, lines.Where(l => palaces.Contains(l)));
                    // At least one line must hold a bracketed reading.
                    Assert.Contains(lines, l => l.Contains("［"));
                }
            }
            finally
            {
                Properties.Settings.Default.權限 = "";
                File.Delete("王小明.txt");
            }
        }
    }
}
