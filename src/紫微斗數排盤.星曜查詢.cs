/*
 * Shows a reference card for whichever star or palace-stage button was clicked. The handler
 * empties PanelShow, adds one word-wrapping label, and fills it with fixed traditional-Chinese
 * text chosen by the clicked button's Name. A single if/else-if chain maps each Name to its entry,
 * so each click appends at most one entry. Three names (小耗, 病符, 大耗) occur in two grades, and the
 * chain tells them apart by comparing the sender with set slots of the form's Buttons星曜 array.
 * After the text is built, a user setting decides whether the whole label text is passed once
 * through Tool.ToSimplified.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    public partial class 紫微斗數排盤 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler shared by the star buttons. It rebuilds the panel's contents on every
        /// click, so no label from an earlier lookup stays on screen. The handler only reads the
        /// button array and the settings; it changes nothing but PanelShow and the new label.
        /// </summary>
        protected void Buttons星曜查詢_Click(Object sender, EventArgs e)
        {
            // Disposing a WinForms control removes it from its parent's Controls collection. That
            // removal is what lowers Count and ends this loop. The loop always takes index 0, so
            // it never reads past the end while the collection shrinks.
            while (PanelShow.Controls.Count > 0)
            {
                // The label built below gets a new Font object on each click. Disposing that font
                // along with its control frees the font's GDI handle on every click instead of
                // leaving it for finalization.
                PanelShow.Controls[0].Font.Dispose();
                PanelShow.Controls[0].Dispose();
            }
            // The cast throws InvalidCastException if this handler is ever attached to a control
            // that is not a Button. The entry is chosen by the button's Name, not its Text, so
            // every Name has to match one of the strings in the chain exactly.
            Button L星曜查詢 = (Button)sender;
            // AutoSize with a MaximumSize whose height is 0 lets the label grow downward without
            // limit, but it wraps text at the given width. For example, on a 500-pixel-wide panel
            // the label is at most 465 wide and starts at x = 15, so its right edge stops at 480
            // and leaves a 20-pixel margin. The font is created here per label, and the loop above
            // disposes it on the next click.
            Label Labels使用說明 = new Label
            {
                AutoSize = true,
                MaximumSize = new Size(PanelShow.Width - 35, 0),
                Font = new Font("微軟正黑體", 12),
                ForeColor = Color.DimGray,
                Location = new Point(15, 15)
            };
            // The label joins the panel before any text is set. Because AutoSize is on, it
            // re-measures itself each time a line is appended below, so this order does not change
            // the final layout.
            PanelShow.Controls.Add(Labels使用說明);
           
            // Names are compared with string ==, which is an ordinal, case-sensitive match. A Name
            // with a stray space or in simplified characters matches no branch, and the label then
            // shows no entry, though the conversion at the end still runs. Each appended paragraph
            // ends in two newlines, which leaves a blank line between paragraphs. The full-width
            // spaces at the start of later paragraphs indent them under the bracketed heading.
            if (L星曜查詢.Name == "紫微")
            {
                // Grade 甲 entries follow four paragraphs. They are the heading with grade, five
                // element and 化氣; the 司 domain; the 主 meanings; and the 安星 placement rule. The
                // placement rule is display text only, and nothing in this handler computes a
                // chart position.
                Labels使用說明.Text += "［紫微］甲級星．五行陰土．化氣為尊\n\n";
                
                Labels使用說明.Text += "　　　　司官祿\n\n";
                
                Labels使用說明.Text += "　　　　主解危．延壽．制化\n\n";
                
                // The 紫微 placement rule is the longest single string in its group. The label's
                // MaximumSize width is what wraps it over several lines, so no manual line breaks
                // are needed inside it.
                Labels使用說明.Text += "　　　　安星．六五四三二．酉午亥辰丑．局數除日數．商數宮前走．若見數無餘．便要起虎口．日數小於局．還直宮中守\n\n";
            }
            else if (L星曜查詢.Name == "天府")
            {
                Labels使用說明.Text += "［天府］甲級星．五行陽土．化氣為權\n\n";
                
                Labels使用說明.Text += "　　　　司田宅\n\n";
                
                Labels使用說明.Text += "　　　　主財庫．俸祿．土地\n\n";
                
                // The placement texts of 天府, 天機, 太陽, 武曲, 天同 and 廉貞 all count to the palace that
                // holds 紫微. They differ only in the starting branch and the direction named in
                // each string.
                Labels使用說明.Text += "　　　　辰地起子逆時針數之．數至紫微所在宮之地支．安天府\n\n";
            }
            else if (L星曜查詢.Name == "天機")
            {
                Labels使用說明.Text += "［天機］甲級星．五行陰木．化氣為善\n\n";
                
                Labels使用說明.Text += "　　　　司兄弟\n\n";
                
                Labels使用說明.Text += "　　　　主智商．謀略．策畫\n\n";
                
                Labels使用說明.Text += "　　　　亥地起子逆時針數之．數至紫微所在宮之地支．安天機\n\n";
            }
            else if (L星曜查詢.Name == "太陽")
            {
                Labels使用說明.Text += "［太陽］甲級星．五行陽火．化氣為貴\n\n";
                
                Labels使用說明.Text += "　　　　司官祿\n\n";
                
                Labels使用說明.Text += "　　　　主父親．夫君．男性．光明．博愛．政治．奔波．功名．教育．發熱發電．網路\n\n";
                
                Labels使用說明.Text += "　　　　酉地起子順時針數之．數至紫微所在宮之地支．安太陽\n\n";
            }
            else if (L星曜查詢.Name == "武曲")
            {
                Labels使用說明.Text += "［武曲］甲級星．五行陰金．化氣為財\n\n";
                
                Labels使用說明.Text += "　　　　司財帛\n\n";
                
                Labels使用說明.Text += "　　　　主財帛．金物．財經．工業\n\n";
                
                Labels使用說明.Text += "　　　　申地起子順時針數之．數至紫微所在宮之地支．安武曲\n\n";
            }
            else if (L星曜查詢.Name == "天同")
            {
                Labels使用說明.Text += "［天同］甲級星．五行陽水．化氣為福\n\n";
                
                Labels使用說明.Text += "　　　　司福德\n\n";
                
                Labels使用說明.Text += "　　　　主流動之水．服務業．飲食業．消耗性的美感之物\n\n";
                
                Labels使用說明.Text += "　　　　未地起子順時針數之．數至紫微所在宮之地支．安天同\n\n";
            }
            else if (L星曜查詢.Name == "廉貞")
            {
                Labels使用說明.Text += "［廉貞］甲級星．五行陰火．化氣為囚\n\n";
                
                Labels使用說明.Text += "　　　　司官祿．暗桃花\n\n";
                
                Labels使用說明.Text += "　　　　主囚困．血光．法律．限制\n\n";
                
                Labels使用說明.Text += "　　　　辰地起子順時針數之．數至紫微所在宮之地支．安廉貞\n\n";
            }
            else if (L星曜查詢.Name == "太陰")
            {
                Labels使用說明.Text += "［太陰］甲級星．五行陰水．化氣為富\n\n";
                
                Labels使用說明.Text += "　　　　司財帛．田宅\n\n";
                
                Labels使用說明.Text += "　　　　主母親．妻子．女性．清潔．化學材料．航海學院．魚\n\n";
                
                // From here through 破軍, the placement texts count to the palace that holds 天府
                // instead of 紫微. Their starting branches run 丑, 寅, 卯, 辰, 巳, 午 and then 戌. Each
                // rule is a separate literal, so changing the shared wording means editing all
                // seven strings.
                Labels使用說明.Text += "　　　　丑地起子順時針數之．數至天府所在宮之地支．安太陰\n\n";
            }
            else if (L星曜查詢.Name == "貪狼")
            {
                Labels使用說明.Text += "［貪狼］甲級星．五行陽木．化氣為桃花\n\n";
                
                Labels使用說明.Text += "　　　　司福禍\n\n";
                
                Labels使用說明.Text += "　　　　主人緣．藝術．演藝．揮發物．木材．紙業\n\n";
                
                Labels使用說明.Text += "　　　　寅地起子順時針數之．數至天府所在宮之地支．安貪狼\n\n";
            }
            else if (L星曜查詢.Name == "巨門")
            {
                Labels使用說明.Text += "［巨門］甲級星．五行陰水．化氣為暗\n\n";
                
                Labels使用說明.Text += "　　　　司暗晦．藥品．是非\n\n";
                
                Labels使用說明.Text += "　　　　主黑暗．口舌．是非．無照經營．符咒．五穀雜糧．走私行業．乩童．靈媒．汽車\n\n";
                
                Labels使用說明.Text += "　　　　卯地起子順時針數之．數至天府所在宮之地支．安巨門\n\n";
            }
            else if (L星曜查詢.Name == "天相")
            {
                Labels使用說明.Text += "［天相］甲級星．五行陰水．化氣為印\n\n";
                
                Labels使用說明.Text += "　　　　司官祿\n\n";
                
                Labels使用說明.Text += "　　　　主衣服．外表穿著．財經法律．金融信用．平衡．公平．印章\n\n";
                
                Labels使用說明.Text += "　　　　辰地起子順時針數之．數至天府所在宮之地支．安天相\n\n";
            }
            else if (L星曜查詢.Name == "天梁")
            {
                Labels使用說明.Text += "［天梁］甲級星．五行陽土．化氣為蔭\n\n";
                
                Labels使用說明.Text += "　　　　司壽．父母\n\n";
                
                Labels使用說明.Text += "　　　　主招災卻能解厄．老人．傳統．古板．黃色．竹子\n\n";
                
                Labels使用說明.Text += "　　　　巳地起子順時針數之．數至天府所在宮之地支．安天梁\n\n";
            }
            else if (L星曜查詢.Name == "七殺")
            {
                Labels使用說明.Text += "［七殺］甲級星．五行陽金．化氣為將星\n\n";
                
                Labels使用說明.Text += "　　　　司肅殺\n\n";
                
                Labels使用說明.Text += "　　　　主血腥恐怖．打鬥．重工業．黑道．戰爭．黑色．屠宰\n\n";
                
                Labels使用說明.Text += "　　　　午地起子順時針數之．數至天府所在宮之地支．安七殺\n\n";
            }
            else if (L星曜查詢.Name == "破軍")
            {
                Labels使用說明.Text += "［破軍］甲級星．五行陰水．化氣為耗\n\n";
                
                Labels使用說明.Text += "　　　　司夫妻．子女．奴僕\n\n";
                
                Labels使用說明.Text += "　　　　主海洋．水龍頭．運動員．拳擊．古銅色．改革．突破\n\n";
                
                Labels使用說明.Text += "　　　　戌地起子順時針數之．數至天府所在宮之地支．安破軍\n\n";
            }
            else if (L星曜查詢.Name == "天魁")
            {
                Labels使用說明.Text += "［天魁］甲級星．五行陽火．化氣為貴人\n\n";
                
                Labels使用說明.Text += "　　　　司才名之星\n\n";
                
                Labels使用說明.Text += "　　　　主男性．白天．明貴人\n\n";
                
                // Each 干系 rule lists one palace branch for each of the ten heavenly stems, in
                // order from 甲 to 癸. The same table format comes back for 天鉞, 文昌, 文曲, 祿存, 擎羊 and
                // 陀羅, and in grade 丙 for 天官, 天福, 天廚 and 截空.
                Labels使用說明.Text += "　　　　干系安星．甲丑．乙子．丙亥．丁亥．戊丑．己子．庚寅．辛寅．壬卯．癸卯\n\n";
            }
            else if (L星曜查詢.Name == "天鉞")
            {
                Labels使用說明.Text += "［天鉞］甲級星．五行陰火．化氣為貴人\n\n";
                
                Labels使用說明.Text += "　　　　司才名之星\n\n";
                
                Labels使用說明.Text += "　　　　主女性．夜晚．暗貴人．斧頭．武術\n\n";
                
                Labels使用說明.Text += "　　　　干系安星．甲未．乙申．丙酉．丁酉．戊未．己申．庚午．辛午．壬巳．癸巳\n\n";
            }
            else if (L星曜查詢.Name == "左輔")
            {
                Labels使用說明.Text += "［左輔］甲級星．五行陽土．化氣為貴\n\n";
                
                Labels使用說明.Text += "　　　　紫微相佐之星．行善令\n\n";
                
                Labels使用說明.Text += "　　　　主男性．理性．桃花．平輩貴人．可幫己完事之貴人\n\n";
                
                // Month-based rules start counting at 正月 rather than at 子. 左輔 and 右弼 run in
                // opposite directions. The later 三台 and 八座 entries count birth days starting from
                // the palaces of these two stars.
                Labels使用說明.Text += "　　　　辰地起正月順時針數之．數至生月支安左輔\n\n";
            }
            else if (L星曜查詢.Name == "右弼")
            {
                Labels使用說明.Text += "［右弼］甲級星．五行陰水．化氣為貴\n\n";
                
                Labels使用說明.Text += "　　　　紫微相佐之星．司制令\n\n";
                
                Labels使用說明.Text += "　　　　主女性桃花．感性．桃花．平輩貴人．可幫己完事之貴人\n\n";
                
                // This is the counterpart of the 左輔 rule above: it starts at 戌 instead of 辰 and
                // counts counterclockwise.
                Labels使用說明.Text += "　　　　戌地起正月逆時針數之．數至生月支安右弼\n\n";
            }
            else if (L星曜查詢.Name == "文昌")
            {
                Labels使用說明.Text += "［文昌］甲級星．五行陰金．化氣為魁\n\n";
                
                Labels使用說明.Text += "　　　　司科甲\n\n";
                
                Labels使用說明.Text += "　　　　主男性．科甲．理性．文數科．文學．文書合約．固定對象的桃花．車劫\n\n";
                
                // 文昌 and 文曲 both carry a ten-stem 干系 table. The 恩光 and 天貴 entries further down
                // count from these two stars, so the four entries depend on each other as text.
                Labels使用說明.Text += "　　　　干系安星．甲巳．乙午．丙申．丁酉．戊申．己酉．庚亥．辛子．壬寅．癸卯\n\n";
            }
            else if (L星曜查詢.Name == "文曲")
            {
                Labels使用說明.Text += "［文曲］甲級星．五行陰水．化氣為科\n\n";
                
                Labels使用說明.Text += "　　　　司科甲\n\n";
                
                Labels使用說明.Text += "　　　　主女性．科甲．感性．藝科．藝術才華．口頭合約．對象不固定的桃花．水劫\n\n";
                
                Labels使用說明.Text += "　　　　干系安星．甲酉．乙申．丙午．丁巳．戊午．己巳．庚卯．辛寅．壬子．癸亥\n\n";
            }
            else if (L星曜查詢.Name == "祿存")
            {
                Labels使用說明.Text += "［祿存］甲級星．五行陰土．化氣為爵祿\n\n";
                
                Labels使用說明.Text += "　　　　司貴壽．解厄制化\n\n";
                
                Labels使用說明.Text += "　　　　主財富．乘旺．固定的．穩定的\n\n";
                
                Labels使用說明.Text += "　　　　干系安星．甲寅．乙卯．丙巳．丁午．戊巳．己午．庚申．辛酉．壬亥．癸子\n\n";
            }
            else if (L星曜查詢.Name == "天馬")
            {
                Labels使用說明.Text += "［天馬］甲級星．五行陽火．化氣為驛馬\n\n";
                
                Labels使用說明.Text += "　　　　司遷動\n\n";
                
                Labels使用說明.Text += "　　　　主加速．變動．移動．追求\n\n";
                
                // 支系 rules group the twelve earthly branches into four sets of three, and each set
                // names one palace. 孤辰 and 寡宿 below use the same grouping idea with different
                // sets.
                Labels使用說明.Text += "　　　　支系安星．子辰申安寅宮．丑巳酉安亥宮．寅午戌安申宮．卯未亥安巳宮\n\n";
            }
            else if (L星曜查詢.Name == "擎羊")
            {
                Labels使用說明.Text += "［擎羊］甲級星．五行陽金．化氣為刑\n\n";
                
                Labels使用說明.Text += "　　　　司刑傷\n\n";
                
                Labels使用說明.Text += "　　　　主小人．攻擊．傷害．競爭．報復．專注．毅力（明．快．短）\n\n";
                
                Labels使用說明.Text += "　　　　干系安星．甲卯．乙辰．丙午．丁未．戊午．己未．庚酉．辛戌．壬子．癸丑\n\n";
            }
            else if (L星曜查詢.Name == "陀羅")
            {
                Labels使用說明.Text += "［陀羅］甲級星．五行陰金．化氣為忌\n\n";
                
                Labels使用說明.Text += "　　　　司災悔\n\n";
                
                Labels使用說明.Text += "　　　　主小人．攻擊．傷害．競爭．報復．專注．毅力（暗．慢．長）\n\n";
                
                Labels使用說明.Text += "　　　　干系安星．甲丑．乙寅．丙辰．丁巳．戊辰．己巳．庚未．辛申．壬戌．癸亥\n\n";
            }
            else if (L星曜查詢.Name == "火星")
            {
                Labels使用說明.Text += "［火星］甲級星．五行陽火．化氣為暴\n\n";
                
                Labels使用說明.Text += "　　　　司刑災\n\n";
                
                Labels使用說明.Text += "　　　　主快速．短暫．明火．突發性意外\n\n";
                
                // 火星 names four different starting branches, chosen by the birth-year branch
                // group, while 鈴星 below names only two. Both then count clockwise to the birth
                // hour.
                Labels使用說明.Text += "　　　　支系安星．寅午戌從丑地起子時．生年支申子辰從寅地起子時．生年支丑酉巳從卯地起子時．生年支未卯亥從酉地起子時．順時針數之．數至生時安火星\n\n";
            }
            else if (L星曜查詢.Name == "鈴星")
            {
                Labels使用說明.Text += "［鈴星］甲級星．五行陰火．化氣為暴\n\n";
                
                Labels使用說明.Text += "　　　　司刑災\n\n";
                
                Labels使用說明.Text += "　　　　主緩慢．累積．鈴噹．暗火．持續之後的意外\n\n";
                
                // The 鈴星 rule names one starting branch for the 寅午戌 group and a second one for
                // every other birth-year branch.
                Labels使用說明.Text += "　　　　支系安星．寅午戌從卯地起子時．其餘生年支從戌地起子時．順時針數之．數至生時安鈴星\n\n";
            }
            else if (L星曜查詢.Name == "地劫")
            {
                Labels使用說明.Text += "［地劫］甲級星．五行陽火．化氣為劫殺\n\n";
                
                Labels使用說明.Text += "　　　　司破失\n\n";
                
                Labels使用說明.Text += "　　　　主快速．短暫．明火．突發性意外\n\n";
                
                // 地劫 and 地空 carry the same placement sentence, and that one sentence covers both
                // stars. A change to that rule therefore has to be made in both branches. Their 主
                // lines are also the same as those of 火星 and 鈴星.
                Labels使用說明.Text += "　　　　亥地起子時．順時針數至生時安地劫．逆時針數至生時安地空\n\n";
            }
            else if (L星曜查詢.Name == "地空")
            {
                Labels使用說明.Text += "［地空］甲級星．五行陰火．化氣為空亡\n\n";
                
                Labels使用說明.Text += "　　　　司多災\n\n";
                
                Labels使用說明.Text += "　　　　主緩慢．累積．鈴噹．暗火．持續之後的意外\n\n";
                
                Labels使用說明.Text += "　　　　亥地起子時．順時針數至生時安地劫．逆時針數至生時安地空\n\n";
            }
            else if (L星曜查詢.Name == "紅鸞")
            {
                // Grade 乙 headings carry only the grade and the five element. 紅鸞 gives its 化氣 as a
                // separate paragraph, so its entry has five paragraphs while every other grade-乙
                // entry has four.
                Labels使用說明.Text += "［紅鸞］乙級星．五行陰水\n\n";
                
                Labels使用說明.Text += "　　　　化氣為喜\n\n";
                
                Labels使用說明.Text += "　　　　司婚姻喜慶\n\n";
                
                Labels使用說明.Text += "　　　　主正緣．媒約．合約．結婚．破耗\n\n";
                
                // The 紅鸞 and 天喜 rules each place the other star in the opposite palace. Their two
                // texts describe one pairing from both sides.
                Labels使用說明.Text += "　　　　卯地起子逆時針數之．數至生年支安紅鸞．對宮安天喜\n\n";
            }
            else if (L星曜查詢.Name == "天喜")
            {
                Labels使用說明.Text += "［天喜］乙級星．五行陽水\n\n";
                
                Labels使用說明.Text += "　　　　司婚姻喜慶\n\n";
                
                Labels使用說明.Text += "　　　　主倫理．逃難．消災．訂婚．受孕生子\n\n";
                
                Labels使用說明.Text += "　　　　酉地起子逆時針數之．數至生年支安天喜．對宮安紅鸞\n\n";
            }
            else if (L星曜查詢.Name == "台輔")
            {
                Labels使用說明.Text += "［台輔］乙級星．五行陽土\n\n";
                
                Labels使用說明.Text += "　　　　司台閣\n\n";
                
                Labels使用說明.Text += "　　　　主努力付出而被肯定．男性．貴顯\n\n";
                
                Labels使用說明.Text += "　　　　午地起子順時針數之．數至生時安台輔\n\n";
            }
            else if (L星曜查詢.Name == "封誥")
            {
                Labels使用說明.Text += "［封誥］乙級星．五行陰土\n\n";
                
                Labels使用說明.Text += "　　　　司封章\n\n";
                
                Labels使用說明.Text += "　　　　主離開後或死後而被肯定．女性．榮譽\n\n";
                
                Labels使用說明.Text += "　　　　寅地起子順時針數之．數至生時安封誥\n\n";
            }
            else if (L星曜查詢.Name == "三台")
            {
                Labels使用說明.Text += "［三台］乙級星．五行陽土\n\n";
                
                Labels使用說明.Text += "　　　　司文墨\n\n";
                
                Labels使用說明.Text += "　　　　主貴\n\n";
                
                // 三台 and 八座 count birth days starting from where 左輔 and 右弼 stand on the natal
                // chart, one clockwise and one counterclockwise.
                Labels使用說明.Text += "　　　　本命盤的左輔起初一．順時針數之．數至生日安三台\n\n";
            }
            else if (L星曜查詢.Name == "八座")
            {
                Labels使用說明.Text += "［八座］乙級星．五行陰土\n\n";
                
                Labels使用說明.Text += "　　　　司科甲\n\n";
                
                Labels使用說明.Text += "　　　　主貴\n\n";
                
                Labels使用說明.Text += "　　　　本命盤的右弼起初一．逆時針數之．數至生日安八座\n\n";
            }
            else if (L星曜查詢.Name == "恩光")
            {
                Labels使用說明.Text += "［恩光］乙級星．五行陽火\n\n";
                
                Labels使用說明.Text += "　　　　司殊恩\n\n";
                
                Labels使用說明.Text += "　　　　主光明．殊恩．人助\n\n";
                
                // 恩光 and 天貴 count birth days from 文昌 and 文曲, then step back one palace. This extra
                // step is the only difference from the 三台 and 八座 pattern.
                Labels使用說明.Text += "　　　　本命盤的文昌起初一．順時針數之．數至生日．再後退一宮安恩光\n\n";
            }
            else if (L星曜查詢.Name == "天貴")
            {
                Labels使用說明.Text += "［天貴］乙級星．五行陽土\n\n";
                
                Labels使用說明.Text += "　　　　司受恩\n\n";
                
                Labels使用說明.Text += "　　　　主受恩．大貴．近貴\n\n";
                
                Labels使用說明.Text += "　　　　本命盤的文曲起初一．順時針數之．數至生日．再後退一宮安天貴\n\n";
            }
            else if (L星曜查詢.Name == "龍池")
            {
                Labels使用說明.Text += "［龍池］乙級星．五行陽水\n\n";
                

                Labels使用說明.Text += "　　　　司科甲\n\n";
                
                Labels使用說明.Text += "　　　　主武才藝\n\n";
                
                // 龍池 and 鳳閣 count the birth-year branch from 辰 clockwise and from 戌
                // counterclockwise.
                Labels使用說明.Text += "　　　　辰地起子順時針數之．數至生年支安龍池\n\n";
            }
            else if (L星曜查詢.Name == "鳳閣")
            {
                Labels使用說明.Text += "［鳳閣］乙級星．五行陽土\n\n";
                
                Labels使用說明.Text += "　　　　司科甲\n\n";
                
                Labels使用說明.Text += "　　　　主文才藝\n\n";
                
                Labels使用說明.Text += "　　　　戌地起子逆時針數之．數至生年支安鳳閣\n\n";
            }
            else if (L星曜查詢.Name == "天哭")
            {
                Labels使用說明.Text += "［天哭］乙級星．五行陽火\n\n";
                
                Labels使用說明.Text += "　　　　司憂傷\n\n";
                
                Labels使用說明.Text += "　　　　主憂傷．刑剋．哭喪\n\n";
                
                // 天哭 and 天虛 both start at 午 and differ only in direction, counterclockwise for 天哭
                // and clockwise for 天虛.
                Labels使用說明.Text += "　　　　午地起子逆時針數之．數至生年支安天哭\n\n";
            }
            else if (L星曜查詢.Name == "天虛")
            {
                Labels使用說明.Text += "［天虛］乙級星．五行陰火\n\n";
                
                Labels使用說明.Text += "　　　　司空虛\n\n";
                
                Labels使用說明.Text += "　　　　主耗敗．空虛．虛緣\n\n";
                
                Labels使用說明.Text += "　　　　午地起子順時針數之．數至生年支安天虛\n\n";
            }
            else if (L星曜查詢.Name == "孤辰")
            {
                Labels使用說明.Text += "［孤辰］乙級星．五行陽火\n\n";
                
                Labels使用說明.Text += "　　　　司孤獨\n\n";
                
                Labels使用說明.Text += "　　　　主固執\n\n";
                
                // 孤辰 and 寡宿 split the twelve branches into the same four triads (子丑亥, 寅卯辰, 巳午未,
                // 申酉戌). Each triad maps to one palace.
                Labels使用說明.Text += "　　　　支系安星．子丑亥安寅宮．寅卯辰安巳宮．巳午未安申宮．申酉戌安亥宮\n\n";
            }
            else if (L星曜查詢.Name == "寡宿")
            {
                Labels使用說明.Text += "［寡宿］乙級星．五行陰火\n\n";
                
                Labels使用說明.Text += "　　　　司孤獨\n\n";
                
                Labels使用說明.Text += "　　　　主妒忌\n\n";
                
                Labels使用說明.Text += "　　　　支系安星．子丑亥安戌宮．寅卯辰安丑宮．巳午未安辰宮．申酉戌安未宮\n\n";
            }
            else if (L星曜查詢.Name == "天刑")
            {
                // These four appends are written with no blank source lines between them. This
                // changes nothing, because only the "\n\n" inside the strings controls spacing in
                // the label.
                Labels使用說明.Text += "［天刑］乙級星．五行陽水\n\n";                
                Labels使用說明.Text += "　　　　司刑剋\n\n";                
                Labels使用說明.Text += "　　　　主刑典．威權．醫藥．四腳獸\n\n";                
                Labels使用說明.Text += "　　　　酉地起正月順時針數之．數至生月安天刑\n\n";
            }
            else if (L星曜查詢.Name == "天姚")
            {
                Labels使用說明.Text += "［天姚］乙級星．五行陰水\n\n";                
                Labels使用說明.Text += "　　　　司風騷\n\n";                
                Labels使用說明.Text += "　　　　主破耗．桃花．風騷．鳥\n\n";                
                Labels使用說明.Text += "　　　　丑地起正月順時針數之．數至生月安天姚\n\n";
            }
            else if (L星曜查詢.Name == "天殤")
            {
                // Grade 丙 entries drop the 司 paragraph, so each has three paragraphs: heading, 主
                // meanings and placement.
                Labels使用說明.Text += "［天殤］丙級星．五行陽火\n\n";                
                Labels使用說明.Text += "　　　　主人禍．壽終\n\n";                
                // 天殤 and 天使 name a fixed palace instead of a counting rule.
                Labels使用說明.Text += "　　　　天殤永在奴僕宮\n\n";
            }
            else if (L星曜查詢.Name == "天使")
            {
                Labels使用說明.Text += "［天使］丙級星．五行陰火\n\n";                
                Labels使用說明.Text += "　　　　主災禍．疾病\n\n";                
                Labels使用說明.Text += "　　　　天使永在疾厄宮\n\n";
            }
            else if (L星曜查詢.Name == "解神")
            {
                Labels使用說明.Text += "［解神］丙級星．五行陽木\n\n";                
                Labels使用說明.Text += "　　　　主解災．化病．分解．醫藥\n\n";                
                // 解神 assigns one palace to each pair of months, so six palaces cover all twelve
                // months.
                Labels使用說明.Text += "　　　　生月安星．正二月安申宮．三四月安戌宮．五六月安子宮．七八月安寅宮．九十月安辰宮．十一十二月安午宮\n\n";
            }
            else if (L星曜查詢.Name == "陰煞")
            {
                Labels使用說明.Text += "［陰煞］丙級星．五行陰土\n\n";                
                Labels使用說明.Text += "　　　　主暗伏．陷害．是非．陰氣\n\n";                
                // The 陰煞 list repeats after six months: 七月 through 十二月 get the same branches as 正月
                // through 六月.
                Labels使用說明.Text += "　　　　生月安星．正月寅．二月子．三月戌．四月申．五月午．六月辰．七月寅．八月子．九月戌．十月申．十一月午．十二月辰\n\n";
            }
            else if (L星曜查詢.Name == "天官")
            {
                Labels使用說明.Text += "［天官］丙級星．五行陽土\n\n";                
                Labels使用說明.Text += "　　　　主清貴．憑空得來之貴\n\n";                
                Labels使用說明.Text += "　　　　干系安星．甲未．乙辰．丙巳．丁寅．戊卯．己酉．庚亥．辛酉．壬戌．癸午\n\n";
            }
            else if (L星曜查詢.Name == "天福")
            {
                Labels使用說明.Text += "［天福］丙級星．五行陽土\n\n";                
                Labels使用說明.Text += "　　　　主福壽．名利．福份．幸運\n\n";                
                Labels使用說明.Text += "　　　　干系安星．甲酉．乙申．丙子．丁亥．戊卯．己寅．庚午．辛巳．壬午．癸巳\n\n";
            }
            else if (L星曜查詢.Name == "天壽")
            {
                Labels使用說明.Text += "［天壽］丙級星．五行陽土\n\n";                
                Labels使用說明.Text += "　　　　主長壽\n\n";                
                // 天壽 is the only entry here that starts counting from 身宮, not from a fixed branch
                // or another star.
                Labels使用說明.Text += "　　　　身宮起子順時針數之．數至生年支安天壽\n\n";
            }
            else if (L星曜查詢.Name == "破碎")
            {
                Labels使用說明.Text += "［破碎］丙級星．五行陽土\n\n";                
                Labels使用說明.Text += "　　　　主損耗不全．不完整\n\n";                
                Labels使用說明.Text += "　　　　支系安星．子卯午酉安巳宮．丑巳申亥安丑宮．寅辰未戌安酉宮\n\n";
            }
            else if (L星曜查詢.Name == "蜚廉")
            {
                Labels使用說明.Text += "［蜚廉］丙級星．五行陽火\n\n";                
                Labels使用說明.Text += "　　　　主孤剋．昆蟲．寄生蟲．細菌傳染的疾病\n\n";                
                // 蜚廉 lists a palace for each of the twelve birth-year branches, one by one, with
                // no grouping.
                Labels使用說明.Text += "　　　　支系安星．子安申宮．丑安酉宮．寅安戌宮．卯安巳宮．辰安午宮．巳安未宮．午安寅宮．未安卯宮．申安辰宮．酉安亥宮．戌安子宮．亥安丑宮\n\n";
            }
            else if (L星曜查詢.Name == "天月")
            {
                Labels使用說明.Text += "［天月］丙級星．五行陰火\n\n";                
                Labels使用說明.Text += "　　　　主憂心．疾病\n\n";                
                // 天月 and 天巫 are month tables with twelve entries each. In the 天巫 list, the four
                // branches 巳, 申, 寅 and 亥 repeat every four months.
                Labels使用說明.Text += "　　　　月系安星．正月戌．二月巳．三月辰．四月寅．五月未．六月卯．七月亥．八月未．九月寅．十月午．十一月戌．十二月寅\n\n";
            }
            else if (L星曜查詢.Name == "天巫")
            {
                Labels使用說明.Text += "［天巫］丙級星．五行陰土\n\n";                
                Labels使用說明.Text += "　　　　主遺產．信仰．遺傳性疾病\n\n";                
                Labels使用說明.Text += "　　　　月系安星．正月巳．二月申．三月寅．四月亥．五月巳．六月申．七月寅．八月亥．九月巳．十月申．十一月寅．十二月亥\n\n";
            }
            else if (L星曜查詢.Name == "月德")
            {
                Labels使用說明.Text += "［月德］丙級星．五行陰土\n\n";                
                Labels使用說明.Text += "　　　　主貴人．解厄\n\n";                
                Labels使用說明.Text += "　　　　巳地起子順時針數之．數至生年支安月德\n\n";
            }
            else if (L星曜查詢.Name == "天廚")
            {
                Labels使用說明.Text += "［天廚］丙級星．五行陰土\n\n";                
                Labels使用說明.Text += "　　　　主俸祿．應酬．廚藝\n\n";                
                Labels使用說明.Text += "　　　　干系安星．甲巳．乙午．丙子．丁巳．戊午．己申．庚寅．辛午．壬酉．癸亥\n\n";
            }
            else if (L星曜查詢.Name == "天空")
            {
                Labels使用說明.Text += "［天空］丙級星．五行陽火\n\n";                
                Labels使用說明.Text += "　　　　主耗敗．幻想\n\n";                
                Labels使用說明.Text += "　　　　丑地起子順時針數之．數至生年支安天空\n\n";
            }
            else if (L星曜查詢.Name == "截空")
            {
                // 截空, 旬中 and 旬空 are marked 無五行 in their headings, unlike the other grade-丙
                // entries.
                Labels使用說明.Text += "［截空］丙級星．無五行\n\n";                
                Labels使用說明.Text += "　　　　主空亡．消失\n\n";                
                Labels使用說明.Text += "　　　　干系安星．甲申．乙酉．丙午．丁未．戊辰．己巳．庚寅．辛卯．壬子．癸丑\n\n";
            }
            else if (L星曜查詢.Name == "旬中")
            {
                Labels使用說明.Text += "［旬中］丙級星．無五行\n\n";                
                Labels使用說明.Text += "　　　　主空虛．化空．消失\n\n";                
                // 旬中 and 旬空 share one placement sentence. It chooses between the two stars by
                // whether the counted palace is yang or yin, so both branches have to be kept
                // identical when that rule is edited.
                Labels使用說明.Text += "　　　　子丑生年支寅宮起甲．寅卯生年支辰宮起甲．辰巳生年支午宮起甲．午未生年支申宮起甲．申酉生年支戌宮起甲．戌亥生年支子宮起甲．順時針數至生年干．若為陽宮安旬中．若為陰宮安旬空\n\n";
            }
            else if (L星曜查詢.Name == "旬空")
            {
                Labels使用說明.Text += "［旬空］丙級星．無五行\n\n";                
                Labels使用說明.Text += "　　　　主空虛．化空．消失\n\n";                
                Labels使用說明.Text += "　　　　子丑生年支寅宮起甲．寅卯生年支辰宮起甲．辰巳生年支午宮起甲．午未生年支申宮起甲．申酉生年支戌宮起甲．戌亥生年支子宮起甲．順時針數至生年干．若為陽宮安旬中．若為陰宮安旬空\n\n";
            }
            else if (L星曜查詢.Name == "博士")
            {
                // Grade 丁 headings carry only the grade. All twelve grade-丁 entries append the
                // same placement sentence, which lists the whole cycle from 博士 to 官府 in placement
                // order.
                Labels使用說明.Text += "［博士］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主聰明．壽．權\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "力士")
            {
                Labels使用說明.Text += "［力士］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主權勢\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "青龍")
            {
                Labels使用說明.Text += "［青龍］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主喜氣．進財．機變\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            // Grade 戊 has its own 小耗, 病符 and 大耗 (Buttons星曜[92], [98], [93]): those buttons pass
            // these grade-丁 branches by and take theirs below.
            else if (L星曜查詢.Name == "小耗" & L星曜查詢 != Buttons星曜[92])
            {
                // The & evaluates both sides, and != on Buttons compares references. So every
                // click that reaches this test reads Buttons星曜[92], and the array must have at
                // least 93 elements by then. A 小耗 button that is not that element stops here and
                // shows the grade-丁 text.
                Labels使用說明.Text += "［小耗］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主耗損．不聚財\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "將軍")
            {
                Labels使用說明.Text += "［將軍］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主威猛．性暴\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "奏書")
            {
                Labels使用說明.Text += "［奏書］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主文書之喜\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "飛廉")
            {
                Labels使用說明.Text += "［飛廉］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主孤獨．迫害\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "喜神")
            {
                Labels使用說明.Text += "［喜神］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主延續．吉慶\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "病符" & L星曜查詢 != Buttons星曜[98])
            {
                // The same reference test is used here for index 98. Any click that reaches this
                // point reads Buttons星曜[98], so the array needs at least 99 elements.
                Labels使用說明.Text += "［病符］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主加重災病\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "大耗" & L星曜查詢 != Buttons星曜[93])
            {
                // The same reference test is used here for index 93. A 大耗 button other than
                // Buttons星曜[93] gets the grade-丁 entry.
                Labels使用說明.Text += "［大耗］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主耗敗．破財\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "伏兵")
            {
                Labels使用說明.Text += "［伏兵］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主城府．口舌是非\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "官府")
            {
                Labels使用說明.Text += "［官府］丁級星\n\n";
                
                Labels使用說明.Text += "　　　　主訴訟．刑杖．口舌是非\n\n";
                
                Labels使用說明.Text += "　　　　從祿存安博士．陽男陰女順時針．陰男陽女逆時針．依序安博士．力士．青龍．小耗．將軍．奏書．飛廉．喜神．病符．大耗．伏兵．官府\n\n";
            }
            else if (L星曜查詢.Name == "將星")
            {
                // The first twelve grade-戊 entries are keyed by the birth-year or running-year
                // branch triads 寅午戌, 申子辰, 巳酉丑 and 亥卯未. Each entry gives one palace per triad.
                Labels使用說明.Text += "［將星］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主化兇為吉\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安將星．寅午戌安午宮．申子辰安子宮．巳酉丑安酉宮．亥卯未安卯宮\n\n";
            }
            else if (L星曜查詢.Name == "攀鞍")
            {
                Labels使用說明.Text += "［攀鞍］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主功名\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安攀鞍．寅午戌安未宮．申子辰安丑宮．巳酉丑安戌宮．亥卯未安辰宮\n\n";
            }
            else if (L星曜查詢.Name == "歲驛")
            {
                Labels使用說明.Text += "［歲驛］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主遷動\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安歲驛．寅午戌安申宮．申子辰安寅宮．巳酉丑安亥宮．亥卯未安巳宮\n\n";
            }
            else if (L星曜查詢.Name == "息神")
            {
                Labels使用說明.Text += "［息神］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主無生氣．消極\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安息神．寅午戌安酉宮．申子辰安卯宮．巳酉丑安子宮．亥卯未安午宮\n\n";
            }
            else if (L星曜查詢.Name == "華蓋")
            {
                Labels使用說明.Text += "［華蓋］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主孤高．科名．文章．威儀．神明之住所\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安華蓋．寅午戌安戌宮．申子辰安辰宮．巳酉丑安丑宮．亥卯未安未宮\n\n";
            }
            else if (L星曜查詢.Name == "劫煞")
            {
                Labels使用說明.Text += "［劫煞］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主盜\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安劫煞．寅午戌安亥宮．申子辰安巳宮．巳酉丑安寅宮．亥卯未安申宮\n\n";
            }
            else if (L星曜查詢.Name == "災煞")
            {
                Labels使用說明.Text += "［災煞］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主災患\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安災煞．寅午戌安子宮．申子辰安午宮．巳酉丑安卯宮．亥卯未安酉宮\n\n";
            }
            else if (L星曜查詢.Name == "天煞")
            {
                Labels使用說明.Text += "［天煞］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主天災．剋父剋夫\n\n";

                Labels使用說明.Text += "　　　　生年行運地支安天煞．寅午戌安丑宮．申子辰安未宮．巳酉丑安辰宮．亥卯未安戌宮\n\n";
            }
            else if (L星曜查詢.Name == "指背")
            {
                Labels使用說明.Text += "［指背］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主誹謗\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安指背．寅午戌安寅宮．申子辰安申宮．巳酉丑安巳宮．亥卯未安亥宮\n\n";
            }
            else if (L星曜查詢.Name == "咸池")
            {
                Labels使用說明.Text += "［咸池］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主邪淫．桃花\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安咸池．寅午戌安卯宮．申子辰安酉宮．巳酉丑安午宮．亥卯未安子宮\n\n";
            }
            else if (L星曜查詢.Name == "月煞")
            {
                Labels使用說明.Text += "［月煞］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主地災．剋母剋妻\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安月煞．寅午戌安辰宮．申子辰安戌宮．巳酉丑安未宮．亥卯未安丑宮\n\n";
            }
            else if (L星曜查詢.Name == "亡神")
            {
                Labels使用說明.Text += "［亡神］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主耗敗．官非\n\n";
                
                Labels使用說明.Text += "　　　　生年行運地支安亡神．寅午戌安巳宮．申子辰安亥宮．巳酉丑安申宮．亥卯未安寅宮\n\n";
            }
            else if (L星曜查詢.Name == "歲建")
            {
                // 歲建 through 病符 form a second group of twelve whose starting branches step forward
                // one at a time, from 子 for 歲建 to 亥 for 病符.
                Labels使用說明.Text += "［歲建］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主一年福禍\n\n";
                
                Labels使用說明.Text += "　　　　子地起子順時針數之．數至生年行運地支安歲建\n\n";
            }
            else if (L星曜查詢.Name == "晦氣")
            {
                Labels使用說明.Text += "［晦氣］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主過失．暗滯\n\n";
                
                Labels使用說明.Text += "　　　　丑地起子順時針數之．數至生年行運地支安晦氣\n\n";
            }
            else if (L星曜查詢.Name == "喪門")
            {
                Labels使用說明.Text += "［喪門］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主孝服．虛驚\n\n";
                
                Labels使用說明.Text += "　　　　寅地起子順時針數之．數至生年行運地支安喪門\n\n";
            }
            else if (L星曜查詢.Name == "貫索")
            {
                Labels使用說明.Text += "［貫索］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主獄災．羈留．延誤．閃失\n\n";
                
                Labels使用說明.Text += "　　　　卯地起子順時針數之．數至生年行運地支安貫索\n\n";
            }
            else if (L星曜查詢.Name == "官符")
            {
                Labels使用說明.Text += "［官符］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主訴訟．官非．刑杖\n\n";
                
                Labels使用說明.Text += "　　　　辰地起子順時針數之．數至生年行運地支安官符\n\n";
            }
            else if (L星曜查詢.Name == "小耗")
            {
                // Every 小耗 button except Buttons星曜[92] was caught by the grade-丁 branch earlier,
                // so only that element reaches this grade-戊 entry.
                Labels使用說明.Text += "［小耗］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主耗損．不聚財\n\n";
                
                Labels使用說明.Text += "　　　　巳地起子順時針數之．數至生年行運地支安小耗\n\n";
            }
            else if (L星曜查詢.Name == "大耗")
            {
                // Only Buttons星曜[93] reaches this branch, because every other 大耗 button was taken
                // by the earlier grade-丁 test.
                Labels使用說明.Text += "［大耗］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主耗敗．破財\n\n";
                
                Labels使用說明.Text += "　　　　午地起子順時針數之．數至生年行運地支安大耗\n\n";
            }
            else if (L星曜查詢.Name == "龍德")
            {
                Labels使用說明.Text += "［龍德］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主化兇為吉\n\n";
                
                Labels使用說明.Text += "　　　　未地起子順時針數之．數至生年行運地支安龍德\n\n";
            }
            else if (L星曜查詢.Name == "白虎")
            {
                Labels使用說明.Text += "［白虎］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主刑傷．官非\n\n";
                
                Labels使用說明.Text += "　　　　申地起子順時針數之．數至生年行運地支安白虎\n\n";
            }
            else if (L星曜查詢.Name == "天德")
            {
                Labels使用說明.Text += "［天德］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主化兇為吉\n\n";
                
                Labels使用說明.Text += "　　　　酉地起子順時針數之．數至生年行運地支安天德\n\n";
            }
            else if (L星曜查詢.Name == "弔客")
            {
                Labels使用說明.Text += "［弔客］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主孝服．虛驚\n\n";
                
                Labels使用說明.Text += "　　　　戌地起子順時針數之．數至生年行運地支安弔客\n\n";
            }
            else if (L星曜查詢.Name == "病符")
            {
                // Only Buttons星曜[98] reaches this branch, because every other 病符 button was taken
                // by the earlier grade-丁 test.
                Labels使用說明.Text += "［病符］戊級星\n\n";
                
                Labels使用說明.Text += "　　　　主加重災病\n\n";
                
                Labels使用說明.Text += "　　　　亥地起子順時針數之．數至生年行運地支安病符\n\n";
            }
            else if (L星曜查詢.Name == "長生")
            {
                // The twelve 宮氣 entries start with 長生, whose palace depends on the 局. In the shown
                // text, 水局 and 土局 both place it at 申. The other eleven count from 長生's palace as
                // one, with direction set by gender and yin-yang, up to 二 for 沐浴 through 十二 for
                // 養地.
                Labels使用說明.Text += "［長生］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主生發．綿長\n\n";
                
                Labels使用說明.Text += "　　　　水局安申宮．木局安亥宮．金局安巳宮．土局安申宮．火局安寅宮\n\n";
            }
            else if (L星曜查詢.Name == "沐浴")
            {
                Labels使用說明.Text += "［沐浴］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主桃花\n\n";
                
                // The stage number in each of these sentences is the only part that changes from
                // 沐浴 to 養地. It is the stage's position when 長生 counts as one.
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至二安沐浴\n\n";
            }
            else if (L星曜查詢.Name == "冠帶")
            {
                Labels使用說明.Text += "［冠帶］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主成長．喜慶\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至三安冠帶\n\n";
            }
            else if (L星曜查詢.Name == "臨官")
            {
                Labels使用說明.Text += "［臨官］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主喜慶．奔波\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至四安臨官\n\n";
            }
            else if (L星曜查詢.Name == "帝旺")
            {
                Labels使用說明.Text += "［帝旺］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主旺壯．進財．產子\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至五安帝旺\n\n";
            }
            else if (L星曜查詢.Name == "衰地")
            {
                Labels使用說明.Text += "［衰地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主頹敗．消沉．保守\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至六安衰地\n\n";
            }
            else if (L星曜查詢.Name == "病地")
            {
                Labels使用說明.Text += "［病地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主疾病\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至七安病地\n\n";
            }
            else if (L星曜查詢.Name == "死地")
            {
                Labels使用說明.Text += "［死地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主精神虛弱．災難．刑傷．官非\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至八安死地\n\n";
            }
            else if (L星曜查詢.Name == "墓地")
            {
                Labels使用說明.Text += "［墓地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主欽藏．聚集．收藏．清福\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至九安墓地\n\n";
            }
            else if (L星曜查詢.Name == "絕地")
            {
                Labels使用說明.Text += "［絕地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主絕滅\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至十安絕地\n\n";
            }
            else if (L星曜查詢.Name == "胎地")
            {
                Labels使用說明.Text += "［胎地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主喜氣\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至十一安胎地\n\n";
            }
            else if (L星曜查詢.Name == "養地")
            {
                Labels使用說明.Text += "［養地］甲級宮氣\n\n";
                
                Labels使用說明.Text += "　　　　主福氣．生發\n\n";
                
                Labels使用說明.Text += "　　　　長生所在宮起算一．陽男陰女順時針數．陰男陽女逆時針．數至十二安養地\n\n";
            }
            // The conversion runs once, after the whole entry is built, and its result replaces
            // the label text. It runs even when no branch matched. When the TWCN setting is true,
            // the text stays in its traditional-character form.
            if (!Properties.Settings.Default.TWCN) Labels使用說明.Text = Tool.ToSimplified(Labels使用說明.Text);
        }
    }
}
