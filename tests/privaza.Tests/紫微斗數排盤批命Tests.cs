using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    /// <summary>The 批命 readings of births whose 本命盤 meets a rule's stars.</summary>
    public class 紫微斗數排盤批命Tests
    {
        private static readonly string[] Palaces = { "命宮", "兄弟宮", "夫妻宮", "子女宮", "財帛宮", "疾厄宮", "遷移宮", "奴僕宮", "官祿宮", "田宅宮", "福德宮", "父母宮" };

        /// <summary>
        /// Lays out the 本命盤 of the birth, presses 批命 (behind the licence) and returns the
        /// reading that it writes, palace by palace.
        /// </summary>
        private static Dictionary<string, string> Reading(string birth, int hour, bool female)
        {
            Properties.Settings.Default.權限 = "rennelio";
            try
            {
                using (var form = new 紫微斗數排盤())
                {
                    form.Show();
                    Dialogs.Find<TextBox>(form, "TextBox姓名").Text = "批命";
                    Dialogs.Find<RadioButton>(form, female ? "Radio女" : "Radio男").Checked = true;
                    Dialogs.Find<DateTimePicker>(form, "DateTimePicker1").Value = DateTime.Parse(birth);
                    Dialogs.Find<DateTimePicker>(form, "DateTimePicker2").Value = new DateTime(2026, 12, 14);
                    Dialogs.Find<ComboBox>(form, "ComboBox時辰").SelectedIndex = hour;
                    Dialogs.Find<Button>(form, "Button_資料生成").PerformClick();
                    Dialogs.Find<Button>(form, "本命盤").PerformClick();
                    Dialogs.Find<Button>(form, "Button_批命").PerformClick();
                }
                var palaces = new Dictionary<string, string>();
                string palace = null;
                foreach (string line in File.ReadAllText("批命.txt", System.Text.Encoding.Unicode).Split('\n'))
                {
                    if (Palaces.Contains(line)) palaces[palace = line] = "";
                    else if (palace != null) palaces[palace] += line + "\n";
                }
                return palaces;
            }
            finally
            {
                Properties.Settings.Default.權限 = "";
                File.Delete("批命.txt");
            }
        }

        private static int Count(string text, string reading)
        {
            return text.Split('\n').Count(l => l.Contains(reading));
        }

        [Fact]
        public void 批命ReadsTheLifePalaceRulesAtThePositionsTheirLabelsName()
        {
            // 廉貞 at 丑 meeting 天姚, female.
            Assert.Contains("［廉貞］［七殺］［會姚池］［女］［丑］性格沉默．多性行為", Reading("1970-10-19", 9, true)["命宮"]);
            // 文曲 at 申, female.
            Assert.Contains("［文曲］［女］［子申酉亥］入金水位．水性楊花", Reading("1996-01-20", 5, true)["命宮"]);
        }

        [Fact]
        public void 批命GivesEachStarInThePropertyPalaceItsOwnReading()
        {
            // 華蓋 in 田宅 beside 左輔 and 右弼.
            string 田宅 = Reading("1995-05-21", 1, true)["田宅宮"];
            Assert.Contains("［左輔］購置不動產時容易得到家人的資助", 田宅);
            Assert.Equal(1, Count(田宅, "［華蓋］住宅宜供奉神明"));
            // 封誥 with 天刑 in 田宅 beside 火星.
            田宅 = Reading("1980-04-04", 8, true)["田宅宮"];
            Assert.Contains("［火星］住宅須防火災", 田宅);
            Assert.Equal(1, Count(田宅, "［封誥］［天刑］牢獄之災"));
        }

        [Fact]
        public void 批命ReadsTheStarsAndSexThatTheRulesName()
        {
            // 天府 with 地劫 or 地空 in 兄弟.
            Assert.Contains("［天府］［劫空］手足之間刑剋相殘", Reading("1998-09-02", 10, true)["兄弟宮"]);
            // 巨門 with 擎羊 in 子女, and no 火鈴劫空.
            string 子女 = Reading("1995-11-29", 4, false)["子女宮"];
            Assert.Contains("［巨門］［羊陀］遲得兒子", 子女);
            Assert.DoesNotContain("［火鈴劫空］", 子女);
            // 力士 with 陀羅 in 官祿.
            Assert.Contains("［力士］［羊陀］事業會徒勞無功", Reading("1952-11-11", 4, true)["官祿宮"]);
            // 太陽 and 巨門 meeting 天姚 in a male's 福德.
            string 福德 = Reading("1981-08-29", 3, false)["福德宮"];
            Assert.Contains("［太陽］［巨門］［煞］", 福德);
            Assert.DoesNotContain("［女］", 福德);
        }

        [Fact]
        public void 批命GivesTheTransformedStarsTheirOwnReading()
        {
            // 文曲 化科 in 官祿, 文昌 化忌 in 福德.
            var reading = Reading("1961-06-27", 8, true);
            Assert.Contains("［曲科］在事業有創見", reading["官祿宮"]);
            Assert.Contains("［昌忌］憂愁不快樂", reading["福德宮"]);
            // 文曲 化科 in 田宅, 文昌 化忌 in 父母.
            reading = Reading("1991-05-10", 5, true);
            Assert.Contains("［曲科］會分期付款購屋", reading["田宅宮"]);
            Assert.Contains("［昌忌］此人有文書上的麻煩", reading["父母宮"]);
        }
    }
}
