/*
 * Opens each tool window through its Home button and checks what it computes. Open shows a Home
 * and closes its startup notices, then clicks the tool button. The test fills and uses the modal
 * tool inside the Answer callback, after which the tool's own close button is pressed. The tool
 * form is returned after Home is disposed, so each test reads the labels and lists it left behind
 * and then disposes it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class ToolsTests
    {
        /// <summary>Opens a tool through Home's button (answering Home's guest notices), uses it, closes it.</summary>
        private static T Open<T>(string button, System.Action<T> use) where T : Form
        {
            // Traditional script is set because the expected texts are compared in that form.
            Properties.Settings.Default.TWCN = true;
            var home = new Home();
            try
            {
                Dialogs.Answer(() => home.Show());
                var dialogs = Dialogs.Answer(() => Dialogs.Find<Button>(home, button).PerformClick(), form =>
                {
                    use((T)form);
                    // The callback must close the modal itself, or the click would not return; the
                    // tool's own Button_關閉 does that here.
                    Dialogs.Find<Button>(form, "Button_關閉").PerformClick();
                });
                // Single fails unless the click opened exactly one modal.
                return (T)dialogs.Single();
            }
            finally
            {
                home.Dispose();
            }
        }

        [Fact]
        public void SquareOfNineSpiralsOutFromTheCentreWithTheCrossAndDiagonalsMarked()
        {
            var tool = Open<Tools_江恩矩陣圖>("Button_江恩矩陣圖", form =>
            {
                Dialogs.Find<TextBox>(form, "TextBox_起始").Text = "10";
                Dialogs.Find<TextBox>(form, "TextBox_間距").Text = "5";
                Dialogs.Find<Button>(form, "Button_排列").PerformClick();
            });
            // Labels are named Label_row_column over a 9×9 grid, with row 4, column 4 at the
            // centre.
            string Cell(int row, int column) => Dialogs.Find<Label>(tool, "Label_" + row + "_" + column).Text;
            // 10 in the centre, 15 to its right, then clockwise; the odd squares 9, 25, 49, 81 close each ring up-right.
            Assert.Equal(new[] { "10", "15", "20", "25", "30", "35", "40", "45", "50" },
                new[] { Cell(4, 4), Cell(4, 5), Cell(5, 5), Cell(5, 4), Cell(5, 3), Cell(4, 3), Cell(3, 3), Cell(3, 4), Cell(3, 5) });
            // With start 10 and step 5 the n-th value is 10 + 5×(n−1), so 55, the 10th value,
            // opens the second ring just right of the first ring's last cell.
            Assert.Equal("55", Cell(3, 6));
            // 130 is the 25th value (10 + 5×24), closing the second ring up-right at row 2, column
            // 6; 250 and 410 are the 49th and 81st values at the corners further out.
            Assert.Equal("130", Cell(2, 6));
            Assert.Equal("250", Cell(1, 7));
            Assert.Equal("410", Cell(0, 8));
            // 330 is the 65th value (10 + 5×64), at the bottom-left corner of the outer ring.
            Assert.Equal("330", Cell(8, 0));
            // All 81 cells are filled and no value repeats.
            Assert.Equal(81, Enumerable.Range(0, 81).Select(i => Cell(i / 9, i % 9)).Distinct().Count());
            // Colour marks the corner diagonals and the centre cross: cells 0,0 and 2,4 differ
            // from the form, while 1,3, which is on neither, keeps the form's colour.
            Assert.NotEqual(tool.BackColor, Dialogs.Find<Label>(tool, "Label_0_0").BackColor);
            Assert.NotEqual(tool.BackColor, Dialogs.Find<Label>(tool, "Label_2_4").BackColor);
            Assert.Equal(tool.BackColor, Dialogs.Find<Label>(tool, "Label_1_3").BackColor);
            tool.Dispose();
        }

        [Fact]
        public void GannAnglesGiveThePricesAboveAndBelowThePivot()
        {
            var tool = Open<Tools_江恩幾何工具>("Button_江恩幾何工具", form =>
            {
                Dialogs.Find<TextBox>(form, "TextBox_樞紐價格").Text = "1000";
                Dialogs.Find<TextBox>(form, "TextBox_單位價格").Text = "10";
                Dialogs.Find<TextBox>(form, "TextBox_時間單位").Text = "6";
                Dialogs.Find<Button>(form, "Button_計算").PerformClick();
            });
            // Each row is read as its sub-item texts joined by spaces: the angle name, the price
            // above and the price below.
            var rows = Dialogs.Find<ListView>(tool, "ListView_角度").Items.Cast<ListViewItem>()
                .Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
            // With pivot 1000, unit 10 and time 6, an a×b angle moves 10×6×a÷b: 1×1 gives 60,
            // hence 1060 and 940; 1×8 gives 7.5; 8×1 gives 480.
            Assert.Equal(new[]
            {
                "1×8 1007.5 992.5", "1×4 1015 985", "1×3 1020 980", "1×2 1030 970", "1×1 1060 940",
                "2×1 1120 880", "3×1 1180 820", "4×1 1240 760", "8×1 1480 520",
            }, rows);
            tool.Dispose();
        }

        [Fact]
        public void EveryIndicatorOfTheListHasItsOwnExplanation()
        {
            var texts = new System.Collections.Generic.List<string>();
            var tool = Open<Tools_技術分析指標說明>("Button_技術分析指標說明", form =>
            {
                var list = Dialogs.Find<ListBox>(form, "ListBox_指標");
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // Setting SelectedIndex raises the list's selection change, which is expected
                    // to update the explanation label read next.
                    list.SelectedIndex = i;
                    texts.Add(list.Items[i] + "|" + Dialogs.Find<Label>(form, "Label_說明").Text);
                }
            });
            Assert.Equal(9, texts.Count);
            // Each of the nine explanations must be longer than 20 characters and different from
            // all the others.
            Assert.Equal(9, texts.Select(t => t.Split('|')[1]).Where(t => t.Length > 20).Distinct().Count());
            Assert.Contains(texts, t => t.StartsWith("RSI") && t.Contains("RSI = 100 − 100 ÷ (1 + RS)"));
            tool.Dispose();
        }
    }
}
