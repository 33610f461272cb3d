/*
 * Turns an integer code into fixed, preformatted reading text for one chart topic. Each of the
 * three methods starts from an empty string, appends the text blocks whose conditions match A, and
 * returns the result. The result stays empty when no condition matches. The methods share no state
 * and can be called in any order. The only outside call is to 四化, whose boolean result adds extra
 * lines for some codes.
 */
namespace privaza
{
    public partial class 紫微斗數排盤
    {

        /// <summary>
        /// Some codes share one block, so 15 and 16 both yield the same 魁鉞 text. Every test is a
        /// separate if, but no two tests in this method match the same A, so at most one block
        /// comes back. Codes that are not listed, such as 0 or 31, return an empty string.
        /// </summary>
        public string 論財帛(int A)
        {
            string str = "";
            // The | here is the non-short-circuit boolean or; with two plain comparisons it gives
            // the same result as ||.
            if (A == 15 | A == 16)
            {
                // The first line of each block puts the bracketed label after a run of full-width
                // spaces. Continuation lines use a longer run, so their text lines up under the
                // text that follows the label.
                str = str + "　　　　　　　［魁鉞］若主星落陷．財運平平．無太大作用\n" + "　　　　　　　　　　　得財機會多\n";
                str = str + "　　　　　　　　　　　宜清廉之財．間接之財．贈與之財．社會增值之財．調動借貸之財．機會之財．典章制度之財\n";
                str = str + "　　　　　　　　　　　宜文化．學術．專業技術等方式進財\n";
            }
            if (A == 17 | A == 18)
            {
                str = str + "　　　　　　　［輔弼］身上經常有錢可以運用．屬於周轉之財．未必是自己的錢財\n";
                // Appending an empty string changes nothing; the same trailing + "" appears
                // throughout all three methods.
                str = str + "　　　　　　　　　　　要透過他人之助力的生財方式\n" + "";
            }
            if (A == 19 | A == 20)
            {
                str = str + "　　　　　　　［昌曲］財務周轉很靈活\n";
                str = str + "　　　　　　　　　　　宜文藝財．細水長流之財．技藝之財\n" + "";
            }
            if (A == 21)
            {
                str = str + "　　　　　　　［祿存］鬧中取財．越動越吉\n";
                str = str + "　　　　　　　　　　　屬於源源不絕．來財不宜固定．不宜死薪水\n";
                str = str + "　　　　　　　　　　　宜較大型的投資．餽贈．租貸．節省之所得\n";
                str = str + "　　　　　　　　　　　財來財去．錢財會有不能為己所用之現象．也容易留不住\n" + "";
            }
            if (A == 22) str = str + "　　　　　　　［天馬］鬧中取財．越動越吉\n";
            if (A == 23)
            {
                str = str + "　　　　　　　［擎羊］短期之財．競爭之財．鬧中取財\n";
                str = str + "　　　　　　　　　　　此人求財很積極．理財很大膽．但心性節儉．縱然有財自己也難享用\n";
                str = str + "　　　　　　　　　　　財源上長短期皆有．但屬於一時之財運而已．．終究會財來財去\n";
                str = str + "　　　　　　　　　　　會為賺錢不擇手段．易防侵占他人之財．相對也代表適合賺管理之財．代為管理他人之財務性質\n";
                str = str + "　　　　　　　　　　　若能會財星．主有財運但也多糾紛\n" + "";
            }
            if (A == 24)
            {
                str = str + "　　　　　　　［陀羅］屬於偏財．來財必破．橫發散去．或財非我用\n";
                str = str + "　　　　　　　　　　　此人求財很積極．但理財保守．心性節儉．縱然有財自己也難享用\n";
                str = str + "　　　　　　　　　　　財務不安定．屬於暗得財．也會有暗損．宜鬧中取財\n";
                str = str + "　　　　　　　　　　　會為賺錢不擇手段\n";
                str = str + "　　　　　　　　　　　有橫發機會．但終究會財來財去\n";
                str = str + "　　　　　　　　　　　實際獲利後卻常常延後才能得\n";
                str = str + "　　　　　　　　　　　行運不旺時．財富必晚年才有機會發\n" + "";
            }
            if (A == 25) str = str + "　　　　　　　［火星］此人理財很大膽．會透支財務\n" + "";
            if (A == 26)
            {
                str = str + "　　　　　　　［鈴星］此人理財保守．會賺錢．但會多炫耀\n";
                str = str + "　　　　　　　　　　　有偏財運．但易橫成橫破\n" + "";
            }
            if (A == 27)
            {
                str = str + "　　　　　　　［地劫］出身貧寒\n";
                str = str + "　　　　　　　　　　　切不可經商\n";
                str = str + "　　　　　　　　　　　不聚財．常花冤枉．錢財源黯淡\n";
                str = str + "　　　　　　　　　　　錢財容易消耗在他人身上．一生都在做散財童子\n";
                str = str + "　　　　　　　　　　　若財星坐財帛．投機上會有損失\n";
                str = str + "　　　　　　　　　　　若非財星坐財帛．保證有錢財上的損失\n" + "";
            }
            if (A == 28)
            {
                str = str + "　　　　　　　［地空］難守財．常花冤枉錢\n";
                str = str + "　　　　　　　　　　　錢財容易消耗在他人身上．一生都在做散財童子\n" + "";
            }
            if (A == 29 | A == 30)
            {
                str = str + "　　　　　　　［鸞喜］賭性很重．來財不存\n";
                str = str + "　　　　　　　　　　　宜紅包歡喜之財\n" + "";
            }
            if (A == 43)
            {
                str = str + "　　　　　　　［天刑］險中求財．常在法律邊緣游走\n";
                str = str + "　　　　　　　　　　　宜賺法律之財才可防官司\n";
                str = str + "　　　　　　　　　　　宜借貸之財\n" + "";
            }
            if (A == 59) str = str + "　　　　　　　［天空］財運不明．全看主星強弱\n" + "";
            if (A == 60) str = str + "　　　　　　　［截空］此人必有錢財被截．或大破敗之事\n" + "";
            if (A == 79) str = str + "　　　　　　　［華蓋］求財場所宜供奉神明\n" + "";
            if (A == 84) str = str + "　　　　　　　［咸池］絕不可嫖賭．必傾家蕩產．家破人散\n" + "";
            if (A == 107) str = str + "　　　　　　　［墓地］此人不重視錢財．喜歡用自己喜歡的的模式來賺錢．不會為賺錢而賺錢\n";
            // When nothing matched, the return value is the empty string it started as, never
            // null.
            return str;
        }

        /// <summary>
        /// Unlike 論財帛, most codes here have a block of their own. For 19 and 20 more than one test
        /// can match, and the 四化 lines come before the general block. For example, A = 19 with
        /// 四化(19, 3) true returns the 昌科 line followed by the four 文昌 lines.
        /// </summary>
        public string 論疾厄(int A)
        {
            string str = "";
            if (A == 15) str = str + "　　　　　　　［天魁］富貴病．或須長期調養之症\n" + "　　　　　　　　　　　急燥驚嚇．暴怒肝氣．性急易高血壓．病輕易治．醫運佳\n" + "　　　　　　　　　　　因火氣大而引起的皮膚病\n" + "　　　　　　　　　　　病輕易治．醫運佳\n";
            if (A == 16) str = str + "　　　　　　　［天鉞］富貴病．或須長期調養之症\n" +
                "　　　　　　　　　　　肝膽．脾胃．大小腸．肺部．皮膚濕疹．因病開刀或刀傷\n" +
                "　　　　　　　　　　　病輕易治．醫運佳\n";
            if (A == 17) str = str + "　　　　　　　［左輔］腸胃氣躁引起的消化系統疾病．脾胃不佳．腿腳浮腫\n";
            if (A == 18) str = str + "　　　　　　　［右弼］體質上火下寒．精神不振．心氣冷\n";
            // & is the non-short-circuit and, so 四化(A, 3) is evaluated on every call, not only
            // when A is 19. Its result affects the output only when A is 19.
            if (A == 19 & 四化(A, 3)) str = str + "　　　　　　　［昌科］能解厄\n";
            // A second if statement follows on the same source line after the closing "". It does
            // not depend on the 昌忌 test, so every call with A = 19 gets the 文昌 block, after any 昌科
            // or 昌忌 lines.
            if (A == 19 & 四化(A, 4)) str = str + "　　　　　　　［昌忌］易有精神方面疾病\n" +
                "　　　　　　　　　　　心因性胃痛\n" +
                "　　　　　　　　　　　容易有併發症．後遺症\n" +
                "　　　　　　　　　　　若運限重疊曲忌．有骨折\n" +
                ""; if (A == 19) str = str + "　　　　　　　［文昌］大腸病變．咳嗽．肝病．膽病．肺病．大腦疾病\n" + "　　　　　　　　　　　神經系統容易不佳．如腦神經衰弱．性神經衰弱\n" + "　　　　　　　　　　　積勞成疾\n" + "　　　　　　　　　　　容易疾病之後有後遺症\n";
            if (A == 20 & 四化(A, 3)) str = str + "　　　　　　　［曲科］能解厄\n";
            // As with 19, the 文曲 test after the last empty string stands on its own. A = 20
            // therefore always gets the 文曲 block, placed after any 曲科 or 曲忌 lines.
            if (A == 20 & 四化(A, 4)) str = str + "　　　　　　　［曲忌］思想相當特別．嚴重恐有精神病．瘋病\n" +
                "　　　　　　　　　　　浮腫．潰傷\n" +
                "　　　　　　　　　　　容易有併發症．後遺症\n" +
                "　　　　　　　　　　　若運限重疊曲忌．有骨折\n" +

                ""; if (A == 20) str = str + "　　　　　　　［文曲］上火下寒．膽小．性子急躁．有斑痣\n" + "　　　　　　　　　　　腸疾腹瀉\n" + "　　　　　　　　　　　神經系統容易不佳．如腦神經衰弱．性神經衰弱\n" + "　　　　　　　　　　　精神不振．容易失眠\n" + "　　　　　　　　　　　腎虧．性病．婦女病\n" + "";
            // From here to the end of the method, each code matches exactly one test, so a single
            // block is returned. Codes that are not listed, such as 31, 35 or 41, give an empty
            // string.
            if (A == 21) str = str + "　　　　　　　［祿存］少年多災多難．或少年時期就開始有病\n" + "　　　　　　　　　　　常因為久病而有養生之心\n" + "　　　　　　　　　　　陰虧．大腸乾燥．咳嗽癆傷．氣脹．腸胃不佳．水腫\n" + "　　　　　　　　　　　若有結石會累積成腫瘤\n" + "　　　　　　　　　　　若命宮有與疾厄暗合．才能轉危為安．否則祿存坐疾厄會增加病氣\n" + "";
            if (A == 22) str = str + "　　　　　　　［天馬］易得流行性疾病\n" + "　　　　　　　　　　　肝火旺．手足疼痛．心臟病\n" + "　　　　　　　　　　　陽痿陰虧．自慰過多．夢遺．婦女病．白帶異常\n" + "";
            if (A == 23) str = str + "　　　　　　　［擎羊］一生必多皮肉之痛．如外傷．骨折．開刀\n" + "　　　　　　　　　　　腦神經衰弱．神經分裂症．口眼斜歪．四肢疼痛無力．麻痺症\n" + "　　　　　　　　　　　長年性疾病．外來之傷害\n" + "　　　　　　　　　　　頭部或眼睛歪斜\n" + "　　　　　　　　　　　頭痛．皮膚炎．關節炎．肺經之疾\n" + "　　　　　　　　　　　若大限踏遷移宮時需防交通意外．手術．突發之症．女命流產或血崩\n" + "　　　　　　　　　　　若大限之擎羊踏生年命宮．此大限有災\n" + "";
            if (A == 24) str = str + "　　　　　　　［陀羅］幼年多災多難或多病\n" + "　　　　　　　　　　　一生必有一段時期筋骨不適．慢性病．或帶疾延年\n" + "　　　　　　　　　　　內傷暗疾．臟腑有疾．筋骨疼痛\n" + "　　　　　　　　　　　駝背．高血壓．糖尿病．需防結石\n" + "　　　　　　　　　　　長期受精神折磨的疾病．如憂鬱症．失眠\n" + "　　　　　　　　　　　較嚴重的皮膚炎．關節炎\n" + "　　　　　　　　　　　若唇齒頭面有破相反可延壽．或破相延生如暴牙．兔唇\n" + "　　　　　　　　　　　肺病吐血．白癬．骨頭痠痛．外傷\n" + "　　　　　　　　　　　因為中樞神經或骨隨引起的神經或骨頭疾病．關節炎\n" + "";
            if (A == 25) str = str + "　　　　　　　［火星］心急．捲毛．動作快速．亢進症現象\n" + "　　　　　　　　　　　火傷．中毒．橫禍\n" + "　　　　　　　　　　　白血球相關之疾病．如出血後血液無法凝結\n" + "　　　　　　　　　　　身體容易發炎\n" + "　　　　　　　　　　　顏面神經麻痺．聾啞．顏面神經麻痺．濕毒性皮膚病\n" + "　　　　　　　　　　　大限疾厄踏本命鈴星．此大限需注意燒燙傷\n" + "　　　　　　　　　　　流年疾厄踏本命疾厄．該年火氣大\n" + "";
            if (A == 26) str = str + "　　　　　　　［鈴星］神經過敏．醫運很差．破相且留下疤痕．容易有併發症\n" + "　　　　　　　　　　　暗瘡．血便．痔瘡\n" + "　　　　　　　　　　　燙傷．眼病．聾啞．小兒麻痺．眼病．皮膚病\n" + "　　　　　　　　　　　白血球相關之疾病．如出血後血液無法凝結\n" + "　　　　　　　　　　　老年痴呆症\n" + "　　　　　　　　　　　大限疾厄踏本命火星．此大限需注意燒燙傷\n" + "　　　　　　　　　　　流年疾厄踏本命疾厄．該年火氣大\n" + "";
            if (A == 27) str = str + "　　　　　　　［地劫］身體多病災．醫運不好\n" + "　　　　　　　　　　　貧血．頭痛．頭暈目眩．躁慮症\n" + "　　　　　　　　　　　四肢有傷．殘疾．小兒麻痺\n" + "　　　　　　　　　　　耳聾．失聲\n" + "";
            if (A == 28) str = str + "　　　　　　　［地空］情緒多困擾\n" + "　　　　　　　　　　　飲食失控\n" + "　　　　　　　　　　　上火下寒導致虛火上升．腹瀉．氣血不調\n" + "　　　　　　　　　　　貧血．傳染病．躁慮症\n" + "";
            if (A == 29) str = str + "　　　　　　　［紅鸞］體質上熱下寒\n" + "";
            if (A == 30) str = str + "　　　　　　　［天喜］腦神經衰弱．頭部方面的疾病．肺病\n" + "";
            if (A == 33) str = str + "　　　　　　　［三台］腸病．胃病．腫瘤\n" + "";
            if (A == 34) str = str + "　　　　　　　［八座］皮膚病\n" + "";
            if (A == 36) str = str + "　　　　　　　［天貴］腸病．胃病．肺病\n" + "";
            if (A == 37) str = str + "　　　　　　　［龍池］耳病．眼病．腰痛．腿痠\n" + "";
            if (A == 38) str = str + "　　　　　　　［鳳閣］牙病．脾病．胃病\n" + "";
            if (A == 39) str = str + "　　　　　　　［天哭］脾病．肺病．腸病．胃病．貧血\n" + "";
            if (A == 40) str = str + "　　　　　　　［天虛］心臟病\n" + "";
            if (A == 43) str = str + "　　　　　　　［天刑］開刀．肢體受傷．流行性疾病\n" + "　　　　　　　　　　　心急\n" + "　　　　　　　　　　　肺熱咳\n" + "　　　　　　　　　　　腳有傷．晚年不良於行\n" + "";
            if (A == 44) str = str + "　　　　　　　［天姚］性器官疾病\n" + "";
            if (A == 48) str = str + "　　　　　　　［陰煞］業障性疾病．如癌症．精神失常．鬼靈附身\n" + "";
            if (A == 49) str = str + "　　　　　　　［天官］皮膚病\n" + "";
            if (A == 51) str = str + "　　　　　　　［天才］肝病\n" + "";
            if (A == 52) str = str + "　　　　　　　［天壽］腸病．胃病\n" + "";
            if (A == 59) str = str + "　　　　　　　［天空］頭部疾病\n" + "";
            if (A == 60) str = str + "　　　　　　　［截空］心情鬱悶．不可受刺激．容易想不開\n" + "　　　　　　　　　　　會勞累奔波\n" + "　　　　　　　　　　　神經分裂症\n" + "";
            if (A == 79) str = str + "　　　　　　　［華蓋］肝病．頭痛\n" + "";
            if (A == 107) str = str + "　　　　　　　［墓地］不重視身體健康．但若有精神疾病．自己會很重視\n" + "";
            if (A == 108) str = str + "　　　　　　　［絕地］健康少病．但有病後復原困難\n" + "";
            if (A == 109) str = str + "　　　　　　　［胎地］體質孱弱．災病不絕．或需人照顧\n" + "";
            if (A == 110) str = str + "　　　　　　　［養地］淺伏性疾病．或身體有病但淺伏不易發現\n";
            return str;
        }

        /// <summary>
        /// Several tests can stack here. A = 17 adds the shared 輔弼 line and, when 四化(17, 3) is
        /// true, the 輔科 lines after it. A = 19 or 20 can add a 科 line, a 忌 line and then the
        /// general block, in that order.
        /// </summary>
        public string 論遷移(int A)
        {
            string str = "";
            if (A == 15) str = str + "　　　　　　　［天魁］有揚名之機會．喜歡流連於佛堂廟宇之類的場所\n" + "　　　　　　　　　　　可視宮支之生肖尋找自己的男貴人\n" + "";
            if (A == 16) str = str + "　　　　　　　［天鉞］出外有權威\n" + "　　　　　　　　　　　可視宮支之生肖尋找自己的女貴人\n" + "";
            // Both 17 and 18 get this line before their own 四化 check, so the shared text always
            // comes first.
            if (A == 17 | A == 18) str = str + "　　　　　　　［輔弼］人生的機會相當多\n" + "";
            // As in 論疾厄, & evaluates 四化(A, 3) on every call, whatever the value of A.
            if (A == 17 & 四化(A, 3)) str = str + "　　　　　　　［輔科］交際很頻繁．常周旋於人際關係中\n" + "　　　　　　　　　　　老愛多管閒事\n" + "";
            if (A == 18 & 四化(A, 3)) str = str + "　　　　　　　［弼科］人緣好．桃花很重\n" + "　　　　　　　　　　　老愛多管閒事\n" + "";
            if (A == 19 & 四化(A, 3)) str = str + "　　　　　　　［昌科］有科文之名．利於考試升遷\n" + "";
            if (A == 19 & 四化(A, 4)) str = str + "　　　　　　　［昌忌］易遭人詐騙．會遇到虛假之人\n" + "";
            if (A == 19) str = str + "　　　　　　　［文昌］在外得貴．本人很活潑．容易活耀於群體中而獲得成功\n" + "";
            if (A == 20 & 四化(A, 3)) str = str + "　　　　　　　［曲科］有桃花．人緣好\n" + "";
            if (A == 20 & 四化(A, 4)) str = str + "　　　　　　　［曲忌］會有桃花後遺症．容易遇到傷感情的事情\n" + "";
            if (A == 20) str = str + "　　　　　　　［文曲］能遇貴人．運限踏遷移功能增廣見聞\n" + "";
            // This block carries both the strong and the weak main-star readings, because no
            // condition here picks between them.
            if (A == 21) str = str + "　　　　　　　［祿存］主星旺則在外得志．能有貴人相扶．但一生易有重大災厄．不過最後能化險為夷\n" + "　　　　　　　　　　　主星落陷且又多煞．則解厄能力薄弱．重大災厄很難化解\n";
            if (A == 22) str = str + "　　　　　　　［天馬］不常在家．常行遠方\n" + "　　　　　　　　　　　在外活耀且快樂\n" + "　　　　　　　　　　　運限踏遷移宮有驛馬\n" + "";
            if (A == 23) str = str + "　　　　　　　［擎羊］部屬不足\n" + "　　　　　　　　　　　需防受外擊而腦震盪．如交通意外\n" + "　　　　　　　　　　　會受騙或遭劫\n" + "";
            if (A == 24) str = str + "　　　　　　　［陀羅］出外發展不得力\n" + "　　　　　　　　　　　在外不得人緣\n" + "　　　　　　　　　　　為人懶散不愛外出\n" + "";
            if (A == 25) str = str + "　　　　　　　［火星］有車禍\n" + "　　　　　　　　　　　長途旅行多寂寞\n" + "";
            if (A == 26) str = str + "　　　　　　　［鈴星］有車禍\n" + "　　　　　　　　　　　出外愛表現．多炫耀\n" + "　　　　　　　　　　　容易出名\n" + "　　　　　　　　　　　喜接近聲光場所\n" + "　　　　　　　　　　　長途旅行多寂寞\n" + "";
            if (A == 27) str = str + "　　　　　　　［地劫］此人不愛外出\n" + "　　　　　　　　　　　出外多挫折．難發展\n" + "　　　　　　　　　　　需防被拖累．遭人嫁禍\n" + "　　　　　　　　　　　多意外災禍．難遇貴人\n" + "　　　　　　　　　　　在外無人緣\n" + "";
            if (A == 28) str = str + "　　　　　　　［地空］此人喜歡外出．喜在外發展．但出外多挫折．．\n" + "　　　　　　　　　　　需防被拖累．遭人嫁禍\n" + "　　　　　　　　　　　多意外災禍．難遇貴人\n" + "";
            if (A == 43) str = str + "　　　　　　　［天刑］此人主見很深．與人寡合．易生官非\n" + "　　　　　　　　　　　人生多磨難\n";
            if (A == 44) str = str + "　　　　　　　［天姚］防水厄\n" + "";
            if (A == 60) str = str + "　　　　　　　［截空］不利遠行．在外不得志\n" + "　　　　　　　　　　　有搬遷之事\n" + "";
            // The result is empty for any code not tested above, including 29, 30, 59 and 107,
            // which 論財帛 or 論疾厄 do handle.
            return str;
        }
    }
}
