using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace privaza
{
    /// <summary>
    /// Shared calendar, text and cipher helpers of the charts and the toolbar window.
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// There are ten stems and twelve branches. Place i of the cycle of sixty takes stem i % 10
        /// and branch i % 12.
        /// </summary>
        private const string 天干 = "甲乙丙丁戊己庚辛壬癸";
        private const string 地支 = "子丑寅卯辰巳午未申酉戌亥";

        /// <summary>
        /// The Chinese lunar date of the day as "yyyy/M/D". A leap month is given its own month's
        /// number.
        /// </summary>
        public static string GetLeapDate(DateTime day, bool 閏月, bool 年份)
        {
            var calendar = new ChineseLunisolarCalendar();
            // This is the lunar year, which can differ from day.Year in January and February.
            int year = calendar.GetYear(day);
            int month = calendar.GetMonth(day);
            // GetLeapMonth gives the leap month's position in the year, which is the month after
            // the one it repeats, or 0 when the year has none.
            int leap = calendar.GetLeapMonth(year);
            // From the leap month on, positions run one ahead of the month names. With the leap
            // after month 4 (leap = 5), position 5 is the leap 4 and position 6 is month 5, so
            // both step back one.
            if (leap > 0 && month >= leap) month--;
            return year + "/" + month + "/" + calendar.GetDayOfMonth(day);
        }

        /// <summary>
        /// Stem and branch of the n-th place in the cycle of sixty, counted from 甲子.
        /// </summary>
        private static string 甲子(long n)
        {
            // The double modulo keeps a negative n within 0–59. For example, n = -1 gives 59,
            // which is 癸亥.
            int i = (int)(((n % 60) + 60) % 60);
            return 天干[i % 10].ToString() + 地支[i % 12];
        }

        public static string GetDaySix(DateTime day, DateTime 甲子日)
        {
            // Days are counted between dates, so the time of day is ignored. 甲子日 itself gives 甲子,
            // and the day before gives 癸亥.
            return 甲子((long)Math.Floor((day.Date - 甲子日.Date).TotalDays));
        }

        public static string GetHoursSix(DateTime time, DateTime 甲子時)
        {
            // This counts two-hour periods from 甲子時. Floor keeps earlier times in the earlier
            // period: -30 minutes is -0.25, which floors to -1, 癸亥.
            return 甲子((long)Math.Floor((time - 甲子時).TotalHours / 2));
        }

        /// <summary>
        /// The year pillar of a yyyyMMdd date; the year turns on the day of 立春.
        /// </summary>
        public static string GetYearSix(int yyyyMMdd)
        {
            DateTime date = ToDate(yyyyMMdd);
            // Dates before the day of 立春 belong to the previous year. The comparison is by day, so
            // all of 立春's day counts as the new year.
            int year = date < 節氣(date.Year, 1).Date ? date.Year - 1 : date.Year;
            // Year 4 is 甲子 on this count. For example, 2024 - 4 = 2020, and 2020 % 60 = 40, which
            // is 甲辰.
            return 甲子(year - 4);
        }

        /// <summary>
        /// The month pillar of a yyyyMMdd date: the branch from the solar month the date falls in,
        /// the stem from the year's stem (甲己 years begin 丙寅).
        /// </summary>
        public static string GetMonthSix(int yyyyMMdd)
        {
            DateTime date = ToDate(yyyyMMdd);
            int 月支 = 0;
            // The loop counts the 節 already reached in this Gregorian year, and 月支 is one past the
            // last one reached. Before 小寒 it is 0 (子), after 小寒 1 (丑), after 立春 2 (寅), and after
            // 大雪 12 % 12 = 0 (子).
            for (int n = 0; n < 12 && date >= 節氣(date.Year, n).Date; n++)
                月支 = (n + 1) % 12;
            // The stem comes from the 立春-based year, so dates before 立春 use the previous year's
            // stem.
            int 年干 = 天干.IndexOf(GetYearSix(yyyyMMdd)[0]);
            // (月支 + 10) % 12 is the month's distance from 寅, and 年干 * 2 + 2 is the stem of 寅. For
            // example, 2024-03-10 is past 驚蟄, so 月支 = 3. The year stem is 0, so the month stem is
            // (0 + 2 + 1) % 10 = 3, giving 丁卯.
            int 月干 = (年干 * 2 + 2 + (月支 + 10) % 12) % 10;
            return 天干[月干].ToString() + 地支[月支];
        }

        private static DateTime ToDate(int yyyyMMdd)
        {
            // For example, 20240310 splits into 2024, 3 and 10. An impossible date throws from the
            // DateTime constructor.
            return new DateTime(yyyyMMdd / 10000, yyyyMMdd / 100 % 100, yyyyMMdd % 100);
        }

        /// <summary>
        /// The moment, in China Standard Time (UTC+8), of the n-th 節 of a Gregorian year: n = 0 is
        /// 小寒 (the sun at 285°), 1 立春 (315°), 2 驚蟄 … 11 大雪 (255°), every 30° of the sun's
        /// apparent longitude.
        /// </summary>
        public static DateTime 節氣(int year, int n)
        {
            // For example, n = 0 gives 285°, n = 1 gives 315°, and n = 9 gives 555 % 360 = 195°.
            double target = (285 + 30 * n) % 360;
            // The first guess is 6 January plus one mean solar month of 30.44 days per 節.
            double jd = 儒略日(new DateTime(year, 1, 6)) + n * 30.44;
            for (int i = 0; i < 6; i++)
            {
                // This is the angle still to go, folded into -180..180 so a target across 0°/360°
                // is reached the short way. For example, a target of 5 with λ at 355 gives (5 -
                // 355 + 540) % 360 - 180 = 10.
                double diff = (target - 太陽黃經(jd) + 540) % 360 - 180;
                // Degrees become days at one full circle per tropical year. The loop always runs
                // six rounds and has no tolerance check.
                jd += diff * 365.2422 / 360;
            }
            // Julian day 2451545.0 is noon on 1 January 2000. The result is read as UTC, then 8
            // hours are added.
            return new DateTime(2000, 1, 1, 12, 0, 0).AddDays(jd - 2451545.0).AddHours(8);
        }

        internal static double 儒略日(DateTime utc)
        {
            // DateTime.Kind is not looked at, and every value is taken as UTC. For example,
            // 2000-01-01 12:00 gives 2451545.0.
            return 2451545.0 + (utc - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;
        }

        /// <summary>
        /// The sun's apparent longitude in degrees on a Julian day, from the low-precision solar
        /// formula (good to about 0.01° for 1900–2100).
        /// </summary>
        internal static double 太陽黃經(double jd)
        {
            // Julian centuries since 2451545.0.
            double T = (jd - 2451545.0) / 36525;
            double rad = Math.PI / 180;
            double L0 = 280.46646 + 36000.76983 * T + 0.0003032 * T * T;
            double M = (357.52911 + 35999.05029 * T - 0.0001537 * T * T) * rad;
            double C = (1.914602 - 0.004817 * T - 0.000014 * T * T) * Math.Sin(M)
                + (0.019993 - 0.000101 * T) * Math.Sin(2 * M) + 0.000289 * Math.Sin(3 * M);
            double Ω = (125.04 - 1934.136 * T) * rad;
            // The two constant terms turn the true longitude into the apparent one.
            double λ = L0 + C - 0.00569 - 0.00478 * Math.Sin(Ω);
            // C# % keeps the sign, so the extra +360 folds negative angles into 0–360.
            return ((λ % 360) + 360) % 360;
        }

        private static Dictionary<char, char> 繁簡表;

        /// <summary>
        /// The text with each Traditional character replaced by its Simplified one.
        /// </summary>
        public static string ToSimplified(string text)
        {
            if (繁簡表 == null)
            {
                var table = new Dictionary<char, char>();
                for (int i = 0; i < 繁體字.Length; i++)
                    table[繁體字[i]] = 簡體字[i];
                繁簡表 = table;
            }
            // A null text gives "". Characters with no entry pass through, so Simplified text,
            // digits and punctuation come out unchanged.
            var result = new StringBuilder(text);
            for (int i = 0; i < result.Length; i++)
            {
                if (繁簡表.TryGetValue(result[i], out char simplified))
                    result[i] = simplified;
            }
            return result.ToString();
        }

        /// <summary>
        /// AES of UTF-8 text under a key derived from the key text (SHA-256), as Base64 with the
        /// random IV in front.
        /// </summary>
        public static class StringEncrypt
        {
            public static string AesEncryptBase64(string text, string key)
            {
                using (Aes aes = Create(key))
                using (var output = new MemoryStream())
                {
                    // The IV is written first, in the clear, so decryption can read it back. Each
                    // Aes instance starts with its own random IV.
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(text);
                        crypto.Write(data, 0, data.Length);
                    }
                    // The output is 16 bytes of IV plus the text padded to whole 16-byte blocks.
                    // For example, 5 UTF-8 bytes give 32 bytes, which is 44 Base64 characters.
                    return Convert.ToBase64String(output.ToArray());
                }
            }

            public static string AesDecryptBase64(string text, string key)
            {
                byte[] data = Convert.FromBase64String(text);
                using (Aes aes = Create(key))
                {
                    // BlockSize is in bits, so 128 / 8 gives 16 bytes.
                    byte[] iv = new byte[aes.BlockSize / 8];
                    Array.Copy(data, iv, iv.Length);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        // Everything after the IV is the ciphertext. A wrong key or altered data
                        // typically throws CryptographicException on the padding.
                        byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                        return Encoding.UTF8.GetString(plain);
                    }
                }
            }

            private static Aes Create(string key)
            {
                Aes aes = Aes.Create();
                using (SHA256 sha = SHA256.Create())
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                return aes;
            }
        }

        private const string 繁體字 =
            "丟並乾亂亙亞佇佈佔併來侖侶侷俁係俔俠俬倀倆倉個們倖倫偉偑側偵偽傌傑傖傘備傢傭傯傳傴債傷傾僂僅僉僑僕僥僨僱價儀儂億儈儉儐儔" +
            "儕儘償優儲儷儸儺儻儼兇兌兒兗內兩冊冑冪凈凍凜凱別刪剄則剋剎剛剝剮剴創剷劃劇劉劊劌劍劑勁動務勛勝勞勢勩勱勳勵勸勻匭匯匱區協" +
            "卹卻厙厤厭厲厴參叢吒吳吶呂咼員唄唸問啞啟啢喎喚喪喫喬單喲嗆嗇嗊嗎嗚嗩嗶嘆嘍嘓嘔嘖嘗嘜嘩嘮嘯嘰嘵嘸嘽噁噓噚噠噥噦噯噲噴噸噹" +
            "嚀嚇嚌嚐嚕嚙嚥嚦嚨嚮嚲嚳嚴嚶囀囁囂囅囈囉囌囑囪圇國圍園圓圖團埡埰執堅堊堝堯報場塊塋塏塒塗塚塢塤塵塹墊墜墮墳墾壇壎壓壘壙壚" +
            "壞壟壢壩壯壺壼壽夠夢夥夾奐奧奩奪奮奼妝姍姦娛婁婦婭媧媯媰媼媽嫋嫗嫵嫻嫿嬃嬈嬋嬌嬙嬡嬤嬪嬰嬸孃孋孌孫學孿宮寀寢實寧審寫寬寵" +
            "寶將專尋對導尷屆屍屜屢層屨屬岡峴島峽崍崑崗崙崢嵐嵾嶁嶄嶇嶔嶗嶠嶢嶧嶨嶮嶸嶺嶼嶽巋巒巔巖巰巹帥師帳帶幀幃幓幗幘幟幣幫幬幹幾" +
            "庫廁廂廄廈廎廕廚廝廟廠廡廢廣廩廬廳弒弔弳張強彆彈彌彎彔彙彥彫彿後徑從徠復徵徹恆恥悅悵悶悽惡惱惲惻愛愜愨愴愷愾慄態慍慘慚慟" +
            "慣慪慫慮慳慶慺慼慾憂憊憐憑憒憖憚憤憫憮憲憶懇應懌懍懞懟懣懤懨懲懶懷懸懺懼懾戀戇戔戧戩戰戲戶拋挩挾捨捫捱捲掃掄掗掙掛採揀揚" +
            "換揮揯損搖搗搵搶摑摜摟摯摳摶摺摻撈撏撐撓撝撟撣撥撫撲撳撻撾撿擁擄擇擊擋擔據擠擣擬擯擰擱擲擴擷擺擻擼擽擾攄攆攏攔攖攙攛攜攝" +
            "攢攣攤攪攬敓敗敘敵數斂斃斕斬斷於旂昇時晉晝暈暉暘暢暫曄曆曇曉曏曖曠曨曬書會朧朮東枴柵柺桿梔條梟梲棄棖棗棟棡棧棲棶椏椲楊楓" +
            "楨業極榦榪榮榿構槍槓槤槧槨槮槳槶槼樁樂樅樑樓標樞樣樧樸樹樺樿橈橋機橢橫檁檉檔檜檟檢檣檮檯檳檸檻櫃櫓櫚櫛櫝櫞櫟櫥櫧櫨櫪櫫櫬" +
            "櫱櫳櫸櫻欄權欏欒欖欞欽歎歐歟歡歲歷歸歿殘殞殤殫殭殮殯殰殲殺殼毀毆毿氂氈氌氣氫氬氳氾汎汙決沒沖況泝洩洶浹涇涗涼淒淚淥淨淩淪" +
            "淵淶淺渙減渢渦測渾湊湞湧湯溈準溝溫溮溳溼滄滅滌滎滬滯滲滷滸滻滾滿漁漊漚漢漣漬漲漵漸漿潁潑潔潚潛潤潯潰潷潿澀澆澇澐澗澠澤澦" +
            "澩澮澱濁濃濄濕濘濛濜濟濤濧濫濰濱濺濼濾瀅瀆瀇瀉瀋瀏瀕瀘瀝瀟瀠瀦瀧瀨瀰瀲瀾灃灄灑灕灘灝灡灣灤灩災為烏烴無煉煒煙煢煥煩煬熅熒" +
            "熗熱熲熾燁燈燉燒燙燜營燦燬燭燴燻燼燾爍爐爛爭爺爾牆牘牽犖犛犢犧狀狹狽猙猶猻獃獄獅獎獨獪獫獮獰獲獵獷獸獺獻獼玀現琱琺琿瑋瑒" +
            "瑣瑤瑩瑪瑲璉璡璣璦璫璯環璵璸璽璿瓊瓏瓔瓚甌甕產甦甯畝畢畫異當疇疊痙痠痾瘋瘍瘓瘞瘡瘧瘲瘺療癆癇癉癒癘癟癡癢癤癥癩癬癭癮癰癱" +
            "癲發皁皚皰皸皺盃盜盞盡監盤盧盪眥眾睏睜睞瞜瞞瞶瞼矇矓矚矯硃硜硤硨硯碕碩碭確碼磑磚磠磣磧磯磽磾礄礎礙礦礪礫礬礱祕祿禍禎禕禡" +
            "禦禪禮禰禱禿秈稅稈稜稟種稱穀穇穌積穎穠穡穢穩穫穭窩窪窮窯窵窶窺竄竅竇竊競筆筍筧筴箇箋箏節範築篋篔篠篤篩篳簀簍簑簞簡簣簫簹" +
            "簽簾籃籌籔籙籛籜籟籠籤籩籪籬籮籲粵糝糞糧糰糲糴糶糾紀紂約紅紆紇紈紉紋納紐紓純紕紖紗紘紙級紛紜紝紡紬紮細紱紲紳紵紹紺紼紿絀" +
            "終絃組絅絆絎結絕絛絞絡絢給絨絰統絲絳絹綁綃綆綈綌綏綑經綜綞綠綢綣綬維綯綰綱網綴綵綸綹綺綻綽綾綿緄緇緊緋緒緗緘緙線緝緞締緡" +
            "緣緦編緩緬緯緱緲練緶緹緻縈縉縊縋縐縑縕縗縛縝縞縟縣縫縭縮縱縲縳縴縵縶縷縹總績繃繅繆繒織繕繚繞繡繢繩繪繫繭繯繰繳繸繹繼繽繾" +
            "纇纈纊續纍纏纓纔纖纘纜缽罃罈罌罰罵罷羅羆羈羋羥羨義羶習翫翬翹翽耬聖聞聯聰聲聳聵聶職聹聽聾肅脅脈脛脣脩脫脹腎腡腦腫腳腸膃膕" +
            "膚膞膠膩膽膾膿臉臍臏臘臚臟臠臢臥臨臺與興舉舊艙艤艦艫艱艷芻苧茲荊莊莖莢莧華菴菸萇萊萬萴萵葉葒葦葯葷蒐蒔蒞蒼蓀蓆蓋蓮蓯蓴蓽" +
            "蔔蔘蔞蔣蔥蔦蔭蕁蕆蕎蕓蕕蕘蕢蕩蕪蕭蕷薀薈薊薌薑薔薘薟薦薩薳薴薵薹薺藍藎藝藥藪藭藶藹藺蘀蘄蘆蘇蘊蘋蘚蘞蘢蘭蘺蘿虆處虛虜號虧" +
            "虯蛺蛻蜆蝕蝟蝦蝨蝸螄螞螢螮螻螿蟄蟈蟣蟬蟯蟲蟶蟻蠁蠅蠆蠍蠐蠑蠔蠟蠣蠨蠱蠶蠻衊術衕衚衛衝袞裊補裝裡製複褌褘褲褳褸褻襉襏襖襝襠" +
            "襤襪襬襯襲襴覈見規覓視覘覡覦親覬覯覲覷覺覽覿觀觴觶觸訂訃計訊訌討訐訒訓訕訖託記訛訝訟訢訣訥訪設許訴訶診註証詁詆詎詐詒詔評" +
            "詖詗詘詛詞詠詡詢詣試詩詫詬詭詮詰話該詳詵詼詿誄誅誆誇誌認誑誒誕誘誚語誠誡誣誤誥誦誨說誰課誶誹誼誾調諂諄談諉請諍諏諑諒論諗" +
            "諛諜諝諞諡諢諤諦諧諫諭諮諱諳諶諷諸諺諼諾謀謁謂謄謅謊謎謐謔謖謗謙謚講謝謠謨謫謬謳謹謾譁證譎譏譖識譙譚譜譟譫譭譯議譴護譸譽" +
            "譾讀讅變讋讌讎讒讓讕讖讚讜讞豈豎豐豔豬豶貓貙貝貞負財貢貧貨販貪貫責貯貰貲貳貴貶買貸貺費貼貽貿賀賁賂賃賄賅資賈賊賑賒賓賕賙" +
            "賚賜賞賠賡賢賣賤賦賧質賬賭賰賴賵賺賻購賽賾贄贅贇贈贊贍贏贐贓贔贖贗贛赬趕趙趨趲跡踐踰踴蹌蹕蹟蹠蹣蹤蹺躂躉躊躋躍躎躑躒躓躕" +
            "躚躡躥躦躪軀車軋軌軍軑軒軔軛軟軫軸軹軺軻軼軾較輅輇輈載輊輒輓輔輕輛輜輝輞輟輥輦輩輪輬輯輳輸輻輾輿轀轂轄轅轆轉轍轎轔轟轡轢" +
            "轤辦辭辮辯農迴逕這連週進遊運過達違遙遜遞遠適遲遷選遺遼邁還邇邊邏邐郟郵鄆鄉鄒鄔鄖鄧鄭鄰鄲鄴鄶鄺酇酈醃醜醞醟醣醫醬醱釀釁釃" +
            "釅釋釐釓釔釕釗釘釙針釣釤釦釧釩釵釷釹鈀鈁鈃鈄鈅鈉鈍鈐鈑鈒鈔鈕鈞鈣鈥鈦鈧鈮鈰鈳鈴鈷鈸鈹鈺鈽鈾鈿鉀鉅鉆鉈鉉鉋鉍鉑鉗鉚鉛鉞鉤鉦" +
            "鉬鉭鉶鉸鉺鉻鉿銀銃銅銍銑銓銖銘銚銛銜銠銣銥銦銨銩銪銫銬銳銷銻銼鋁鋃鋅鋇鋌鋏鋒鋙鋝鋟鋤鋦鋨鋩鋪鋮鋯鋰鋱鋸鋼錁錄錆錈錏錐錒錕" +
            "錘錙錚錛錟錠錡錢錦錨錩錫錮錯錳錶錸錼鍆鍇鍊鍋鍍鍔鍘鍚鍛鍠鍤鍥鍬鍰鍵鍶鍺鍼鍾鎂鎊鎌鎔鎖鎘鎚鎛鎡鎢鎣鎦鎧鎩鎪鎬鎮鎰鎲鎳鎵鏃鏇" +
            "鏈鏌鏍鏐鏑鏗鏘鏜鏝鏞鏟鏡鏢鏤鏨鏵鏷鏹鏺鏽鐃鐋鐐鐒鐓鐔鐘鐙鐠鐨鐫鐮鐲鐳鐵鐶鐸鐺鐿鑄鑊鑌鑑鑒鑕鑞鑠鑣鑭鑰鑱鑲鑷鑼鑽鑾鑿钁钂長" +
            "門閂閃閆閈閉開閌閎閏閑閒間閔閘閡閣閤閥閨閩閫閬閭閱閶閹閻閼閽閾閿闃闆闇闈闊闋闌闍闐闒闓闔闕闖關闞闠闡闢闤闥陘陝陞陣陰陳陸" +
            "陽隉隊階隕際隨險隱隴隸隻雋雖雙雛雜雞離難雲電霑霢霧霽靂靄靆靈靉靚靜靦靨鞏鞝鞦韁韃韆韉韋韌韍韓韙韜韝韞韻響頁頂頃項順頇須頊" +
            "頌頎頏預頑頒頓頗領頜頡頤頦頭頰頲頷頸頹頻顆題額顎顏顒顓願顙顛類顢顥顧顫顯顰顱顳顴風颭颮颯颱颳颶颸颺颻颼飀飄飆飛飢飣飥飩飪" +
            "飫飭飯飲飴飼飽飾餃餅餈餉養餌餑餒餓餕餖餘餚餛餞餡館餬餱餳餵餺餼餾餿饁饃饅饈饉饋饌饑饒饗饜饞馬馭馮馱馳馴馹駁駐駑駒駔駕駘駙" +
            "駛駝駟駢駭駰駱駸駿騁騂騅騍騎騏騖騙騤騧騫騭騮騰騶騷騸騾驀驁驂驃驄驅驊驌驍驏驕驗驚驛驟驢驤驥驦驪驫骯髏髒體髕髖髮鬆鬍鬚鬢鬥" +
            "鬧鬨鬩鬮鬱魎魘魚魛魨魯魴魷魺鮐鮑鮒鮓鮚鮞鮦鮪鮫鮭鮮鮶鯀鯁鯇鯉鯊鯔鯕鯖鯗鯛鯡鯢鯤鯧鯨鯪鯫鯰鯷鯽鰆鰈鰉鰍鰒鰓鰜鰣鰥鰨鰩鰭鰱鰲" +
            "鰳鰷鰹鰻鰼鰾鱈鱉鱒鱔鱖鱗鱘鱟鱠鱣鱧鱨鱭鱷鱸鱺鳥鳧鳩鳲鳳鳴鳶鴆鴇鴉鴒鴕鴛鴝鴞鴟鴣鴦鴨鴯鴰鴷鴻鴿鵁鵂鵃鵑鵒鵓鵜鵝鵠鵡鵪鵬鵯鵰" +
            "鵲鵷鶄鶇鶉鶊鶖鶘鶚鶡鶩鶪鶬鶯鶲鶴鶹鶺鶻鶼鶿鷁鷂鷊鷓鷖鷗鷙鷚鷥鷦鷫鷯鷲鷳鷴鷸鷹鷺鷽鸂鸇鸏鸕鸚鸛鸝鸞鹵鹹鹺鹼鹽麗麥麩麴麵麼黃" +
            "黌點黨黲黴黶黷黽黿鼉鼕鼴齊齋齎齏齒齔齕齗齙齜齟齠齡齣齦齧齪齬齲齶齷龍龐龑龔龕龜";

        private const string 簡體字 =
            "丢并干乱亘亚伫布占并来仑侣局俣系伣侠私伥俩仓个们幸伦伟㐽侧侦伪㐷杰伧伞备家佣偬传伛债伤倾偻仅佥侨仆侥偾雇价仪侬亿侩俭傧俦" +
            "侪尽偿优储俪㑩傩傥俨凶兑儿兖内两册胄幂净冻凛凯别删刭则克刹刚剥剐剀创铲划剧刘刽刿剑剂劲动务勋胜劳势勚劢勋励劝匀匦汇匮区协" +
            "恤却厍历厌厉厣参丛咤吴呐吕呙员呗念问哑启唡㖞唤丧吃乔单哟呛啬唝吗呜唢哔叹喽啯呕啧尝唛哗唠啸叽哓呒啴恶嘘㖊哒哝哕嗳哙喷吨当" +
            "咛吓哜尝噜啮咽呖咙向亸喾严嘤啭嗫嚣冁呓啰苏嘱囱囵国围园圆图团垭采执坚垩埚尧报场块茔垲埘涂冢坞埙尘堑垫坠堕坟垦坛埙压垒圹垆" +
            "坏垄坜坝壮壶壸寿够梦伙夹奂奥奁夺奋姹妆姗奸娱娄妇娅娲妫㛀媪妈袅妪妩娴婳媭娆婵娇嫱嫒嬷嫔婴婶娘㛤娈孙学孪宫采寝实宁审写宽宠" +
            "宝将专寻对导尴届尸屉屡层屦属冈岘岛峡崃昆岗仑峥岚㟥嵝崭岖嵚崂峤峣峄峃崄嵘岭屿岳岿峦巅岩巯卺帅师帐带帧帏㡎帼帻帜币帮帱干几" +
            "库厕厢厩厦庼荫厨厮庙厂庑废广廪庐厅弑吊弪张强别弹弥弯录汇彦雕佛后径从徕复征彻恒耻悦怅闷凄恶恼恽恻爱惬悫怆恺忾栗态愠惨惭恸" +
            "惯怄怂虑悭庆㥪戚欲忧惫怜凭愦慭惮愤悯怃宪忆恳应怿懔蒙怼懑㤽恹惩懒怀悬忏惧慑恋戆戋戗戬战戏户抛捝挟舍扪挨卷扫抡挜挣挂采拣扬" +
            "换挥搄损摇捣揾抢掴掼搂挚抠抟折掺捞挦撑挠㧑挢掸拨抚扑揿挞挝捡拥掳择击挡担据挤捣拟摈拧搁掷扩撷摆擞撸㧰扰摅撵拢拦撄搀撺携摄" +
            "攒挛摊搅揽敚败叙敌数敛毙斓斩断于旗升时晋昼晕晖旸畅暂晔历昙晓向暧旷昽晒书会胧术东拐栅拐杆栀条枭棁弃枨枣栋㭎栈栖梾桠㭏杨枫" +
            "桢业极干杩荣桤构枪杠梿椠椁椮桨椢椝桩乐枞梁楼标枢样榝朴树桦椫桡桥机椭横檩柽档桧槚检樯梼台槟柠槛柜橹榈栉椟橼栎橱槠栌枥橥榇" +
            "蘖栊榉樱栏权椤栾榄棂钦叹欧欤欢岁历归殁残殒殇殚僵殓殡㱩歼杀壳毁殴毵牦毡氇气氢氩氲泛泛污决没冲况溯泄汹浃泾涚凉凄泪渌净凌沦" +
            "渊涞浅涣减沨涡测浑凑浈涌汤沩准沟温浉涢湿沧灭涤荥沪滞渗卤浒浐滚满渔溇沤汉涟渍涨溆渐浆颍泼洁㴋潜润浔溃滗涠涩浇涝沄涧渑泽滪" +
            "泶浍淀浊浓㳡湿泞蒙浕济涛㳔滥潍滨溅泺滤滢渎㲿泻沈浏濒泸沥潇潆潴泷濑弥潋澜沣滠洒漓滩灏㳕湾滦滟灾为乌烃无炼炜烟茕焕烦炀煴荧" +
            "炝热颎炽烨灯炖烧烫焖营灿毁烛烩熏烬焘烁炉烂争爷尔墙牍牵荦牦犊牺状狭狈狰犹狲呆狱狮奖独狯猃狝狞获猎犷兽獭献猕猡现雕珐珲玮玚" +
            "琐瑶莹玛玱琏琎玑瑷珰㻅环玙瑸玺璇琼珑璎瓒瓯瓮产苏宁亩毕画异当畴叠痉酸疴疯疡痪瘗疮疟疭瘘疗痨痫瘅愈疠瘪痴痒疖症癞癣瘿瘾痈瘫" +
            "癫发皂皑疱皲皱杯盗盏尽监盘卢荡眦众困睁睐䁖瞒瞆睑蒙眬瞩矫朱硁硖砗砚埼硕砀确码硙砖硵碜碛矶硗䃅硚础碍矿砺砾矾砻秘禄祸祯祎祃" +
            "御禅礼祢祷秃籼税秆棱禀种称谷䅟稣积颖秾穑秽稳获穞窝洼穷窑窎窭窥窜窍窦窃竞笔笋笕䇲个笺筝节范筑箧筼筿笃筛筚箦篓蓑箪简篑箫筜" +
            "签帘篮筹䉤箓篯箨籁笼签笾簖篱箩吁粤糁粪粮团粝籴粜纠纪纣约红纡纥纨纫纹纳纽纾纯纰纼纱纮纸级纷纭纴纺䌷扎细绂绁绅纻绍绀绋绐绌" +
            "终弦组䌹绊绗结绝绦绞络绚给绒绖统丝绛绢绑绡绠绨绤绥捆经综缍绿绸绻绶维绹绾纲网缀彩纶绺绮绽绰绫绵绲缁紧绯绪缃缄缂线缉缎缔缗" +
            "缘缌编缓缅纬缑缈练缏缇致萦缙缢缒绉缣缊缞缚缜缟缛县缝缡缩纵缧䌸纤缦絷缕缥总绩绷缫缪缯织缮缭绕绣缋绳绘系茧缳缲缴䍁绎继缤缱" +
            "颣缬纩续累缠缨才纤缵缆钵䓨坛罂罚骂罢罗罴羁芈羟羡义膻习玩翚翘翙耧圣闻联聪声耸聩聂职聍听聋肃胁脉胫唇修脱胀肾脶脑肿脚肠腽腘" +
            "肤䏝胶腻胆脍脓脸脐膑腊胪脏脔臜卧临台与兴举旧舱舣舰舻艰艳刍苎兹荆庄茎荚苋华庵烟苌莱万荝莴叶荭苇药荤搜莳莅苍荪席盖莲苁莼荜" +
            "卜参蒌蒋葱茑荫荨蒇荞芸莸荛蒉荡芜萧蓣蕰荟蓟芗姜蔷荙莶荐萨䓕苧䓓苔荠蓝荩艺药薮䓖苈蔼蔺萚蕲芦苏蕴苹藓蔹茏兰蓠萝蔂处虚虏号亏" +
            "虬蛱蜕蚬蚀猬虾虱蜗蛳蚂萤䗖蝼螀蛰蝈虮蝉蛲虫蛏蚁蚃蝇虿蝎蛴蝾蚝蜡蛎蟏蛊蚕蛮蔑术同胡卫冲衮袅补装里制复裈袆裤裢褛亵裥袯袄裣裆" +
            "褴袜摆衬袭襕核见规觅视觇觋觎亲觊觏觐觑觉览觌观觞觯触订讣计讯讧讨讦讱训讪讫托记讹讶讼䜣诀讷访设许诉诃诊注证诂诋讵诈诒诏评" +
            "诐诇诎诅词咏诩询诣试诗诧诟诡诠诘话该详诜诙诖诔诛诓夸志认诳诶诞诱诮语诚诫诬误诰诵诲说谁课谇诽谊訚调谄谆谈诿请诤诹诼谅论谂" +
            "谀谍谞谝谥诨谔谛谐谏谕咨讳谙谌讽诸谚谖诺谋谒谓誊诌谎谜谧谑谡谤谦谥讲谢谣谟谪谬讴谨谩哗证谲讥谮识谯谭谱噪谵毁译议谴护诪誉" +
            "谫读谉变詟䜩雠谗让谰谶赞谠谳岂竖丰艳猪豮猫䝙贝贞负财贡贫货贩贪贯责贮贳赀贰贵贬买贷贶费贴贻贸贺贲赂赁贿赅资贾贼赈赊宾赇赒" +
            "赉赐赏赔赓贤卖贱赋赕质账赌䞐赖赗赚赙购赛赜贽赘赟赠赞赡赢赆赃赑赎赝赣赪赶赵趋趱迹践逾踊跄跸迹跖蹒踪跷跶趸踌跻跃䟢踯跞踬蹰" +
            "跹蹑蹿躜躏躯车轧轨军轪轩轫轭软轸轴轵轺轲轶轼较辂辁辀载轾辄挽辅轻辆辎辉辋辍辊辇辈轮辌辑辏输辐辗舆辒毂辖辕辘转辙轿辚轰辔轹" +
            "轳办辞辫辩农回迳这连周进游运过达违遥逊递远适迟迁选遗辽迈还迩边逻逦郏邮郓乡邹邬郧邓郑邻郸邺郐邝酂郦腌丑酝蒏糖医酱酦酿衅酾" +
            "酽释厘钆钇钌钊钉钋针钓钐扣钏钒钗钍钕钯钫钘钭钥钠钝钤钣钑钞钮钧钙钬钛钪铌铈钶铃钴钹铍钰钸铀钿钾巨钻铊铉铇铋铂钳铆铅钺钩钲" +
            "钼钽铏铰铒铬铪银铳铜铚铣铨铢铭铫铦衔铑铷铱铟铵铥铕铯铐锐销锑锉铝锒锌钡铤铗锋铻锊锓锄锔锇铓铺铖锆锂铽锯钢锞录锖锩铔锥锕锟" +
            "锤锱铮锛锬锭锜钱锦锚锠锡锢错锰表铼镎钔锴炼锅镀锷铡钖锻锽锸锲锹锾键锶锗针钟镁镑镰镕锁镉锤镈镃钨蓥镏铠铩锼镐镇镒镋镍镓镞旋" +
            "链镆镙镠镝铿锵镗镘镛铲镜镖镂錾铧镤镪䥽锈铙铴镣铹镦镡钟镫镨镄镌镰镯镭铁镮铎铛镱铸镬镔鉴鉴锧镴铄镳镧钥镵镶镊锣钻銮凿镢镋长" +
            "门闩闪闫闬闭开闶闳闰闲闲间闵闸阂阁合阀闺闽阃阆闾阅阊阉阎阏阍阈阌阒板暗闱阔阕阑阇阗阘闿阖阙闯关阚阓阐辟阛闼陉陕升阵阴陈陆" +
            "阳陧队阶陨际随险隐陇隶只隽虽双雏杂鸡离难云电沾霡雾霁雳霭叇灵叆靓静腼靥巩绱秋缰鞑千鞯韦韧韨韩韪韬鞲韫韵响页顶顷项顺顸须顼" +
            "颂颀颃预顽颁顿颇领颌颉颐颏头颊颋颔颈颓频颗题额颚颜颙颛愿颡颠类颟颢顾颤显颦颅颞颧风飐飑飒台刮飓飔飏飖飕飗飘飙飞饥饤饦饨饪" +
            "饫饬饭饮饴饲饱饰饺饼糍饷养饵饽馁饿馂饾余肴馄饯馅馆糊糇饧喂馎饩馏馊馌馍馒馐馑馈馔饥饶飨餍馋马驭冯驮驰驯驲驳驻驽驹驵驾骀驸" +
            "驶驼驷骈骇骃骆骎骏骋骍骓骒骑骐骛骗骙䯄骞骘骝腾驺骚骟骡蓦骜骖骠骢驱骅骕骁骣骄验惊驿骤驴骧骥骦骊骉肮髅脏体髌髋发松胡须鬓斗" +
            "闹哄阋阄郁魉魇鱼鱽鲀鲁鲂鱿鲄鲐鲍鲋鲊鲒鲕鲖鲔鲛鲑鲜鲪鲧鲠鲩鲤鲨鲻鲯鲭鲞鲷鲱鲵鲲鲳鲸鲮鲰鲶鳀鲫䲠鲽鳇鳅鳆鳃鳒鲥鳏鳎鳐鳍鲢鳌" +
            "鳓鲦鲣鳗鳛鳔鳕鳖鳟鳝鳜鳞鲟鲎鲙鳣鳢鲿鲚鳄鲈鲡鸟凫鸠鸤凤鸣鸢鸩鸨鸦鸰鸵鸳鸲鸮鸱鸪鸯鸭鸸鸹䴕鸿鸽䴔鸺鸼鹃鹆鹁鹈鹅鹄鹉鹌鹏鹎雕" +
            "鹊鹓䴖鸫鹑鹒鹙鹕鹗鹖鹜䴗鸧莺鹟鹤鹠鹡鹘鹣鹚鹢鹞鹝鹧鹥鸥鸷鹨鸶鹪鹔鹩鹫鹇鹇鹬鹰鹭鸴㶉鹯鹲鸬鹦鹳鹂鸾卤咸鹾碱盐丽麦麸曲面么黄" +
            "黉点党黪霉黡黩黾鼋鼍冬鼹齐斋赍齑齿龀龁龂龅龇龃龆龄出龈啮龊龉龋腭龌龙庞䶮龚龛龟";
    }
}
