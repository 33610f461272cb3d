namespace privaza
{
    partial class 紫微斗數排盤
    {
        /// <summary>
        /// Returns the career-palace text for star index A, or an empty string when no rule
        /// matches. Each text ends in a newline so callers can append results.
        /// </summary>
        public string 論官祿組合(int A)
        {
            string Str;
            Str = "";
            // Equality binds tighter than &, so this reads (A == 3) & 見(...). Only one of the two
            // main-star blocks can run, but the rules after it run for every A and can overwrite
            // its result.
            if (A == (3) & 見(A, 12, 0, 0, 0))
            {
                // Each matching line replaces Str, so the last true test in this block decides the
                // text. Moving a rule below a broader one is what gives it priority.
                if (奇(A) & 輔(A)) Str = "［天機］［天梁］［奇］［輔］可從政．但無法獨當一面．職位調動頻繁\n";
                if (奇(A) & 見(A, 56, 0, 0, 0)) Str = "［天機］［天梁］［奇］［天巫］有祖上遺業可承繼．或有他人之現成事業可發展\n";
                if (奇(A)) Str = "［天機］［天梁］［奇］宜從事顧問工作\n";
                if (輔(A)) Str = "［天機］［天梁］［輔］宜從事顧問工作\n";
                if (輔(A) & 煞(A)) Str = "［天機］［天梁］［輔］［煞］必破盡祖業而後興家．或不守現成事業．經挫折後另創新業\n";
                if (輔(A) & 見(A, 56, 0, 0, 0)) Str = "［天機］［天梁］［輔］［天巫］有祖上遺業可承繼．或有他人之現成事業可發展\n";
                if (煞(A)) Str = "［天機］［天梁］［煞］宜專業技能的工作\n";
                // 四化 takes a fixed star index here, not A, so this tests the transformation of a
                // star other than the one passed in.
                if (四化(8, 1)) Str = "［天機］［天梁］［陰祿］宜從事財務專業．以帶監督管理性質者為佳\n";
                if (見(A, 27, 28, 0, 0)) Str = "［天機］［天梁］［劫空］若能突破傳統概念．能在於行業中有所建樹．則還能富貴．但若隨遇而安．因為事業變動必定頻繁．終至一事無成\n";
            }
            else if (A == 7 & 見(A, 2, 0, 0, 0))
            {
                if (四化(A, 1)) Str = "［廉貞］［天府］［廉祿］可成富格\n";
                if (四化(A, 4)) Str = "［廉貞］［天府］［廉忌］反而不宜從事金融財經工作\n";
                if (四化(A, 4) & 煞(A)) Str = "［廉貞］［天府］［廉忌］［煞］會因為財經金融的工作而興訟．但若是金融律師工作則無礙\n";
                if (四化(2, 3)) Str = "［廉貞］［天府］［府科］自忌的事業會與自己的聲譽有密切關聯性\n";
                if (輔(A) | 見(A, 19, 20, 0, 0)) Str = "［廉貞］［天府］［六吉］自己常是工商兼業．或半政半商的工作性質．宜財經金融之工作較佳\n";
            }
            // & and | never short-circuit, so every helper here is called for every A, whichever
            // star it is. & binds tighter than |, so each side pairs one star index with its own
            // condition.
            if (A == 15 & 空宮(A) | A == 16 & 空宮(A)) Str = "［魁鉞］［空宮］宜公教．公務員\n";
            if (A == 15 & 見(A, 44, 84, 0, 0) & 空宮(A) | A == 16 & 見(A, 44, 84, 0, 0) & 空宮(A)) Str = "［魁鉞］［姚池］［空宮］事業工作上容易接近桃花．宜從事婦產科\n";
            if (A == 17 & 祿(A) | A == 18 & 祿(A)) Str = "［輔弼］［祿］（主星廟旺）有獨當一面的機會\n";
            if (A == 17 & 煞(A) | A == 18 & 煞(A)) Str = "［輔弼］［煞］有名位的損失\n";
            if (A == 17 & 見(A, 27, 28, 0, 0) | A == 18 & 見(A, 27, 28, 0, 0)) Str = "［輔弼］［劫空］進退黜降．會遭明升暗降\n";
            if (A == 19 & 四化(A, 4) & 自化(A, 4)) Str = "［昌忌］［昌自忌］事業必有挫敗\n";
            if (A == 19 & 空宮(A) | A == 20 & 空宮(A)) Str = "［昌曲］［空宮］宜公教．公務員\n";
            if (A == 19 & 煞(A) | A == 20 & 煞(A)) Str = "［昌曲］［煞］有志卻難伸\n";
            if (A == 19 & 見(A, 21, 0, 0, 0) & 見(A, 22, 0, 0, 0)) Str = "［文昌］［祿存］［天馬］文職有高榮\n";
            if (A == 21 & 空宮(A)) Str = "［祿存］［空宮］宜宗教行業\n";
            // These compare palace positions, not stars. Once A == 21 holds, the result depends
            // only on where the transformation landed.
            if (A == 21 & C化祿 == C官祿) Str = "［祿存］［化祿］不容易換工作．經濟上必能有發展\n";
            if (A == 21 & C化祿 == C財帛) Str = "［祿存］［財帛化祿］經濟上必能有發展\n";
            if (A == 21 & 輔(A)) Str = "［祿存］［輔］有權．文武皆可．事業能澤及子孫\n";
            if (A == 21 & 見(A, 22, 0, 0, 0)) Str = "［祿存］［天馬］宜從政為官．宜仲介業\n";
            if (A == 21 & 見(A, 22, 0, 0, 0) & 見(A, 23, 0, 0, 0) & 坐(A, 1, 4, 7, 10)) Str = "［祿存］［天馬］［擎羊］［四敗］事業浮沉不安定\n";
            if (A == 21 & 見(A, 27, 28, 0, 0)) Str = "［祿存］［劫空］有位卻無祿\n";
            if (A == 22 & 輔(A)) Str = "［天馬］［輔］需因人而貴\n";
            // The parentheses are needed: without them A == 22 would guard only the 沖 test, and 會
            // alone could set the text for any star.
            if (A == 22 & (沖(A, 23, 24, 25, 26) | 會(A, 23, 24, 25, 26))) Str = "［天馬］［沖會煞］事業工作會白忙一場\n";
            if (A == 22 & 見(A, 91, 0, 0, 0)) Str = "［天馬］［官符］有官司的困擾\n";
            if (A == 23 & C化祿 == C官祿 | A == 24 & C化祿 == C官祿) Str = "［羊陀］［化祿］無法專心工作．做事沒耐性．喜歡輕鬆的工作\n";
            if (A == 23 & 廟旺(A) & 輔(A) | A == 24 & 廟旺(A) & 輔(A)) Str = "［羊陀］［廟旺］［輔］權貴不小．有實權\n";
            if (A == 23 & 見(A, 27, 28, 0, 0) | A == 24 & 見(A, 27, 28, 0, 0)) Str = "［羊陀］［劫空］事業沉浮不定\n";
            if (A == 23 & 落陷(A) & 輔(A) | A == 24 & 落陷(A) & 輔(A)) Str = "［羊陀］［落陷］［輔］虛名而已．並無實權\n";
            if (A == 23 & 落陷(A) & 見(A, 27, 28, 0, 0) | A == 24 & 落陷(A) & 見(A, 27, 28, 0, 0)) Str = "［羊陀］［落陷］［劫空］仕途必有難\n";
            if (A == 23 & 輔(A) | A == 24 & 輔(A)) Str = "［羊陀］［輔］宜從事技術性工作\n";
            if (A == 23 & 坐(A, 8, 0, 0, 0) & 空宮(A)) Str = "［擎羊］［未］［空宮］會破產一次\n";
            if (A == 23 & 會(A, 15, 16, 17, 18)) Str = "［擎羊］［會輔］宜武職．可獲權貴\n";
            if (A == 23 & 見(A, 44, 84, 0, 0)) Str = "［擎羊］［姚池］宜婦產科\n";
            if (A == 25 & 廟旺(A) | A == 26 & 廟旺(A)) Str = "［火鈴］［廟旺］早年事業不順．中晚年才可遂志\n";
            if (A == 25 & 廟旺(A) & 祿(A) & 不見(A, 19, 20, 0, 0) | A == 25 & 廟旺(A) & 輔(A) & 不見(A, 19, 20, 0, 0) | A == 26 & 廟旺(A) & 祿(A) & 不見(A, 19, 20, 0, 0) | A == 26 & 廟旺(A) & 輔(A) & 不見(A, 19, 20, 0, 0)) Str = "［火鈴］［廟旺］［祿輔］［無昌曲］權貴不小．有實權\n";
            if (A == 25 & C化祿 == C官祿 | A == 26 & C化祿 == C官祿) Str = "［火鈴］［化祿］無法專心工作．做事沒耐性．喜歡輕鬆的工作\n";
            if (A == 25 & 見(A, 23, 24, 27, 28) | A == 26 & 見(A, 23, 24, 27, 28)) Str = "［火鈴］［羊陀劫空］仕途必有災\n";
            if (A == 25 & 會(A, 9, 0, 0, 0)) Str = "［火星］［會貪狼］事業大好\n";
            if (A == 25 & 會(A, 17, 18, 0, 0)) Str = "［火星］［會輔弼］事業會成功\n";
            if (A == 27 & C化祿 == C官祿) Str = "［地劫］［化祿］不可常換工作．會越換越不利\n";
            if (A == 27 & 見(A, 28, 0, 0, 0)) Str = "［地劫］［地空］不可常換工作．越換越不利\n";
            if (A == 43 & 忌(A) | A == 43 & 煞(A)) Str = "［天刑］［忌煞］易有官非．衝動急躁．需防意外\n";
            if (A == 43 & 見(A, 84, 0, 0, 0) & 空宮(A)) Str = "［天刑］［咸池］［空宮］事業工作上容易接近桃花．宜從事婦產科\n";
            if (A == 84 & 見(A, 23, 24, 0, 0)) Str = "［力士］［羊陀］事業會徒勞無功．且工作上需防受到權貴相害\n";
            return Str;
        }
        /// <summary>
        /// Returns the property-palace text for star index A, or an empty string. As in the other
        /// methods, the last matching rule wins.
        /// </summary>
        public string 論田宅組合(int A)
        {
            string Str;
            Str = "";
            // The 天同 rules apply only when none of the three listed stars is seen. If any is seen,
            // control falls through to the 天相 test and then to the shared rules.
            if (A == 6 & 不見(A, 8, 10, 12, 0))
            {
                if (四化(A, 1) & 煞(A)) Str = "［天同］［同祿］［煞］中晚年以產業豐．只是住宅不會在上流地區．不影響財富產業的多寡\n";
                if (四化(A, 1) & !煞(A)) Str = "［天同］［同祿］［無煞］中晚年以產業豐．住宅會在上流地區\n";
                if (四化(A, 2)) Str = "［天同］［同權］喜歡在家中當大爺．在家中多享受\n";
                if (四化(A, 2) & 會(A, 10, 0, 0, 0)) Str = "［天同］［同權］［會巨門］不宜管理公司或家族的物業．容易發生麻煩．甚至興訟．若是自己私人的物業則無仿\n";
                // Uses fixed star index 11 rather than A, so these rules test another star's
                // transformation while A is 6.
                if (四化(11, 4)) Str = "［天同］［相忌］雖能自置產業．卻為置業招致煩惱．或一生為產業而花費精神\n";
                if (四化(11, 4) & 見(A, 20, 0, 0, 0) & !煞(A)) Str = "［天同］［相忌］［文曲］［無煞］宜經營地產建築物業\n";
                if (四化(11, 4) & 見(A, 20, 0, 0, 0) & 見(A, 23, 24, 0, 0)) Str = "［天同］［相忌］［羊陀］會因為買房而有是非\n";
                if (四化(11, 4) & 見(A, 20, 0, 0, 0) & 見(A, 25, 26, 0, 0)) Str = "［天同］［相忌］［火鈴］因產業財富問題而生困擾\n";
                if (四化(11, 4) & 見(A, 20, 0, 0, 0) & 見(A, 25, 26, 0, 0) & 見(A, 27, 28, 0, 0)) Str = "［天同］［相忌］［火鈴］［劫空］必為產業財富傷透腦筋．最終還是發生破敗．極不宜從事地產業．又主此人常一生居住鬧市\n";
                if (祿(A)) Str = "［天同］［祿］置業豐厚\n";
                if (煞(A)) Str = "［天同］［煞］難因置產而獲利\n";
                if (見(A, 25, 0, 0, 0)) Str = "［天同］［火星］住宅需防失火\n";
            }
            else if (A == 11 & 不見(A, 1, 5, 7, 0))
            {
                if (祿(A)) Str = "［天相］［祿］可以自置房產\n";
                if (忌(A) & 煞(A)) Str = "［天相］［忌］［煞］會因為產業問題而有是非糾紛．且產業會破蕩傾敗\n";
                if (C化祿 == C子女) Str = "［天相］［祿照］會因為喜事而購屋．如結婚買新房．或家宅常有喜慶之事\n";
                if (C化忌 == C子女) Str = "［天相］［忌沖］會為家事傷心流淚．或住宅有不測之災\n";
                // 祿 and 忌 are called with fixed index 10, not A, so this reads the state of a
                // neighbouring star rather than the one in the palace.
                if (祿(10)) Str = "［天相］［財蔭夾］有祖蔭\n";
                if (忌(10)) Str = "［天相］［刑忌夾］無祖蔭．或雖有祖蔭卻破敗．自家住宅會受鄰居騷擾或威脅\n";
                if (夾(A, 15, 16)) Str = "［天相］［魁鋮夾］住宅近貴．能因田宅發科名．如自己因為炒房成富且因此出名\n";
                if (夾(A, 17, 18) & 煞(A)) Str = "［天相］［輔弼夾］［煞］住宅外表華麗．但內在不佳\n";
                if (夾(A, 17, 18) & !煞(A)) Str = "［天相］［輔弼夾］［無煞］住宅外表華麗．但內在不佳\n";
                if (夾(A, 19, 20) & 煞(A)) Str = "［天相］［昌曲夾］［煞］住宅外表華麗．但內在不佳\n";
                if (夾(A, 19, 20) & !煞(A)) Str = "［天相］［昌曲夾］［無煞］住宅外表華麗．但內在不佳\n";
                if (夾(A, 37, 38) & 煞(A)) Str = "［天相］［龍鳳夾］［煞］住宅外表華麗．但內在不佳\n";
                if (夾(A, 37, 38) & !煞(A)) Str = "［天相］［龍鳳夾］［無煞］住宅外表華麗．但內在不佳\n";
                if (煞(A)) Str = "［天相］［煞］容易終身住舊宅\n";
                if (夾(A, 23, 24)) Str = "［天相］［羊陀夾］自家住宅會受鄰居騷擾或威脅．自己的工作會受主管機構掣肘．或服務機構不安寧．自己工作有壓力\n";
                if (夾(A, 25, 26)) Str = "［天相］［火鈴夾］家宅不安．住宅喧鬧．或房屋有缺陷．自己的工作會受主管機構掣肘．或服務機構不安寧．自己工作有壓力\n";
                if (夾(A, 25, 26) & 見(A, 23, 24, 27, 28) | 夾(A, 25, 26) & 見(A, 43, 72, 0, 0)) Str = "［天相］［火鈴夾］［羊陀劫空刑耗］家宅火災\n";
            }
            if (A == 17 & 空宮(A) | A == 18 & 空宮(A)) Str = "［輔弼］［空宮］此人容易有多處住所可以居住\n";
            if (A == 17 & 見(A, 27, 28, 0, 0) | A == 18 & 見(A, 27, 28, 0, 0)) Str = "［輔弼］［劫空］退祖之論\n";
            if (A == 17 & 見(A, 27, 28, 0, 0) & 空宮(A) | A == 18 & 見(A, 27, 28, 0, 0) & 空宮(A)) Str = "［輔弼］［劫空］［空宮］要置產極端不容易．會租屋一族\n";
            if (A == 17 & 見(A, 44, 84, 0, 0) & 空宮(A) | A == 18 & 見(A, 44, 84, 0, 0) & 空宮(A)) Str = "［輔弼］［姚池］［空宮］會金屋藏嬌．或自己被金屋藏嬌\n";
            if (A == 21 & 空宮(A)) Str = "［祿存］［空宮］縱然有祖業．也將耗盡\n";
            if (A == 21 & 見(A, 22, 0, 0, 0)) Str = "［祿存］［天馬］此人必有財富\n";
            if (A == 21 & 見(A, 25, 26, 0, 0)) Str = "［祿存］［火鈴］雖有財．但有破財．存留不多\n";
            if (A == 21 & 見(A, 27, 28, 0, 0)) Str = "［祿存］［劫空］不論過去多富有．最終資產全無\n";
            // Output depends on the form's sex selection at the moment of the call. If 女 is not
            // checked, this rule never fires.
            if (A == 22 & 煞(A) & Radio女.Checked) Str = "［天馬］［煞］［女］易落風塵\n";
            if (A == 23 & C化科 == C田宅 | A == 24 & C化科 == C田宅) Str = "［羊陀］［化科］家中或工作場所多糾紛．且眾人皆知\n";
            if (A == 23 & 見(A, 15, 16, 0, 0) | A == 24 & 見(A, 15, 16, 0, 0)) Str = "［羊陀］［魁鉞］資產先破後成\n";
            if (A == 23 & 見(A, 17, 18, 0, 0) | A == 24 & 見(A, 17, 18, 0, 0)) Str = "［羊陀］［輔弼］會退祖產．經濟先好後壞\n";
            if (A == 23 & 見(A, 27, 28, 0, 0) | A == 24 & 見(A, 27, 28, 0, 0)) Str = "［羊陀］［劫空］無祖蔭．資產多破敗．運限踏入必多方需破財．甚至破產\n";
            if (A == 24 & 坐(A, 9, 0, 0, 0) & 空宮(A)) Str = "［陀羅］［申］［空宮］會賣盡祖業\n";
            if (A == 25 & 見(A, 27, 28, 0, 0) | A == 26 & 見(A, 27, 28, 0, 0)) Str = "［火鈴］［劫空］無資產\n";
            if (A == 27 & 空宮(A) | A == 28 & 空宮(A)) Str = "［劫空］［空宮］自己要置產不容易．會租屋．若此時財帛宮有財星時．宜炒房獲利\n";
            if (A == 27 & 坐(A, 1, 4, 7, 10)) Str = "［地劫］［四敗］別和異性合夥．會破財\n";
            if (A == 27 & 見(A, 43, 0, 0, 0)) Str = "［地劫］［天刑］牢獄之災\n";
            // This test does not involve A. When star 32 sits in the property palace and the 見
            // check holds, it sets the text for every call, whatever star is passed. Being last,
            // it overrides every earlier rule.
            if (Buttons星曜位置[32] == C田宅 & 見(32, 43, 0, 0, 0)) Str = "［封誥］［天刑］牢獄之災\n";
            return Str;
        }
        /// <summary>
        /// Returns the well-being-palace text for star index A, or an empty string when nothing
        /// matches.
        /// </summary>
        public string 論福德組合(int A)
        {
            string Str;
            Str = "";
            if (A == 4 & 見(A, 10, 0, 0, 0))
            {
                if (四化(A, 4)) Str = "［太陽］［巨門］［陽忌］常因理想不能實現．而致困擾自卑\n";
                if (四化(A, 4) & Radio女.Checked) Str = "［太陽］［巨門］［陽忌］［女］易受男人拖累．常陷於感情泥沼之中而難以自拔\n";
                if (四化(10, 1)) Str = "［太陽］［巨門］［巨祿］能因為自己的口才而得人賞識．或因為自己會講方言或外語而得人欣賞．能因此得到精神上的滿足\n";
                if (四化(10, 2)) Str = "［太陽］［巨門］［巨權］能因為自己的口才而得人賞識．或因為自己會講方言或外語而得人欣賞．能因此得到精神上的滿足\n";
                if (四化(10, 4)) Str = "［太陽］［巨門］［巨忌］常枉費心力．事情又無成\n";
                if (忌(A)) Str = "［太陽］［巨門］［忌］容易招惹他人對自己的誤會．或自己容易受到他人的壓力或威脅\n";
                if (輔(A) & Radio女.Checked) Str = "［太陽］［巨門］［輔］［女］多閨房之樂\n";
                if (煞(A)) Str = "［太陽］［巨門］［煞］容易招惹他人對自己的誤會．或自己容易受到他人的壓力或威脅\n";
                // Placed last in the block, so when this holds it replaces any transformation or 煞
                // text set above.
                if (見(A, 44, 84, 0, 0) & !空(A) & 不見(A, 43, 0, 0, 0)) Str = "［太陽］［巨門］［姚池］［無空刑］［女］太過爛淫．不能自律\n";
            }
            else if (A == 14 & 不見(A, 1, 5, 7, 0))
            {
                if (忌(A) & 見(A, 43, 48, 55, 72) | 煞(A) & 見(A, 43, 48, 55, 72)) Str = "［破軍］［忌煞］［刑煞月耗］易患慢性疾病．時間越久越難治癒．最後會影響到自己的精神享受\n";
                if (C化忌 == C財帛) Str = "［破軍］［忌沖］老在憂慮煩惱．事情永遠都在反覆重複發生\n";
                if (四化(10, 1)) Str = "［破軍］［巨祿］財蔭夾相對．此人氣質優雅\n";
                if (四化(10, 4)) Str = "［破軍］［巨忌］刑忌夾相對．此人常有無意義的憂慮．自己常感受到壓逼感．偶而有突破現狀之心．偏偏環境又不能實行\n";
                if (四化(A, 1) & 見(A, 23, 25, 0, 0)) Str = "［破軍］［破祿］［羊火］好高鶩遠．想法不切實際\n";
                if (四化(A, 2) & 見(A, 23, 25, 0, 0)) Str = "［破軍］［破權］［羊火］好高鶩遠．想法不切實際\n";
                if (輔(A)) Str = "［破軍］［輔］常有創新的見解\n";
                if (煞(A) & 見(A, 19, 20, 0, 0)) Str = "［破軍］［昌曲］［煞］此人虛偽．不喜歡也不敢講．非常重視表面功夫．表裡不一\n";
                if (!煞(A) & 見(A, 19, 20, 0, 0)) Str = "［破軍］［昌曲］［無煞］想法多猶豫．又常胡亂猜疑\n";
                if (見(A, 23, 24, 0, 0)) Str = "［破軍］［羊陀］常在後悔．念頭多變．每當有了主意想法又常自我改變\n";
                if (見(A, 25, 26, 0, 0)) Str = "［破軍］［火鈴］內心急躁．時常焦慮\n";
                if (見(A, 27, 28, 0, 0)) Str = "［破軍］［劫空］多空想而少實行\n";
            }
            // 天魁 checks the 男 radio and 天鉞 the 女 radio. If neither is checked, neither of these
            // rules can fire.
            if (A == 15 & Radio男.Checked) Str = "［天魁］［男］第五大限之後自己是別人之貴人．尤其福德忌入他宮．或他宮祿入福德\n";
            if (A == 16 & 空宮(A)) Str = "［天鉞］［空宮］此人易與星相五術結緣\n";
            if (A == 16 & Radio女.Checked) Str = "［天鉞］［女］第五大限之後自己是別人之貴人．尤其福德忌入他宮．或他宮祿入福德\n";
            if (A == 17 & Radio女.Checked & 坐(A, 2, 5, 8, 11) & Radio女.Checked | A == 18 & Radio女.Checked & 坐(A, 2, 5, 8, 11) & Radio女.Checked) Str = "［輔弼］［女］［四墓］婚姻會有波折\n";
            if (A == 19 & 落陷(A) & !輔(A)) Str = "［文昌］［落陷］［無輔］易夭折\n";
            if (A == 21 & 空宮(A)) Str = "［祿存］［空宮］自己容易因為過度享受．或理財不當．導致經濟常常吃緊\n";
            if (A == 21 & 空宮(A) & Radio女.Checked) Str = "［祿存］［空宮］［女］此女能幹．有男子之志．宜招贅夫．財運旺\n";
            if (A == 21 & C化祿 == C福德) Str = "［祿存］［化祿］有不勞而獲之偏財\n";
            if (A == 21 & C化忌 == C福德 | A == 21 & 見(A, 27, 28, 0, 0)) Str = "［祿存］［忌劫空］易因躁進躁出．或野心太大而遭致損失\n";
            if (A == 21 & 輔(A)) Str = "［祿存］［輔］多喜慶之事\n";
            if (A == 22 & 輔(A)) Str = "［天馬］［輔］有福氣之命\n";
            if (A == 22 & 煞(A)) Str = "［天馬］［煞］勞碌命\n";
            if (A == 23 & 見(A, 44, 84, 0, 0) & 空宮(A) | A == 24 & 見(A, 44, 84, 0, 0) & 空宮(A)) Str = "［羊陀］［姚池］［空宮］此人會放縱自己的情慾\n";
            if (A == 23 & 會(A, 25, 26, 0, 0)) Str = "［擎羊］［會火鈴］此人憤世妒俗\n";
            if (A == 24 & 見(A, 25, 26, 0, 0)) Str = "［陀羅］［火鈴］此人心中永遠有問題解不開\n";
            if (A == 29 & 見(A, 44, 0, 0, 0) & Radio女.Checked) Str = "［紅鸞］［天姚］［女］此人會需要男人多方安慰．很需要男性的陪伴\n";
            if (A == 39 & 空宮(A) | A == 40 & 空宮(A)) Str = "［哭虛］［空宮］此人心態很消極．常有莫名其妙的哀傷\n";
            if (A == 43 & 見(A, 25, 26, 0, 0)) Str = "［天刑］［火鈴］慎防被滾水燙傷．火災．或自焚\n";
            if (A == 43 & 見(A, 25, 26, 0, 0) & Radio女.Checked) Str = "［天刑］［火鈴］［女］會做出傻事．慎防自殺或不自愛\n";
            if (A == 44 & 空宮(A) & Radio女.Checked) Str = "［天姚］［空宮］［女］易落風塵\n";
            if (A == 78 & 空(A)) Str = "［息神］［空］此人沒有鬥志\n";
            return Str;
        }
        /// <summary>
        /// Returns the parents-palace text for star index A, or an empty string when nothing
        /// matches.
        /// </summary>
        public string 論父母組合(int A)
        {
            string Str;
            Str = "";
            if (A == 5 & 見(A, 9, 0, 0, 0))
            {
                if (四化(A, 4)) Str = "［武曲］［貪狼］［武忌］父母橫破失敗\n";
                if (四化(9, 1)) Str = "［武曲］［貪狼］［貪祿］能得到上司提攜\n";
                if (煞(A)) Str = "［武曲］［貪狼］［煞］不論上司是否初期能否提拔自己．與上司關係始終變劣\n";
                if (見(A, 25, 26, 0, 0)) Str = "［武曲］［貪狼］［火鈴］與父母有剋．與上司關係有突然變化．產生權利糾紛．凶終隙末\n";
            }
            if (A == 17 & 見(A, 19, 20, 0, 0) | A == 18 & 見(A, 19, 20, 0, 0)) Str = "［輔弼］［昌曲］父母長壽格\n";
            if (A == 17 & 見(A, 19, 20, 0, 0) & 見(A, 44, 84, 0, 0) | A == 18 & 見(A, 19, 20, 0, 0) & 見(A, 44, 84, 0, 0)) Str = "［輔弼］［昌曲］［姚池］父母易有離異\n";
            if (A == 17 & 見(A, 27, 28, 0, 0) | A == 18 & 見(A, 27, 28, 0, 0)) Str = "［輔弼］［劫空］必剋父母其一\n";
            if (A == 19 & 祿(A) | A == 19 & 輔(A) | A == 20 & 祿(A) | A == 20 & 輔(A)) Str = "［昌曲］［祿輔］父母多己多庇蔭\n";
            if (A == 19 & 見(A, 23, 24, 0, 0) | A == 20 & 見(A, 23, 24, 0, 0)) Str = "［昌曲］［羊陀］必剋父母其一\n";
            if (A == 21 & C化祿 == C兄弟) Str = "［祿存］［兄弟化祿］此人小氣\n";
            // Any one of the three alternatives is enough. The two 化權 tests look only at palace
            // positions, not at A's surroundings.
            if (A == 21 & C化權 == C夫妻 | A == 21 & C化權 == C遷移 | A == 21 & 會(A, 17, 18, 0, 0)) Str = "［祿存］［會權輔弼］：易出生榮華之家．父母對己多庇蔭．自己任勞任怨．對父母敬重\n";
            if (A == 21 & 煞(A)) Str = "［祿存］［煞］與父母緣薄\n";
            if (A == 21 & 見(A, 27, 28, 0, 0)) Str = "［祿存］［劫空］早剋父母\n";
            if (A == 22 & !祿(A)) Str = "［天馬］［無祿］自己馬前馬後為人奴．都在為別人辛勞\n";
            if (A == 23 & 輔(A) | A == 24 & 輔(A)) Str = "［羊陀］［輔］遲剋父母之一\n";
            if (A == 23 & 沖(A, 25, 26, 0, 0) | A == 24 & 沖(A, 25, 26, 0, 0)) Str = "［羊陀］［沖火鈴］運限踏父母宮時需防破相．或肢體傷殘．或身體會遭受意外之禍\n";
            if (A == 23 & 見(A, 27, 28, 0, 0) | A == 24 & 見(A, 27, 28, 0, 0)) Str = "［羊陀］［劫空］早剋父母\n";
            if (A == 23 & 坐(A, 8, 0, 0, 0) & 空宮(A)) Str = "［擎羊］［未］［空宮］父母多病\n";
            if (A == 25 & 沖(A, 23, 24, 0, 0) | A == 26 & 沖(A, 23, 24, 0, 0)) Str = "［火鈴］［沖羊陀］運限踏父母宮時．需防破相．或肢體傷殘．或身體會遭受意外之禍\n";
            // Buttons星曜位置 is indexed by star number and holds that star's palace. Any of the three
            // stars in the sibling palace, combined with an empty palace, qualifies for either of
            // the two A values.
            if (A == 27 & Buttons星曜位置[22] == C兄弟 & 空宮(A) | A == 27 & Buttons星曜位置[41] == C兄弟 & 空宮(A) | A == 27 & Buttons星曜位置[42] == C兄弟 & 空宮(A) | A == 28 & Buttons星曜位置[22] == C兄弟 & 空宮(A) | A == 28 & Buttons星曜位置[41] == C兄弟 & 空宮(A) | A == 28 & Buttons星曜位置[42] == C兄弟 & 空宮(A)) Str = "［劫空］［兄弟馬孤寡］［空宮］父母不全\n";
            // No further test: for A == 43 this always applies. Being last, it replaces any
            // earlier text.
            if (A == 43) Str = "［天刑］與父母無緣．自己易犯小人\n";
            return Str;
        }
    }
}
