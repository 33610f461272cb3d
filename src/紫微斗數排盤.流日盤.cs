/*
 * Lays out a daily chart on twelve palace labels in three passes. Yearly names start from the
 * branch read out of LabelTitle3, monthly names start from the label holding 斗君宮桓 shifted by
 * day行運農曆日期M, and daily names continue from there shifted by day行運農曆日期D. After each pass, a scan
 * records where every name landed in the matching C流年, C流月 or C流日 fields. Each scan must run
 * before the next pass overwrites the label text. The work sits between 排盤前置動作_Click and
 * 排盤後置動作_Click, and Count批命類型 is set to 6 first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
	public partial class 紫微斗數排盤 : Form
	{
		private void 流日盤_Click(object sender, EventArgs e)
		{
			Count批命類型 = 6;
			排盤前置動作_Click(sender, e);
			string 宮名字義 = "流年命流年父流年福流年田流年官流年奴流年遷流年疾流年財流年子流年夫流年兄";
			// The branch character just before the last 年 in the title picks the start, from 1 to
			// 12; for 寅 that is 3. A character not in the list gives 0.
			int 流年宮位 = "子丑寅卯辰巳午未申酉戌亥".IndexOf(LabelTitle3.Text.Substring(LabelTitle3.Text.LastIndexOf("年") - 1, 1)) + 1;
			// Each pass writes one three-character name and moves to the next position. A start of
			// 12 reaches 23, so the 流年宮位 - 12 branch wraps it back into 1 to 12.
			while (宮名字義 != "")
			{
				if (流年宮位 <= 12)
				{
					Label宮桓[流年宮位].Text = 宮名字義.Substring(0, 3);
				}
				else
				{
					Label宮桓[流年宮位 - 12].Text = 宮名字義.Substring(0, 3);
				}
				流年宮位++;
				宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
			}
			// Each assignment replaces the whole label text, so these positions must be read now,
			// because the monthly pass erases the yearly names.
			for (int i = 1; i <= 12; i++)
			{
				if (Label宮桓[i].Text.IndexOf("流年命") > -1)
				{
					C流年命宮 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年父") > -1)
				{
					C流年父母 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年福") > -1)
				{
					C流年福德 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年田") > -1)
				{
					C流年田宅 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年官") > -1)
				{
					C流年官祿 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年奴") > -1)
				{
					C流年奴僕 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年遷") > -1)
				{
					C流年遷移 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年疾") > -1)
				{
					C流年疾厄 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年財") > -1)
				{
					C流年財帛 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年子") > -1)
				{
					C流年子女 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年夫") > -1)
				{
					C流年夫妻 = i;
				}
				if (Label宮桓[i].Text.IndexOf("流年兄") > -1)
				{
					C流年兄弟 = i;
				}
			}
			int 流月流日宮位 = 0;
			for (int j = 1; j <= 12; j++)
			{
				// This must run after the yearly names are written and before the monthly ones
				// replace them. If no label holds 斗君宮桓, the start stays 0.
				if (Label宮桓[j].Text.IndexOf(斗君宮桓) > -1)
				{
					// For example, a match at label 11 in month 12 gives 22, which the single
					// subtraction below turns into 10.
					流月流日宮位 = day行運農曆日期M + j - 1;
					break;
				}
			}
			if (流月流日宮位 > 12)
			{
				流月流日宮位 -= 12;
			}
			宮名字義 = "流月命流月父流月福流月田流月官流月奴流月遷流月疾流月財流月子流月夫流月兄";
			while (宮名字義 != "")
			{
				// An index past the end of Label宮桓 throws, so the name is retried 12 and then 24
				// positions lower. A start of 12 reaches 23 by the last name.
				try
				{
					Label宮桓[流月流日宮位].Text = 宮名字義.Substring(0, 3);
				}
				catch
				{
					try
					{
						Label宮桓[流月流日宮位 - 12].Text = 宮名字義.Substring(0, 3);
					}
					catch
					{
						Label宮桓[流月流日宮位 - 24].Text = 宮名字義.Substring(0, 3);
					}
				}
				流月流日宮位++;
				宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
			}
			// These positions have to be read before the daily pass overwrites the monthly names.
			for (int k = 1; k <= 12; k++)
			{
				if (Label宮桓[k].Text.IndexOf("流月命") > -1)
				{
					C流月命宮 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月父") > -1)
				{
					C流月父母 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月福") > -1)
				{
					C流月福德 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月田") > -1)
				{
					C流月田宅 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月官") > -1)
				{
					C流月官祿 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月奴") > -1)
				{
					C流月奴僕 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月遷") > -1)
				{
					C流月遷移 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月疾") > -1)
				{
					C流月疾厄 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月財") > -1)
				{
					C流月財帛 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月子") > -1)
				{
					C流月子女 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月夫") > -1)
				{
					C流月夫妻 = k;
				}
				if (Label宮桓[k].Text.IndexOf("流月兄") > -1)
				{
					C流月兄弟 = k;
				}
			}
			// After the monthly loop, 流月流日宮位 is already 12 past its start. For example, start 5
			// becomes 17 after the loop, and day 20 makes it 36. The subtractions bring that
			// to 12, and a late start with a late day (12 + 12 + 29 = 53) to 5.
			流月流日宮位 += day行運農曆日期D - 1;
			if (流月流日宮位 > 12)
			{
				流月流日宮位 -= 12;
			}
			while (流月流日宮位 > 12)
			{
				流月流日宮位 -= 12;
			}
			宮名字義 = "流日命流日父流日福流日田流日官流日奴流日遷流日疾流日財流日子流日夫流日兄";
			while (宮名字義 != "")
			{
				// This uses the same throw-and-retry fallback as the monthly pass.
				try
				{
					Label宮桓[流月流日宮位].Text = 宮名字義.Substring(0, 3);
				}
				catch
				{
					try
					{
						Label宮桓[流月流日宮位 - 12].Text = 宮名字義.Substring(0, 3);
					}
					catch
					{
						Label宮桓[流月流日宮位 - 24].Text = 宮名字義.Substring(0, 3);
					}
				}
				流月流日宮位++;
				宮名字義 = 宮名字義.Substring(3, 宮名字義.Length - 3);
			}
			for (int l = 1; l <= 12; l++)
			{
				// Daily positions also overwrite the base fields such as C命宮, so from here on
				// those fields point at the daily palaces. The daily 命 label turns gold and the
				// other eleven turn white.
				if (Label宮桓[l].Text.IndexOf("流日命") > -1)
				{
					Label宮桓[l].ForeColor = Color.Gold;
					C流日命宮 = l;
					C命宮 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日父") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日父母 = l;
					C父母 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日福") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日福德 = l;
					C福德 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日田") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日田宅 = l;
					C田宅 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日官") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日官祿 = l;
					C官祿 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日奴") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日奴僕 = l;
					C奴僕 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日遷") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日遷移 = l;
					C遷移 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日疾") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日疾厄 = l;
					C疾厄 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日財") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日財帛 = l;
					C財帛 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日子") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日子女 = l;
					C子女 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日夫") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日夫妻 = l;
					C夫妻 = l;
				}
				if (Label宮桓[l].Text.IndexOf("流日兄") > -1)
				{
					Label宮桓[l].ForeColor = Color.White;
					C流日兄弟 = l;
					C兄弟 = l;
				}
			}
			// 天干 and 地支 take the third-to-last and second-to-last characters of the title text,
			// and are set before the closing step runs.
			天干 = LabelTitle3.Text.Substring(LabelTitle3.Text.Length - 3, 1);
			地支 = LabelTitle3.Text.Substring(LabelTitle3.Text.Length - 2, 1);
			排盤後置動作_Click(sender, e);
		}
	}
}
