/*
 * Both methods turn one number, A, into Chinese reading text, where each entry is a bracketed tag
 * list followed by a reading and a newline. Each method tests A against fixed values and combines
 * that with bool helpers defined elsewhere in the partial class (見, 不見, 會, 坐, 煞, 四化 and others),
 * with C-prefixed fields, and with the Radio男/Radio女 buttons. Most matches assign str instead of
 * appending to it, so each call returns at most the text of the last condition that held, or an
 * empty string. One exception is A == 11 in 論夫妻組合: that branch appends its lines to the WriteTxt
 * field and returns an empty string.
 */
using System.Windows.Forms;

namespace privaza
{
    public partial class 紫微斗數排盤 : Form
    {
        /// <summary>
        /// A is the only input. Values 2, 3 and 12 go through the else-if chain, and the standalone
        /// ifs below test other values, so only one group can set str in a call. Inside a group,
        /// each true test replaces str, so the last true test in source order decides the result.
        /// </summary>
        public string 論兄弟組合(int A)
        {
            // Stays "" when nothing matches, so callers get an empty string, not null.
            string str = "";
            // == binds tighter than &, so this reads (A == 2) & 見(...). The & operator on bools
            // does not short-circuit, so 見 runs for every A, even when A is not 2.
            if (A == 2 & 見(A, 27, 28, 0, 0))
                str = "［天府］［劫空］手足之間刑剋相殘" + '\n';

            else if (A == 3 & 不見(A, 8, 10, 12, 0))
            {
                // These tests run in order and each one overwrites str. For example, with A == 3,
                // if both 煞(A) and 四化(A, 4) are true, the result is the ［機忌］ line, because it is
                // assigned after the ［煞］ line.
                if (煞(A))
                    str = "［天機］［煞］恐有流產之手足．且與手足不和睦" + '\n';
                if (四化(A, 1))
                    str = "［天機］［機祿］手足友人有智慧強者．熱心宗教或哲學" + '\n';
                if (四化(A, 2))
                    str = "［天機］［機權］與手足友人易有爭執．手足友人易有變遷或事故" + '\n';
                if (四化(A, 3))
                    str = "［天機］［機科］自己能受兄弟關愛．遇難兄弟為己之貴人" + '\n';
                if (四化(A, 4))
                    str = "［天機］［機忌］與兄弟無緣．或有兄弟夭折" + '\n';
                if (見(A, 27, 28, 0, 0))
                    str = "［天機］［劫空］手足友人會帶給我煩惱" + '\n';
            }

            else if (A == 12 & 不見(A, 3, 4, 6, 0))
            {
                if (廟旺(A))
                    str = "［天梁］［廟旺］兄弟友人對自己有背後的助力．此助力為暗面不為明面" + '\n';
                if (落陷(A))
                    str = "［天梁］［落陷］兄弟友人對自己有背後的傷害．此傷害為暗面不為明面" + '\n';
                // 落陷 here, and 四化 on the ［陰忌］ line, receive the literal numbers 4 and 8 rather
                // than A.
                if (會(A, 4, 0, 0, 0) & 落陷(4) & 煞(A))
                    str = "［天梁］［會太陽落陷］［煞］與兄弟友人有訴訟紛爭．此人不宜與人合作" + '\n';
                if (四化(8, 4) & 煞(A))
                    str = "［天梁］［陰忌］［煞］兄弟或合作夥伴弄權．對自己恐有陰謀詭計" + '\n';
                // This test and the next one check the same 會 call with opposite outcomes. Once
                // the A == 12 branch is entered, one of them always sets str, and the tests after
                // them may then replace it.
                if (會(A, 15, 16, 17, 18))
                    str = "［天梁］［會輔］能與兄弟友人和美" + '\n';
                if ((會(A, 15, 16, 17, 18) == false))
                    str = "［天梁］［無會輔］兄弟少．若兄弟多則恐有各胞兄弟" + '\n';
                if (會(A, 23, 24, 25, 26))
                    str = "［天梁］［會煞］與兄弟友人不和美" + '\n';
                if (見(A, 44, 84, 0, 0))
                    str = "［天梁］［姚池］姊妹多而兄弟少" + '\n';
                if (見(A, 44, 0, 0, 0))
                    str = "［天梁］［天姚］兄弟或盒或夥伴．性格深沉狡猾" + '\n';
            }

            // & binds tighter than |, so this reads (A == 15 & 會(...)) | (A == 16 & 會(...)). Both
            // 會 calls run on every call.
            if (A == 15 & 會(A, 23, 24, 25, 26) | A == 16 & 會(A, 23, 24, 25, 26))
                str = "［魁鉞］［會煞］兄弟之中恐有夭折者" + '\n';

            // For A equal to 15 or 16, if this test and the one above both hold, this text
            // replaces the ［會煞］ line.
            if (A == 15 & 見(A, 44, 84, 0, 0) | A == 16 & 見(A, 44, 84, 0, 0))
                str = "［魁鉞］［桃池］恐有異袍兄弟" + '\n';

            if (A == 17 & 見(A, 27, 28, 0, 0) | A == 18 & 見(A, 27, 28, 0, 0))
                str = "［輔弼］［劫空］兄弟不合．且欠助力" + '\n';

            if (A == 19 & 見(A, 23, 24, 0, 0) | A == 20 & 見(A, 23, 24, 0, 0))
                str = "［昌曲］［羊陀］無兄弟．若有則彼此相剋" + '\n';

            // Parsed as (A == 22) & (祿(A) == false), so the line appears only when 祿 returns false
            // for 22.
            if (A == 22 & 祿(A) == false)
                str = "［天馬］［無祿］馬前馬後為人奴．都在為別人辛勞" + '\n';
            return str;
        }

        /// <summary>
        /// Follows the same last-match-wins pattern as 論兄弟組合. It also reads the gender radio
        /// buttons and compares C-prefixed fields, such as C化忌 against C夫妻 or C官祿.
        /// </summary>
        public string 論夫妻組合(int A)
        {
            string str = "";
            // In this branch every matching line is appended to WriteTxt with +=, so several lines
            // can build up in that field. str stays "" here, because every later test needs A to
            // be a different value.
            if (A == 11 & 不見(A, 1, 5, 7, 0))
            {
                if (坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［丑未］除非曾與人有婚姻解約．或婚前有同居．或與配偶分居過．或婚姻之路曾經挫折．否則常有二度姻緣" + '\n';
                if (坐(A, 4, 10, 0, 0))
                    WriteTxt += "［天相］［卯酉］婚姻感情不和．但自己對待感情能從一而終" + '\n';
                if (坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［巳亥］配偶認真負責．人際關系良好．喜歡交各類的朋友．但因為事業心重．或重朋友情義．而常冷落配偶．會因此造成雙方感情平淡．最好配偶的年齡較自己長．可獲得不少助力" + '\n';
                // Gender-specific lines read Radio男.Checked and Radio女.Checked at call time, so
                // the result depends on the form's state at that moment.
                if (Radio男.Checked & 坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［男］［丑未］自己有納妾的可能．妻子當家作主" + '\n';
                if (Radio男.Checked & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［男］［巳亥］妻子在外多應酬活動" + '\n';
                if (Radio女.Checked & 坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［女］［丑未］丈夫事業有成．婚姻有美滿．不過丈夫有時因好管閑事的個性．會造成彼此口角．因此夫妻年齡差距宜大" + '\n';
                if (四化(3, 4) & 坐(A, 4, 10, 0, 0))
                    WriteTxt += "［天相］［機忌］［卯酉］夫妻之間意見不合．各懷異心" + '\n';
                if (四化(5, 4) & 坐(A, 4, 10, 0, 0))
                    WriteTxt += "［天相］［武忌］［卯酉］配偶貧困．或配偶有災．或配偶有病" + '\n';
                if (四化(5, 4) & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［武忌］［巳亥］輕則夫妻意見不合．配偶中道分離．重則配偶有意外或有災病" + '\n';
                if (四化(7, 4) & 坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［廉忌］［丑未］婚姻有生離死別之事情" + '\n';
                if (四化(10, 1) & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［巨祿］［巳亥］配偶對己助力大" + '\n';
                if (四化(12, 1) & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［梁祿］［巳亥］配偶對己助力大" + '\n';
                if (忌(A) & 煞(A) & 坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［忌］［煞］［丑未］終生孤獨．有獨身傾向" + '\n';
                if (忌(A) & 煞(A) & 坐(A, 4, 10, 0, 0))
                    WriteTxt += "［天相］［忌］［煞］［卯酉］夫妻中道分離" + '\n';
                if (忌(A) & 煞(A) & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［忌］［煞］［巳亥］夫妻生離．配偶多災病" + '\n';
                if (輔(A))
                    WriteTxt += "［天相］［輔］能因為婚姻得貴" + '\n';
                if (輔(A) & Radio男.Checked & 坐(A, 4, 10, 0, 0))
                    WriteTxt += "［天相］［輔］［男］［卯酉］配偶為賢妻良母" + '\n';
                if (輔(A) & Radio女.Checked & 坐(A, 4, 10, 0, 0))
                    WriteTxt += "［天相］［輔］［女］［卯酉］丈夫對自己情深" + '\n';
                if (煞(A))
                    WriteTxt += "［天相］［煞］刑剋配偶．婚姻之間多爭執" + '\n';
                if (煞(A) & 坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［煞］［丑未］大限踏財福線時．婚姻戀愛屢遭挫折．尤其若是火鈴同宮更嚴重" + '\n';
                // Grouped as 見(15,16) | (見 17 & 不見 18) | (見 18 & 不見 17). It is true when 15 or 16
                // is seen, or when exactly one of 17 and 18 is seen.
                if (見(A, 15, 16, 0, 0) | 見(A, 17, 0, 0, 0) & 不見(A, 18, 0, 0, 0) | 見(A, 18, 0, 0, 0) & 不見(A, 17, 0, 0, 0))
                    WriteTxt += "［天相］［輔佐單星］婚姻容易有第三者介入．或與結婚之人相戀或結婚" + '\n';
                // 夾 is given 1, 17 and 18, not A, and the result is combined with 坐 on A.
                if (夾(1, 17, 18) & 坐(A, 2, 8, 0, 0))
                    WriteTxt += "［天相］［輔弼夾官］［丑未］能得配偶幫助．但第二度婚姻優于第一度" + '\n';
                if (見(A, 44, 84, 0, 0))
                    WriteTxt += "［天相］［姚池］婚姻容易有第三者介入．或與結婚之人相戀或結婚" + '\n';
                if (見(A, 44, 84, 0, 0) & Radio男.Checked & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［姚池］［男］［丑未］婚前多戀愛．愛情之路飽歷滄桑之後才得良配" + '\n';
                if (見(A, 44, 84, 0, 0) & Radio女.Checked & 坐(A, 6, 12, 0, 0))
                    WriteTxt += "［天相］［姚池］［女］［丑未］宜作偏房繼室．否則夫婿易移情別戀" + '\n';
            }

            else if (A == 13 & 不見(A, 1, 5, 7, 0))
            {
                // These tests compare fields instead of calling helpers. The stricter ［忌沖］ tests
                // come after the plain one and replace it when they hold. The ［輔佐單星］ and ［煞］ tests
                // at the end of the block can then replace any of them.
                if (C化祿 == C官祿)
                    str = "［七殺］［祿沖］婚前會有戀愛波折．但終能獲得理想配偶．婚後夫妻和美" + '\n';
                if (C化忌 == C官祿)
                    str = "［七殺］［忌沖］與配偶生離死別" + '\n';
                if (C化忌 == C官祿 & 見(A, 19, 20, 44, 84))
                    str = "［七殺］［忌沖］［昌曲姚池］感情方面必受痛苦．或因為自己玩弄感情而惹是非" + '\n';
                if (C化忌 == C官祿 & 煞(A))
                    str = "［七殺］［忌沖］［煞］離婚後仍再剋再婚配偶．或剋元配後再離" + '\n';
                if (見(A, 15, 16, 17, 18))
                    str = "［七殺］［輔佐單星］多主有情無緣．或有緣無情．或婚後仍有感情困擾" + '\n';
                if (煞(A))
                    str = "［七殺］［煞］多主有情無緣．或有緣無情．或婚後仍有感情困擾" + '\n';
            }

            // For A == 15, the gender tests below overwrite str whenever either radio button is
            // checked. So this ［空宮］ line and the ［昌曲］ line survive only when neither Radio男 nor
            // Radio女 is checked. A == 16 works the same way.
            if (A == 15 & 空宮(A) | A == 16 & 空宮(A))
                str = "［魁鉞］［空宮］配偶性格非常主觀" + '\n';

            if (A == 15 & 見(A, 19, 20, 0, 0) | A == 16 & 見(A, 19, 20, 0, 0))
                str = "［魁鉞］［昌曲］能因為配偶而得富貴" + '\n';
            if (A == 15 & Radio男.Checked)
                str = "［天魁］［男］妻子桃花重．若夫妻忌入他宮．更需防紅杏出牆" + '\n';
            if (A == 15 & Radio女.Checked)
                str = "［天魁］［女］自己桃花重．若夫妻忌入他宮．更需防紅杏出牆" + '\n';
            if (A == 16 & Radio男.Checked)
                str = "［天鉞］［男］自己桃花重．若夫妻忌入他宮．更需防金屋藏嬌" + '\n';
            if (A == 16 & Radio女.Checked)
                str = "［天鉞］［女］丈夫桃花重．若夫妻忌入他宮．更需防金屋藏嬌" + '\n';
            // This runs after the ［天鉞］［女］ line, so for a female chart it replaces that line
            // whenever 煞(A) is also true.
            if (A == 16 & 煞(A) & Radio女.Checked)
                str = "［天鉞］［煞］［女］自己的感情世界容易生困擾" + '\n';

            if (A == 17 & Radio女.Checked | A == 18 & Radio女.Checked)
                str = "［輔弼］［女］婚前多感情故事" + '\n';
            if (A == 17 & 煞(A) | A == 18 & 煞(A))
                str = "［輔弼］［煞］配偶宜比自己年長．且性格最好剛強" + '\n';
            if (A == 17 & 見(A, 19, 20, 0, 0) | A == 18 & 見(A, 19, 20, 0, 0))
                str = "［魁鉞］［昌曲］感情世界太豐富．容易三妻四妾多伴侶" + '\n';
            // Four & terms are joined by |, and each term pairs one value of A (17 or 18) with one
            // number (23 or 24). Here 廟旺 receives 23 or 24, not A.
            if (A == 17 & 見(A, 23, 0, 0, 0) & 廟旺(23) | A == 17 & 見(A, 24, 0, 0, 0) & 廟旺(24) | A == 18 & 見(A, 23, 0, 0, 0) & 廟旺(23) | A == 18 & 見(A, 24, 0, 0, 0) & 廟旺(24))
                str = "［輔弼］［廟旺羊陀］宜晚婚遲婚則可免刑．但仍欠和" + '\n';
            if (A == 17 & 見(A, 23, 0, 0, 0) & 落陷(23) | A == 17 & 見(A, 24, 0, 0, 0) & 落陷(24) | A == 18 & 見(A, 23, 0, 0, 0) & 落陷(23) | A == 18 & 見(A, 24, 0, 0, 0) & 落陷(24))
                str = "［輔弼］［落陷羊陀］早剋配偶" + '\n';
            if (A == 17 & 見(A, 25, 26, 0, 0) | A == 18 & 見(A, 25, 26, 0, 0))
                str = "［輔弼］［火鈴］婚姻早剋．有生離" + '\n';
            if (A == 17 & 見(A, 27, 28, 0, 0) | A == 18 & 見(A, 27, 28, 0, 0))
                str = "［輔弼］［劫空］婚姻早剋．有生離" + '\n';
            if (A == 17 & 見(A, 44, 84, 0, 0) | A == 18 & 見(A, 44, 84, 0, 0))
                str = "［輔弼］［姚池］會因為與人多接觸而生情" + '\n';
            // The base ［輔科］ line is set first, and the nested tests may replace it. The first
            // nested test uses |, so either C化忌 == C夫妻 or 見 with 23 and 24 is enough.
            if (A == 17 & 四化(A, 3))
            {
                str = "［輔科］配偶家世清白．配偶好面子" + '\n';
                if (C化忌 == C夫妻 | 見(A, 23, 24, 0, 0))
                    str = "［輔科］［忌羊陀］恐不婚．或易離異" + '\n';
                if (煞(A))
                    str = "［輔科］［煞］此人易有外遇" + '\n';
            }
            // Compares element 84 of Buttons星曜位置 with C命宮. The next test compares the same element
            // with C生年身宮, and when both match, that later test decides the text.
            if (A == 17 & Buttons星曜位置[84] == C命宮 & Radio男.Checked)
                str = "［左輔］［命宮姚池］［男］自己會介入別人的感情婚姻" + '\n';
            if (A == 17 & Buttons星曜位置[84] == C生年身宮 & Radio男.Checked)
                str = "［左輔］［身宮姚池］［男］別人會介入自己的感情婚姻" + '\n';
            // Inside this test the literal 18 equals A, so 四化(18, 3) gets the same argument as
            // 四化(A, 3) would.
            if (A == 18 & 四化(18, 3))
            {
                str = "［弼科］配偶家世清白．配偶好面子" + '\n';
                if (C化忌 == C夫妻 | 見(A, 23, 24, 0, 0))
                    str = "［弼科］［忌羊陀］恐不婚．或易離異" + '\n';
                if (煞(A))
                    str = "［弼科］［煞］此人易有外遇" + '\n';
            }
            if (A == 18 & 空宮(A))
                str = "［右弼］［空宮］此人感情很氾濫．太多情" + '\n';
            if (A == 18 & Buttons星曜位置[84] == C命宮 & Radio女.Checked)
                str = "［右弼］［命宮姚池］［女］自己會介入別人的感情婚姻" + '\n';
            if (A == 18 & Buttons星曜位置[84] == C生年身宮 & Radio女.Checked)
                str = "［右弼］［身宮姚池］［女］別人會介入自己的感情婚姻" + '\n';

            if (A == 19 & 四化(A, 3))
            {
                str = "［昌科］配偶家世清白．配偶好面子" + '\n';
                if (C化忌 == C夫妻 | 見(A, 23, 24, 0, 0))
                    str = "［昌科］［忌羊陀］恐不婚．或易離異" + '\n';
                if (煞(A))
                    str = "［昌科］［煞］此人易有外遇" + '\n';
            }
            if (A == 19 & 四化(A, 4))
            {
                // Returns several lines in one string. The full-width spaces indent each
                // continuation line under the ［昌忌］ tag.
                str = "［昌忌］會對配偶的事情會過度追究" + '\n' + "　　　　自己容易有文書上的問題" + '\n' + "　　　　恐會離婚" + '\n';
            }
            if (A == 20 & 四化(A, 3))
            {
                str = "［曲科］配偶家世清白．配偶好面子" + '\n';
                if (C化忌 == C夫妻 | 見(A, 23, 24, 0, 0))
                    str = "［曲科］［忌羊陀］恐不婚．或易離異" + '\n';
                if (煞(A))
                    str = "［曲科］［煞］此人易有外遇" + '\n';
            }
            if (A == 20 & 四化(A, 4))
            {
                str = "［曲忌］自己桃花多．感情困擾也多．不利於婚姻感情" + '\n' + "　　　　自己的事業對外金錢收支上容易出問題" + '\n';
            }

            // These ［昌曲］ tests run after the 科 and 忌 blocks for 19 and 20. When they hold, they
            // replace the text those blocks produced.
            if (A == 19 & 祿(A) | A == 20 & 祿(A))
                str = "［昌曲］［祿］能因為配偶而得富貴" + '\n';
            if (A == 19 & C化忌 == C夫妻 | A == 19 & 見(A, 44, 84, 0, 0) | A == 20 & C化忌 == C夫妻 | A == 20 & 見(A, 44, 84, 0, 0))
                str = "［昌曲］［忌姚池］自己易有婚外情" + '\n';
            if (A == 19 & 煞(A) | A == 20 & 煞(A))
                str = "［昌曲］［煞]：配偶先亡．自己易有婚外情" + '\n';
            if (A == 19 & 見(A, 33, 34, 0, 0) | A == 20 & 見(A, 33, 34, 0, 0))
                str = "［昌曲］［台座］自己很多情" + '\n';
            if (A == 19 & 見(A, 17, 18, 0, 0) & 會(A, 20, 0, 0, 0))
                str = "［文昌］［輔弼］［會文曲］自己桃花多．易有出軌行為" + '\n';
            if (A == 20 & 見(A, 17, 18, 0, 0) & 會(A, 19, 0, 0, 0))
                str = "［文曲］［輔弼］［會文曲］自己桃花多．易有出軌行為" + '\n';

            if (A == 21 & 空宮(A))
                str = "［祿存］［空宮］婚姻很孤寂．或自己不婚" + '\n';
            // When either radio button is checked, one of these two lines overwrites ［空宮］. The
            // ［會天馬］, ［煞］［女］ and ［劫空］ tests after them can then replace it again.
            if (A == 21 & Radio男.Checked)
                str = "［祿存］［男］怕老婆．宜晚婚．宜娶少妻" + '\n';
            if (A == 21 & Radio女.Checked)
                str = "［祿存］［女］有幫夫運．易為官婦" + '\n';
            if (A == 21 & 會(A, 22, 0, 0, 0))
                str = "［祿存］［會天馬］能因為配偶而致富" + '\n';
            if (A == 21 & 煞(A) & Radio女.Checked)
                str = "［祿存］［煞］［女］若為偏房．能得丈夫寵愛" + '\n';
            if (A == 21 & 見(A, 27, 28, 0, 0))
                str = "［祿存］［劫空］夫妻之間有刑剋．婚姻關係孤單．易守鰥寡．或分居" + '\n';
            if (A == 22 & Radio男.Checked)
                str = "［天馬］［男命］娶富婆．或妻子有幫夫運．易娶遠方妻" + '\n';
            if (A == 22 & Radio女.Checked)
                str = "［天馬］［女命］有幫夫運．丈夫也能助己．易嫁遠方夫" + '\n';
            if (A == 22 & 見(A, 15, 16, 0, 0))
                str = "［天馬］［魁鉞］婚姻很美滿" + '\n';
            if (A == 22 & 見(A, 47, 0, 0, 0))
                str = "［天馬］［解神］婚姻會生變" + '\n';
            if (A == 23 & Radio男.Checked)
                str = "［擎羊］［男］妻子很潑辣．不擅家務．缺乏女性溫柔" + '\n';
            if (A == 23 & Radio女.Checked)
                str = "［擎羊］［女］丈夫很大方．做事不拘小節．性格暴躁無理．人際關係不好" + '\n';
            if (A == 23 & 坐(A, 8, 0, 0, 0) & 空宮(A))
                str = "［擎羊］［未］［空宮］配偶多病" + '\n';
            // 坐 is passed four numbers here. A == 24 uses the other set, 3, 6, 9 and 12, a few
            // tests later.
            if (A == 23 & 坐(A, 1, 4, 7, 10))
                str = "［擎羊］［四敗］婚姻欠和．感情易熱易冷．易閃婚也易起衝突大打出手．感情路上有傷心事．會吃配偶的醋．自己易外遇或介入別人之感情．配偶容易受傷或開刀" + '\n';
            if (A == 23 & 見(A, 17, 18, 0, 0) & Radio女.Checked)
                str = "［擎羊］［輔弼］［女］易遭受強暴" + '\n';
            if (A == 23 & 見(A, 17, 18, 0, 0))
                str = "［擎羊］［輔弼］（夫忌命身疾）配偶有暴力傾向" + '\n';
            if (A == 23 & 會(A, 25, 26, 0, 0))
                str = "［擎羊］［會火鈴］與配偶有生離死別．或二婚" + '\n';
            if (A == 23 & 見(A, 27, 28, 0, 0) & 坐(A, 1, 4, 7, 10))
                str = "［擎羊］［劫空］［四敗］剋多任配偶" + '\n';
            if (A == 24 & Radio男.Checked)
                str = "［陀羅］［男命］妻子很潑辣．不擅家務．缺乏女性溫柔" + '\n';
            if (A == 24 & Radio女.Checked)
                str = "［陀羅］［女命］丈夫很大方．做事不拘小節．性格暴躁無理．人際關係不好" + '\n';
            if (A == 24 & 坐(A, 3, 6, 9, 12))
                str = "［陀羅］［四馬］婚姻不和．夫妻之間有剋．易二婚．配偶個性霸道．自己婚前被感情纏住．婚後被絆住．離婚被拖住．自己感情上容易有多角戀情．糾纏不清" + '\n';
            if (A == 24 & C化忌 == C夫妻 | A == 24 & 見(A, 25, 26, 0, 0))
                str = "［陀羅］［忌火鈴］婚姻生活孤寂" + '\n';
            if (A == 24 & 見(A, 27, 28, 0, 0) & 坐(A, 3, 6, 9, 12))
                str = "［陀羅］［劫空］［四馬］剋多任配偶" + '\n';
            if (A == 25 & Radio男.Checked | A == 26 & Radio男.Checked)
                str = "［火鈴］［男命］妻子很潑辣．不擅家務．缺乏女性溫柔" + '\n';
            if (A == 25 & Radio女.Checked | A == 26 & Radio女.Checked)
                str = "［火鈴］［女命］丈夫很大方．做事不拘小節．性格暴躁無理．人際關係不好" + '\n';
            // Parsed as (A == 25 & (廟旺(A) == false)) | (A == 26 & (廟旺(A) == false)).
            if (A == 25 & 廟旺(A) == false | A == 26 & 廟旺(A) == false)
                str = "［火鈴］［無廟旺］婚姻易有突發之變化．易欠缺考慮而閃婚" + '\n';
            // In the A == 26 term, 廟旺(26) is the same call as 廟旺(A).
            if (A == 25 & 廟旺(A) & 見(A, 15, 16, 0, 0) | A == 26 & 廟旺(26) & 見(A, 15, 16, 0, 0))
                str = "［火鈴］［廟旺］［魁鉞］不剋配偶" + '\n';
            if (A == 25 & 廟旺(A) == false & 見(A, 15, 16, 0, 0) | A == 26 & 廟旺(26) == false & 見(A, 15, 16, 0, 0))
                str = "［火鈴］［無廟旺］［魁鉞］刑剋配偶較遲" + '\n';
            if (A == 25 & 落陷(A) & 見(A, 23, 24, 27, 28) | A == 26 & 落陷(A) & 見(A, 23, 24, 27, 28))
                str = "［火鈴］［落陷］［羊陀劫空］剋多任配偶" + '\n';
            if (A == 26 & 空宮(A))
                str = "［鈴星］［空宮］配偶情緒化．雙方容易冷戰．婚姻生活上有折磨感" + '\n';
            if (A == 27 & 坐(A, 6, 12, 0, 0))
                str = "［劫空］［巳亥］夫妻感情越來越冷淡．終必離婚．或分離．或形同陌路" + '\n';
            if (A == 27 & 煞(A) | A == 28 & 煞(A))
                str = "［劫空］［煞］夫妻生離死別．配偶先亡" + '\n';
            if (A == 27 & 見(A, 41, 42, 0, 0) & 空宮(A) | A == 28 & 見(A, 41, 42, 0, 0) & 空宮(A))
                str = "［劫空］［孤寡］［空宮］成婚很困難．若見陀羅更嚴重" + '\n';
            if (A == 29 & (煞(A) == false))
                str = "［天喜］［無煞］可能很早就有婚約．但未必會早婚" + '\n';
            if (A == 29 & 見(A, 44, 84, 0, 0))
                str = "［天喜］［姚池］運限入夫妻宮．先有夫妻之實．但未必此時會有婚姻" + '\n';
            if (A == 59 & 空宮(A))
                str = "［天空］［空宮］自己沒有戀愛結婚機會" + '\n';
            if (A == 64 & 見(A, 23, 24, 0, 0))
                str = "［力士］［羊陀］：追求愛情或維持婚姻會徒勞無功" + '\n';
            // The return sits after the if statement on the same line. It is not part of the if
            // body, so it runs for every A and returns whatever str holds at that point.
            if (A == 101 & Radio男.Checked)
                str = "［冠帶］［男］：有妾命" + '\n'; return str;
        }
    }
}
