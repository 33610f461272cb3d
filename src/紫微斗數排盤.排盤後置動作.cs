/*
 * Places the chart's auxiliary stars, transit markers and transformation tags into the twelve
 * palace panels. Each star's palace number (1 to 12) comes from a string table indexed by a stem,
 * a branch, the lunar month, the hour choice, or from an earlier star's palace. Its button is then
 * moved into Panel區域 for that palace and stacked at the palace's running 宮內Y位置 offset. Stars fill
 * three columns (left half, third quarter, last quarter), with the offsets reset to 40 between
 * columns. Finally Count批命類型 picks one stem-based block that appends four tags to the names of
 * stars 1 to 20.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace privaza
{
	public partial class 紫微斗數排盤 :Form
	{
		/// <summary>
		/// Runs after the main chart is drawn and places stars 15 to 86 and beyond into palaces 1
		/// to 12. It relies on Buttons星曜位置[1..20] already holding palace numbers, on 天干, 地支, 甲子年
		/// and the lunar month and day being set, and on 宮內Y位置 holding the next free y offset in each
		/// palace.
		/// </summary>
		private void 排盤後置動作_Click(Object sender, EventArgs e){
            
			//火星 鈴星 地空 地劫
			String[] New火星 ={"2","1","12","12","2","1","3","3","4","4"};
			// "甲乙丙丁戊己庚辛壬癸".IndexOf(天干) turns the stem into 0–9, and that index picks a palace
			// string from the table. Example: 天干 丙 gives index 2, New火星[2] is "12", so the star
			// goes to palace 12. A stem outside these ten characters gives -1, and indexing the
			// array with it throws IndexOutOfRangeException.
			Buttons星曜位置[15] =Convert.ToInt32(New火星["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			// Controls.Add gives the button a new parent panel and takes it off any panel it was
			// on before. Running this again therefore moves the existing button rather than
			// copying it.
			Panel區域[Buttons星曜位置[15]].Controls.Add(Buttons星曜[15]);
			// First column: the left half of the palace. Each star takes a 30-pixel row at the
			// palace's current 宮內Y位置, and the next line moves 宮內Y位置 down so the next star in the same
			// palace stacks below it.
			Buttons星曜[15].SetBounds(0,宮內Y位置[Buttons星曜位置[15]],Panel區域[Buttons星曜位置[15]].Width/2,30);
			宮內Y位置[Buttons星曜位置[15]] +=30;

			String[] New鈴星 ={"8","9","10","10","8","9","7","7","6","6"};
			// Same stem-indexed lookup as 火星, using its own table. Example: 天干 甲 gives index 0, so
			// the star goes to palace 8.
			Buttons星曜位置[16] =Convert.ToInt32(New鈴星["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			Panel區域[Buttons星曜位置[16]].Controls.Add(Buttons星曜[16]);
			Buttons星曜[16].SetBounds(0,宮內Y位置[Buttons星曜位置[16]],Panel區域[Buttons星曜位置[16]].Width/2,30);
			宮內Y位置[Buttons星曜位置[16]] +=30;

			String[] New地空 ={"5","6","7","8","9","10","11","12","1","2","3","4"};
			// The lunar month 1–12 becomes array index 0–11. Example: month 3 gives index 2, which
			// is "7", so 地空 goes to palace 7. A month of 0 or above 12 throws. 天哭 below reads this
			// palace, so this placement must come first.
			Buttons星曜位置[17] =Convert.ToInt32(New地空[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[17]].Controls.Add(Buttons星曜[17]);
			Buttons星曜[17].SetBounds(0,宮內Y位置[Buttons星曜位置[17]],Panel區域[Buttons星曜位置[17]].Width/2,30);
			宮內Y位置[Buttons星曜位置[17]] +=30;

			String[] New地劫 ={"11","10","9","8","7","6","5","4","3","2","1","12"};
			// Same month-indexed lookup, with a table running the other way round. 天虛 below is
			// derived from this palace.
			Buttons星曜位置[18] =Convert.ToInt32(New地劫[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[18]].Controls.Add(Buttons星曜[18]);
			Buttons星曜[18].SetBounds(0,宮內Y位置[Buttons星曜位置[18]],Panel區域[Buttons星曜位置[18]].Width/2,30);
			宮內Y位置[Buttons星曜位置[18]] +=30;

			//天魁,天鉞
			String[] New天魁 ={"6","7","9","10","9","10","12","1","3","4"};
			// 天魁's palace is read again later, by 龍池 (plus the day) and by the 自科/自忌 checks. It
			// must therefore be placed before those.
			Buttons星曜位置[19] =Convert.ToInt32(New天魁["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			Panel區域[Buttons星曜位置[19]].Controls.Add(Buttons星曜[19]);
			Buttons星曜[19].SetBounds(0,宮內Y位置[Buttons星曜位置[19]],Panel區域[Buttons星曜位置[19]].Width/2,30);
			宮內Y位置[Buttons星曜位置[19]] +=30;
			// The color is chosen by finding the palace number's text inside the dotted list. If
			// neither list matches, ForeColor keeps whatever value it already had. Example: palace
			// 6 is found in the first list, so the star turns red.
			if("1.2.5.6.9.10".IndexOf(Buttons星曜位置[19].ToString())>-1)
				Buttons星曜[19].ForeColor =Color.Red;	
			else if("3.7.11".IndexOf(Buttons星曜位置[19].ToString())>-1)
				Buttons星曜[19].ForeColor =Color.Black;
			
			String[] New天鉞 ={"10","9","7","6","7","6","4","3","1","12"};
			// 天鉞 uses the same stem index as 天魁. 鳳閣 below depends on its palace.
			Buttons星曜位置[20] =Convert.ToInt32(New天鉞["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			Panel區域[Buttons星曜位置[20]].Controls.Add(Buttons星曜[20]);
			Buttons星曜[20].SetBounds(0,宮內Y位置[Buttons星曜位置[20]],Panel區域[Buttons星曜位置[20]].Width/2,30);
			宮內Y位置[Buttons星曜位置[20]] +=30;
			if("1.2.5.6.9.10".IndexOf(Buttons星曜位置[20].ToString())>-1)
				Buttons星曜[20].ForeColor =Color.Red;	
			else if("3.7.11".IndexOf(Buttons星曜位置[20].ToString())>-1)
				Buttons星曜[20].ForeColor =Color.Black;

			//天馬
			String[] New天馬 ={"3","4","6","7","6","7","9","10","12","1"};
			// 天馬's palace is the starting point for the twelve-button cycle 63–74 further down, so
			// it has to be set before that loop.
			Buttons星曜位置[21] =Convert.ToInt32(New天馬["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			Panel區域[Buttons星曜位置[21]].Controls.Add(Buttons星曜[21]);
			Buttons星曜[21].SetBounds(0,宮內Y位置[Buttons星曜位置[21]],Panel區域[Buttons星曜位置[21]].Width/2,30);
			宮內Y位置[Buttons星曜位置[21]] +=30;
			// Unlike the neighbouring stars, 天馬 is colored red in every palace.
			Buttons星曜[21].ForeColor =Color.Red;

			//太歲
			String[] New太歲 ={"3","12","9","6","3","12","9","6","3","12","9","6"};
			// "子丑寅卯辰巳午未申酉戌亥".IndexOf(地支) turns the branch into 0–11. Example: 地支 寅 gives index 2,
			// which is "9". Only palace 3 turns red and only palace 9 turns black.
			Buttons星曜位置[22] =Convert.ToInt32(New太歲["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[22]].Controls.Add(Buttons星曜[22]);
			Buttons星曜[22].SetBounds(0,宮內Y位置[Buttons星曜位置[22]],Panel區域[Buttons星曜位置[22]].Width/2,30);
			宮內Y位置[Buttons星曜位置[22]] +=30;
			if("3".IndexOf(Buttons星曜位置[22].ToString())>-1)
				Buttons星曜[22].ForeColor =Color.Red;
			else if("9".IndexOf(Buttons星曜位置[22].ToString())>-1)
				Buttons星曜[22].ForeColor =Color.Black;

			//錄存
			String[] New錄存 ={"4","5","7","8","7","8","10","11","1","2"};
			Buttons星曜位置[23] =Convert.ToInt32(New錄存["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			Panel區域[Buttons星曜位置[23]].Controls.Add(Buttons星曜[23]);
			Buttons星曜[23].SetBounds(0,宮內Y位置[Buttons星曜位置[23]],Panel區域[Buttons星曜位置[23]].Width/2,30);
			宮內Y位置[Buttons星曜位置[23]] +=30;
			// Here the palace number is wrapped in dots on both sides, so only a whole entry
			// matches. Example: palace 11 matches ".11." and turns red. Palace 1 builds ".1.",
			// which is not in the list, so the black test runs next.
			if(".2.5.8.11.".IndexOf("."+Buttons星曜位置[23]+".")>-1)
				Buttons星曜[23].ForeColor =Color.Red;
			else if("1.4.7.10".IndexOf(Buttons星曜位置[23].ToString())>-1)
				Buttons星曜[23].ForeColor =Color.Black;

			//博士
			String[] New博士 ={"2","3","5","6","5","6","8","9","11","12"};
			// 博士 is looked up by the same stem index as 錄存, from its own table.
			Buttons星曜位置[24] =Convert.ToInt32(New博士["甲乙丙丁戊己庚辛壬癸".IndexOf(天干)]);
			Panel區域[Buttons星曜位置[24]].Controls.Add(Buttons星曜[24]);
			Buttons星曜[24].SetBounds(0,宮內Y位置[Buttons星曜位置[24]],Panel區域[Buttons星曜位置[24]].Width/2,30);
			宮內Y位置[Buttons星曜位置[24]] +=30;
			if("2.5.8.11".IndexOf(Buttons星曜位置[24].ToString())>-1)
				Buttons星曜[24].ForeColor =Color.Red;
			else if("3.6.9.12".IndexOf(Buttons星曜位置[24].ToString())>-1)
				Buttons星曜[24].ForeColor =Color.Black;

			//天刑
			if("卯未亥".IndexOf(甲子年.Substring(1,1))>-1){
				// The second character of 甲子年 (its branch) picks one of four 天刑 tables, each a
				// rotation of 1–12. The table is then indexed by ComboBox時辰.SelectedIndex, which
				// must be 0–11. Example: 甲子年 甲子 falls in the 子辰申 group, so index 0 gives palace 3.
				// If the character matches no group, Buttons星曜位置[25] keeps its earlier value.
				String[] New天刑 ={"10","11","12","1","2","3","4","5","6","7","8","9"};
				Buttons星曜位置[25] =Convert.ToInt32(New天刑[ComboBox時辰.SelectedIndex]);

			}else if("丑巳酉".IndexOf(甲子年.Substring(1,1))>-1){
				String[] New天刑 ={"4","5","6","7","8","9","10","11","12","1","2","3"};
				Buttons星曜位置[25] =Convert.ToInt32(New天刑[ComboBox時辰.SelectedIndex]);
			}else if("子辰申".IndexOf(甲子年.Substring(1,1))>-1){
				String[] New天刑 ={"3","4","5","6","7","8","9","10","11","12","1","2"};
				Buttons星曜位置[25] =Convert.ToInt32(New天刑[ComboBox時辰.SelectedIndex]);
			}else if("寅午戌".IndexOf(甲子年.Substring(1,1))>-1){
				String[] New天刑 ={"2","3","4","5","6","7","8","9","10","11","12","1"};
				Buttons星曜位置[25] =Convert.ToInt32(New天刑[ComboBox時辰.SelectedIndex]);
			}
			// This runs whichever branch set the position above, so 天刑 is always added to some
			// panel.
			Panel區域[Buttons星曜位置[25]].Controls.Add(Buttons星曜[25]);
			Buttons星曜[25].SetBounds(0,宮內Y位置[Buttons星曜位置[25]],Panel區域[Buttons星曜位置[25]].Width/2,30);
			宮內Y位置[Buttons星曜位置[25]] +=30;
			if(".3.4.7.8.11.12.".IndexOf("."+Buttons星曜位置[25]+".")>-1)
				Buttons星曜[25].ForeColor =Color.Red;
			else if("1.2.5.9.10".IndexOf(Buttons星曜位置[25].ToString())>-1)
				Buttons星曜[25].ForeColor =Color.Black;


			//天姚
			if("寅午戌".IndexOf(甲子年.Substring(1,1))>-1){
				// Only two 天姚 tables exist: one for 寅午戌 years and one for every other branch. Both
				// are indexed by the hour selection.
				String[] New天姚 ={"4","5","6","7","8","9","10","11","12","1","2","3"};
				Buttons星曜位置[26] =Convert.ToInt32(New天姚[ComboBox時辰.SelectedIndex]);
			}else{
				String[] New天姚 ={"11","12","1","2","3","4","5","6","7","8","9","10"};
				Buttons星曜位置[26] =Convert.ToInt32(New天姚[ComboBox時辰.SelectedIndex]);
			}
			Panel區域[Buttons星曜位置[26]].Controls.Add(Buttons星曜[26]);
			Buttons星曜[26].SetBounds(0,宮內Y位置[Buttons星曜位置[26]],Panel區域[Buttons星曜位置[26]].Width/2,30);
			宮內Y位置[Buttons星曜位置[26]] +=30;
			if(".3.7.11.".IndexOf("."+Buttons星曜位置[26]+".")>-1)
				Buttons星曜[26].ForeColor =Color.Red;
			else if("1.2.5.9.10".IndexOf(Buttons星曜位置[26].ToString())>-1)
				Buttons星曜[26].ForeColor =Color.Black;

			//天喜星
			String[] New天喜 ={"12","1","2","3","4","5","6","7","8","9","10","11"};
			// This depends only on the hour index. Example: SelectedIndex 0 gives palace 12, and
			// each later hour moves one palace forward.
			Buttons星曜位置[27] =Convert.ToInt32(New天喜[ComboBox時辰.SelectedIndex]);
			Panel區域[Buttons星曜位置[27]].Controls.Add(Buttons星曜[27]);
			Buttons星曜[27].SetBounds(0,宮內Y位置[Buttons星曜位置[27]],Panel區域[Buttons星曜位置[27]].Width/2,30);
			宮內Y位置[Buttons星曜位置[27]] +=30;

			//孤辰
			String[] New孤辰 ={"12","11","10","9","8","7","6","5","4","3","2","1"};
			// 孤辰 counts backward from 12 as the hour index grows. Example: index 3 gives palace 9.
			Buttons星曜位置[28] =Convert.ToInt32(New孤辰[ComboBox時辰.SelectedIndex]);
			Panel區域[Buttons星曜位置[28]].Controls.Add(Buttons星曜[28]);
			Buttons星曜[28].SetBounds(0,宮內Y位置[Buttons星曜位置[28]],Panel區域[Buttons星曜位置[28]].Width/2,30);
			宮內Y位置[Buttons星曜位置[28]] +=30;

			//十二宮位置上移
			for(Int32 I = 1;I <=12;I++){
				// Resets palaces 1 to 12 to y = 40 so the second column, at x = Width/2, starts
				// near the top of each palace again. Buttons already placed in the first column
				// are not moved.
				宮內Y位置[I] =40;
			}

			//右輔
			String[] New右輔 ={"4","3","2","1","12","11","10","9","8","7","6","5"};
			Buttons星曜位置[29] =Convert.ToInt32(New右輔["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[29]].Controls.Add(Buttons星曜[29]);
			// Second-column buttons start at half the panel width and are a quarter of it wide.
			// They stack downward from the reset offset in the same 30-pixel steps.
			Buttons星曜[29].SetBounds(Panel區域[Buttons星曜位置[29]].Width/2,宮內Y位置[Buttons星曜位置[29]],Panel區域[Buttons星曜位置[29]].Width/4,30);
			宮內Y位置[Buttons星曜位置[29]] +=30;
			if(".2.3.4.5.11.12.".IndexOf("."+Buttons星曜位置[29]+".")>-1)
				Buttons星曜[29].ForeColor =Color.Red;
			else if("1.6.7.8.9.10".IndexOf(Buttons星曜位置[29].ToString())>-1)
				Buttons星曜[29].ForeColor =Color.Black;

			//左輔
			String[] New左輔 ={"10","9","8","7","6","5","4","3","2","1","12","11"};
			// 左輔 uses the branch index like 右輔, with a different rotation, and gets no color
			// change.
			Buttons星曜位置[30] =Convert.ToInt32(New左輔["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[30]].Controls.Add(Buttons星曜[30]);
			Buttons星曜[30].SetBounds(Panel區域[Buttons星曜位置[30]].Width/2,宮內Y位置[Buttons星曜位置[30]],Panel區域[Buttons星曜位置[30]].Width/4,30);
			宮內Y位置[Buttons星曜位置[30]] +=30;

			//華蓋
			String[] New華蓋 ={"7","8","9","10","11","12","1","2","3","4","5","6"};
			// 華蓋 and 咸池 are both indexed by the hour selection, not by the year branch.
			Buttons星曜位置[31] =Convert.ToInt32(New華蓋[ComboBox時辰.SelectedIndex]);
			Panel區域[Buttons星曜位置[31]].Controls.Add(Buttons星曜[31]);
			Buttons星曜[31].SetBounds(Panel區域[Buttons星曜位置[31]].Width/2,宮內Y位置[Buttons星曜位置[31]],Panel區域[Buttons星曜位置[31]].Width/4,30);
			宮內Y位置[Buttons星曜位置[31]] +=30;

			//咸池
			String[] New咸池 ={"3","4","5","6","7","8","9","10","11","12","1","2"};
			Buttons星曜位置[32] =Convert.ToInt32(New咸池[ComboBox時辰.SelectedIndex]);
			Panel區域[Buttons星曜位置[32]].Controls.Add(Buttons星曜[32]);
			Buttons星曜[32].SetBounds(Panel區域[Buttons星曜位置[32]].Width/2,宮內Y位置[Buttons星曜位置[32]],Panel區域[Buttons星曜位置[32]].Width/4,30);
			宮內Y位置[Buttons星曜位置[32]] +=30;

			//天哭
			Buttons星曜位置[33] =Buttons星曜位置[17] +day出生農曆日期D-1;
			if(Buttons星曜位置[33] >12)
				Buttons星曜位置[33] -=12;
			if(Buttons星曜位置[33] >12)
				Buttons星曜位置[33] -=12;
			if(Buttons星曜位置[33] >12)
				Buttons星曜位置[33] -=12;
			Panel區域[Buttons星曜位置[33]].Controls.Add(Buttons星曜[33]);
			Buttons星曜[33].SetBounds(Panel區域[Buttons星曜位置[33]].Width/2,宮內Y位置[Buttons星曜位置[33]],Panel區域[Buttons星曜位置[33]].Width/4,30);
			宮內Y位置[Buttons星曜位置[33]] +=30;

			//天虛
			Buttons星曜位置[34] =Buttons星曜位置[18] -day出生農曆日期D+1;
			if(!(Buttons星曜位置[34] >0))
				Buttons星曜位置[34] +=12;
			if(!(Buttons星曜位置[34] >0))
				Buttons星曜位置[34] +=12;
			if(!(Buttons星曜位置[34] >0))
				Buttons星曜位置[34] +=12;
			Panel區域[Buttons星曜位置[34]].Controls.Add(Buttons星曜[34]);
			Buttons星曜[34].SetBounds(Panel區域[Buttons星曜位置[34]].Width/2,宮內Y位置[Buttons星曜位置[34]],Panel區域[Buttons星曜位置[34]].Width/4,30);
			宮內Y位置[Buttons星曜位置[34]] +=30;

			//龍池
			Buttons星曜位置[35] =Buttons星曜位置[19] +day出生農曆日期D-2;
            if (Buttons星曜位置[35] == 0)
                Buttons星曜位置[35] = 12;
			if(Buttons星曜位置[35] >12)
				Buttons星曜位置[35] -=12;
			if(Buttons星曜位置[35] >12)
				Buttons星曜位置[35] -=12;
			if(Buttons星曜位置[35] >12)
				Buttons星曜位置[35] -=12;
			Panel區域[Buttons星曜位置[35]].Controls.Add(Buttons星曜[35]);
			Buttons星曜[35].SetBounds(Panel區域[Buttons星曜位置[35]].Width/2,宮內Y位置[Buttons星曜位置[35]],Panel區域[Buttons星曜位置[35]].Width/4,30);
			宮內Y位置[Buttons星曜位置[35]] +=30;

			//鳳閣
			Buttons星曜位置[36] =Buttons星曜位置[20] +day出生農曆日期D-2;
            if (Buttons星曜位置[36] == 0)
                Buttons星曜位置[36] = 12;
			if(Buttons星曜位置[36] >12)
				Buttons星曜位置[36] -=12;
			if(Buttons星曜位置[36] >12)
				Buttons星曜位置[36] -=12;
			if(Buttons星曜位置[36] >12)
				Buttons星曜位置[36] -=12;
			Panel區域[Buttons星曜位置[36]].Controls.Add(Buttons星曜[36]);
			Buttons星曜[36].SetBounds(Panel區域[Buttons星曜位置[36]].Width/2,宮內Y位置[Buttons星曜位置[36]],Panel區域[Buttons星曜位置[36]].Width/4,30);
			宮內Y位置[Buttons星曜位置[36]] +=30;

			//天官
			String[] New天官 ={"5","6","7","8","9","10","11","12","1","2","3","4"};
			// 天官, 天福, 解神 and 天巫 are all indexed by the branch 地支, each table a different rotation.
			Buttons星曜位置[37] =Convert.ToInt32(New天官["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[37]].Controls.Add(Buttons星曜[37]);
			Buttons星曜[37].SetBounds(Panel區域[Buttons星曜位置[37]].Width/2,宮內Y位置[Buttons星曜位置[37]],Panel區域[Buttons星曜位置[37]].Width/4,30);
			宮內Y位置[Buttons星曜位置[37]] +=30;

			//天福
			String[] New天福 ={"11","10","9","8","7","6","5","4","3","2","1","12"};
			Buttons星曜位置[38] =Convert.ToInt32(New天福["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[38]].Controls.Add(Buttons星曜[38]);
			Buttons星曜[38].SetBounds(Panel區域[Buttons星曜位置[38]].Width/2,宮內Y位置[Buttons星曜位置[38]],Panel區域[Buttons星曜位置[38]].Width/4,30);
			宮內Y位置[Buttons星曜位置[38]] +=30;

			//解神
			String[] New解神 ={"7","6","5","4","3","2","1","12","11","10","9","8"};
			Buttons星曜位置[39] =Convert.ToInt32(New解神["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[39]].Controls.Add(Buttons星曜[39]);
			Buttons星曜[39].SetBounds(Panel區域[Buttons星曜位置[39]].Width/2,宮內Y位置[Buttons星曜位置[39]],Panel區域[Buttons星曜位置[39]].Width/4,30);
			宮內Y位置[Buttons星曜位置[39]] +=30;

			//天巫
			String[] New天巫 ={"7","8","9","10","11","12","1","2","3","4","5","6"};
			Buttons星曜位置[40] =Convert.ToInt32(New天巫["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[40]].Controls.Add(Buttons星曜[40]);
			Buttons星曜[40].SetBounds(Panel區域[Buttons星曜位置[40]].Width/2,宮內Y位置[Buttons星曜位置[40]],Panel區域[Buttons星曜位置[40]].Width/4,30);
			宮內Y位置[Buttons星曜位置[40]] +=30;

			//年解
			String[] New年解 ={"3","3","6","6","6","9","9","9","12","12","12","3"};
			// 年解 and 天月 repeat palaces in runs of three across neighbouring branches. Example: 寅,
			// 卯 and 辰 all give 6 for 年解.
			Buttons星曜位置[41] =Convert.ToInt32(New年解["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[41]].Controls.Add(Buttons星曜[41]);
			Buttons星曜[41].SetBounds(Panel區域[Buttons星曜位置[41]].Width/2,宮內Y位置[Buttons星曜位置[41]],Panel區域[Buttons星曜位置[41]].Width/4,30);
			宮內Y位置[Buttons星曜位置[41]] +=30;

			//天月
			String[] New天月 ={"11","11","2","2","2","5","5","5","8","8","8","11"};
			Buttons星曜位置[42] =Convert.ToInt32(New天月["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[42]].Controls.Add(Buttons星曜[42]);
			Buttons星曜[42].SetBounds(Panel區域[Buttons星曜位置[42]].Width/2,宮內Y位置[Buttons星曜位置[42]],Panel區域[Buttons星曜位置[42]].Width/4,30);
			宮內Y位置[Buttons星曜位置[42]] +=30;

			//陰煞
			String[] New陰煞 ={"10","11","12","1","2","3","4","5","6","7","8","9"};
			Buttons星曜位置[43] =Convert.ToInt32(New陰煞[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[43]].Controls.Add(Buttons星曜[43]);
			Buttons星曜[43].SetBounds(Panel區域[Buttons星曜位置[43]].Width/2,宮內Y位置[Buttons星曜位置[43]],Panel區域[Buttons星曜位置[43]].Width/4,30);
			宮內Y位置[Buttons星曜位置[43]] +=30;
			// Uses the same whole-entry dotted match as 錄存 for red. The black list "2.8" is
			// searched for the plain number.
			if(".3.4.10.11.".IndexOf("."+Buttons星曜位置[43]+".")>-1	)
				Buttons星曜[43].ForeColor =Color.Red;
			else if("2.8".IndexOf(Buttons星曜位置[43].ToString())>-1)
				Buttons星曜[43].ForeColor =Color.Black;

			//天空
			String[] New天空 ={"2","3","4","5","6","7","8","9","10","11","12","1"};
			// 天空 is the month index shifted by one palace. Example: month 1 gives 2 and month 12
			// gives 1.
			Buttons星曜位置[44] =Convert.ToInt32(New天空[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[44]].Controls.Add(Buttons星曜[44]);
			Buttons星曜[44].SetBounds(Panel區域[Buttons星曜位置[44]].Width/2,宮內Y位置[Buttons星曜位置[44]],Panel區域[Buttons星曜位置[44]].Width/4,30);
			宮內Y位置[Buttons星曜位置[44]] +=30;
			if(".4.10.11.12.".IndexOf("."+Buttons星曜位置[44]+".")>-1)
				Buttons星曜[44].ForeColor =Color.Red;
			else if("2.8".IndexOf(Buttons星曜位置[44].ToString())>-1)
				Buttons星曜[44].ForeColor =Color.Black;
			
			//天貴 = 奴僕
			Buttons星曜位置[45] =C奴僕;
			Panel區域[Buttons星曜位置[45]].Controls.Add(Buttons星曜[45]);
			Buttons星曜[45].SetBounds(Panel區域[Buttons星曜位置[45]].Width/2,宮內Y位置[Buttons星曜位置[45]],Panel區域[Buttons星曜位置[45]].Width/4,30);
			宮內Y位置[Buttons星曜位置[45]] +=30;

			//天厄 = 疾厄
			Buttons星曜位置[46] =C疾厄;
			Panel區域[Buttons星曜位置[46]].Controls.Add(Buttons星曜[46]);
			Buttons星曜[46].SetBounds(Panel區域[Buttons星曜位置[46]].Width/2,宮內Y位置[Buttons星曜位置[46]],Panel區域[Buttons星曜位置[46]].Width/4,30);
			宮內Y位置[Buttons星曜位置[46]] +=30;

			//八座
			String[] New八座 ={"9","9","11","11","1","1","3","3","5","5","7","7"};
			// 八座 and 台輔 are month-indexed. Their tables change only every two months or step by
			// two palaces.
			Buttons星曜位置[47] =Convert.ToInt32(New八座[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[47]].Controls.Add(Buttons星曜[47]);
			Buttons星曜[47].SetBounds(Panel區域[Buttons星曜位置[47]].Width/2,宮內Y位置[Buttons星曜位置[47]],Panel區域[Buttons星曜位置[47]].Width/4,30);
			宮內Y位置[Buttons星曜位置[47]] +=30;

			//台輔
			String[] New台輔 ={"3","1","11","9","7","5","3","1","11","9","7","5"};
			Buttons星曜位置[48] =Convert.ToInt32(New台輔[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[48]].Controls.Add(Buttons星曜[48]);
			Buttons星曜[48].SetBounds(Panel區域[Buttons星曜位置[48]].Width/2,宮內Y位置[Buttons星曜位置[48]],Panel區域[Buttons星曜位置[48]].Width/4,30);
			宮內Y位置[Buttons星曜位置[48]] +=30;

			//天壽
			String[] New天壽 ={"8","5","6","3","4","10","12","10","11","7"};
			// Here the stem is the first character of 甲子年, not the 天干 field used for 火星 and the
			// others. The two can differ if they are set from different sources.
			Buttons星曜位置[49] =Convert.ToInt32(New天壽["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))]);
			Panel區域[Buttons星曜位置[49]].Controls.Add(Buttons星曜[49]);
			Buttons星曜[49].SetBounds(Panel區域[Buttons星曜位置[49]].Width/2,宮內Y位置[Buttons星曜位置[49]],Panel區域[Buttons星曜位置[49]].Width/4,30);
			宮內Y位置[Buttons星曜位置[49]] +=30;

			//截空
			String[] New截空 ={"10","9","1","12","4","3","7","6","7","6"};
			Buttons星曜位置[50] =Convert.ToInt32(New截空["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))]);
			Panel區域[Buttons星曜位置[50]].Controls.Add(Buttons星曜[50]);
			Buttons星曜[50].SetBounds(Panel區域[Buttons星曜位置[50]].Width/2,宮內Y位置[Buttons星曜位置[50]],Panel區域[Buttons星曜位置[50]].Width/4,30);
			宮內Y位置[Buttons星曜位置[50]] +=30;

			//天德
			Int32 I天德 ="子丑寅卯辰巳午未申酉戌亥".IndexOf(甲子年.Substring(1,1));
			if(!(C命宮+I天德 >12))
				Buttons星曜位置[51] =C命宮+I天德;
			else
				Buttons星曜位置[51] =C命宮+I天德-12;
			Panel區域[Buttons星曜位置[51]].Controls.Add(Buttons星曜[51]);
			Buttons星曜[51].SetBounds(Panel區域[Buttons星曜位置[51]].Width/2,宮內Y位置[Buttons星曜位置[51]],Panel區域[Buttons星曜位置[51]].Width/4,30);
			宮內Y位置[Buttons星曜位置[51]] +=30;

			//月德
			Int32 I月德 ="子丑寅卯辰巳午未申酉戌亥".IndexOf(甲子年.Substring(1,1));
			if(!(C身宮+I月德 >12))
				Buttons星曜位置[52] =C身宮+I月德;
			else
				Buttons星曜位置[52] =C身宮+I月德-12;
			if(Buttons星曜位置[52] >12)
				Buttons星曜位置[52] -=12;
			if(Buttons星曜位置[52] >12)
				Buttons星曜位置[52] -=12;
			
			Panel區域[Buttons星曜位置[52]].Controls.Add(Buttons星曜[52]);
			Buttons星曜[52].SetBounds(Panel區域[Buttons星曜位置[52]].Width/2,宮內Y位置[Buttons星曜位置[52]],Panel區域[Buttons星曜位置[52]].Width/4,30);
			宮內Y位置[Buttons星曜位置[52]] +=30;

			//天廚
			String[] New天廚 ={"6","2","10","6","2","10","6","2","10","6","2","10"};
			// 天廚's table repeats every three branches, so only palaces 6, 2 and 10 can occur.
			Buttons星曜位置[53] =Convert.ToInt32(New天廚["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[53]].Controls.Add(Buttons星曜[53]);
			Buttons星曜[53].SetBounds(Panel區域[Buttons星曜位置[53]].Width/2,宮內Y位置[Buttons星曜位置[53]],Panel區域[Buttons星曜位置[53]].Width/4,30);
			宮內Y位置[Buttons星曜位置[53]] +=30;

			//旬空
			String[] New天空旬 ={"9","10","11","6","7","8","3","4","5","12","1","2"};
			Buttons星曜位置[54] =Convert.ToInt32(New天空旬["子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)]);
			Panel區域[Buttons星曜位置[54]].Controls.Add(Buttons星曜[54]);
			Buttons星曜[54].SetBounds(Panel區域[Buttons星曜位置[54]].Width/2,宮內Y位置[Buttons星曜位置[54]],Panel區域[Buttons星曜位置[54]].Width/4,30);
			宮內Y位置[Buttons星曜位置[54]] +=30;

			//封誥&截路
			String[] New截路 ={"11","6","5","3","8","4","12","8","3","7","11","3"};
			// 封誥&截路 and 空亡 are month-indexed tables.
			Buttons星曜位置[55] =Convert.ToInt32(New截路[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[55]].Controls.Add(Buttons星曜[55]);
			Buttons星曜[55].SetBounds(Panel區域[Buttons星曜位置[55]].Width/2,宮內Y位置[Buttons星曜位置[55]],Panel區域[Buttons星曜位置[55]].Width/4,30);
			宮內Y位置[Buttons星曜位置[55]] +=30;

			//空亡
			String[] New空亡 ={"6","9","3","12","6","9","3","12","6","9","3","12"};
			Buttons星曜位置[56] =Convert.ToInt32(New空亡[day出生農曆日期M-1]);
			Panel區域[Buttons星曜位置[56]].Controls.Add(Buttons星曜[56]);
			Buttons星曜[56].SetBounds(Panel區域[Buttons星曜位置[56]].Width/2,宮內Y位置[Buttons星曜位置[56]],Panel區域[Buttons星曜位置[56]].Width/4,30);
			宮內Y位置[Buttons星曜位置[56]] +=30;

			//流年天馬
			String[] New流年天馬 ={"6","7","8","9","10","11","12","1","2","3","4","5"};
			// Uses the year branch from 甲子年 rather than 地支. Example: 子 gives 6.
			Buttons星曜位置[57] =Convert.ToInt32(New流年天馬["子丑寅卯辰巳午未申酉戌亥".IndexOf(甲子年.Substring(1,1))]);
			Panel區域[Buttons星曜位置[57]].Controls.Add(Buttons星曜[57]);
			Buttons星曜[57].SetBounds(Panel區域[Buttons星曜位置[57]].Width/2,宮內Y位置[Buttons星曜位置[57]],Panel區域[Buttons星曜位置[57]].Width/4,30);
			宮內Y位置[Buttons星曜位置[57]] +=30;
			

			//劫煞
			String[] New劫煞 ={"6","7","1","6","7","9","3","7","10","12"};
			// 劫煞 and 太歲進神 below are indexed by the year stem from 甲子年.
			Buttons星曜位置[58] =Convert.ToInt32(New劫煞["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))]);
			Panel區域[Buttons星曜位置[58]].Controls.Add(Buttons星曜[58]);
			Buttons星曜[58].SetBounds(Panel區域[Buttons星曜位置[58]].Width/2,宮內Y位置[Buttons星曜位置[58]],Panel區域[Buttons星曜位置[58]].Width/4,30);
			宮內Y位置[Buttons星曜位置[58]] +=30;
			

			//天喜
			String[] New天喜1 ={"2","3","4","5","6","7","8","9","10","11","12","1"};
			Buttons星曜位置[59] =Convert.ToInt32(New天喜1["子丑寅卯辰巳午未申酉戌亥".IndexOf(甲子年.Substring(1,1))]);
			Panel區域[Buttons星曜位置[59]].Controls.Add(Buttons星曜[59]);
			Buttons星曜[59].SetBounds(Panel區域[Buttons星曜位置[59]].Width/2,宮內Y位置[Buttons星曜位置[59]],Panel區域[Buttons星曜位置[59]].Width/4,30);
			宮內Y位置[Buttons星曜位置[59]] +=30;

			//太歲進神
			String[] New太歲進神 ={"9","7","5","3","1","10","8","6","4","2"};
			Buttons星曜位置[60] =Convert.ToInt32(New太歲進神["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))]);
			Panel區域[Buttons星曜位置[60]].Controls.Add(Buttons星曜[60]);
			Buttons星曜[60].SetBounds(Panel區域[Buttons星曜位置[60]].Width/2,宮內Y位置[Buttons星曜位置[60]],Panel區域[Buttons星曜位置[60]].Width/4,30);
			宮內Y位置[Buttons星曜位置[60]] +=30;
			
			//流年祿勳
			if(".甲寅.乙卯.丙辰.丁巳.戊午.己未.庚申.辛酉.壬戌.癸亥.".IndexOf("."+甲子年+".")>-1){ 
				Buttons星曜位置[61] =1; 
				Buttons星曜位置[62] =2;
			}else if(".甲辰.乙巳.丙午.丁未.戊申.己酉.庚戌.辛亥.壬子.癸丑.".IndexOf("."+甲子年+".")>-1){
				Buttons星曜位置[61] =3; 
				Buttons星曜位置[62] =4;
			}else if(".甲午.乙未.丙申.丁酉.戊戌.己亥.庚子.辛丑.壬寅.癸卯.".IndexOf("."+甲子年+".")>-1){
				Buttons星曜位置[61] =5; 
				Buttons星曜位置[62] =6;
			}else if(".甲申.乙酉.丙戌.丁亥.戊子.己丑.庚寅.辛卯.壬辰.癸巳.".IndexOf("."+甲子年+".")>-1){
				Buttons星曜位置[61] =7; 
				Buttons星曜位置[62] =8;
			}else if(".甲戌.乙亥.丙子.丁丑.戊寅.己卯.庚辰.辛巳.壬午.癸未.".IndexOf("."+甲子年+".")>-1){
				Buttons星曜位置[61] =9; 
				Buttons星曜位置[62] =10;
			}else if(".甲子.乙丑.丙寅.丁卯.戊辰.己巳.庚午.辛未.壬申.癸酉.".IndexOf("."+甲子年+".")>-1){
				Buttons星曜位置[61] =11; 
				Buttons星曜位置[62] =12;
			}
			// Both buttons are attached before either is sized. Because each pair uses two
			// different palaces, their y offsets advance independently.
			Panel區域[Buttons星曜位置[61]].Controls.Add(Buttons星曜[61]);
			Panel區域[Buttons星曜位置[62]].Controls.Add(Buttons星曜[62]);
			Buttons星曜[61].SetBounds(Panel區域[Buttons星曜位置[61]].Width/2,宮內Y位置[Buttons星曜位置[61]],Panel區域[Buttons星曜位置[61]].Width/4,30);
			Buttons星曜[62].SetBounds(Panel區域[Buttons星曜位置[62]].Width/2,宮內Y位置[Buttons星曜位置[62]],Panel區域[Buttons星曜位置[62]].Width/4,30);
			宮內Y位置[Buttons星曜位置[61]] +=30;
			宮內Y位置[Buttons星曜位置[62]] +=30;

			//十二宮位置上移
			for(Int32 I = 1;I <=12;I++){
				// The second reset gives the third column, at x = Width*3/4, its own stack from y
				// = 40. The columns can hold different numbers of rows without overlapping.
				宮內Y位置[I] =40;
			}
			
			//大限順逆生十二長生
			if(LabelTitle4.Text.Substring(14,2)=="陽男"|LabelTitle4.Text.Substring(14,2)=="陰女"|LabelTitle4.Text.Substring(14,2)=="阳男"|LabelTitle4.Text.Substring(14,2)=="阴女"){
				for(Int32 N=0;N<=11;N++){
					// Forward cycle: 天馬's palace plus N, with one wrap. Example: 天馬 in 10 gives
					// 10, 11, 12, 1, … 9.
					Buttons星曜位置[63+N]=Buttons星曜位置[21]+N;
					if(Buttons星曜位置[63+N]>12)
						Buttons星曜位置[63+N]-=12;
					Panel區域[Buttons星曜位置[63+N]].Controls.Add(Buttons星曜[63+N]);
					Buttons星曜[63+N].SetBounds(Panel區域[Buttons星曜位置[63+N]].Width*3/4,宮內Y位置[Buttons星曜位置[63+N]],Panel區域[Buttons星曜位置[63+N]].Width/4,30);
					宮內Y位置[Buttons星曜位置[63+N]] +=30;
					Buttons星曜[63+N].ForeColor =Color.CadetBlue;
				}
				
			}else{
				for(Int32 M=0;M<=11;M++){
					// Backward cycle: 天馬's palace minus M, with 12 added once when the result
					// drops to 0 or below. Example: 天馬 in 3 gives 3, 2, 1, 12, … 4.
					Buttons星曜位置[63+M]=Buttons星曜位置[21]-M;
					if(!(Buttons星曜位置[63+M]>0))
						Buttons星曜位置[63+M]+=12;
					Panel區域[Buttons星曜位置[63+M]].Controls.Add(Buttons星曜[63+M]);
					Buttons星曜[63+M].SetBounds(Panel區域[Buttons星曜位置[63+M]].Width*3/4,宮內Y位置[Buttons星曜位置[63+M]],Panel區域[Buttons星曜位置[63+M]].Width/4,30);
					宮內Y位置[Buttons星曜位置[63+M]] +=30;
					Buttons星曜[63+M].ForeColor =Color.CadetBlue;
				}
			}

			//小限
			Int32 I小限 =0;
			// The branch group sets the starting palace for buttons 75–86, which then run forward
			// one palace each. Example: 地支 午 gives a start of 7, so the sequence is 7 … 12, 1 … 6.
			// A branch in none of the groups leaves the start at 0.
			if("寅午戌".IndexOf(地支)>-1)
				I小限 =7;
			else if("子辰申".IndexOf(地支)>-1)
				I小限 =1;
			else if("丑巳酉".IndexOf(地支)>-1)
				I小限 =10;
			else if("卯未亥".IndexOf(地支)>-1)
				I小限 =4;
			for(Int32 I = 0;I<=11;I++){
				Buttons星曜位置[75+I] = I小限+I;
				if(Buttons星曜位置[75+I]>12)
					Buttons星曜位置[75+I]-=12;
				Panel區域[Buttons星曜位置[75+I]].Controls.Add(Buttons星曜[75+I]);
				Buttons星曜[75+I].SetBounds(Panel區域[Buttons星曜位置[75+I]].Width*3/4,宮內Y位置[Buttons星曜位置[75+I]],Panel區域[Buttons星曜位置[75+I]].Width/4,30);
				宮內Y位置[Buttons星曜位置[75+I]] +=30;
				Buttons星曜[75+I].ForeColor =Color.CadetBlue;
			}
			
			//流月
			Int32 I流月 =0;
			// The branch index plus 1 is the first palace. Example: 子 gives 1 and 亥 gives 12, and
			// each of buttons 87–98 steps one palace further.
			I流月 ="子丑寅卯辰巳午未申酉戌亥".IndexOf(地支)+1;
			for(Int32 I = 0;I<=11;I++){
				Buttons星曜位置[87+I] = I流月+I;
				if(Buttons星曜位置[87+I]>12)
					Buttons星曜位置[87+I]-=12;
				Panel區域[Buttons星曜位置[87+I]].Controls.Add(Buttons星曜[87+I]);
				Buttons星曜[87+I].SetBounds(Panel區域[Buttons星曜位置[87+I]].Width*3/4,宮內Y位置[Buttons星曜位置[87+I]],Panel區域[Buttons星曜位置[87+I]].Width/4,30);
				宮內Y位置[Buttons星曜位置[87+I]] +=30;
				Buttons星曜[87+I].ForeColor =Color.CadetBlue;
			}
			
			//大耗流耗
			Int32 I大耗 =0;
			// Character 7 of LabelTitle4 sets the start for buttons 99–110, with 水 and 土 both
			// giving 9. Any other character leaves the start at 0. The direction test that follows
			// is the same one used for the 63–74 cycle.
			if(LabelTitle4.Text.Substring(7,1)=="水")
				I大耗 =9;
			else if(LabelTitle4.Text.Substring(7,1)=="木")
				I大耗 =12;
			else if(LabelTitle4.Text.Substring(7,1)=="金")
				I大耗 =6;
			else if(LabelTitle4.Text.Substring(7,1)=="土")
				I大耗 =9;
			else if(LabelTitle4.Text.Substring(7,1)=="火")
				I大耗 =3;
			if(LabelTitle4.Text.Substring(14,2)=="陽男"|LabelTitle4.Text.Substring(14,2)=="陰女"|LabelTitle4.Text.Substring(14,2)=="阳男"|LabelTitle4.Text.Substring(14,2)=="阴女"){
				for(Int32 I = 0;I<=11;I++){
					Buttons星曜位置[99+I] = I大耗+I;
					if(Buttons星曜位置[99+I]>12)
						Buttons星曜位置[99+I]-=12;
					Panel區域[Buttons星曜位置[99+I]].Controls.Add(Buttons星曜[99+I]);
					Buttons星曜[99+I].SetBounds(Panel區域[Buttons星曜位置[99+I]].Width*3/4,宮內Y位置[Buttons星曜位置[99+I]],Panel區域[Buttons星曜位置[99+I]].Width/4,30);
					宮內Y位置[Buttons星曜位置[99+I]] +=30;
					Buttons星曜[99+I].ForeColor =Color.CadetBlue;
				}
			}else{
				for(Int32 I = 0;I<=11;I++){
					// Backward from I大耗. Example: 3 gives 3, 2, 1, 12, 11, … 4.
					Buttons星曜位置[99+I] = I大耗-I;
					if(!(Buttons星曜位置[99+I]>0))
						Buttons星曜位置[99+I]+=12;
					Panel區域[Buttons星曜位置[99+I]].Controls.Add(Buttons星曜[99+I]);
					Buttons星曜[99+I].SetBounds(Panel區域[Buttons星曜位置[99+I]].Width*3/4,宮內Y位置[Buttons星曜位置[99+I]],Panel區域[Buttons星曜位置[99+I]].Width/4,30);
					宮內Y位置[Buttons星曜位置[99+I]] +=30;
					Buttons星曜[99+I].ForeColor =Color.CadetBlue;
				}
			}
			
			//本命四化
			if(Count批命類型 ==1){
				//本命四化星
				String S本命四化1 ="";
				String S本命四化2 ="";
				String S本命四化3 ="";
				String S本命四化4 ="";
				// The four tables are parallel, all indexed by the same stem. Each Count批命類型 block
				// declares its own identical copy, so a change to one table has to be repeated in
				// all six blocks.
				String[] 甲化祿 ={"廉貞","天機","天同","太陰","貪狼","武曲","太陽","巨門","天梁","破軍"};
				String[] 甲化權 ={"破軍","天梁","天機","天同","太陰","貪狼","武曲","太陽","紫微","巨門"};
				String[] 甲化科 ={"武曲","紫微","文昌","天機","右弼","天梁","天府","文曲","左輔","太陰"};
				String[] 甲化忌 ={"太陽","太陰","廉貞","巨門","天機","文曲","天相","文昌","武曲","貪狼"};
				// Example: 甲子年 starting with 甲 gives index 0, so the four names are 廉貞, 破軍, 武曲 and
				// 太陽.
				S本命四化1 =甲化祿["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))];
				S本命四化2 =甲化權["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))];
				S本命四化3 =甲化科["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))];
				S本命四化4 =甲化忌["甲乙丙丁戊己庚辛壬癸".IndexOf(甲子年.Substring(0,1))];
				for(Int32 I = 1;I<=20;I++){
					// Stars 1 to 20 are searched by their Name. A match appends the tag to Text
					// and records the star's palace in C化祿, C化權, C化科 or C化忌. If no button in that
					// range has the name, nothing is tagged and the field keeps its earlier value.
					if(Buttons星曜[I].Name ==S本命四化1){
						Buttons星曜[I].Text +="[化祿]";
						C化祿 =Buttons星曜位置[I];
					}
					if(Buttons星曜[I].Name ==S本命四化2){
						Buttons星曜[I].Text +="[化權]";
						C化權 =Buttons星曜位置[I];
					}
					if(Buttons星曜[I].Name ==S本命四化3){
						Buttons星曜[I].Text +="[化科]";
						C化科 =Buttons星曜位置[I];
					}
					if(Buttons星曜[I].Name ==S本命四化4){
						Buttons星曜[I].Text +="[化忌]";
						C化忌 =Buttons星曜位置[I];
					}
				}
				//納音自化
				for(Int32 I = 1;I<=12;I++){
					// Only C自祿 is cleared in this method. In the three checks that follow, C自權,
					// C自科 and C自忌 are only ever set to 1.
					C自祿[I] =0;
				}
				// Each check reads the first character of the 納音 label in the palace holding one
				// fixed star. If it equals the stem paired with that star, the check tags the star
				// and flags that palace. An empty label text makes Substring throw. One star can
				// collect several tags here.
				if(Label納音[Buttons星曜位置[7]].Text.Substring(0,1)=="甲"){Buttons星曜[7].Text +="[自祿]"; C自祿[Buttons星曜位置[7]] =1;}
				if(Label納音[Buttons星曜位置[3]].Text.Substring(0,1)=="乙"){Buttons星曜[3].Text +="[自祿]"; C自祿[Buttons星曜位置[3]] =1;}
				if(Label納音[Buttons星曜位置[6]].Text.Substring(0,1)=="丙"){Buttons星曜[6].Text +="[自祿]"; C自祿[Buttons星曜位置[6]] =1;}
				if(Label納音[Buttons星曜位置[8]].Text.Substring(0,1)=="丁"){Buttons星曜[8].Text +="[自祿]"; C自祿[Buttons星曜位置[8]] =1;}
				if(Label納音[Buttons星曜位置[9]].Text.Substring(0,1)=="戊"){Buttons星曜[9].Text +="[自祿]"; C自祿[Buttons星曜位置[9]] =1;}
				if(Label納音[Buttons星曜位置[5]].Text.Substring(0,1)=="己"){Buttons星曜[5].Text +="[自祿]"; C自祿[Buttons星曜位置[5]] =1;}
				if(Label納音[Buttons星曜位置[4]].Text.Substring(0,1)=="庚"){Buttons星曜[4].Text +="[自祿]"; C自祿[Buttons星曜位置[4]] =1;}
				if(Label納音[Buttons星曜位置[10]].Text.Substring(0,1)=="辛"){Buttons星曜[10].Text +="[自祿]"; C自祿[Buttons星曜位置[10]] =1;}
				if(Label納音[Buttons星曜位置[12]].Text.Substring(0,1)=="壬"){Buttons星曜[12].Text +="[自祿]"; C自祿[Buttons星曜位置[12]] =1;}
				if(Label納音[Buttons星曜位置[14]].Text.Substring(0,1)=="癸"){Buttons星曜[14].Text +="[自祿]"; C自祿[Buttons星曜位置[14]] =1;}
				

				if(Label納音[Buttons星曜位置[14]].Text.Substring(0,1)=="甲"){Buttons星曜[14].Text +="[自權]"; C自權[Buttons星曜位置[14]] =1;}
				if(Label納音[Buttons星曜位置[12]].Text.Substring(0,1)=="乙"){Buttons星曜[12].Text +="[自權]"; C自權[Buttons星曜位置[12]] =1;}
				if(Label納音[Buttons星曜位置[3]].Text.Substring(0,1)=="丙"){Buttons星曜[3].Text +="[自權]"; C自權[Buttons星曜位置[3]] =1;}
				if(Label納音[Buttons星曜位置[6]].Text.Substring(0,1)=="丁"){Buttons星曜[6].Text +="[自權]"; C自權[Buttons星曜位置[6]] =1;}
				if(Label納音[Buttons星曜位置[8]].Text.Substring(0,1)=="戊"){Buttons星曜[8].Text +="[自權]"; C自權[Buttons星曜位置[8]] =1;}
				if(Label納音[Buttons星曜位置[9]].Text.Substring(0,1)=="己"){Buttons星曜[9].Text +="[自權]"; C自權[Buttons星曜位置[9]] =1;}
				if(Label納音[Buttons星曜位置[5]].Text.Substring(0,1)=="庚"){Buttons星曜[5].Text +="[自權]"; C自權[Buttons星曜位置[5]] =1;}
				if(Label納音[Buttons星曜位置[4]].Text.Substring(0,1)=="辛"){Buttons星曜[4].Text +="[自權]"; C自權[Buttons星曜位置[4]] =1;}
				if(Label納音[Buttons星曜位置[1]].Text.Substring(0,1)=="壬"){Buttons星曜[1].Text +="[自權]"; C自權[Buttons星曜位置[1]] =1;}
				if(Label納音[Buttons星曜位置[10]].Text.Substring(0,1)=="癸"){Buttons星曜[10].Text +="[自權]"; C自權[Buttons星曜位置[10]] =1;}

				if(Label納音[Buttons星曜位置[5]].Text.Substring(0,1)=="甲"){Buttons星曜[5].Text +="[自科]"; C自科[Buttons星曜位置[5]] =1;}
				if(Label納音[Buttons星曜位置[1]].Text.Substring(0,1)=="乙"){Buttons星曜[1].Text +="[自科]"; C自科[Buttons星曜位置[1]] =1;}
				// Stars 17 to 20 are placed earlier in this method, so these checks read their new
				// palaces. They must stay after those placements.
				if(Label納音[Buttons星曜位置[19]].Text.Substring(0,1)=="丙"){Buttons星曜[19].Text +="[自科]"; C自科[Buttons星曜位置[19]] =1;}
				if(Label納音[Buttons星曜位置[3]].Text.Substring(0,1)=="丁"){Buttons星曜[3].Text +="[自科]"; C自科[Buttons星曜位置[3]] =1;}
				if(Label納音[Buttons星曜位置[18]].Text.Substring(0,1)=="戊"){Buttons星曜[18].Text +="[自科]"; C自科[Buttons星曜位置[18]] =1;}
				if(Label納音[Buttons星曜位置[12]].Text.Substring(0,1)=="己"){Buttons星曜[12].Text +="[自科]"; C自科[Buttons星曜位置[12]] =1;}
				if(Label納音[Buttons星曜位置[2]].Text.Substring(0,1)=="庚"){Buttons星曜[2].Text +="[自科]"; C自科[Buttons星曜位置[2]] =1;}
				if(Label納音[Buttons星曜位置[20]].Text.Substring(0,1)=="辛"){Buttons星曜[20].Text +="[自科]"; C自科[Buttons星曜位置[20]] =1;}
				if(Label納音[Buttons星曜位置[17]].Text.Substring(0,1)=="壬"){Buttons星曜[17].Text +="[自科]"; C自科[Buttons星曜位置[17]] =1;}
				if(Label納音[Buttons星曜位置[8]].Text.Substring(0,1)=="癸"){Buttons星曜[8].Text +="[自科]"; C自科[Buttons星曜位置[8]] =1;}


				if(Label納音[Buttons星曜位置[4]].Text.Substring(0,1)=="甲"){Buttons星曜[4].Text +="[自忌]"; C自忌[Buttons星曜位置[4]] =1;}
				if(Label納音[Buttons星曜位置[8]].Text.Substring(0,1)=="乙"){Buttons星曜[8].Text +="[自忌]"; C自忌[Buttons星曜位置[8]] =1;}
				if(Label納音[Buttons星曜位置[7]].Text.Substring(0,1)=="丙"){Buttons星曜[7].Text +="[自忌]"; C自忌[Buttons星曜位置[7]] =1;}
				if(Label納音[Buttons星曜位置[10]].Text.Substring(0,1)=="丁"){Buttons星曜[10].Text +="[自忌]"; C自忌[Buttons星曜位置[10]] =1;}
				if(Label納音[Buttons星曜位置[3]].Text.Substring(0,1)=="戊"){Buttons星曜[3].Text +="[自忌]"; C自忌[Buttons星曜位置[3]] =1;}
				if(Label納音[Buttons星曜位置[20]].Text.Substring(0,1)=="己"){Buttons星曜[20].Text +="[自忌]"; C自忌[Buttons星曜位置[20]] =1;}
				if(Label納音[Buttons星曜位置[11]].Text.Substring(0,1)=="庚"){Buttons星曜[11].Text +="[自忌]"; C自忌[Buttons星曜位置[11]] =1;}
				if(Label納音[Buttons星曜位置[19]].Text.Substring(0,1)=="辛"){Buttons星曜[19].Text +="[自忌]"; C自忌[Buttons星曜位置[19]] =1;}
				if(Label納音[Buttons星曜位置[5]].Text.Substring(0,1)=="壬"){Buttons星曜[5].Text +="[自忌]"; C自忌[Buttons星曜位置[5]] =1;}
				if(Label納音[Buttons星曜位置[9]].Text.Substring(0,1)=="癸"){Buttons星曜[9].Text +="[自忌]"; C自忌[Buttons星曜位置[9]] =1;}
			}

			//起大限
			if(Count批命類型 ==2){
				//大限四化星
				String S大限四化1 ="";
				String S大限四化2 ="";
				String S大限四化3 ="";
				String S大限四化4 ="";
				String[] 甲化祿 ={"廉貞","天機","天同","太陰","貪狼","武曲","太陽","巨門","天梁","破軍"};
				String[] 甲化權 ={"破軍","天梁","天機","天同","太陰","貪狼","武曲","太陽","紫微","巨門"};
				String[] 甲化科 ={"武曲","紫微","文昌","天機","右弼","天梁","天府","文曲","左輔","太陰"};
				String[] 甲化忌 ={"太陽","太陰","廉貞","巨門","天機","文曲","天相","文昌","武曲","貪狼"};
				// The decade stem 大命天干 indexes the same four tables. This block only appends tags
				// and records no palaces. A stem outside the ten characters throws.
				S大限四化1 =甲化祿["甲乙丙丁戊己庚辛壬癸".IndexOf(大命天干)];
				S大限四化2 =甲化權["甲乙丙丁戊己庚辛壬癸".IndexOf(大命天干)];
				S大限四化3 =甲化科["甲乙丙丁戊己庚辛壬癸".IndexOf(大命天干)];
				S大限四化4 =甲化忌["甲乙丙丁戊己庚辛壬癸".IndexOf(大命天干)];
				for(Int32 I = 1;I<=20;I++){
					if(Buttons星曜[I].Name ==S大限四化1)
						Buttons星曜[I].Text +="[大祿]";
					if(Buttons星曜[I].Name ==S大限四化2)
						Buttons星曜[I].Text +="[大權]";
					if(Buttons星曜[I].Name ==S大限四化3)
						Buttons星曜[I].Text +="[大科]";
					if(Buttons星曜[I].Name ==S大限四化4)
						Buttons星曜[I].Text +="[大忌]";
				}
			}
			//大限四星結束
			
			//起小限
			if(Count批命類型 ==3){
				//小限四化星
				String S小限四化1 ="";
				String S小限四化2 ="";
				String S小限四化3 ="";
				String S小限四化4 ="";
				String[] 甲化祿 ={"廉貞","天機","天同","太陰","貪狼","武曲","太陽","巨門","天梁","破軍"};
				String[] 甲化權 ={"破軍","天梁","天機","天同","太陰","貪狼","武曲","太陽","紫微","巨門"};
				String[] 甲化科 ={"武曲","紫微","文昌","天機","右弼","天梁","天府","文曲","左輔","太陰"};
				String[] 甲化忌 ={"太陽","太陰","廉貞","巨門","天機","文曲","天相","文昌","武曲","貪狼"};
				// Same tagging as the 大限 block, keyed by 小命天干 and using 小 tags.
				S小限四化1 =甲化祿["甲乙丙丁戊己庚辛壬癸".IndexOf(小命天干)];
				S小限四化2 =甲化權["甲乙丙丁戊己庚辛壬癸".IndexOf(小命天干)];
				S小限四化3 =甲化科["甲乙丙丁戊己庚辛壬癸".IndexOf(小命天干)];
				S小限四化4 =甲化忌["甲乙丙丁戊己庚辛壬癸".IndexOf(小命天干)];
				for(Int32 I = 1;I<=20;I++){
					if(Buttons星曜[I].Name ==S小限四化1)
						Buttons星曜[I].Text +="[小祿]";
					if(Buttons星曜[I].Name ==S小限四化2)
						Buttons星曜[I].Text +="[小權]";
					if(Buttons星曜[I].Name ==S小限四化3)
						Buttons星曜[I].Text +="[小科]";
					if(Buttons星曜[I].Name ==S小限四化4)
						Buttons星曜[I].Text +="[小忌]";
				}
			}
			//小限四星結束

			//流年四星
			if(Count批命類型 ==4){
				
				//流年四化星
				String S年四化1 ="";
				String S年四化2 ="";
				String S年四化3 ="";
				String S年四化4 ="";
				String[] 甲化祿 ={"廉貞","天機","天同","太陰","貪狼","武曲","太陽","巨門","天梁","破軍"};
				String[] 甲化權 ={"破軍","天梁","天機","天同","太陰","貪狼","武曲","太陽","紫微","巨門"};
				String[] 甲化科 ={"武曲","紫微","文昌","天機","右弼","天梁","天府","文曲","左輔","太陰"};
				String[] 甲化忌 ={"太陽","太陰","廉貞","巨門","天機","文曲","天相","文昌","武曲","貪狼"};
				// The year stem is read at a fixed distance from the end of LabelTitle3: 9
				// characters back for the year, 6 for the month and 3 for the day (the two blocks
				// below). This depends on the label's trailing layout never changing.
				S年四化1 =甲化祿["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-9,1))];
				S年四化2 =甲化權["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-9,1))];
				S年四化3 =甲化科["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-9,1))];
				S年四化4 =甲化忌["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-9,1))];
				// The 年 tags only change button text; no palace fields are updated for the yearly
				// transformation.
				for(Int32 I = 1;I<=20;I++){
					if(Buttons星曜[I].Name ==S年四化1)
						Buttons星曜[I].Text +="[年祿]";
					if(Buttons星曜[I].Name ==S年四化2)
						Buttons星曜[I].Text +="[年權]";
					if(Buttons星曜[I].Name ==S年四化3)
						Buttons星曜[I].Text +="[年科]";
					if(Buttons星曜[I].Name ==S年四化4)
						Buttons星曜[I].Text +="[年忌]";
				}
			}

			//月四星
			if(Count批命類型 ==5){
				
				//流月四化星
				String S月四化1 ="";
				String S月四化2 ="";
				String S月四化3 ="";
				String S月四化4 ="";
				String[] 甲化祿 ={"廉貞","天機","天同","太陰","貪狼","武曲","太陽","巨門","天梁","破軍"};
				String[] 甲化權 ={"破軍","天梁","天機","天同","太陰","貪狼","武曲","太陽","紫微","巨門"};
				String[] 甲化科 ={"武曲","紫微","文昌","天機","右弼","天梁","天府","文曲","左輔","太陰"};
				String[] 甲化忌 ={"太陽","太陰","廉貞","巨門","天機","文曲","天相","文昌","武曲","貪狼"};
				// The month stem sits 6 characters from the end of LabelTitle3, between the year
				// stem read above and the day stem read below.
				S月四化1 =甲化祿["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-6,1))];
				S月四化2 =甲化權["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-6,1))];
				S月四化3 =甲化科["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-6,1))];
				S月四化4 =甲化忌["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-6,1))];
				for(Int32 I = 1;I<=20;I++){
					if(Buttons星曜[I].Name ==S月四化1)
						Buttons星曜[I].Text +="[月祿]";
					if(Buttons星曜[I].Name ==S月四化2)
						Buttons星曜[I].Text +="[月權]";
					if(Buttons星曜[I].Name ==S月四化3)
						Buttons星曜[I].Text +="[月科]";
					if(Buttons星曜[I].Name ==S月四化4)
						Buttons星曜[I].Text +="[月忌]";
				}
			}

			//日四星
			if(Count批命類型 ==6){
				
				//日四化星
				String S日四化1 ="";
				String S日四化2 ="";
				String S日四化3 ="";
				String S日四化4 ="";
				String[] 甲化祿 ={"廉貞","天機","天同","太陰","貪狼","武曲","太陽","巨門","天梁","破軍"};
				String[] 甲化權 ={"破軍","天梁","天機","天同","太陰","貪狼","武曲","太陽","紫微","巨門"};
				String[] 甲化科 ={"武曲","紫微","文昌","天機","右弼","天梁","天府","文曲","左輔","太陰"};
				String[] 甲化忌 ={"太陽","太陰","廉貞","巨門","天機","文曲","天相","文昌","武曲","貪狼"};
				// Each block runs only for its own Count批命類型 value 1 to 6, so a call adds at most
				// one set of tags, and any other value adds none. Text is appended to, so tags
				// stack with any already on the button.
				S日四化1 =甲化祿["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-3,1))];
				S日四化2 =甲化權["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-3,1))];
				S日四化3 =甲化科["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-3,1))];
				S日四化4 =甲化忌["甲乙丙丁戊己庚辛壬癸".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.Length-3,1))];
				for(Int32 I = 1;I<=20;I++){
					if(Buttons星曜[I].Name ==S日四化1)
						Buttons星曜[I].Text +="[日祿]";
					if(Buttons星曜[I].Name ==S日四化2)
						Buttons星曜[I].Text +="[日權]";
					if(Buttons星曜[I].Name ==S日四化3)
						Buttons星曜[I].Text +="[日科]";
					if(Buttons星曜[I].Name ==S日四化4)
						Buttons星曜[I].Text +="[日忌]";
				}
			}
		}
	}
}
