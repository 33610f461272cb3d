namespace privaza
{
    partial class 紫微斗數排盤
    {
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelA = new System.Windows.Forms.Panel();
            this.PanelB = new System.Windows.Forms.Panel();
            this.PanelC = new System.Windows.Forms.Panel();
            this.LabelTitle1 = new System.Windows.Forms.Label();
            this.TextBox姓名 = new System.Windows.Forms.TextBox();
            this.Radio男 = new System.Windows.Forms.RadioButton();
            this.Radio女 = new System.Windows.Forms.RadioButton();
            this.DateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.ComboBox時辰 = new System.Windows.Forms.ComboBox();
            this.LabelTitle2 = new System.Windows.Forms.Label();
            this.DateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.LabelTitle3 = new System.Windows.Forms.Label();
            this.LabelTitle4 = new System.Windows.Forms.Label();
            this.Button_資料生成 = new System.Windows.Forms.Button();
            this.本命盤 = new System.Windows.Forms.Button();
            this.大限盤 = new System.Windows.Forms.Button();
            this.小限盤 = new System.Windows.Forms.Button();
            this.流年盤 = new System.Windows.Forms.Button();
            this.流月盤 = new System.Windows.Forms.Button();
            this.流日盤 = new System.Windows.Forms.Button();
            this.Button_批命 = new System.Windows.Forms.Button();
            this.Button_加入名冊 = new System.Windows.Forms.Button();
            this.Button_名冊 = new System.Windows.Forms.Button();
            this.Button_畫面輸出 = new System.Windows.Forms.Button();
            this.Button_隱藏 = new System.Windows.Forms.Panel();
            this.Button_關閉 = new System.Windows.Forms.Button();
            this.P1 = new System.Windows.Forms.PictureBox();
            this.P2 = new System.Windows.Forms.PictureBox();
            this.P3 = new System.Windows.Forms.PictureBox();
            this.P4 = new System.Windows.Forms.PictureBox();
            this.P5 = new System.Windows.Forms.PictureBox();
            this.P6 = new System.Windows.Forms.PictureBox();
            this.PanelShow = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.Label Label隱藏 = new System.Windows.Forms.Label();
            this.PanelA.SuspendLayout();
            this.Button_隱藏.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelA
            // 
            this.PanelA.BackColor = System.Drawing.Color.White;
            this.PanelA.Controls.Add(this.PanelB);
            this.PanelA.Controls.Add(this.PanelC);
            this.PanelA.Controls.Add(this.TextBox姓名);
            this.PanelA.Controls.Add(this.Radio男);
            this.PanelA.Controls.Add(this.Radio女);
            this.PanelA.Controls.Add(this.DateTimePicker1);
            this.PanelA.Controls.Add(this.ComboBox時辰);
            this.PanelA.Controls.Add(this.LabelTitle1);
            this.PanelA.Controls.Add(this.LabelTitle2);
            this.PanelA.Controls.Add(this.DateTimePicker2);
            this.PanelA.Controls.Add(this.LabelTitle3);
            this.PanelA.Controls.Add(this.LabelTitle4);
            this.PanelA.Controls.Add(this.Button_資料生成);
            this.PanelA.Controls.Add(this.本命盤);
            this.PanelA.Controls.Add(this.大限盤);
            this.PanelA.Controls.Add(this.小限盤);
            this.PanelA.Controls.Add(this.流年盤);
            this.PanelA.Controls.Add(this.流月盤);
            this.PanelA.Controls.Add(this.流日盤);
            this.PanelA.Controls.Add(this.Button_批命);
            this.PanelA.Controls.Add(this.Button_加入名冊);
            this.PanelA.Controls.Add(this.Button_名冊);
            this.PanelA.Controls.Add(this.Button_畫面輸出);
            this.PanelA.Controls.Add(this.Button_隱藏);
            this.PanelA.Controls.Add(this.Button_關閉);
            this.PanelA.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelA.Location = new System.Drawing.Point(0, 0);
            this.PanelA.Name = "PanelA";
            this.PanelA.Size = new System.Drawing.Size(1920, 120);
            this.PanelA.TabIndex = 0;
            // 
            // PanelB
            // 
            this.PanelB.BackColor = System.Drawing.Color.SteelBlue;
            this.PanelB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelB.Location = new System.Drawing.Point(0, 119);
            this.PanelB.Name = "PanelB";
            this.PanelB.Size = new System.Drawing.Size(1920, 1);
            this.PanelB.TabIndex = 30;
            // 
            // PanelC
            // 
            this.PanelC.BackColor = System.Drawing.Color.SteelBlue;
            this.PanelC.Location = new System.Drawing.Point(950, 8);
            this.PanelC.Name = "PanelC";
            this.PanelC.Size = new System.Drawing.Size(1, 104);
            this.PanelC.TabIndex = 31;
            // 
            // LabelTitle1
            // 
            this.LabelTitle1.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.LabelTitle1.ForeColor = System.Drawing.Color.SteelBlue;
            this.LabelTitle1.Location = new System.Drawing.Point(10, 8);
            this.LabelTitle1.Name = "LabelTitle1";
            this.LabelTitle1.Size = new System.Drawing.Size(930, 26);
            this.LabelTitle1.TabIndex = 20;
            this.LabelTitle1.Text = "姓名　　　　　　　　性別　　　　　　　　西曆　　　　　　　　　　　　　生辰";
            this.LabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox姓名
            // 
            this.TextBox姓名.Font = new System.Drawing.Font("微軟正黑體", 11F);
            this.TextBox姓名.Location = new System.Drawing.Point(48, 8);
            this.TextBox姓名.Name = "TextBox姓名";
            this.TextBox姓名.Size = new System.Drawing.Size(116, 26);
            this.TextBox姓名.TabIndex = 1;
            // 
            // Radio男
            // 
            this.Radio男.Checked = true;
            this.Radio男.Font = new System.Drawing.Font("微軟正黑體", 11F);
            this.Radio男.Location = new System.Drawing.Point(208, 8);
            this.Radio男.Name = "Radio男";
            this.Radio男.Size = new System.Drawing.Size(56, 26);
            this.Radio男.TabIndex = 2;
            this.Radio男.TabStop = true;
            this.Radio男.Text = "男";
            this.Radio男.UseVisualStyleBackColor = true;
            // 
            // Radio女
            // 
            this.Radio女.Font = new System.Drawing.Font("微軟正黑體", 11F);
            this.Radio女.Location = new System.Drawing.Point(266, 8);
            this.Radio女.Name = "Radio女";
            this.Radio女.Size = new System.Drawing.Size(56, 26);
            this.Radio女.TabIndex = 3;
            this.Radio女.Text = "女";
            this.Radio女.UseVisualStyleBackColor = true;
            // 
            // DateTimePicker1
            // 
            this.DateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.DateTimePicker1.Font = new System.Drawing.Font("微軟正黑體", 11F);
            this.DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker1.Location = new System.Drawing.Point(368, 8);
            this.DateTimePicker1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DateTimePicker1.MinDate = new System.DateTime(1901, 3, 1, 0, 0, 0, 0);
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.Size = new System.Drawing.Size(196, 26);
            this.DateTimePicker1.TabIndex = 4;
            // 
            // ComboBox時辰
            // 
            this.ComboBox時辰.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox時辰.Font = new System.Drawing.Font("微軟正黑體", 11F);
            this.ComboBox時辰.FormattingEnabled = true;
            this.ComboBox時辰.Items.AddRange(new object[] {
            "子時 23~01",
            "丑時 01~03",
            "寅時 03~05",
            "卯時 05~07",
            "辰時 07~09",
            "巳時 09~11",
            "午時 11~13",
            "未時 13~15",
            "申時 15~17",
            "酉時 17~19",
            "戌時 19~21",
            "亥時 21~23"});
            this.ComboBox時辰.Location = new System.Drawing.Point(608, 8);
            this.ComboBox時辰.Name = "ComboBox時辰";
            this.ComboBox時辰.Size = new System.Drawing.Size(130, 26);
            this.ComboBox時辰.TabIndex = 5;
            // 
            // LabelTitle2
            // 
            this.LabelTitle2.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.LabelTitle2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelTitle2.Location = new System.Drawing.Point(10, 36);
            this.LabelTitle2.Name = "LabelTitle2";
            this.LabelTitle2.Size = new System.Drawing.Size(930, 26);
            this.LabelTitle2.TabIndex = 21;
            this.LabelTitle2.Text = "中曆：　　　　　虛歲：　　　　　生肖：　　　　　八字：";
            this.LabelTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTimePicker2
            // 
            this.DateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.DateTimePicker2.Font = new System.Drawing.Font("微軟正黑體", 11F);
            this.DateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker2.Location = new System.Drawing.Point(48, 64);
            this.DateTimePicker2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DateTimePicker2.MinDate = new System.DateTime(1901, 3, 1, 0, 0, 0, 0);
            this.DateTimePicker2.Name = "DateTimePicker2";
            this.DateTimePicker2.Size = new System.Drawing.Size(196, 26);
            this.DateTimePicker2.TabIndex = 6;
            // 
            // LabelTitle3
            // 
            this.LabelTitle3.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.LabelTitle3.ForeColor = System.Drawing.Color.DimGray;
            this.LabelTitle3.Location = new System.Drawing.Point(10, 64);
            this.LabelTitle3.Name = "LabelTitle3";
            this.LabelTitle3.Size = new System.Drawing.Size(930, 26);
            this.LabelTitle3.TabIndex = 22;
            this.LabelTitle3.Text = "行運　　　　　　　　　　　　　中曆：　　　　　虛歲：　　　　　甲子：";
            this.LabelTitle3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelTitle4
            // 
            this.LabelTitle4.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.LabelTitle4.ForeColor = System.Drawing.Color.DimGray;
            this.LabelTitle4.Location = new System.Drawing.Point(10, 92);
            this.LabelTitle4.Name = "LabelTitle4";
            this.LabelTitle4.Size = new System.Drawing.Size(930, 26);
            this.LabelTitle4.TabIndex = 23;
            this.LabelTitle4.Text = "五行：　　　　　陰陽：　　　　　命主：　　　　　身主：";
            this.LabelTitle4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button_資料生成
            // 
            this.Button_資料生成.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_資料生成.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.Button_資料生成.ForeColor = System.Drawing.Color.SteelBlue;
            this.Button_資料生成.Location = new System.Drawing.Point(966, 40);
            this.Button_資料生成.Name = "Button_資料生成";
            this.Button_資料生成.Size = new System.Drawing.Size(110, 72);
            this.Button_資料生成.TabIndex = 7;
            this.Button_資料生成.Text = "資料生成";
            this.Button_資料生成.UseVisualStyleBackColor = true;
            this.Button_資料生成.Click += new System.EventHandler(this.Button_資料生成_Click);
            // 
            // 本命盤
            // 
            this.本命盤.Enabled = false;
            this.本命盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.本命盤.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.本命盤.ForeColor = System.Drawing.Color.SteelBlue;
            this.本命盤.Location = new System.Drawing.Point(1086, 40);
            this.本命盤.Name = "本命盤";
            this.本命盤.Size = new System.Drawing.Size(96, 34);
            this.本命盤.TabIndex = 8;
            this.本命盤.Text = "本命盤";
            this.本命盤.UseVisualStyleBackColor = true;
            this.本命盤.Click += new System.EventHandler(this.本命盤_Click);
            // 
            // 大限盤
            // 
            this.大限盤.Enabled = false;
            this.大限盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.大限盤.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.大限盤.ForeColor = System.Drawing.Color.SteelBlue;
            this.大限盤.Location = new System.Drawing.Point(1188, 40);
            this.大限盤.Name = "大限盤";
            this.大限盤.Size = new System.Drawing.Size(96, 34);
            this.大限盤.TabIndex = 9;
            this.大限盤.Text = "大限盤";
            this.大限盤.UseVisualStyleBackColor = true;
            this.大限盤.Click += new System.EventHandler(this.大限盤_Click);
            // 
            // 小限盤
            // 
            this.小限盤.Enabled = false;
            this.小限盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.小限盤.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.小限盤.ForeColor = System.Drawing.Color.SteelBlue;
            this.小限盤.Location = new System.Drawing.Point(1290, 40);
            this.小限盤.Name = "小限盤";
            this.小限盤.Size = new System.Drawing.Size(96, 34);
            this.小限盤.TabIndex = 10;
            this.小限盤.Text = "小限盤";
            this.小限盤.UseVisualStyleBackColor = true;
            this.小限盤.Click += new System.EventHandler(this.小限盤_Click);
            // 
            // 流年盤
            // 
            this.流年盤.Enabled = false;
            this.流年盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.流年盤.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.流年盤.ForeColor = System.Drawing.Color.SteelBlue;
            this.流年盤.Location = new System.Drawing.Point(1086, 78);
            this.流年盤.Name = "流年盤";
            this.流年盤.Size = new System.Drawing.Size(96, 34);
            this.流年盤.TabIndex = 11;
            this.流年盤.Text = "流年盤";
            this.流年盤.UseVisualStyleBackColor = true;
            this.流年盤.Click += new System.EventHandler(this.流年盤_Click);
            // 
            // 流月盤
            // 
            this.流月盤.Enabled = false;
            this.流月盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.流月盤.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.流月盤.ForeColor = System.Drawing.Color.SteelBlue;
            this.流月盤.Location = new System.Drawing.Point(1188, 78);
            this.流月盤.Name = "流月盤";
            this.流月盤.Size = new System.Drawing.Size(96, 34);
            this.流月盤.TabIndex = 12;
            this.流月盤.Text = "流月盤";
            this.流月盤.UseVisualStyleBackColor = true;
            this.流月盤.Click += new System.EventHandler(this.流月盤_Click);
            // 
            // 流日盤
            // 
            this.流日盤.Enabled = false;
            this.流日盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.流日盤.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.流日盤.ForeColor = System.Drawing.Color.SteelBlue;
            this.流日盤.Location = new System.Drawing.Point(1290, 78);
            this.流日盤.Name = "流日盤";
            this.流日盤.Size = new System.Drawing.Size(96, 34);
            this.流日盤.TabIndex = 13;
            this.流日盤.Text = "流日盤";
            this.流日盤.UseVisualStyleBackColor = true;
            this.流日盤.Click += new System.EventHandler(this.流日盤_Click);
            // 
            // Button_批命
            // 
            this.Button_批命.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_批命.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.Button_批命.ForeColor = System.Drawing.Color.SteelBlue;
            this.Button_批命.Name = "Button_批命";
            this.Button_批命.Padding = new System.Windows.Forms.Padding(0);
            this.Button_批命.Size = new System.Drawing.Size(26, 26);
            this.Button_批命.TabIndex = 14;
            this.Button_批命.Text = "批";
            this.ToolTip.SetToolTip(this.Button_批命, "批命");
            this.Button_批命.UseVisualStyleBackColor = true;
            this.Button_批命.Visible = false;
            this.Button_批命.Click += new System.EventHandler(this.Button_批命_Click);
            // 
            // Button_加入名冊
            // 
            this.Button_加入名冊.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_加入名冊.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.Button_加入名冊.ForeColor = System.Drawing.Color.SteelBlue;
            this.Button_加入名冊.Name = "Button_加入名冊";
            this.Button_加入名冊.Padding = new System.Windows.Forms.Padding(0);
            this.Button_加入名冊.Size = new System.Drawing.Size(26, 26);
            this.Button_加入名冊.TabIndex = 15;
            this.Button_加入名冊.Text = "加";
            this.ToolTip.SetToolTip(this.Button_加入名冊, "加入生辰名冊");
            this.Button_加入名冊.UseVisualStyleBackColor = true;
            this.Button_加入名冊.Click += new System.EventHandler(this.Button_加入名冊_Click);
            // 
            // Button_名冊
            // 
            this.Button_名冊.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_名冊.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.Button_名冊.ForeColor = System.Drawing.Color.SteelBlue;
            this.Button_名冊.Name = "Button_名冊";
            this.Button_名冊.Padding = new System.Windows.Forms.Padding(0);
            this.Button_名冊.Size = new System.Drawing.Size(26, 26);
            this.Button_名冊.TabIndex = 16;
            this.Button_名冊.Text = "冊";
            this.ToolTip.SetToolTip(this.Button_名冊, "生辰名冊");
            this.Button_名冊.UseVisualStyleBackColor = true;
            this.Button_名冊.Click += new System.EventHandler(this.Button_名冊_Click);
            // 
            // Button_畫面輸出
            // 
            this.Button_畫面輸出.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_畫面輸出.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.Button_畫面輸出.ForeColor = System.Drawing.Color.SteelBlue;
            this.Button_畫面輸出.Name = "Button_畫面輸出";
            this.Button_畫面輸出.Padding = new System.Windows.Forms.Padding(0);
            this.Button_畫面輸出.Size = new System.Drawing.Size(26, 26);
            this.Button_畫面輸出.TabIndex = 17;
            this.Button_畫面輸出.Text = "圖";
            this.ToolTip.SetToolTip(this.Button_畫面輸出, "畫面輸出");
            this.Button_畫面輸出.UseVisualStyleBackColor = true;
            this.Button_畫面輸出.Click += new System.EventHandler(this.Button_畫面輸出_Click);
            // 
            // Button_隱藏
            // 
            this.Button_隱藏.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Button_隱藏.Controls.Add(Label隱藏);
            this.Button_隱藏.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_隱藏.Name = "Button_隱藏";
            this.Button_隱藏.Size = new System.Drawing.Size(26, 26);
            this.Button_隱藏.TabIndex = 18;
            this.ToolTip.SetToolTip(this.Button_隱藏, "隱藏視窗");
            this.Button_隱藏.Click += new System.EventHandler(this.Button_隱藏_Click);
            // 
            // Label隱藏
            // 
            Label隱藏.Dock = System.Windows.Forms.DockStyle.Fill;
            Label隱藏.Font = new System.Drawing.Font("微軟正黑體", 9F);
            Label隱藏.ForeColor = System.Drawing.Color.SteelBlue;
            Label隱藏.Name = "Label隱藏";
            Label隱藏.Text = "隱";
            Label隱藏.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToolTip.SetToolTip(Label隱藏, "隱藏視窗");
            Label隱藏.Click += new System.EventHandler(this.Button_隱藏_Click);
            // 
            // Button_關閉
            // 
            this.Button_關閉.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_關閉.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.Button_關閉.ForeColor = System.Drawing.Color.SteelBlue;
            this.Button_關閉.Name = "Button_關閉";
            this.Button_關閉.Padding = new System.Windows.Forms.Padding(0);
            this.Button_關閉.Size = new System.Drawing.Size(26, 26);
            this.Button_關閉.TabIndex = 19;
            this.Button_關閉.Text = "關";
            this.ToolTip.SetToolTip(this.Button_關閉, "關閉視窗");
            this.Button_關閉.UseVisualStyleBackColor = true;
            this.Button_關閉.Click += new System.EventHandler(this.Button_關閉_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.SteelBlue;
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(1, 860);
            this.P1.TabStop = false;
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.SteelBlue;
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(1, 860);
            this.P2.TabStop = false;
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.SteelBlue;
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(1, 860);
            this.P3.TabStop = false;
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.SteelBlue;
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(1920, 1);
            this.P4.TabStop = false;
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.SteelBlue;
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(1920, 1);
            this.P5.TabStop = false;
            // 
            // P6
            // 
            this.P6.BackColor = System.Drawing.Color.SteelBlue;
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(1920, 1);
            this.P6.TabStop = false;
            // 
            // PanelShow
            // 
            this.PanelShow.AutoScroll = true;
            this.PanelShow.BackColor = System.Drawing.Color.White;
            this.PanelShow.Name = "PanelShow";
            this.PanelShow.Size = new System.Drawing.Size(958, 428);
            this.PanelShow.TabIndex = 24;
            // 
            // 紫微斗數排盤
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PanelShow);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.P5);
            this.Controls.Add(this.P6);
            this.Controls.Add(this.PanelA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "紫微斗數排盤";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Bounds = new System.Drawing.Rectangle(0, 100, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 100);
            this.Text = "紫微斗數排盤";
            this.Load += new System.EventHandler(this.紫微斗數排盤_Load);
            this.PanelA.ResumeLayout(false);
            this.Button_隱藏.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.P1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
