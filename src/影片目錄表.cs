/*
 * Shows a borderless side menu of lesson buttons for the video series named in
 * Settings.Default.影片系列選擇, and hands the chosen lesson to a Video window. On load, ten series
 * build their buttons from lists written in the code. Every other value first downloads
 * VideoPath.txt to fill the folder prefix fields, then builds buttons from an embedded list, a
 * generated numbering or a second downloaded list. Each button's Name encodes its series, and for
 * some series also the file name. The shared click handler reads the Name, and sometimes the Text
 * and the prefix fields, to compose a .mp4 URL, stores it in Settings.Default.Videopath, shows a
 * Video form and closes the menu. The exit button clears and saves both settings.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using privaza.Properties;
using System.Drawing;

namespace privaza
{
    public partial class 影片目錄表 : Form
    {
        /// <summary>
        /// The constructor only runs the designer setup. The lesson buttons are built later, in the
        /// Load handler, so a form that is constructed but never shown keeps an empty panel.
        /// </summary>
        public 影片目錄表()
        {
            // Creates Button_Close and Panel and subscribes 影片目錄表_Load. It must run before any
            // code touches those fields or relies on the Load event firing.
            InitializeComponent();
        }

        /// <summary>
        /// Assigned only by the five downloaded-list branches of the Load handler, which read it
        /// back straight away. It stays null for every other series, and the click handler never
        /// reads it.
        /// </summary>
        private string 伺服器課程清單;
        
        /// <summary>
        /// Filled from the first line of VideoPath.txt. The click handler places it between the
        /// media root and the folder of eight series: the four 江恩 server series, 指標學, 盤後解析, C語言 and
        /// 直播課程. Built-in series never read it. Each new form instance starts with "".
        /// </summary>
        private string 全系列路徑 = "";
        /// <summary>
        /// This prefix and the four after it each belong to one click branch. There, the prefix is
        /// the whole folder part between the media root and the label text, so it must end with
        /// whatever separator the URL needs.
        /// </summary>
        private string 紫微斗數路徑 = "";
        private string 飛星斗數路徑 = "";
        private string 紫微飛星路徑 = "";
        private string 四柱八字路徑 = "";
        private string 易卦占卜路徑 = "";

        /// <summary>
        /// Buttons are stored from index 1, so at most 499 lessons fit. Index 0 is never used. A
        /// list with 500 or more lines throws IndexOutOfRangeException. In the built-in branches
        /// that exception is not caught. In the server branches it lands in the catch below, after
        /// the earlier buttons have already been added.
        /// </summary>
        Button[] 課程按鈕 = new Button[500];

        #region 影片目錄表_Load:載入事件
        /// <summary>
        /// Builds one button per lesson of the series stored in Settings.Default.影片系列選擇. The first
        /// group of series uses built-in lists. The rest first fetch VideoPath.txt, and some of
        /// those also fetch their own lesson list.
        /// </summary>
        private void 影片目錄表_Load(object sender, EventArgs e)
        {
            // Only the exit button is re-labelled here. The designer text is traditional, so
            // traditional needs no change.
            if (Settings.Default.TWCN == false) Button_Close.Text = "退出选单";

            // Docks the borderless 350x600 window at the right edge of the primary screen, 95
            // pixels from the top. On a 1920-pixel-wide screen, for example, it sits at x=1570.
            // The size matches the designer's ClientSize, and because the form has no border the
            // two are the same.
            SetBounds(Screen.PrimaryScreen.Bounds.Width - 350, 95, 350, 600);

            // Both locals are declared without a value. The compiler accepts this because every
            // branch that reads them assigns them first. 課號 numbers the built-in lists and the
            // 指標學, C語言 and 直播課程 lists. The other server branches use their own loop variable.
            int 課號;
            // Holds a whole embedded list as one newline-separated string in the chosen script. It
            // is picked once per branch, while the Name is picked again for each button.
            string 課程清單;

            #region 為 Panel 加入 課程按鈕 控制代碼
            // The == test on strings is ordinal and case-sensitive, so the stored selection must
            // match the literal exactly, including its "Button_" prefix. Any value matching none
            // of the ten built-in names falls through to the server branch.
            if (Settings.Default.影片系列選擇 == "Button_技術分析")
            {
                // 課號 is both the array index and the lesson number written into the Name.
                // Starting at 1 makes the first lesson "第1課" and puts its row at y=8.
                課號 = 1;
                // TWCN true picks the traditional list and false the simplified one. The Name, not
                // the label, carries the file name, so both lists must keep the same order: the
                // entry at position N is always played as lesson N. This list has 20 lines, so the
                // last row sits at y = 8 + 40*19 = 768, well below the 550-pixel panel.
                if (Settings.Default.TWCN == true) 課程清單 = "分析概論\n策略設計觀念\n條件定義\n指標轉換\n巨集設計\n總艙位操作\n轉折與追價\n影線與吞噬\n支撐與壓力\nK棒組合干涉效應\n型態點位\n量能概念\n攻擊有效率\n交易環境\n主力成本價\n主力控盤價\n盤面成本價\nN形戰法\n葛蘭碧理論\n軌道交易法";
                else 課程清單 = "分析概论\n策略设计观念\n条件定义\n指标转换\n巨集设计\n总舱位操作\n转折与追价\n影线与吞噬\n支撑与压力\nK棒组合干涉效应\n型态点位\n量能概念\n攻击有效率\n交易环境\n主力成本价\n主力控盘价\n盘面成本价\nN形战法\n葛兰碧理论\n轨道交易法";
                // StringReader.ReadLine splits on "\n", "\r\n" or "\r" and returns null at the
                // end. A trailing newline does not add an empty lesson, but an empty line in the
                // middle becomes a blank button.
                StringReader 清單讀取器 = new StringReader(課程清單);
                // Holds one lesson label per pass and becomes null once the reader is exhausted,
                // which ends the loop.
                string strReadLine;
                // Reading and testing happen in the same expression, so each pass handles exactly
                // one non-null line.
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    // The button is stored at index 課號, so its array slot, its row and the number
                    // in its Name always agree. The object initializer sets the style and the
                    // label. The Name is assigned afterwards because it depends on TWCN.
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // The part after "_" becomes the video file name in 課程按鈕_Click, so it is written
                    // in the display script. Changing the prefix before "_" also requires matching
                    // the nine-character test in 課程按鈕_Click.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button技術分析_技術分析第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button技術分析_技术分析第" + 課號.ToString() + "课";

                    // Rows are 30 pixels high on a 40-pixel pitch, leaving a 10-pixel gap. For
                    // example, lesson 3 is at y = 8 + 40*2 = 88. The 285-pixel width fits inside
                    // the 340-pixel panel, and the panel's AutoScroll handles lists taller than
                    // 550 pixels.
                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    // With FlatStyle.Flat, a border size of 0 removes the outline, so only the
                    // RosyBrown fill marks the button's area.
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    // 11 points, slightly smaller than the exit button's 11.25. A separate Font
                    // object is created for each button.
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    // Removing the handler before adding it guarantees exactly one 課程按鈕_Click per
                    // button. On a freshly created button the removal does nothing.
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    // Every generated button shares this one handler. The handler tells buttons
                    // apart only by the sender's Name and Text, so those two properties are the
                    // whole contract between this loop and the click code.
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    // The button is added to Panel, not to the form. Its coordinates are therefore
                    // relative to the panel, and the panel's scrolling moves it.
                    Panel.Controls.Add(課程按鈕[課號]);
                    // The counter advances after the add, so the next line gets the next index and
                    // a row 40 pixels lower. After the loop, 課號 is one more than the lesson count,
                    // for example 21 for this 20-line list.
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_選擇權")
            {
                // Each built-in branch restarts numbering at 1, so lesson numbers, array indexes
                // and row positions line up for that series alone.
                課號 = 1;
                // 38 lessons, so the last row lands at y = 8 + 40*37 = 1488. An entry's text can
                // change without changing its URL, as long as its position in both lists stays the
                // same.
                if (Settings.Default.TWCN == true) 課程清單 = "選擇權交易原理[上]\n選擇權交易原理[中]\n選擇權交易原理[下]\n價差概論[上]\n價差概論[下]\n四大價差[上]\n四大價差[中]\n四大價差[下]\n價差等比交易法\n價差增值交易法[上]\n價差增值交易法[中]\n價差增值交易法[下]\n乖離交易法[上]\n乖離交易法[中]\n乖離交易法[下]\n動態交易法之賣方基礎[上]\n動態交易法之賣方基礎[中]\n動態交易法之賣方基礎[下]\n動態交易法之策略設計[上]\n動態交易法之策略設計[下]\n動態交易法之分析演練[上]\n動態交易法之分析演練[中]\n動態交易法之分析演練[下]\n波段組合原理[上]\n波段組合原理[下]\n波段二循環操作法[上]\n波段二循環操作法[下]\n平價理論[上]\n平價理論[下]\n釣魚交易系統設計原理[上]\n釣魚交易系統設計原理[下]\n選擇權輔助工具設計[上]\n選擇權輔助工具設計[中]\n選擇權輔助工具設計[下]\n選擇權組合演練[上]\n選擇權組合演練[中]\n選擇權組合演練[下]\n買方拚單之實力策略";
                else 課程清單 = "选择权交易原理[上]\n选择权交易原理[中]\n选择权交易原理[下]\n价差概论[上]\n价差概论[下]\n四大价差[上]\n四大价差[中]\n四大价差[下]\n价差等比交易法\n价差增值交易法[上]\n价差增值交易法[中]\n价差增值交易法[下]\n乖离交易法[上]\n乖离交易法[中]\n乖离交易法[下]\n动态交易法之卖方基础[上]\n动态交易法之卖方基础[中]\n动态交易法之卖方基础[下]\n动态交易法之策略设计[上]\n动态交易法之策略设计[下]\n动态交易法之分析演练[上]\n动态交易法之分析演练[中]\n动态交易法之分析演练[下]\n波段组合原理[上]\n波段组合原理[下]\n波段二循环操作法[上]\n波段二循环操作法[下]\n平价理论[上]\n平价理论[下]\n钓鱼交易系统设计原理[上]\n钓鱼交易系统设计原理[下]\n选择权辅助工具设计[上]\n选择权辅助工具设计[中]\n选择权辅助工具设计[下]\n选择权组合演练[上]\n选择权组合演练[中]\n选择权组合演练[下]\n买方拼单之实力策略";
                // Wraps the chosen list so that ReadLine can hand out one lesson at a time.
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    // The same style as every other series: white text on a flat RosyBrown button.
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // "Button選擇權" is exactly nine characters, which is the length the click test
                    // compares. In simplified mode, lesson 2 gets the Name "Button選擇權_选择权第2课", so
                    // its file is "选择权第2课.mp4" inside the 選擇權 folder.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button選擇權_選擇權第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button選擇權_选择权第" + 課號.ToString() + "课";

                    // Only rows 1 to 13 are fully visible in the 550-pixel panel: row 13 ends at 8
                    // + 40*12 + 30 = 518, while row 14 ends at 558. Lessons 14 to 38 of this
                    // series are reached by scrolling.
                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    // Once the reader returns null, 課號 stays at 39 and is not read again.
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_盤勢實戰")
            {
                // Numbering restarts at 1 for this series as well.
                課號 = 1;
                // 25 lessons, so the last row sits at y = 8 + 40*24 = 968.
                if (Settings.Default.TWCN == true) 課程清單 = "軋空後盤勢慣性\n趨勢反轉跡象\n騙線研判要領\n最準確的方向預測\n爆大量的特別意義\n右肩與最佳空點\n交易心理[上]\n交易心理[下]\n操作的安全性\n出貨或消化賣壓判斷法\n馬奇諾防線[上]\n馬奇諾防線[下]\n解套流程\n外資籌碼分析[上]\n外資籌碼分析[下]\n當沖策略從零到壹[一]\n當沖策略從零到壹[二]\n當沖策略從零到壹[三]\n當沖策略從零到壹[四]\n盤勢分析實戰案例[上]\n盤勢分析實戰案例[下]\n線形預測[一]\n線形預測[二]\n線形預測[三]\n線形預測[四]";
                else 課程清單 = "轧空后盘势惯性\n趋势反转迹象\n骗线研判要领\n最准确的方向预测\n爆大量的特别意义\n右肩与最佳空点\n交易心理[上]\n交易心理[下]\n操作的安全性\n出货或消化卖压判断法\n马奇诺防线[上]\n马奇诺防线[下]\n解套流程\n外资筹码分析[上]\n外资筹码分析[下]\n当冲策略从零到壹[一]\n当冲策略从零到壹[二]\n当冲策略从零到壹[三]\n当冲策略从零到壹[四]\n盘势分析实战案例[上]\n盘势分析实战案例[下]\n线形预测[一]\n线形预测[二]\n线形预测[三]\n线形预测[四]";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // Lesson 7 becomes "Button盤勢實戰_盤勢實戰第7課", or "Button盤勢實戰_盘势实战第7课" in simplified
                    // mode. The click handler keeps the part after the underscore as the file
                    // name.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button盤勢實戰_盤勢實戰第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button盤勢實戰_盘势实战第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_函數指標")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // 17 lessons, so the last row sits at y = 8 + 40*16 = 648. Entries 3 and 4 contain
                // Latin letters, which is harmless because the label is never part of the URL
                // here.
                if (Settings.Default.TWCN == true) 課程清單 = "周轉率[上]\n周轉率[下]\nTAPI指標[上]\nTAPI指標[下]\n法人籌碼[上]\n法人籌碼[下]\n有效強度[一]\n有效強度[二]\n有效強度[三]\n有效強度[四]\n真實區間[上]\n真實區間[下]\n相關係數\n單線價差\n多線價差\n共值價差\n商品價差設計";
                else 課程清單 = "周转率[上]\n周转率[下]\nTAPI指标[上]\nTAPI指标[下]\n法人筹码[上]\n法人筹码[下]\n有效强度[一]\n有效强度[二]\n有效强度[三]\n有效强度[四]\n真实区间[上]\n真实区间[下]\n相关系数\n单线价差\n多线价差\n共值价差\n商品价差设计";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // In simplified mode the file part becomes "函数指标第N课", while the click handler
                    // keeps the traditional 函數指標 folder.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button函數指標_函數指標第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button函數指標_函数指标第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_江恩理論")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // 36 lessons, so the last row sits at y = 8 + 40*35 = 1408. Lesson 17 is the first
                // Constellate entry.
                if (Settings.Default.TWCN == true) 課程清單 = "江恩甘氏理論[上]\n江恩甘氏理論[下]\n波浪內部結構[上]\n波浪內部結構[下]\n週期表[上]\n週期表[下]\n主宰因數[上]\n主宰因數[下]\n甘氏工具[上]\n甘氏工具[下]\n矩陣跑圖[上]\n矩陣跑圖[下]\n擺盪[上]\n擺盪[下]\n風車[上]\n風車[下]\nConstellate[一]\nConstellate[二]\nConstellate[三]\nConstellate[四]\n靈活基數[上]\n靈活基數[下]\n同位階[上]\n同位階[[下]\n預測系統[上]\n預測系統[下]\n時間推算[上]\n時間推算[下]\n跑圖步驟[上]\n跑圖步驟[下]\n台股後勢示範演練[上]\n台股後勢示範演練[下]\n外匯套利推算[上]\n外匯套利推算[下]\n當沖預測[上]\n當沖預測[下]";
                else 課程清單 = "江恩甘氏理论[上]\n江恩甘氏理论[下]\n波浪内部结构[上]\n波浪内部结构[下]\n周期表[上]\n周期表[下]\n主宰因数[上]\n主宰因数[下]\n甘氏工具[上]\n甘氏工具[下]\n矩阵跑图[上]\n矩阵跑图[下]\n摆荡[上]\n摆荡[下]\n风车[上]\n风车[下]\nConstellate[一]\nConstellate[二]\nConstellate[三]\nConstellate[四]\n灵活基数[上]\n灵活基数[下]\n同位阶[上]\n同位阶[[下]\n预测系统[上]\n预测系统[下]\n时间推算[上]\n时间推算[下]\n跑图步骤[上]\n跑图步骤[下]\n台股后势示范演练[上]\n台股后势示范演练[下]\n外汇套利推算[上]\n外汇套利推算[下]\n当冲预测[上]\n当冲预测[下]";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // Lesson 17 gets "Button江恩理論_江恩理論第17課" and therefore plays 江恩理論第17課.mp4. The
                    // URL does not depend on its "Constellate" label.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button江恩理論_江恩理論第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button江恩理論_江恩理论第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_波浪理論")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // 15 lessons, two more than the 13 rows that fit without scrolling. The last row
                // sits at y = 8 + 40*14 = 568.
                if (Settings.Default.TWCN == true) 課程清單 = "波浪架構\n記數演練\n修正浪\n法則失效與修訂\n交易手法設計\n波浪黃金比例\n大勢記浪\n觀念校正\n中勢記浪[上]\n中勢記浪[下]\n短勢波浪綜合練習[一]\n短勢波浪綜合練習[二]\n短勢波浪綜合練習[三]\n短勢波浪綜合練習[四]\n短勢波浪綜合練習[五]";
                else 課程清單 = "波浪架构\n记数演练\n修正浪\n法则失效与修订\n交易手法设计\n波浪黄金比例\n大势记浪\n观念校正\n中势记浪[上]\n中势记浪[下]\n短势波浪综合练习[一]\n短势波浪综合练习[二]\n短势波浪综合练习[三]\n短势波浪综合练习[四]\n短势波浪综合练习[五]";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // Lesson 15 becomes "Button波浪理論_波浪理論第15課" in traditional mode and
                    // "Button波浪理論_波浪理论第15课" in simplified mode.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button波浪理論_波浪理論第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button波浪理論_波浪理论第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_初階程式")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // 20 lessons, so the last row sits at y = 768. Several labels mix Latin and
                // Chinese text, which does not affect the URL because the Name supplies the file.
                if (Settings.Default.TWCN == true) 課程清單 = "環境建置\nTS安裝與設定\n圖形處理\n數據源\n指標策略掛載\n語法基礎[上]\n語法基礎[中]\n語法基礎[下]\n委託語法[上]\n委託語法[中]\n委託語法[下]\n換日與當沖\n交易單位自動化\n交叉回測法\n流程控制\n函數迴圈與變數控制\nMcltiCharts[上]\nMcltiCharts[中]\nMcltiCharts[下]\n指令元件";
                else 課程清單 = "环境建置\nTS安装与设定\n图形处理\n数据源\n指标策略挂载\n语法基础[上]\n语法基础[中]\n语法基础[下]\n委托语法[上]\n委托语法[中]\n委托语法[下]\n换日与当冲\n交易单位自动化\n交叉回测法\n流程控制\n函数回圈与变数控制\nMcltiCharts[上]\nMcltiCharts[中]\nMcltiCharts[下]\n指令元件";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // The nine-character prefix "Button初階程" selects the 初階程式 folder in the click
                    // handler, whatever the simplified file part says.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button初階程式_初階程式第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button初階程式_初阶程式第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

           else if (Settings.Default.影片系列選擇 == "Button_進階程式")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // Six lessons. The last row ends at 8 + 40*5 + 30 = 238, so the panel needs no
                // scrolling.
                if (Settings.Default.TWCN == true) 課程清單 = "指標函數開篇\n差異週期設計\n結尾定義\n極值函數\n陣列與數列\n腳本執行";
                else 課程清單 = "指标函数开篇\n差异周期设计\n结尾定义\n极值函数\n阵列与数列\n脚本执行";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // Lesson 6 becomes "Button進階程式_進階程式第6課", or "Button進階程式_进阶程式第6课" in simplified
                    // mode.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button進階程式_進階程式第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button進階程式_进阶程式第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_當沖訓練")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // Seven lessons. The last row ends at 8 + 40*6 + 30 = 278, within the panel.
                if (Settings.Default.TWCN == true) 課程清單 = "鑑往知來\n快市手法\n追價手法\n等價手法[上]\n等價手法[下]\n型態手法[上]\n型態手法[下]";
                else 課程清單 = "鉴往知来\n快市手法\n追价手法\n等价手法[上]\n等价手法[下]\n型态手法[上]\n型态手法[下]";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    課程按鈕[課號] = new Button()
                    {
                        ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // Lesson 4 resolves to 當沖訓練第4課 or 当冲训练第4课, depending on TWCN, inside the 當沖訓練
                    // folder.
                    if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button當沖訓練_當沖訓練第" + 課號.ToString() + "課";
                    else 課程按鈕[課號].Name = "Button當沖訓練_当冲训练第" + 課號.ToString() + "课";

                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }

            else if (Settings.Default.影片系列選擇 == "Button_TX程式碼")
            {
                // Numbering restarts at 1 for this series.
                課號 = 1;
                // Only the labels depend on the language here. The Name, and so the file name, is
                // fixed in the initializer below.
                if (Settings.Default.TWCN == true) 課程清單 = "多策略設計[一]\n多策略設計[二]\n多策略設計[三]\n多策略設計[四]";
                else 課程清單 = "多策略设计[一]\n多策略设计[二]\n多策略设计[三]\n多策略设计[四]";
                StringReader 清單讀取器 = new StringReader(課程清單);
                string strReadLine;
                while ((strReadLine = 清單讀取器.ReadLine()) != null)
                {
                    // In both languages, lesson 3 is "ButtonTX程式碼_TX程式碼第3課", so its URL is the
                    // same whichever labels are shown.
                    課程按鈕[課號] = new Button()
                    {
                        Name = "ButtonTX程式碼_TX程式碼第" + 課號.ToString() + "課"
                        , ForeColor = Color.White
                        , BackColor = Color.RosyBrown
                        , FlatStyle = FlatStyle.Flat
                        , Text = strReadLine
                    };
                    // Four rows, at y = 8, 48, 88 and 128.
                    課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                    課程按鈕[課號].FlatAppearance.BorderSize = 0;
                    課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                    課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                    課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[課號]);
                    課號++;
                }
            }
            #endregion

            #region 為 Panel 加入 課程按鈕 控制代碼;另外 課號 有取代增減情況
            else 
            {
                // Every series not listed above depends on the server. Any failure in the request,
                // the read or the button building jumps to the catch, which clears all folder
                // prefixes. Buttons already added to the panel stay.
                try
                {
                    //Net 抓取 Txt 文件
                    WebRequest wrq = WebRequest.Create("http://media.example/privaza/VideoPath.txt");
                    // The index is fetched for every server-backed series, including those whose
                    // lessons are built in below, because their click URLs use the first line of
                    // this file.
                    Stream strm = wrq.GetResponse().GetResponseStream();
                    // The server files are decoded as UTF-8, so the Chinese folder names and
                    // labels must be stored in that encoding.
                    StreamReader srd = new StreamReader(strm, Encoding.GetEncoding("UTF-8"));

                    //StreamReader 將網頁全文 ReadToEnd 轉 文字串流的方式;使 StringReader 抓取
                    StringReader 路徑讀取器 = new StringReader(srd.ReadToEnd());
                    // Holds one line of VideoPath.txt per pass. It is declared in the try block's
                    // scope, which is why the nested loops below need a different name.
                    string strReadLine;
                    // Counts from 1 so that it matches the one-based line order of the index. It
                    // advances on every pass, even for an empty line, so a blank line still takes
                    // its slot and sets that prefix to "".
                    int 行號 = 1;
                    // Keeps reading past the fifth line. Extra lines only cost loop passes.
                    while ((strReadLine = 路徑讀取器.ReadLine()) != null)
                    {
                        // The line order of VideoPath.txt is fixed: 1 all-series prefix, 2 紫微斗數, 3
                        // 飛星斗數, 4 四柱八字, 5 易卦占卜. Lines after the fifth are ignored, and missing
                        // lines leave their prefix "". 紫微飛星路徑 is not filled from this file.
                        if (行號 == 1) 全系列路徑 = strReadLine;
                        else if (行號 == 2) 紫微斗數路徑 = strReadLine;
                        else if (行號 == 3) 飛星斗數路徑 = strReadLine;
                        else if (行號 == 4) 四柱八字路徑 = strReadLine;
                        else if (行號 == 5) 易卦占卜路徑 = strReadLine;
                        // Incremented after the checks, so the first line is tested with 行號 == 1.
                        行號++;
                    }
                    // This branch runs only after VideoPath.txt has been read without error. If
                    // the index cannot be fetched, the exception skips it, and even this embedded
                    // list shows no buttons.
                    if (Settings.Default.影片系列選擇 == "Button_指標學")
                    {
                        #region 指標學
                        // 課號 is reused here. Its earlier branches are exclusive, so it always
                        // starts this loop at 1.
                        課號 = 1;
                        // 29 lessons, so the last row sits at y = 8 + 40*28 = 1128. Some labels
                        // contain "_", which is harmless because the click handler cuts the Name,
                        // not the label, at its first underscore.
                        if (Settings.Default.TWCN == true) 課程清單 = "指標的迷思\n無用論\n平衡的存在\n將指標換勢\n指標特性順勢篇\n指標特性極限篇[上]\n指標特性極限篇[下]\n指標特性強弱篇[上]\n指標特性強弱篇[下]\n指標特性區塊篇[上]\n指標特性區塊篇[下]\n指標特性背離篇\n指標特性慣性篇\nExcel_VBA基礎[上]\nExcel_VBA基礎[中]\nExcel_VBA基礎[下]\n模組系統[01]\n模組系統[02]\n模組系統[03]\n模組系統[04]\n模組系統[05]\n模組系統[06]\n模組系統[07]\n模組系統[08]\n模組系統[09]\n模組系統[10]\n模組系統[11]\n模組系統[12]\n模組系統[13]";
                        else 課程清單 = "指标的迷思\n无用论\n平衡的存在\n将指标换势\n指标特性顺势篇\n指标特性极限篇[上]\n指标特性极限篇[下]\n指标特性强弱篇[上]\n指标特性强弱篇[下]\n指标特性区块篇[上]\n指标特性区块篇[下]\n指标特性背离篇\n指标特性惯性篇\nExcel_VBA基础[上]\nExcel_VBA基础[中]\nExcel_VBA基础[下]\n模组系统[01]\n模组系统[02]\n模组系统[03]\n模组系统[04]\n模组系统[05]\n模组系统[06]\n模组系统[07]\n模组系统[08]\n模组系统[09]\n模组系统[10]\n模组系统[11]\n模组系统[12]\n模组系统[13]";
                        StringReader 清單讀取器 = new StringReader(課程清單);
                        // A new name is needed because strReadLine is already declared in the
                        // enclosing try block, and C# forbids redeclaring a local in a nested
                        // scope.
                        string strReadLine1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            課程按鈕[課號] = new Button()
                            {
                                ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                                , Text = strReadLine1
                            };
                            // Lesson 14 gets "Button指標學_指標學第14課" and plays 指標學第14課.mp4, even
                            // though its label is an Excel_VBA entry. The series part contains no
                            // underscore, so the first "_" is always the separator.
                            if (Settings.Default.TWCN == true) 課程按鈕[課號].Name = "Button指標學_指標學第" + 課號.ToString() + "課";
                            else 課程按鈕[課號].Name = "Button指標學_指标学第" + 課號.ToString() + "课";
                            課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                            課程按鈕[課號].FlatAppearance.BorderSize = 0;
                            課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[課號]);
                            // Moves to the next index and row for the following label.
                            課號++;
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_盤後解析")
                    {
                        #region 盤後解析
                        // There are always 136 lessons. Each label is "盤後解析第N課" in traditional
                        // characters and is also the video file name. The last row sits at y = 8 +
                        // 40*135 = 5408, reached by scrolling.
                        for (int i = 1; i <= 136; i++)
                        {
                            // This Name has no underscore. IndexOf then returns -1, so the click
                            // handler's 檔名 becomes the whole Name: start 0, length equal to the
                            // full length. The 盤後解 branch ignores 檔名 and uses the label instead.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button盤後解析" + i.ToString()
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                                , Text = "盤後解析第" + i.ToString() + "課"
                            };
                            // The last row ends at 5408 + 30 = 5438 pixels, which is the height
                            // the panel scrolls over.
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_江恩圖像篇")
                    {
                        #region 江恩圖像篇
                        // 11 lessons. The last row ends at 8 + 40*10 + 30 = 438, so no scrolling
                        // is needed.
                        for (int i = 1; i <= 11; i++)
                        {
                            // The Name carries only a number, so the click handler builds the file
                            // name from Text, which is set just below.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button江恩圖像篇" + i.ToString()
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            // The label is also the file name used in 課程按鈕_Click, so the simplified
                            // setting requests a simplified file name.
                            if (Settings.Default.TWCN == true) 課程按鈕[i].Text = "江恩圖像篇第" + i.ToString() + "課";
                            else 課程按鈕[i].Text = "江恩图像篇第" + i.ToString() + "课";
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_江恩距離篇")
                    {
                        #region 江恩距離篇
                        // Nine lessons. The last row ends at 8 + 40*8 + 30 = 358.
                        for (int i = 1; i <= 9; i++)
                        {
                            // As with 江恩圖像篇, the Name holds only the prefix and a number. Its
                            // ninth character, 距, is what the click test checks.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button江恩距離篇" + i.ToString()
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            if (Settings.Default.TWCN == true) 課程按鈕[i].Text = "江恩距離篇第" + i.ToString() + "課";
                            else 課程按鈕[i].Text = "江恩距离篇第" + i.ToString() + "课";
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_江恩角度篇")
                    {
                        #region 江恩角度篇
                        // 12 lessons. The last row ends at 8 + 40*11 + 30 = 478.
                        for (int i = 1; i <= 12; i++)
                        {
                            // The ninth character, 角, selects the 江恩角度篇 folder in the click
                            // handler.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button江恩角度篇" + i.ToString()
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            if (Settings.Default.TWCN == true) 課程按鈕[i].Text = "江恩角度篇第" + i.ToString() + "課";
                            else 課程按鈕[i].Text = "江恩角度篇第" + i.ToString() + "课";
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_江恩表象篇")
                    {
                        #region 江恩表象篇
                        // 14 lessons. Row 14 ends at 8 + 40*13 + 30 = 558, eight pixels past the
                        // 550-pixel panel, so AutoScroll adds a scrollbar for that one row.
                        for (int i = 1; i <= 14; i++)
                        {
                            // The ninth character, 表, selects the 江恩表象篇 folder.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button江恩表象篇" + i.ToString()
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            if (Settings.Default.TWCN == true) 課程按鈕[i].Text = "江恩表象篇第" + i.ToString() + "課";
                            else 課程按鈕[i].Text = "江恩表象篇第" + i.ToString() + "课";
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_C語言")
                    {
                        #region C語言
                        // Numbering restarts at 1 for this series.
                        課號 = 1;
                        // 15 lessons, so the last row sits at y = 568. Only the labels change with
                        // TWCN.
                        if (Settings.Default.TWCN == true) 課程清單 = "海悅學院歡迎你\n控鍵語法\n計次器\n鍵盤點擊遊戲\n資料儲存\n檔案下載器[上]\n檔案下載器[下]\n迴圈及多線程\n文字編輯器\n文字擷取\n程式筆記\n學習筆記[上]\n學習筆記[中]\n學習筆記[下]\n關鍵字查詢";
                        else 課程清單 = "海悦学院欢迎你\n控键语法\n计次器\n键盘点击游戏\n资料储存\n档案下载器[上]\n档案下载器[下]\n回圈及多线程\n文字编辑器\n文字撷取\n程式笔记\n学习笔记[上]\n学习笔记[中]\n学习笔记[下]\n关键字查询";
                        StringReader 清單讀取器 = new StringReader(課程清單);
                        string strReadLine1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            // The Name has no language branch. Lesson 3 is "ButtonC語言_C第3課" in
                            // both modes, so 檔名 is "C第3課" and the URL stays the same.
                            課程按鈕[課號] = new Button()
                            {
                                Name = "ButtonC語言_C第" + 課號.ToString() + "課"
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                                , Text = strReadLine1
                            };
                            課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                            課程按鈕[課號].FlatAppearance.BorderSize = 0;
                            課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[課號]);
                            課號++;
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_直播課程")
                    {
                        #region 直播課程
                        // Numbering restarts at 1 for this series.
                        課號 = 1;
                        // 44 lessons, so the last row sits at y = 8 + 40*43 = 1728. The click
                        // handler uses each line as the file name, so editing a line changes that
                        // lesson's URL.
                        if (Settings.Default.TWCN == true) 課程清單 = "20191202盤勢波動的情緒影響\n20191209主力成本價指標\n20191216勞累與精力的問題\n20191223價格轉折是否為趨勢反轉\n20200106架構轉K系統\n20200113剛畢業如何確立工作目標\n20200122預測的本質與科學\n20200204商品價格單位轉換\n20200211江恩45度角在生活中的體現\n20200216面對市場的恐懼\n20200217矩陣跑圖法與八卦關聯性\n20200218江恩系統中面積分析法\n20200220為何需要轉K\n20200222從靈性探討生活的目的\n20200225認識巴斯卡三角\n20200225遞迴函數\n20200227蝴蝶效應\n20200303談財運\n20200305量子糾纏與干涉效應\n20200307間歇性斷食\n20200310市場的力量\n20200313差別法的設計\n20200317指標提前反應的原理與參數影響\n20200320籌碼分析均線篇\n20200606停損的概念\n20200613彎路與坑\n20200620方與法的追求\n20200704相似系統基礎篇\n20200725未來參數\n20200726信念建立的實用性\n20200801多空的分離\n20200802知識觀念意識\n20200809專注即視真實\n20200822多空的跳脫現象\n20200905控盤之建倉篇\n20200906萬物的規律\n20200919控盤之控價篇\n20201004控價之出貨篇\n20201017觀測多空力量變化\n20201018河圖洛書\n20210102模組的交易上\n20210102模組的交易中\n20210116模組的交易下\n20211024業務之道";
                        else 課程清單 = "20191202盘势波动的情绪影响\n20191209主力成本价指标\n20191216劳累与精力的问题\n20191223价格转折是否为趋势反转\n20200106架构转K系统\n20200113刚毕业如何确立工作目标\n20200122预测的本质与科学\n20200204商品价格单位转换\n20200211江恩45度角在生活中的体现\n20200216面对市场的恐惧\n20200217矩阵跑图法与八卦关联性\n20200218江恩系统中面积分析法\n20200220为何需要转K\n20200222从灵性探讨生活的目的\n20200225认识巴斯卡三角\n20200225递回函数\n20200227蝴蝶效应\n20200303谈财运\n20200305量子纠缠与干涉效应\n20200307间歇性断食\n20200310市场的力量\n20200313差别法的设计\n20200317指标提前反应的原理与参数影响\n20200320筹码分析均线篇\n20200606停损的概念\n20200613弯路与坑\n20200620方与法的追求\n20200704相似系统基础篇\n20200725未来参数\n20200726信念建立的实用性\n20200801多空的分离\n20200802知识观念意识\n20200809专注即视真实\n20200822多空的跳脱现象\n20200905控盘之建仓篇\n20200906万物的规律\n20200919控盘之控价篇\n20201004控价之出货篇\n20201017观测多空力量变化\n20201018河图洛书\n20210102模组的交易上\n20210102模组的交易中\n20210116模组的交易下\n20211024业务之道";
                        StringReader 清單讀取器 = new StringReader(課程清單);
                        string strReadLine1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            課程按鈕[課號] = new Button()
                            {
                                ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                                , Text = strReadLine1
                            };
                            // The Name is always traditional. The click, however, uses the label
                            // text as the file name, so only the label changes with the language.
                            課程按鈕[課號].Name = "Button直播課程_直播課程第" + 課號.ToString() + "課";
                            課程按鈕[課號].SetBounds(9, 8 + 40 * (課號 - 1), 285, 30);
                            課程按鈕[課號].FlatAppearance.BorderSize = 0;
                            課程按鈕[課號].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[課號].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[課號].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[課號]);
                            課號++;
                        }
                        #endregion
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_紫微斗數")
                    {
                        // Each of these series fetches its own list, one lesson per line, and that
                        // line is both the label and the file name. An empty file produces no
                        // buttons. The list is read only after VideoPath.txt has been read
                        // successfully.
                        WebRequest wq = WebRequest.Create("http://media.example/privaza/紫微斗數Path.txt");
                        // For HTTP, GetResponse throws a WebException on a failed connection or an
                        // error status, so a missing list file lands in the catch. That also
                        // clears the VideoPath.txt prefixes that were read successfully just
                        // before.
                        Stream s1 = wq.GetResponse().GetResponseStream();
                        // This StreamReader constructor also honours a byte order mark, so a BOM
                        // at the start of the file does not end up in the first label.
                        StreamReader sd1 = new StreamReader(s1, Encoding.GetEncoding("UTF-8"));
                        // 伺服器課程清單 keeps the last fetched list text for the life of the form.
                        伺服器課程清單 = sd1.ReadToEnd();

                        // ReadLine strips "\r\n" as one ending, so a file with Windows line breaks
                        // yields labels, and therefore file names, without a trailing carriage
                        // return.
                        StringReader 清單讀取器 = new StringReader(伺服器課程清單);
                        string strReadLine1;
                        // A local counter starting at 1 does the job that 課號 does in the other
                        // branches.
                        int i = 1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            // Left-aligned text distinguishes these downloaded lists from the
                            // centred labels of the other series. A prefix line P and a list line
                            // L give the URL root + P + L + ".mp4".
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button紫微課程" + i.ToString()
                                , Text = strReadLine1
                                , TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            // The same 40-pixel pitch as every other series, so line N of the file
                            // is always row N.
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                            // Advances only after the button is added, so the counter ends one
                            // past the number of lines read.
                            i++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_飛星斗數")
                    {
                        // When the Uri is created, System.Uri percent-encodes the Chinese
                        // characters in this address as UTF-8 before the request is sent.
                        WebRequest wq = WebRequest.Create("http://media.example/privaza/飛星斗數Path.txt");
                        Stream s1 = wq.GetResponse().GetResponseStream();
                        StreamReader sd1 = new StreamReader(s1, Encoding.GetEncoding("UTF-8"));
                        // Overwrites any earlier list text. Only one downloaded list is ever read
                        // per form, because the branches are exclusive.
                        伺服器課程清單 = sd1.ReadToEnd();

                        StringReader 清單讀取器 = new StringReader(伺服器課程清單);
                        string strReadLine1;
                        int i = 1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            // The prefix "Button飛星課" matches the click branch that uses 飛星斗數路徑,
                            // the third line of VideoPath.txt.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button飛星課程" + i.ToString()
                                , Text = strReadLine1
                                , TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                            i++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_紫微飛星")
                    {
                        // Fetched and handled exactly like the other downloaded lists. Only the
                        // file, the Name prefix and the click branch differ.
                        WebRequest wq = WebRequest.Create("http://media.example/privaza/紫微飛星Path.txt");
                        Stream s1 = wq.GetResponse().GetResponseStream();
                        StreamReader sd1 = new StreamReader(s1, Encoding.GetEncoding("UTF-8"));
                        伺服器課程清單 = sd1.ReadToEnd();

                        StringReader 清單讀取器 = new StringReader(伺服器課程清單);
                        string strReadLine1;
                        int i = 1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            // "Button紫微飛" differs from the 紫微斗數 prefix "Button紫微課" only in its
                            // ninth character, which keeps the two click branches apart.
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button紫微飛星" + i.ToString()
                                , Text = strReadLine1
                                , TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                            i++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_四柱八字")
                    {
                        // The list for 四柱八字, whose prefix comes from the fourth line of
                        // VideoPath.txt.
                        WebRequest wq = WebRequest.Create("http://media.example/privaza/四柱八字Path.txt");
                        Stream s1 = wq.GetResponse().GetResponseStream();
                        StreamReader sd1 = new StreamReader(s1, Encoding.GetEncoding("UTF-8"));
                        伺服器課程清單 = sd1.ReadToEnd();

                        StringReader 清單讀取器 = new StringReader(伺服器課程清單);
                        string strReadLine1;
                        int i = 1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            // The click branch is chosen by the nine-character prefix "Button四柱八".
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button四柱八字" + i.ToString()
                                , Text = strReadLine1
                                , TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                            i++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_易卦占卜")
                    {
                        // The list for 易卦占卜, whose prefix comes from the fifth line of
                        // VideoPath.txt.
                        WebRequest wq = WebRequest.Create("http://media.example/privaza/易卦占卜Path.txt");
                        Stream s1 = wq.GetResponse().GetResponseStream();
                        StreamReader sd1 = new StreamReader(s1, Encoding.GetEncoding("UTF-8"));
                        伺服器課程清單 = sd1.ReadToEnd();

                        StringReader 清單讀取器 = new StringReader(伺服器課程清單);
                        string strReadLine1;
                        int i = 1;
                        while ((strReadLine1 = 清單讀取器.ReadLine()) != null)
                        {
                            // The click branch is chosen by the nine-character prefix "Button易卦占".
                            課程按鈕[i] = new Button()
                            {
                                Name = "Button易卦占卜" + i.ToString()
                                , Text = strReadLine1
                                , TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                                , ForeColor = Color.White
                                , BackColor = Color.RosyBrown
                                , FlatStyle = FlatStyle.Flat
                            };
                            課程按鈕[i].SetBounds(9, 8 + 40 * (i - 1), 285, 30);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11.00f);
                            課程按鈕[i].Click -= new EventHandler(課程按鈕_Click);
                            課程按鈕[i].Click += new System.EventHandler(課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                            i++;
                        }
                    }
                }
                catch
                {
                    // Resets every prefix so that no partial index is kept. Clicks on buttons that
                    // already exist then build URLs from the series folder alone.
                    全系列路徑 = "";
                    // The bare catch takes every exception type, including an index overflow from
                    // an over-long list, and shows no message. The menu simply stays with whatever
                    // buttons were added.
                    紫微斗數路徑 = "";
                    飛星斗數路徑 = "";
                    紫微飛星路徑 = "";
                    四柱八字路徑 = "";
                    易卦占卜路徑 = "";
                }
            }
            #endregion
        }
        #endregion

        #region 課程按鈕_Click:課程按鈕事件
        /// <summary>
        /// A single handler is shared by every generated button. It maps the button's Name prefix
        /// to a video URL, stores that URL in Settings.Default.Videopath, opens the player window
        /// and then closes this menu. A Name that matches no branch does nothing.
        /// </summary>
        protected void 課程按鈕_Click(object sender, EventArgs e) 
        {
            //創建臨時按鈕
            Button button = (Button)sender;
            //取出按鈕上_以後的字串
            string 檔名 = button.Name.Substring(button.Name.IndexOf("_") + 1, button.Name.Length - button.Name.IndexOf("_") - 1);

            #region 本月課程
            // Branches are picked by the first nine characters of the button name: "Button" is six
            // characters, so the series part must differ within its first three characters.
            // "Button江恩理", "Button江恩圖", "Button江恩距", "Button江恩角" and "Button江恩表" are told apart
            // only by their ninth character. Every name built in the load handler is at least nine
            // characters long, which Substring(0, 9) requires.
            if (button.Name.Substring(0, 9) == "Button技術分")
            {
                // For example, lesson 3 in traditional mode resolves to ".../技術分析/技術分析第3課.mp4".
                // The series folder is always the traditional name, even when the file part is
                // simplified.
                Settings.Default.Videopath = "http://media.example/privaza/技術分析/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Show is non-modal and returns at once, so Close() runs while the Video window
                // stays open. Videopath is assigned before the Video is constructed, so anything
                // that window reads from the setting sees the new value.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button盤勢實")
            {
                // Lesson 7 in traditional mode gives ".../盤勢實戰/盤勢實戰第7課.mp4".
                Settings.Default.Videopath = "http://media.example/privaza/盤勢實戰/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as above: assign the path, show the player, close the menu.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button選擇權")
            {
                // The last option lesson, 38 in traditional mode, gives ".../選擇權/選擇權第38課.mp4".
                Settings.Default.Videopath = "http://media.example/privaza/選擇權/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // The menu closes only after the player window has been shown.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button函數指")
            {
                // In simplified mode, lesson 5 gives ".../函數指標/函数指标第5课.mp4": a traditional folder
                // holding a simplified file name.
                Settings.Default.Videopath = "http://media.example/privaza/函數指標/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button江恩理")
            {
                // Lesson 17 gives ".../江恩理論/江恩理論第17課.mp4", regardless of its label.
                Settings.Default.Videopath = "http://media.example/privaza/江恩理論/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button波浪理")
            {
                // Lesson 9 gives ".../波浪理論/波浪理論第9課.mp4", or ".../波浪理論/波浪理论第9课.mp4" in simplified
                // mode.
                Settings.Default.Videopath = "http://media.example/privaza/波浪理論/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button初階程")
            {
                // In simplified mode the file part is "初阶程式第N课" inside the 初階程式 folder.
                Settings.Default.Videopath = "http://media.example/privaza/初階程式/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button進階程")
            {
                // Lesson 6 gives ".../進階程式/進階程式第6課.mp4" in traditional mode.
                Settings.Default.Videopath = "http://media.example/privaza/進階程式/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button當沖訓")
            {
                // Lesson 4 in simplified mode gives ".../當沖訓練/当冲训练第4课.mp4".
                Settings.Default.Videopath = "http://media.example/privaza/當沖訓練/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "ButtonTX程")
            {
                // The TX series names are built without a language branch, so this file name is
                // always "TX程式碼第N課" whatever TWCN is.
                Settings.Default.Videopath = "http://media.example/privaza/TX程式碼/" + 檔名 + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // The ten built-in series end here. None of their URLs uses a prefix field, so
                // they work whether or not VideoPath.txt was ever fetched.
                video.Show();
                //關閉Form
                Close();
            }
            #endregion

            #region 五大門課程
            else if (button.Name.Substring(0, 9) == "Button江恩圖") 
            {
                // The folder prefix comes from the first line of VideoPath.txt and sits directly
                // before "江恩圖像篇/", so any separator it needs must be part of that line. If the
                // index fetch failed it is "" and the URL falls back to the series folder at the
                // root. The file name is the label text, which follows the TWCN setting.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "江恩圖像篇/" + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // With the prefix empty and TWCN false, lesson 3 resolves to
                // ".../江恩圖像篇/江恩图像篇第3课.mp4".
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button江恩距") 
            {
                // With the prefix empty and TWCN true, lesson 4 resolves to
                // ".../江恩距離篇/江恩距離篇第4課.mp4". In simplified mode the file part is "江恩距离篇第4课".
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "江恩距離篇/" + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button江恩角") 
            {
                // The file name is the label, so the same lesson number maps to different files in
                // the two scripts.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "江恩角度篇/" + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button江恩表")
            {
                // The folder is fixed in traditional characters, while the label decides the file
                // name.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "江恩表象篇/" + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button指標學")
            {
                // 指標學 and C語言 take the file name from the part of the Name after the underscore,
                // not from the label. That keeps the URL independent of the label text.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "指標學/" + button.Name.Substring(button.Name.IndexOf("_") + 1, button.Name.Length - button.Name.IndexOf("_") - 1) + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Lesson 2 gives root + 全系列路徑 + "指標學/指標學第2課.mp4" in traditional mode, and "指标学第2课"
                // as the file in simplified mode.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button盤後解")
            {
                // The 盤後解析 labels are built only in traditional characters, so this URL does not
                // change with the language.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "盤後解析/" + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // With an empty prefix, lesson 12 resolves to ".../盤後解析/盤後解析第12課.mp4".
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "ButtonC語言")
            {
                // Lesson 3 gives root + 全系列路徑 + "C語言/C第3課.mp4" in either language.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "C語言/" + button.Name.Substring(button.Name.IndexOf("_") + 1, button.Name.Length - button.Name.IndexOf("_") - 1) + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button直播課")
            {
                // The live-session file name is the label text itself. The traditional and
                // simplified label lists therefore map to different file names.
                Settings.Default.Videopath = "http://media.example/privaza/" + 全系列路徑 + "直播課程/" + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Unlike the built-in series, this URL includes the shared prefix from
                // VideoPath.txt.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button紫微課")
            {
                // The path line is placed directly before the label text with nothing in between,
                // so whatever separator the folder needs must come from the line in VideoPath.txt.
                Settings.Default.Videopath = "http://media.example/privaza/" + 紫微斗數路徑 + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // The Videopath set just above is the only input this branch passes on.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button飛星課")
            {
                // Built from 飛星斗數路徑 followed by the label, the same way as 紫微斗數.
                Settings.Default.Videopath = "http://media.example/privaza/" + 飛星斗數路徑 + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button紫微飛")
            {
                // Built from 紫微飛星路徑 followed by the label.
                Settings.Default.Videopath = "http://media.example/privaza/" + 紫微飛星路徑 + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button四柱八")
            {
                // Built from 四柱八字路徑, the fourth index line, followed by the label.
                Settings.Default.Videopath = "http://media.example/privaza/" + 四柱八字路徑 + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // Same hand-off as the other branches.
                video.Show();
                //關閉Form
                Close();
            }
            else if (button.Name.Substring(0, 9) == "Button易卦占")
            {
                // Built from 易卦占卜路徑, the fifth index line, followed by the label.
                Settings.Default.Videopath = "http://media.example/privaza/" + 易卦占卜路徑 + button.Text + ".mp4";
                //開啟新窗體_影片
                Video video = new Video();
                // This is the last branch. A button whose prefix matched none of them leaves
                // Videopath unchanged and keeps the menu open.
                video.Show();
                //關閉Form
                Close();
            }
            #endregion
        }
        #endregion

        #region Button_Close_Click:退出按鈕事件
        /// <summary>
        /// Clears the chosen series and video path and saves them. The next time the menu opens, no
        /// built-in series matches, so it goes to the server branch with an empty selection, which
        /// adds no lesson buttons.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // An empty selection matches none of the ten built-in names. On the next load the menu
            // therefore fetches VideoPath.txt and then finds no series branch.
            Settings.Default.影片系列選擇 = "";
            // Lesson clicks set Videopath without saving. Clearing it here and saving below
            // therefore also replaces any path a click may have left in memory.
            Settings.Default.Videopath = "";
            // Save() writes the settings to disk, so the cleared values persist across restarts.
            Settings.Default.Save();
            // Close runs after Save, so the cleared settings are already written when the window
            // goes away.
            Close();
        }
        #endregion
    }
}
