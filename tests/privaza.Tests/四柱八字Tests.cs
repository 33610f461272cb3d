/*
 * Tests the 四柱八字 chart window, directly and through Home. Filled shows the form and sets the name,
 * birth date, hour slot and sex. Tests then press Button_資料生成 and read the labels it fills: the
 * four pillars, the direction, 命宮, 胎元, the day master's god, the eight luck periods and the
 * Panel_流年 year grid. Other tests work the birth roster file 生辰名冊.txt in the working directory,
 * which each of them deletes in finally. Two more call the private 命宮節氣 and 起運年齡 by reflection,
 * passing a yyyyMMdd int.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 四柱八字Tests
    {
        /// <summary>
        /// The hour is the index in ComboBox時辰, where 0 is 子 and 6 is 午, as the roster line written
        /// below bears out.
        /// </summary>
        private static 四柱八字 Filled(string name, DateTime birth, int hour, bool male)
        {
            var form = new 四柱八字();
            form.Show();
            Dialogs.Find<TextBox>(form, "TextBox姓名").Text = name;
            Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value = birth;
            Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex = hour;
            Dialogs.Find<RadioButton>(form, male ? "Radio男" : "Radio女").Checked = true;
            return form;
        }

        /// <summary>
        /// Finds the label by name at any depth; a missing or duplicated name throws.
        /// </summary>
        private static string Text(Control form, string name) => Dialogs.Find<Label>(form, name).Text;

        private static void Click(Control form, string button) => Dialogs.Find<Button>(form, button).PerformClick();

        [Fact]
        public void HomeOpensTheWindowUnderItsToolbarWithTheReadingButtonForThePermission()
        {
            Properties.Settings.Default.TWCN = true;
            var home = new Home();
            Dialogs.Answer(() => home.Show());
            try
            {
                // Set only after Home has loaded as a guest, because that load leaves 權限 empty;
                // this value makes Button_批命 visible.
                Properties.Settings.Default.權限 = "海悅";
                Rectangle bounds = Rectangle.Empty, 流年 = Rectangle.Empty;
                bool 批命 = false;
                // The handler is called through reflection with the toolbar button as sender, as
                // the button's own Click would call it.
                var shown = Dialogs.Answer(() => Dialogs.Invoke(home, "Control_Click", Dialogs.Find<Button>(home, "Button_四柱八字排盤")), form =>
                {
                    bounds = form.Bounds;
                    流年 = Dialogs.Find<Panel>(form, "Panel_流年").Bounds;
                    批命 = Dialogs.Find<Button>(form, "Button_批命").Visible;
                    form.Close();
                });
                Assert.IsType<四柱八字>(shown.Single());
                // The window must fill the primary screen below a 100-pixel band: on a 1920×1080
                // screen that is 0, 100, 1920, 980.
                int width = Screen.PrimaryScreen.Bounds.Width, height = Screen.PrimaryScreen.Bounds.Height - 100;
                Assert.Equal(new Rectangle(0, 100, width, height), bounds);
                // The year panel is sized from the window: for 1920×980 it sits at 470, 410 with
                // size 1430×545.
                Assert.Equal(new Rectangle(470, 410, width - 490, height - 435), 流年);
                Assert.True(批命);
            }
            finally
            {
                Properties.Settings.Default.權限 = "";
                home.Dispose();
            }
        }

        [Fact]
        public void 資料生成FillsThePillarsTheLuckPeriodsAndTheYearGrid()
        {
            Properties.Settings.Default.TWCN = true;
            var form = Filled("王小明", new DateTime(2000, 1, 1), 0, true);
            try
            {
                // After the click, each pillar's stem and branch are separate labels, label_年干 and
                // label_年支 and so on, concatenated below for year, month, day and hour.
                Click(form, "Button_資料生成");
                // 2000-01-01 子時: 己卯 year, 丙子 month, 戊午 day, 壬子 hour.
                Assert.Equal("己卯丙子戊午壬子", string.Concat(new[] { "年", "月", "日", "時" }.Select(p => Text(form, "label_" + p + "干") + Text(form, "label_" + p + "支"))));
                // The direction follows the year stem's polarity together with the sex.
                Assert.Equal("順逆：陰男", Text(form, "Label_順逆"));
                Assert.Equal("命宮：戊辰", Text(form, "Label_命宮"));
                Assert.Equal("胎元：丁卯", Text(form, "Label_胎元"));
                Assert.Equal("正\n財", Text(form, "label_日主神"));
                Assert.Equal("[年]城頭土", Text(form, "label_年納音"));
                // A yin-year man counts backward: 25 days back to 大雪 (1999-12-07) start the periods at 9.
                Assert.Equal("09 - 19", Text(form, "label_一限年齡"));
                Assert.Equal("乙亥", Text(form, "label_一大限干") + Text(form, "label_一大限支"));
                Assert.Equal("戊辰", Text(form, "label_八大限干") + Text(form, "label_八大限支"));
                var grid = Dialogs.Find<Panel>(form, "Panel_流年").Controls;
                // The grid holds 3 controls, then 19, then 80 years of four controls each: 3 + 19
                // + 80 × 4 = 342.
                Assert.Equal(3 + 19 + 80 * 4, grid.Count);
                // Index 22 is the first control after the 3 + 19 leading ones: the first year's
                // age, which matches the first luck period starting at 9.
                Assert.Equal("09 歲", grid[22].Text);
                // The year cells come in blocks of 80, so 102 = 22 + 80 and 182 = 22 + 160 hold
                // the first year's stem and branch.
                Assert.Equal("丁亥", grid[102].Text + grid[182].Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void 資料生成AgainReleasesThePreviousYearGridAndItsFonts()
        {
            Properties.Settings.Default.TWCN = true;
            using (var form = Filled("王小明", new DateTime(2000, 1, 1), 0, true))
            {
                Click(form, "Button_資料生成");
                var grid = Dialogs.Find<Panel>(form, "Panel_流年").Controls;
                // References from the first build, checked again after the rebuild.
                Control line = grid[0], age = grid[22];
                Font font = age.Font;
                Click(form, "Button_資料生成");
                Assert.True(line.IsDisposed);
                Assert.True(age.IsDisposed);
                // A disposed Font throws on use, so GetHeight failing shows the grid's fonts were
                // released along with its controls.
                Assert.ThrowsAny<Exception>(() => font.GetHeight());
                // The same Controls collection now holds the fresh grid, at the same size, so
                // nothing was appended to the old one.
                Assert.Equal(3 + 19 + 80 * 4, grid.Count);
            }
        }

        [Fact]
        public void TheDayMastersGodFollowsTheStemRulingTheMiddleOfA丑Month()
        {
            Properties.Settings.Default.TWCN = true;
            // 1990-01-17 is the 12th day of the 丑 month, which 癸 rules (days 6-15); the day is 壬午.
            var form = Filled("王小明", new DateTime(1990, 1, 17), 0, true);
            try
            {
                Click(form, "Button_資料生成");
                // With 癸 ruling that part of the month, the god shown against the 壬 day master is
                // 劫財.
                Assert.Equal("劫\n財", Text(form, "label_日主神"));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void 資料生成WithoutANameShowsTheErrorAndLeavesTheChartEmpty()
        {
            Properties.Settings.Default.TWCN = true;
            var form = Filled("王小明", new DateTime(2000, 1, 1), 0, true);
            try
            {
                Click(form, "Button_資料生成");
                // A name made only of a space counts as missing.
                Dialogs.Find<TextBox>(form, "TextBox姓名").Text = " ";
                // The error is the only modal, and the chart from the first click is cleared
                // rather than left on show.
                Assert.Single(Dialogs.Answer(() => Click(form, "Button_資料生成")));
                Assert.Equal("", Text(form, "label_年干"));
                Assert.Equal("", Text(form, "label_一大限干"));
                Assert.Empty(Dialogs.Find<Panel>(form, "Panel_流年").Controls);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void TheRosterAddsListsAndReloadsAPerson()
        {
            Properties.Settings.Default.TWCN = true;
            // Deleted first so the roster starts empty; the 名冊 click then raises exactly one
            // notice.
            File.Delete("生辰名冊.txt");
            var form = Filled("王小明", new DateTime(1990, 3, 5), 6, false);
            try
            {
                Assert.Single(Dialogs.Answer(() => Click(form, "Button_名冊")));
                Assert.Single(Dialogs.Answer(() => Click(form, "Button_加入名冊")));
                // Each line holds name, sex, a yyyy-MM-dd date and the hour branch, separated by
                // '/' and ended by '\n', written as UTF-16 (Encoding.Unicode).
                Assert.Equal("王小明/女/1990-03-05/午\n", File.ReadAllText("生辰名冊.txt", Encoding.Unicode));
                // Every input is changed so that the reload below can be seen to restore each
                // field.
                Dialogs.Find<TextBox>(form, "TextBox姓名").Text = "";
                Dialogs.Find<RadioButton>(form, "Radio男").Checked = true;
                Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value = new DateTime(2001, 1, 1);
                Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex = 0;
                Click(form, "Button_名冊");
                var 名冊 = Dialogs.Find<Panel>(form, "Panel_名冊");
                var person = 名冊.Controls.Cast<Button>().Single();
                Assert.Equal("王小明", person.Text);
                person.PerformClick();
                Assert.Equal("王小明", Dialogs.Find<TextBox>(form, "TextBox姓名").Text);
                Assert.True(Dialogs.Find<RadioButton>(form, "Radio女").Checked);
                Assert.Equal(new DateTime(1990, 3, 5), Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value.Date);
                Assert.Equal(6, Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex);
                // Choosing a person also clears the name buttons from the panel.
                Assert.Empty(名冊.Controls);
            }
            finally
            {
                form.Dispose();
                File.Delete("生辰名冊.txt");
            }
        }

        [Fact]
        public void ANameButtonLoadsThatPersonNotOneWhoseNameHoldsTheName()
        {
            // The first name is contained in the second, so a lookup by substring could pick the
            // wrong line; the clicked button must load its own entry.
            File.WriteAllText("生辰名冊.txt", "小明/男/1990-03-05/午\n王小明/女/2001-01-01/子\n", Encoding.Unicode);
            var form = new 四柱八字();
            form.Show();
            try
            {
                Click(form, "Button_名冊");
                Dialogs.Find<Panel>(form, "Panel_名冊").Controls.Cast<Button>().First(b => b.Text == "小明").PerformClick();
                Assert.Equal("小明", Dialogs.Find<TextBox>(form, "TextBox姓名").Text);
                Assert.True(Dialogs.Find<RadioButton>(form, "Radio男").Checked);
                Assert.Equal(new DateTime(1990, 3, 5), Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value.Date);
            }
            finally
            {
                form.Dispose();
                File.Delete("生辰名冊.txt");
            }
        }

        [Fact]
        public void TheRosterShowsAButtonForEachOfAHundredNames()
        {
            // Writes one hundred lines numbered 1 to 100; the buttons must follow file order, so
            // the last one is the hundredth.
            File.WriteAllText("生辰名冊.txt", string.Concat(Enumerable.Range(1, 100).Select(n => "王" + n + "/男/1990-03-05/午\n")), Encoding.Unicode);
            var form = new 四柱八字();
            form.Show();
            try
            {
                Click(form, "Button_名冊");
                var 名冊 = Dialogs.Find<Panel>(form, "Panel_名冊").Controls;
                Assert.Equal(100, 名冊.Count);
                Assert.Equal("王100", 名冊[99].Text);
            }
            finally
            {
                form.Dispose();
                File.Delete("生辰名冊.txt");
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            var form = new 四柱八字();
            form.Show();
            Click(form, "Button_Close");
            // The close button must dispose the window, not only hide it.
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Calls a private int method that takes a date as a yyyyMMdd int; the hour and sex it uses
        /// are read from the form's controls, which are set before the call.
        /// </summary>
        private static int Call(四柱八字 form, string method, int yyyyMMdd)
        {
            return (int)typeof(四柱八字).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { yyyyMMdd });
        }

        [Fact]
        public void 命宮節氣PutsTheHourOnTheSunsPalaceWhichTurnsOnThe中氣sDay()
        {
            // The form is never shown here; the private methods read the controls directly.
            using (var form = new 四柱八字())
            {
                var 時辰 = Dialogs.Find<ComboBox>(form, "ComboBox時辰");
                // 2000-01-21 is 大寒: the sun leaves 丑 for 子. 子時 counted to 卯 lands on 辰 (slot 3), then 卯 (2).
                時辰.SelectedIndex = 0;
                Assert.Equal(3, Call(form, "命宮節氣", 20000120));
                // From one day to the next, across the 中氣, the slot drops by one.
                Assert.Equal(2, Call(form, "命宮節氣", 20000121));
                // 卯時 lands on the sun's own palace, 子 (slot 11).
                時辰.SelectedIndex = 3;
                Assert.Equal(11, Call(form, "命宮節氣", 20000121));
            }
        }

        [Fact]
        public void 資料生成Takes命宮sStemFromTheYearStem()
        {
            Properties.Settings.Default.TWCN = true;
            // 1984-02-05 午時: a 甲子 year, the sun in 子; 午 counted to 卯 lands on 酉, whose 甲-year stem is 癸.
            using (var form = Filled("王小明", new DateTime(1984, 2, 5), 6, true))
            {
                Click(form, "Button_資料生成");
                Assert.Equal("命宮：癸酉", Text(form, "Label_命宮"));
            }
        }

        [Fact]
        public void 起運年齡CountsToTheNextTermForwardAndFromTheLastTermBackward()
        {
            using (var form = new 四柱八字())
            {
                var 男 = Dialogs.Find<RadioButton>(form, "Radio男");
                var 女 = Dialogs.Find<RadioButton>(form, "Radio女");
                // 2000-02-04 is 立春 of the 庚辰 (yang) year; 2000-02-03 still belongs to 己卯 (yin).
                男.Checked = true;
                // The result is a count of days to the term: a man born on 立春 counts forward 30
                // days to the next term, and a man born the day before counts back 28 to the last
                // one. For a woman the directions swap, giving 0 on 立春 itself and 1 the day
                // before.
                Assert.Equal(30, Call(form, "起運年齡", 20000204));
                Assert.Equal(28, Call(form, "起運年齡", 20000203));
                女.Checked = true;
                Assert.Equal(0, Call(form, "起運年齡", 20000204));
                Assert.Equal(1, Call(form, "起運年齡", 20000203));
            }
        }
    }
}
