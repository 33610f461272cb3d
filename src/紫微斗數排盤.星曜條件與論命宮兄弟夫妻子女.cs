/*
 * Answers yes/no questions about a drawn chart by reading the form's per-star state: the fore
 * colour and text of each entry in Buttons星曜, and the palace number held for each star in
 * Buttons星曜位置, which the position tests treat as 1 to 12 around a ring. Simple tests compare one
 * star's palace with fixed palaces or with other stars' palaces: same palace, four or eight apart,
 * six apart, or adjacent on both sides. Grouped tests such as 輔, 煞 and 空宮 are built by calling 見
 * and 不見 with fixed star indexes. The 論 methods are separate lookups that turn a code into
 * ready-formatted reading text for one palace. Every method here reads the arrays but never
 * changes them, so the order in which they are called does not matter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    public partial class 紫微斗數排盤 : Form
    {
        /// <summary>
        /// True when star A's button is drawn in red; the test is Color struct equality, so a
        /// button coloured with an ARGB value that merely matches red's channels does not count.
        /// </summary>
        public bool 廟旺(int A)
        {
            bool a = false;
            if(Buttons星曜[A].ForeColor == Color.Red)
                a = true;
            return a;
        }
        /// <summary>
        /// Same colour test as 廟旺 but for black; a button in any other colour is neither 廟旺 nor 落陷.
        /// </summary>
        public bool 落陷(int A)
        {
            bool a = false;
            if (Buttons星曜[A].ForeColor == Color.Black)
                a = true;
            return a;
        }
        /// <summary>
        /// B picks which bracketed tag to look for in star A's button text: 1 [化祿], 2 [化權], 3 [化科],
        /// 4 [化忌]; any other B returns false. The tag may sit anywhere in the text, so a button
        /// carrying several tags answers true for each of them.
        /// </summary>
        public bool 四化(int A,int B)
        {
            bool a = false;
            // The & here does not short-circuit, so the text search runs on each branch even when
            // B does not match; Buttons星曜[A] must exist for every call.
            if (B == 1 & Buttons星曜[A].Text.IndexOf("[化祿]") >-1)
                a = true;
            else if(B == 2 & Buttons星曜[A].Text.IndexOf("[化權]") > -1)
                a = true;
            else if(B == 3 & Buttons星曜[A].Text.IndexOf("[化科]") > -1)
                a = true;
            else if(B == 4 & Buttons星曜[A].Text.IndexOf("[化忌]") > -1)
                a = true;
            return a;
        }
        /// <summary>
        /// Same scheme as 四化 with the [自祿], [自權], [自科], [自忌] tags, so B again runs 1 to 4.
        /// </summary>
        public bool 自化(int A, int B)
        {
            bool a = false;
            if (B == 1 & Buttons星曜[A].Text.IndexOf("[自祿]") > -1)
                a = true;
            else if (B == 2 & Buttons星曜[A].Text.IndexOf("[自權]") > -1)
                a = true;
            else if (B == 3 & Buttons星曜[A].Text.IndexOf("[自科]") > -1)
                a = true;
            else if (B == 4 & Buttons星曜[A].Text.IndexOf("[自忌]") > -1)
                a = true;
            return a;
        }
        /// <summary>
        /// True when star A sits in any of the four given palace numbers; to test fewer palaces,
        /// repeat one, e.g. 坐(A,3,3,3,3) checks palace 3 only.
        /// </summary>
        public bool 坐(int A,int B1,int B2, int B3,int B4)
        {
            bool a = false;
            if (Buttons星曜位置[A] == B1 |
                Buttons星曜位置[A] == B2 |
                Buttons星曜位置[A] == B3 |
                Buttons星曜位置[A] == B4)
                a = true;
            return a;
        }
        /// <summary>
        /// True when star A shares a palace with any of stars B to E. Every slot is compared, so a
        /// slot passed as 0 still compares A with entry 0 of Buttons星曜位置, and callers passing 0
        /// also test that entry.
        /// </summary>
        public bool 見(int A, int B, int C, int D, int E)
        {
            bool a = false;
            if(Buttons星曜位置[A] == Buttons星曜位置[B] |
               Buttons星曜位置[A] == Buttons星曜位置[C] |
               Buttons星曜位置[A] == Buttons星曜位置[D] |
               Buttons星曜位置[A] == Buttons星曜位置[E])
                a = true;
            return a;
        }
        /// <summary>
        /// Zeros mark unused slots and must trail: the filled slots are B, B–C, B–D or B–E. Each
        /// filled star is checked alone through 見, and the result is true only if A shares a palace
        /// with none of them; any other pattern, such as B being 0 or a gap like (5,0,7,0), falls
        /// through every branch and returns false.
        /// </summary>
        public bool 不見(int A, int B, int C, int D, int E)
        {
            bool a = false;
            if (B != 0 && C != 0 && D != 0 && E != 0)
            {
                if(!見(A,B,0,0,0) && !見(A,C,0,0,0) && !見(A,D,0,0,0) && !見(A,E,0,0,0))
                    a = true;
            }
            else if (B != 0 && C != 0 && D != 0 && E == 0)
            {
                if (!見(A, B, 0, 0, 0) && !見(A, C, 0, 0, 0) && !見(A, D, 0, 0, 0) )
                    a = true;
            }
            else if (B != 0 && C != 0 && D == 0 && E == 0)
            {
                if (!見(A, B, 0, 0, 0) && !見(A, C, 0, 0, 0) )
                    a = true;
            }
            else if (B != 0 && C == 0 && D == 0 && E == 0)
            {
                if (!見(A, B, 0, 0, 0))
                    a = true;
            }
            return a;
        }
        /// <summary>
        /// True when star B sits four or eight palaces from star A on the ring of 12. Example: A in
        /// 3 matches B in 7 (3+4) or 11 (3+8); A in 10 matches B in 6 (10-4) or 2 (10-8). The
        /// ranges on A keep each offset inside 1 to 12, so wrap-around is covered by the +8 and -8
        /// cases rather than by modulo.
        /// </summary>
        public bool 會(int A, int B, int C, int D, int E)
        {
            bool a = false;
            if (Buttons星曜位置[A] >= 1 & Buttons星曜位置[A] <= 8 & Buttons星曜位置[B] ==Buttons星曜位置[A]+4 ||
                Buttons星曜位置[A] >= 1 & Buttons星曜位置[A] <= 8 & Buttons星曜位置[B] ==Buttons星曜位置[A]-4 ||
                Buttons星曜位置[A] >= 1 & Buttons星曜位置[A] <= 4 & Buttons星曜位置[B] ==Buttons星曜位置[A]+8 )
                a = true;
            else if (Buttons星曜位置[A] >= 9 & Buttons星曜位置[A] <= 12 & Buttons星曜位置[B] == Buttons星曜位置[A] - 4 ||
                Buttons星曜位置[A] >= 9 & Buttons星曜位置[A] <= 12 & Buttons星曜位置[B] == Buttons星曜位置[A] - 8)
                a = true;
            return a;
        }
        /// <summary>
        /// Same trailing-zero slot scheme as 不見, applied to 會: true only when none of the filled
        /// stars is four or eight palaces from A, and false for any slot pattern not listed.
        /// </summary>
        public bool 不會(int A, int B, int C, int D, int E)
        {
            bool a = false;
            if (B != 0 && C != 0 && D != 0 && E != 0)
            {
                if (!會(A, B, 0, 0, 0) && !會(A, C, 0, 0, 0) && !會(A, D, 0, 0, 0) && !會(A, E, 0, 0, 0))
                    a = true;
            }
            else if (B != 0 && C != 0 && D != 0 && E == 0)
            {
                if (!會(A, B, 0, 0, 0) && !會(A, C, 0, 0, 0) && !會(A, D, 0, 0, 0))
                    a = true;
            }
            else if (B != 0 && C != 0 && D == 0 && E == 0)
            {
                if (!會(A, B, 0, 0, 0) && !會(A, C, 0, 0, 0))
                    a = true;
            }
            else if (B != 0 && C == 0 && D == 0 && E == 0)
            {
                if (!會(A, B, 0, 0, 0))
                    a = true;
            }
            return a;
        }
        /// <summary>
        /// True when A sits directly opposite one of B to E, six palaces away; ±6 covers both
        /// directions, e.g. A in 2 against B in 8, or A in 11 against B in 5. As in 見, slots given
        /// as 0 are compared with entry 0.
        /// </summary>
        public bool 沖(int A, int B, int C, int D, int E)
        {
            bool a = false;
            if (Buttons星曜位置[A] == Buttons星曜位置[B] + 6 ||
                Buttons星曜位置[A] == Buttons星曜位置[B] - 6 )
                a = true;
            else if (Buttons星曜位置[A] == Buttons星曜位置[C] + 6 ||
                Buttons星曜位置[A] == Buttons星曜位置[C] - 6)
                a = true;
            else if (Buttons星曜位置[A] == Buttons星曜位置[D] + 6 ||
                Buttons星曜位置[A] == Buttons星曜位置[D] - 6)
                a = true;
            else if (Buttons星曜位置[A] == Buttons星曜位置[E] + 6 ||
                    Buttons星曜位置[A] == Buttons星曜位置[E] - 6)
                a = true;
            return a;
        }
        /// <summary>
        /// True when A lies between B and C, one on each side, in either order. Palaces 1 and 12
        /// are handled first because the ±1 test cannot see across the wrap: A in 1 with B and C in
        /// 2 and 12, or A in 12 with 1 and 11.
        /// </summary>
        public bool 夾(int A, int B,int C)
        {
            bool a = false;
            if (Buttons星曜位置[A]==1 & Buttons星曜位置[B]==2 & Buttons星曜位置[C]==12 ||
                Buttons星曜位置[A] == 1 & Buttons星曜位置[B] == 12 & Buttons星曜位置[C] == 2)
                a = true;
            // This if is not chained to the one above, so for A in 1 the else branch still runs;
            // since every branch only ever sets a to true, a true result from the first test is
            // kept.
            if (Buttons星曜位置[A] == 12 & Buttons星曜位置[B] == 1 & Buttons星曜位置[C] == 11 ||
                Buttons星曜位置[A] == 12 & Buttons星曜位置[B] == 11 & Buttons星曜位置[C] == 1)
                a = true;
            else
            {
                // Example: A in 5 with B in 4 and C in 6 satisfies the first half; B in 6 and C in
                // 4 satisfies the second.
                if (Buttons星曜位置[A] == Buttons星曜位置[B] + 1 & Buttons星曜位置[A] == Buttons星曜位置[C] - 1 ||
                Buttons星曜位置[A] == Buttons星曜位置[B] - 1 & Buttons星曜位置[A] == Buttons星曜位置[C] + 1)
                    a = true;
            }
            return a;
        }
        /// <summary>
        /// True when A's palace equals any of the C化祿, C化權 or C化科 values, which are compared here
        /// as palace numbers.
        /// </summary>
        public bool 奇(int A)
        {
            bool a = false;
            if (Buttons星曜位置[A] == C化祿 ||
                Buttons星曜位置[A] == C化權 ||
                Buttons星曜位置[A] == C化科)
                a = true;
            return a;
        }
        /// <summary>
        /// True when A's palace equals C化祿 or A shares a palace with star 21 (and, through the zero
        /// slots of 見, with entry 0).
        /// </summary>
        public bool 祿(int A)
        {
            bool a = false;
            if (Buttons星曜位置[A] == C化祿 ||
                見(A, 21, 0, 0, 0))
                a = true;
            return a;
        }
        /// <summary>
        /// Same form as 祿: A's palace equals C化科, or A shares a palace with star 19 or 20.
        /// </summary>
        public bool 科(int A)
        {
            bool a = false;
            if (Buttons星曜位置[A] == C化科 ||
                見(A, 19, 20, 0, 0))
                a = true;
            return a;
        }
        /// <summary>
        /// Same form as 祿: A's palace equals C化忌, or A shares a palace with star 10 or 24.
        /// </summary>
        public bool 忌(int A)
        {
            bool a = false;
            if (Buttons星曜位置[A] == C化忌 ||
                見(A,10,24,0,0))
                a = true;
            return a;
        }
        /// <summary>
        /// True when A shares a palace with any of stars 15 to 18; all four slots are filled, so no
        /// entry-0 comparison occurs.
        /// </summary>
        public bool 輔(int A)
        {
            bool a = false;
            if (見(A, 15, 16, 17, 18))
                a = true;
            return a;
        }
        /// <summary>
        /// True when A shares a palace with any of stars 23 to 26; as in 輔, all four slots are
        /// filled.
        /// </summary>
        public bool 煞(int A)
        {
            bool a = false;
            if (見(A, 23, 24, 25, 26))
                a = true;
            return a;
        }
        /// <summary>
        /// True when A shares a palace with star 60, 61 or 62; the fourth slot is 0, so entry 0 is
        /// compared as well.
        /// </summary>
        public bool 空(int A)
        {
            bool a = false;
            if (見(A, 60, 61, 62, 0))
                a = true;
            return a;
        }
        /// <summary>
        /// True when A shares a palace with none of stars 1 to 14. 不見 accepts at most four stars,
        /// so the range is split into groups 1–4, 5–8, 9–12 and 13–14, the last using trailing
        /// zeros; &amp;&amp; stops at the first group that finds a star there.
        /// </summary>
        public bool 空宮(int A)
        {
            bool a = false;
            if (不見(A, 1, 2, 3, 4) &&
                不見(A, 5, 6, 7, 8) &&
                不見(A, 9, 10, 11, 12) &&
                不見(A, 13, 14, 0, 0))
                a = true;
            return a;
        }

        /// <summary>
        /// Returns the reading text for code A in this palace, or an empty string for codes not
        /// listed. Each block is a separate if that assigns str, so for one A at most one block
        /// applies. The label line starts with the bracketed name, continuation lines are padded
        /// with full-width spaces to line up under the text, and each line ends in a newline.
        /// </summary>
        public string 論命宮(int A)
        {
            string str = "";
            if (A == 15)
                str = "　　　　　　　［天魁］自己易得男性助力\n" +
                    "　　　　　　　　　　　好濟人之困．喜歡幫忙解決他人問題．有時會多管閒事\n" +
                    "　　　　　　　　　　　與神佛有緣．對玄學有興趣．第六感強\n" +
                    "　　　　　　　　　　　幼時不好生養\n" +
                    "　　　　　　　　　　　隨年齡增長就漸漸失去貴人之助．而自己成為別人的貴人\n" +
                    "　　　　　　　　　　　擅長收集歸納．對數字很有概念．因此容易給人精打細算不吃虧的印象．故在同儕晚輩之間較為不利．人緣顯示在長上貴人之上\n";
            if (A == 16)
                str = "　　　　　　　［天鉞］自己易得女性助力\n" +
                    "　　　　　　　　　　　自尊心強．榮譽心強．優越感重\n" +
                    "　　　　　　　　　　　剛正不阿．威武不屈\n" +
                    "　　　　　　　　　　　隨年齡增長就漸漸失去貴人之助．而自己成為別人的貴人\n" +
                    "　　　　　　　　　　　擅長收集歸納．對數字很有概念．因此容易給人精打細算不吃虧的印象．故在同儕晚輩之間較為不利．人緣顯示在長上貴人之上\n" +
                    "　　　　　　　　　　　宜受薪人員．不宜投資經營者\n";
            if (A == 17)
                str = "　　　　　　　［左輔］有管理手段的才能．人際關係的經營有自己的一套\n" +
                    "　　　　　　　　　　　重信諾．慷慨助人．重感情亦多理智\n" +
                    "　　　　　　　　　　　風流．好色\n" +
                    "　　　　　　　　　　　易有遠遊或出國定居機會\n" +
                    "　　　　　　　　　　　讀書時期容易有重修重考的現象．在正統的求學過程中不易有好成積．須待年齡漸長．思想成熟．找到自己的目標後才能安定\n" +
                    "　　　　　　　　　　　很有包容心．但常轉變為多管閒事．因此必勞心\n";
            if (A == 18)
                str = "　　　　　　　［右弼］此人機智有機謀．有度量．很有同理心\n" +
                    "　　　　　　　　　　　有獨立與責任心強的人格特質．很重承諾\n" +
                    "　　　　　　　　　　　助人較有私心\n" +
                    "　　　　　　　　　　　重感情較缺乏理智\n" +
                    "　　　　　　　　　　　性情耿直．保守內斂．行為謹慎但不失圓滑\n" +
                    "　　　　　　　　　　　讀書時期容易有重修重考的現象．在正統的求學過程中不易有好成積．須待年齡漸長．思想成熟．找到自己的目標後才能安定\n" +
                    "　　　　　　　　　　　很有包容心．但常轉變為多管閒事．因此必勞心\n";
            if (A == 19)
                str = "　　　　　　　［文昌］事理分明．重理智，輕寡情\n" +
                    "　　　　　　　　　　　忌惡如仇．會多管閒事\n" +
                    "　　　　　　　　　　　對文藝．學術有天賦\n" +
                    "　　　　　　　　　　　人生多先難而後易\n";
            if (A == 20)
                str = "　　　　　　　［文曲］有科學頭腦．喜歡專研研究學問．因此容易博學多聞\n" +
                    "　　　　　　　　　　　擅長假設推想．同樣也擅長捏造事實\n" +
                    "　　　　　　　　　　　口才佳．文筆好\n" +
                    "　　　　　　　　　　　喜歡研究非正統文藝．偏精神類之學術．如哲學．神學．玄學．命學．歌藝\n" +
                    "　　　　　　　　　　　好美食口腹之慾．\n";
            if (A == 24)
                str = "　　　　　　　［陀羅］此人多操心\n";
            if (A == 107)
                str = "　　　　　　　［墓地］此人往往會低調做人．高調做重大的事\n" +
                    "　　　　　　　　　　　度適合修行者．因為墓的精神傾向最強．非常重視精神層面．忽略輕視世間的物質\n";
            if (A == 108)
                str = "　　　　　　　［絕地］性格兩極化．往往有兩種以上的性格．時而性格絕對安靜．時而性格又絕對熱鬧\n" +
                    "　　　　　　　　　　　若命宮強則此人剛強有毅力\n" +
                    "　　　　　　　　　　　若命宮弱則頹廢常灰心\n";
            if (A == 110)
                str = "　　　　　　　［養地］此人懶散．總會需要他人來幫自己服務．天生懶骨頭\n";

            return str;
        }
        /// <summary>
        /// Same lookup pattern as 論命宮 for its own set of codes; unlisted codes give an empty
        /// string.
        /// </summary>
        public string 論兄弟(int A)
        {
            string str = "";
            if (A == 17)
                str = "　　　　　　　［左輔］手足的成就會優於自己\n" +
                    "　　　　　　　　　　　自己容易有結拜兄弟\n";
            if (A == 18)
                str = "　　　　　　　［右弼］手足的成就會優於自己\n" +
                    "　　　　　　　　　　　自己容易有結拜姊妹\n";
            if (A == 23)
                str = "　　　　　　　［擎羊］手足單薄\n" +
                    "　　　　　　　　　　　手足中有武猛暴燥之人\n";
            if (A == 24)
                str = "　　　　　　　［陀羅］手足單薄\n" +
                    "　　　　　　　　　　　手足中有有性格沉悶．性情難以捉摸之人\n";
            if (A == 43)
                str = "　　　　　　　［天刑］與手足各自為政\n";
            return str;
        }
        /// <summary>
        /// Same lookup pattern as 論命宮; paired codes such as 15 and 16, 19 and 20, 23 and 24, or 27
        /// and 28 share one text through |.
        /// </summary>
        public string 論夫妻(int A)
        {
            string str = "";
            if (A == 15 | A == 16)
                str = "　　　　　　　［魁鉞］對配偶要求苛刻．婚姻關係中自己喜歡掌權．因此不易偕老\n";
            if (A == 17)
                str = "　　　　　　　［左輔］自己在婚姻關係上不喜受支配．自主性強．婚姻自然不容易穩定\n" +
                    "　　　　　　　　　　　　自己對於愛情婚姻很樂觀．會認為就算再婚也一樣能婚姻和美．自然離婚的機率高\n";
            if (A == 18)
                str = "　　　　　　　［右弼］在婚姻關係上不喜受支配．自主性強．婚姻自然不容易穩定\n" +
                    "　　　　　　　　　　　對於愛情婚姻很樂觀．會認為就算再婚也一樣能婚姻和美．自然離婚的機率高\n" +
                    "　　　　　　　　　　　會喜歡含蓄乖巧的對象\n" +
                    "　　　　　　　　　　　外遇容易從暗戀對方開始\n";
            if (A == 19 | A == 20)
                str = "　　　　　　　［昌曲］夫妻感情有恩愛的一面\n";
            if (A == 21)
                str = "　　　　　　　［祿存］與配偶會有感情上的隔閡\n" +
                    "　　　　　　　　　　　自己能得配偶助力\n" +
                    "　　　　　　　　　　　運限踏夫妻宮時容易有婚姻．婚後流年再遇夫妻宮．自己容易有外遇\n";
            if (A == 23 | A == 24)
                str = "　　　　　　　［羊陀］必有感情傷心事\n";
            if (A == 25)
                str = "　　　　　　　［火星］配偶有目疾\n";
            if (A == 27 | A == 28)
                str = "　　　　　　　［劫空］夫妻感情較冷淡\n" +
                    "　　　　　　　　　　　夫妻緣份薄．配偶的工作多為需要走動．或常變換工作場所．以致有分隔兩地之象\n" +
                    "　　　　　　　　　　　易被配偶破財\n";
            if (A == 42)
                str = "　　　　　　　［寡宿］與配偶緣分薄弱\n";
            if (A == 43)
                str = "　　　　　　　［天刑］與配偶同床異夢．容易彼此有口角\n";
            if (A == 44)
                str = "　　　　　　　［天姚］自己會因為與人接觸後．對該人生情\n" +
                    "　　　　　　　　　　　自己易犯重婚．外遇．或多淫邪．或迷酒\n";
            if (A == 48)
                str = "　　　　　　　［陰煞］愛情婚姻容易受人挑撥\n" +
                    "　　　　　　　　　　　自己有冥婚機率\n";
            if (A == 60)
                str = "　　　　　　　［截空］自己的愛情婚姻不穩定\n" +
                    "　　　　　　　　　　　自己容易染上惡習\n";
            if (A == 84)
                str = "　　　　　　　［咸池］自己會因為與人接觸後．對該人生情\n";
            if (A == 99)
                str = "　　　　　　　［長生］配偶俊美．且能力高強\n" +
                    "　　　　　　　　　　　夫妻能白頭偕老\n" +
                    "　　　　　　　　　　　家運容易興旺\n";
            if (A == 100)
                str = "　　　　　　　［沐浴］宜晚婚．首婚不利．二婚較吉\n";
            if (A == 101)
                str = "　　　　　　　［冠帶］夫妻能白頭偕老．親上加親尤佳\n";
            if (A == 102)
                str = "　　　　　　　［臨官］配偶有災殃．宜聚少離多\n";
            if (A == 103)
                str = "　　　　　　　［帝旺］配偶俊美．且能力高強．夫妻和樂．能白頭偕老\n";
            if (A == 104)
                str = "　　　　　　　［衰地］與配偶易有生離\n" +
                    "　　　　　　　　　　　夫妻能夫妻之間無法商量白頭偕老\n" +
                    "　　　　　　　　　　　容易多婚\n";
            if (A == 105)
                str = "　　　　　　　［病地］首婚非離即剋．夫妻不和\n";
            if (A == 106)
                str = "　　　　　　　［死地］配偶不佳．或夫妻間孤寡．夫妻非離即剋\n";
            if (A == 107)
                str = "　　　　　　　［墓地］二婚格\n";
            if (A == 108)
                str = "　　　　　　　［絕地］配偶不佳．或夫妻間孤寡\n" +
                    "　　　　　　　　　　　夫妻之間常吵架\n" +
                    "　　　　　　　　　　　配偶若不病則有災殃\n";
            // A second test on 108 appends rather than assigns, so code 108 returns the block
            // above followed by this extra line.
            if (A == 108)
                str += "　　　　　　　［絕地］與配偶無緣．或夫妻無情\n";
            if (A == 109)
                str = "　　　　　　　［胎地］首婚有剋．二婚能白頭偕老\n";
            if (A == 110)
                str = "　　　　　　　［養地］夫妻彼此年齡宜相近．最好同年或差距一歲之內．則夫妻能和樂．家運容易興旺\n";
            return str;
        }
        /// <summary>
        /// Same lookup pattern as the other 論 methods; codes 15 and 16, and 27 and 28, share a
        /// text, and any code not listed returns an empty string.
        /// </summary>
        public string 論子女(int A)
        {
            string str = "";
            if (A == 15 | A == 16)
                str = "　　　　　　　［魁鉞］子女獨立性強\n";
            if (A == 17)
                str = "　　　　　　　［左輔］兒子多．或先生兒子\n" +
                    "　　　　　　　　　　　必有貴子．優點表現在子女身上．對本人無力．所以子女宮是左輔之閑宮\n" +
                    "　　　　　　　　　　　恐有私生子\n";
            if (A == 18)
                str = "　　　　　　　［右弼］女兒多．或先生女兒\n" +
                    "　　　　　　　　　　　必有貴女．優點表現在子女身上．對本人無力．所以子女宮是左輔之閑宮\n" +
                    "　　　　　　　　　　　恐有私生女\n";
            if (A == 19)
                str = "　　　　　　　［文昌］與子女相處感情融洽\n" +
                    "　　　　　　　　　　　子女有才藝才華\n";
            if (A == 20)
                str = "　　　　　　　［文曲］子女口才佳\n" +
                    "　　　　　　　　　　　子女有非正統之才藝\n";
            if (A == 21)
                str = "　　　　　　　［祿存]孤剋子女．子女少．得子晚．或領養子女．或無子女\n";
            if (A == 22)
                str = "　　　　　　　［天馬］自己經常外出．子女聰明機巧又好動\n";
            if (A == 23)
                str = "　　　　　　　［擎羊］子女性暴易怒．不合群\n" +
                    "　　　　　　　　　　　必有不孝忤逆之子女．但並非全部不孝．恐為其中之一二\n" +
                    "　　　　　　　　　　　之子女易有長年疾病．或殘疾不全\n";
            if (A == 24)
                str = "　　　　　　　［陀羅］刑剋子女\n" +
                    "　　　　　　　　　　　子女心性憂深\n";
            if (A == 25)
                str = "　　　　　　　［火星］子女不多\n" +
                    "　　　　　　　　　　　子女性暴急躁．行動敏捷\n" +
                    "　　　　　　　　　　　子女幼時容易出亂子\n";
            if (A == 26)
                str = "　　　　　　　［鈴星］子女不多\n";
            if (A == 27 | A == 28)
                str = "　　　　　　　［劫空］剋子女\n" +
                    "　　　　　　　　　　　自己晚年孤獨\n" +
                    "　　　　　　　　　　　子女較早自力獨立\n";
            if (A == 43)
                str = "　　　　　　　［天刑］自己桃花多．子女多．\n" +
                    "　　　　　　　　　　　子女較早自力獨立\n" +
                    "　　　　　　　　　　　子女彼此相處上．互相不相讓\n";
            if (A == 48)
                str = "　　　　　　　［陰煞］自己犯小人\n";
            if (A == 60)
                str = "　　　　　　　［截空］不利子嗣．遲得子女\n";
            return str;
        }
    }
}
