/*
 * Turns an integer star code into a fixed block of display text for one of five chart palaces.
 * Each palace has its own public method, and each method runs independent if checks that overwrite
 * a single local string. For codes 19 and 20, some checks also call 四化 with a second argument of 3
 * or 4, and a true result swaps in a more specific text. Each returned block begins with
 * full-width spaces and every line ends in a newline. Callers can therefore concatenate results
 * from several codes straight into one report, and an unmatched code adds nothing.
 */
using System;
using System.Windows.Forms;
namespace privaza
{
    public partial class 紫微斗數排盤 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 用數值代表星曜來取其描述
        /// </summary>
        /// <param name="A">用數字來代表星曜</param>
        public String 論奴僕(int A)
        {
            // Returns "" rather than null when A matches no branch. Every branch assigns str instead
            // of appending, so when several branches match, only the last one's text is returned
            // and the order of the checks matters.
            String str = "";
            if (A == 15 | A == 16) str = "　　　　　　　［魁鉞］部屬朋友多．有助力且忠實\n";
            if (A == 17 | A == 18) str = "　　　　　　　［輔弼］人際關係相當活躍\n";
            // Because & on bools evaluates both sides, 四化(A, 4) runs here and in the next check
            // for every A, not only for 19 or 20. Codes 19 and 20 get no text at all when it
            // returns false.
            if (A == 19 & (四化(A, 4))) str = "　　　　　　　［昌忌］與朋友之間有文書麻煩\n";
            if (A == 20 & (四化(A, 4))) str = "　　　　　　　［曲忌］與朋友之間有傷感情之事\n";
            // Continuation lines use a deeper full-width indent so they line up under the text
            // after the bracketed star name. Every multi-line entry in these methods uses the same
            // layout.
            if (A == 21) str = "　　　　　　　［祿存］交友廣．人緣佳．能多方得力\n" + "　　　　　　　　　　　自己多助人．但會為人際關係奔忙．屬於勞碌命．且會為他人作嫁\n" + "　　　　　　　　　　　除了大奴祿入本財或大財時．才會因人進財．其他時間難得他人之助而得財\n";
            if (A == 22) str = "　　　　　　　［天馬］此人不擅長管理部屬．部屬的流動率很高．部屬也難有表現．自己又需要奔忙\n";
            if (A == 23) str = "　　　　　　　［擎羊］朋友部屬之間易有爭執是非．部屬容易反叛奪權．怨恨自己又對己無助\n" + "　　　　　　　　　　　會遭人誣陷或誣告．或遭人叛變\n";
            if (A == 24) str = "　　　　　　　［陀羅］小人暗來．是非難解決．每每拖拉糾纏不清．或自己難以察覺暗中來之損害\n" + "　　　　　　　　　　　會遭人誣陷或誣告．或遭人叛變\n";
            if (A == 27 | A == 28) str = "　　　　　　　［劫空］易遭人背叛．出賣．嫁禍．因人損失\n";
            if (A == 43) str = "　　　　　　　［天刑］人際關係三教九流皆有\n" + "　　　　　　　　　　　容易跟人多口角\n";
            return str;
        }
        /// <summary>
        /// 用數值代表星曜來取其描述
        /// </summary>
        /// <param name="A">用數字來代表星曜</param>
        public String 論官祿(int A)
        {
            // Same contract as 論奴僕: "" for an unmatched code, and a later matching check replaces
            // an earlier one.
            String str = "";
            if (A == 15 | A == 16) str = "　　　　　　　［魁鉞］宜善於利用人際關係之工作\n";
            if (A == 17 | A == 18) str = "　　　　　　　［輔弼］行事很謹慎．做事很有魄力．很能腳踏實地\n";
            // This is generic text for 文昌 or 文曲, and the four checks below may overwrite it. For
            // example, A = 19 sets this text. If 四化(19, 3) is true, the 昌科 text replaces it. If
            // 四化(19, 4) is also true, the 昌忌 text replaces that, so the 4 check takes precedence.
            if (A == 19 | A == 20) str = "　　　　　　　［昌曲］宜走文采學術文藝路線．能享盛名\n" + "　　　　　　　　　　　宜作家．攝影．教師．廣告\n" + "　　　　　　　　　　　宜週期性之事務．或流動性之事務\n";
            if (A == 19 & 四化(A, 3)) str = "　　　　　　　［昌科］在事業有創見．有聲望\n" + "　　　　　　　　　　　能在學術界有發展\n";
            if (A == 19 & 四化(A, 4)) str = "　　　　　　　［昌忌］會有文書問題．偽造文書之類的狀況\n" + "　　　　　　　　　　　需防被人嫁禍陷害\n" + "　　　　　　　　　　　會有學業中斷．或工作停職之現象\n";
            // Code 20 mirrors code 19: 曲科 replaces the shared 昌曲 text, and 曲忌 replaces either when
            // 四化(20, 4) is true.
            if (A == 20 & 四化(A, 3)) str = "　　　　　　　［曲科］在事業有創見．有聲望\n" + "　　　　　　　　　　　能在學術界有發展\n";
            if (A == 20 & 四化(A, 4)) str = "　　　　　　　［曲忌］事業工作方面．容易白費心機．辛勞無成\n" + "　　　　　　　　　　　與同事感情不融洽\n" + "　　　　　　　　　　　會有學業中斷．或工作停職之現象\n";
            if (A == 21) str = "　　　　　　　［祿存］工作上有實質發揮的空間\n" + "　　　　　　　　　　　宜競爭性強的事業\n";
            if (A == 22) str = "　　　　　　　［天馬］此人對事業很認真\n" + "　　　　　　　　　　　工作很忙碌\n";
            if (A == 23) str = "　　　　　　　［擎羊］此人喜爭權奪位．急於表現\n" + "　　　　　　　　　　　宜外科醫生．律師．軍警．機械．成衣加工．衣飾繡補．針灸\n";
            if (A == 24) str = "　　　　　　　［陀羅］事業上易受小人暗中損傷．難防也難避\n" + "　　　　　　　　　　　行運遲緩停頓．事業不容易發展\n" + "　　　　　　　　　　　容易在同一個職位上待很久．或在同一個行業中做很久\n" + "　　　　　　　　　　　宜軍警．武職．機械師．牙醫．內科．加工業\n";
            if (A == 25) str = "　　　　　　　［火星］工作上容易倦怠煩躁\n" + "　　　　　　　　　　　宜發光發熱的行業．如電力公司．照明產業．需要體力活的行業\n" + "　　　　　　　　　　　宜重工業．焊接工．演藝．技術．武職\n";
            if (A == 26) str = "　　　　　　　［鈴星］宜帶頭領導．工作上能有權威\n" + "　　　　　　　　　　　做事情能掌握重點\n" + "　　　　　　　　　　　此人容易洩漏機密\n";
            if (A == 27) str = "　　　　　　　［地劫］此人做事情沒衝勁\n" + "　　　　　　　　　　　工作環境多變動\n" + "　　　　　　　　　　　事業很難發展\n" + "　　　　　　　　　　　不利於仕途．官運不佳易走下坡\n";
            if (A == 28) str = "　　　　　　　［地空］常事與願違\n" + "　　　　　　　　　　　容易浪得虛名．宜有專業才不會流於虛華\n" + "　　　　　　　　　　　工作環境多變動\n" + "　　　　　　　　　　　不利於仕途．官運不佳易走下坡\n";
            if (A == 29) str = "　　　　　　　［紅鸞］此人聰明．利於考試．可拿獎學金．能金榜題名\n";
            if (A == 43) str = "　　　　　　　［天刑］易經歷多種行業\n" + "　　　　　　　　　　　工作上很容易出錯\n" + "　　　　　　　　　　　容易踏入高風險職業\n";
            if (A == 60) str = "　　　　　　　［截空］事業發展會受限．工作事業不安定\n";
            if (A == 79) str = "　　　　　　　［華蓋］工作場所宜供奉神明\n";
            if (A == 107) str = "　　　　　　　［墓地］非常適合走宗教或靈性的相關工作．但必須要到晚年才會發生\n";
            // Codes with no check here, such as 1 or 30, return "", so callers can append the
            // result unconditionally.
            return str;
        }
        /// <summary>
        /// 用數值代表星曜來取其描述
        /// </summary>
        /// <param name="A">用數字來代表星曜</param>
        public String 論田宅(int A)
        {
            // Unlike most of the other palace methods, this one gives 左輔 (17) and 右弼 (18) separate
            // texts, and only 17 has a second line.
            String str = "";
            if (A == 17) str = "　　　　　　　［左輔］購置不動產時容易得到家人的資助．或貸款很方便\n" + "　　　　　　　　　　　易有二夫或二妻\n";
            if (A == 18) str = "　　　　　　　［右弼］購置不動產時容易得到家人的資助．或貸款很方便\n";
            // The plain 文昌 text is a fallback. The two following checks replace it when 四化(19, 3)
            // or 四化(19, 4) is true, and the 4 result wins if both are.
            if (A == 19) str = "　　　　　　　［文昌］運限踏田宅時容易分期付款購置\n";
            if (A == 19 & 四化(A, 3)) str = "　　　　　　　［昌科］會分期付款購屋\n";
            if (A == 19 & 四化(A, 4)) str = "　　　　　　　［昌忌］購屋過戶時易生問題\n" + "　　　　　　　　　　　切記不可替人擔保\n" + "　　　　　　　　　　　家中書多但卻少閱讀\n";
            // Same fallback scheme for 文曲: the plain text stays only while both 四化(20, 3) and
            // 四化(20, 4) are false.
            if (A == 20) str = "　　　　　　　［文曲］祖業有更新\n";
            if (A == 20 & 四化(A, 3)) str = "　　　　　　　［曲科］會分期付款購屋\n";
            if (A == 20 & 四化(A, 4)) str = "　　　　　　　［曲忌］購屋過戶時易生問題\n" + "　　　　　　　　　　　切記不可替人擔保\n" + "　　　　　　　　　　　家中書多但卻少閱讀\n";
            if (A == 21) str = "　　　　　　　［祿存］此人易將財物藏於家中\n";
            if (A == 22) str = "　　　　　　　［天馬］此人在家待不住\n" + "　　　　　　　　　　　家中熱鬧．人來人往\n";
            if (A == 23) str = "　　　　　　　［擎羊］祖業難保\n" + "　　　　　　　　　　　會辛苦度日．爭財奪產．破財之事\n" + "　　　　　　　　　　　自己刑剋家中人口\n" + "　　　　　　　　　　　家中雜亂\n";
            if (A == 24) str = "　　　　　　　［陀羅］會辛苦度日．爭財奪產．破財之事\n" + "　　　　　　　　　　　常搬家\n";
            if (A == 25) str = "　　　　　　　［火星］住宅須防火災\n";
            if (A == 26) str = "　　　　　　　［鈴星］會敗祖業\n";
            // 地劫 and 地空 share one text, so codes 27 and 28 produce identical output.
            if (A == 27 | A == 28) str = "　　　　　　　［劫空］祖業不保\n" + "　　　　　　　　　　　宜經營房地產仲介業\n" + "　　　　　　　　　　　自己不可投資不動產\n" + "　　　　　　　　　　　家中宜多藝術畫．主臥房間適合天藍色系\n";
            if (A == 43) str = "　　　　　　　［天刑］家宅不寧．家中容易有暴力氣氛\n";
            if (A == 48) str = "　　　　　　　［陰煞］需注意居家風水．住宅易風水不佳\n" + "　　　　　　　　　　　易若福德父母宮見忌．祖先陰宅會出問題\n";
            // Code 56 returns exactly the same text as code 48 above, apart from the bracketed
            // star name.
            if (A == 56) str = "　　　　　　　［天巫］需注意居家風水．住宅易風水不佳\n" + "　　　　　　　　　　　易若福德父母宮見忌．祖先陰宅會出問題\n";
            if (A == 79) str = "　　　　　　　［華蓋］住宅宜供奉神明\n";
            return str;
        }
        /// <summary>
        /// 用數值代表星曜來取其描述
        /// </summary>
        /// <param name="A">用數字來代表星曜</param>
        public String 論福德(int A)
        {
            // Checks the widest range of codes of the five methods, from 1 up to 107, and still
            // returns "" for any other value.
            String str = "";
            if (A == 1) str = "　　　　　　　［紫微］眼高手低．不能屈就．想多做少\n";
            if (A == 15) str = "　　　　　　　［天魁］心性高傲．易自滿\n" + "　　　　　　　　　　　有宗教信仰\n";
            if (A == 16) str = "　　　　　　　［天鉞］心地正直．很有個性\n" + "　　　　　　　　　　　喜歡受人吹捧\n" + "　　　　　　　　　　　有理想抱負\n";
            if (A == 17 | A == 18) str = "　　　　　　　［輔弼］樂觀．有包容性．能調適自己的心情\n" + "　　　　　　　　　　　為人公正且正派\n" + "　　　　　　　　　　　會不甘寂寞\n" + "　　　　　　　　　　　人生先苦後甘．晚年安享\n";
            if (A == 19) str = "　　　　　　　［文昌］口才好．反應快\n" + "　　　　　　　　　　　喜歡文史讀物\n" + "　　　　　　　　　　　易戀花酒．多豔遇\n";
            // For 19, three checks apply in turn. The plain 文昌 text is replaced by 昌科 if 四化(19, 3)
            // is true, and then by 昌忌 if 四化(19, 4) is true.
            if (A == 19 & 四化(A, 3)) str = "　　　　　　　［昌科］注重精神生活．喜好閱讀\n";
            if (A == 19 & 四化(A, 4)) str = "　　　　　　　［昌忌］憂愁不快樂．情緒多變化．精神常受困擾且無法自拔\n";
            // 文曲 has no 3 check here, so a true 四化(20, 3) leaves the plain 文曲 text in place. Only
            // 四化(20, 4) replaces it.
            if (A == 20) str = "　　　　　　　［文曲］喜五術．哲學\n" + "　　　　　　　　　　　多幻想\n";
            if (A == 20 & 四化(A, 4)) str = "　　　　　　　［曲忌］思想特別．易有瘋病．精神常受困擾且無法自拔\n";
            if (A == 21) str = "　　　　　　　［祿存］福氣厚．口福衣福皆豐\n" + "　　　　　　　　　　　多為人較自私幻想\n" + "　　　　　　　　　　　偏財多．有庇蔭之財\n" + "　　　　　　　　　　　懂得以錢生錢\n" + "　　　　　　　　　　　能延壽解厄\n";
            if (A == 22) str = "　　　　　　　［天馬］動則有福\n" + "　　　　　　　　　　　為人熱心\n" + "　　　　　　　　　　　不耐靜．常往外跑\n";
            if (A == 23) str = "　　　　　　　［擎羊］心情急躁．多牢騷\n" + "　　　　　　　　　　　一生操心不安寧\n" + "　　　　　　　　　　　外表老成易顯老\n" + "　　　　　　　　　　　內涵不足．妒忌心強\n";
            if (A == 24) str = "　　　　　　　［陀羅］常自我囚困想不開．內心常多矛盾．易自我困住\n" + "　　　　　　　　　　　牙齒先天性不好．易蛀易壞\n" + "　　　　　　　　　　　宜將節儉所得存入不動產\n";
            if (A == 25) str = "　　　　　　　［火星］若命身遷不佳．運限踏福德宮時易想不開\n";
            if (A == 26) str = "　　　　　　　［鈴星］人生辛苦．多磨難\n";
            if (A == 27) str = "　　　　　　　［地劫］沒自信．不快樂．缺乏安全感\n" + "　　　　　　　　　　　容易胡思亂想\n" + "　　　　　　　　　　　無法心想事成．窮困無福．無福可享．奔走無力無貴人\n" + "　　　　　　　　　　　無法空閒．動靜難分\n";
            if (A == 28) str = "　　　　　　　［地空］出生貧寒\n" + "　　　　　　　　　　　自己不受他人管束\n" + "　　　　　　　　　　　喜幻想\n" + "　　　　　　　　　　　易近宗教\n" + "　　　　　　　　　　　無法空閒．動靜難分\n" + "　　　　　　　　　　　無福可享．奔走無力無貴人\n" + "　　　　　　　　　　　缺乏安全感\n";
            if (A == 29) str = "　　　　　　　［紅鸞］賭性很重\n" + "　　　　　　　　　　　在他人眼中自己是好命人\n";
            if (A == 43) str = "　　　　　　　［天刑］容易外遇\n" + "　　　　　　　　　　　性格孤高．常抱怨\n" + "　　　　　　　　　　　易自我傷害\n" + "　　　　　　　　　　　多思考．興趣廣\n";
            if (A == 44) str = "　　　　　　　［天姚］好色如命．易外遇\n" + "　　　　　　　　　　　重虛榮\n" + "　　　　　　　　　　　身忙心亂．處事無序\n" + "　　　　　　　　　　　易與人一見鍾情．無媒自嫁\n";
            if (A == 47) str = "　　　　　　　［解神］能化解煞氣或陰氣的糾纏．較不怕鬼靈纏身\n";
            if (A == 48) str = "　　　　　　　［陰煞］常作惡夢\n";
            if (A == 60) str = "　　　　　　　［截空］心性反覆不定．易接近宗教信仰\n";
            if (A == 84) str = "　　　　　　　［咸池］此人好色．懂得魚水之歡\n";
            if (A == 107) str = "　　　　　　　［墓地］此人重視精神狀態．晚年會修行\n";
            // The output depends only on A and the 四化 results; no field of the form is read or
            // written.
            return str;
        }
        /// <summary>
        /// 用數值代表星曜來取其描述
        /// </summary>
        /// <param name="A">用數字來代表星曜</param>
        public String 論父母(int A)
        {
            // Checks codes 15 to 28 only and skips 21 (祿存), so 21 returns "" here even though the
            // other palaces describe it.
            String str = "";
            if (A == 15 | A == 16) str = "　　　　　　　［魁鉞］不剋父母．就算有劫空也不剋\n";
            if (A == 17 | A == 18) str = "　　　　　　　［輔弼］與父母有緣\n";
            if (A == 19) str = "　　　　　　　［文昌］與父母緣深\n" + "　　　　　　　　　　　父母有文學修養\n";
            // 四化 is consulted only with 4 in this method, so a true 四化(19, 3) keeps the plain 文昌
            // text with its second line.
            if (A == 19 & 四化(A, 4)) str = "　　　　　　　［昌忌］此人有文書上的麻煩\n";
            if (A == 20) str = "　　　　　　　［文曲］與父母緣深\n" + "　　　　　　　　　　　父母有文學修養．父母口才好\n";
            if (A == 20 & 四化(A, 4)) str = "　　　　　　　［曲忌］此人有文書上的麻煩\n";
            if (A == 22) str = "　　　　　　　［天馬］父母開朗．但父母勞碌奔波\n";
            if (A == 23) str = "　　　　　　　［擎羊］與父母緣薄\n" + "　　　　　　　　　　　與父母易爭鋒相對．或剋父母之一\n";
            if (A == 24) str = "　　　　　　　［陀羅］與父母緣薄．常冷戰\n" + "　　　　　　　　　　　早剋父母之一\n" + "　　　　　　　　　　　無先人餘蔭\n";
            if (A == 25) str = "　　　　　　　［火星］家庭複雜\n" + "　　　　　　　　　　　剋父母．彼此有代溝\n" + "　　　　　　　　　　　宜重拜父母或神契\n";
            if (A == 26) str = "　　　　　　　［鈴星］刑剋父母．與父母有孤．二姓才能安居\n" + "　　　　　　　　　　　宜重拜父母．入贅過房\n";
            if (A == 27 | A == 28) str = "　　　　　　　［劫空］父母難雙全．或自己早離父母．尤其自己是長子\n" + "　　　　　　　　　　　父母對自己在財務方面無餘蔭\n";
            // An empty result for an unlisted code is the same "" that every other method returns,
            // so callers need no separate null handling.
            return str;
        }
    }
}
