using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace privaza
{
    public partial class 紫微斗數排盤 : Form
    {
        /// <summary>
        /// 批命 of the chart on screen: shows 生辰確認 in PanelShow, then every star A that sits in a
        /// palace adds that palace's 論 and 論…組合 texts (論組合 for the life palace), and the
        /// readings are written palace by palace, followed by the lines the rules append to
        /// WriteTxt, to "name.txt" in the working folder beside 生辰名冊.txt.
        /// </summary>
        private void Button_批命_Click(object sender, EventArgs e)
        {
            // No chart has been laid out yet.
            if (Buttons星曜[1] == null) return;
            生辰確認();
            WriteTxt = "";
            WriteTxt命宮 = WriteTxt兄弟 = WriteTxt夫妻 = WriteTxt子女 = WriteTxt財帛 = WriteTxt疾厄 = WriteTxt遷移 = WriteTxt奴僕 = WriteTxt官祿 = WriteTxt田宅 = WriteTxt福德 = WriteTxt父母 = "";
            for (int A = 1; A < Buttons星曜.Length; A++)
            {
                if (Buttons星曜位置[A] == C命宮) WriteTxt命宮 += 論命宮(A) + 論組合(A);
                if (Buttons星曜位置[A] == C兄弟) WriteTxt兄弟 += 論兄弟(A) + 論兄弟組合(A);
                if (Buttons星曜位置[A] == C夫妻) WriteTxt夫妻 += 論夫妻(A) + 論夫妻組合(A);
                if (Buttons星曜位置[A] == C子女) WriteTxt子女 += 論子女(A) + 論子女組合(A);
                if (Buttons星曜位置[A] == C財帛) WriteTxt財帛 += 論財帛(A) + 論財帛組合(A);
                if (Buttons星曜位置[A] == C疾厄) WriteTxt疾厄 += 論疾厄(A) + 論疾厄組合(A);
                if (Buttons星曜位置[A] == C遷移) WriteTxt遷移 += 論遷移(A) + 論遷移組合(A);
                if (Buttons星曜位置[A] == C奴僕) WriteTxt奴僕 += 論奴僕(A) + 論奴僕組合(A);
                if (Buttons星曜位置[A] == C官祿) WriteTxt官祿 += 論官祿(A) + 論官祿組合(A);
                if (Buttons星曜位置[A] == C田宅) WriteTxt田宅 += 論田宅(A) + 論田宅組合(A);
                if (Buttons星曜位置[A] == C福德) WriteTxt福德 += 論福德(A) + 論福德組合(A);
                if (Buttons星曜位置[A] == C父母) WriteTxt父母 += 論父母(A) + 論父母組合(A);
            }
            string 批命 = "命宮\n" + WriteTxt命宮 + "\n兄弟宮\n" + WriteTxt兄弟 + "\n夫妻宮\n" + WriteTxt夫妻 + "\n子女宮\n" + WriteTxt子女 +
                        "\n財帛宮\n" + WriteTxt財帛 + "\n疾厄宮\n" + WriteTxt疾厄 + "\n遷移宮\n" + WriteTxt遷移 + "\n奴僕宮\n" + WriteTxt奴僕 +
                        "\n官祿宮\n" + WriteTxt官祿 + "\n田宅宮\n" + WriteTxt田宅 + "\n福德宮\n" + WriteTxt福德 + "\n父母宮\n" + WriteTxt父母 + "\n" + WriteTxt;
            if (!privaza.Properties.Settings.Default.TWCN) 批命 = Tool.ToSimplified(批命);
            using (StreamWriter SW = new StreamWriter(this.TextBox姓名.Text.Trim() + ".txt", false, Encoding.Unicode))
            {
                SW.Write(批命);
            }
        }
    }
}
