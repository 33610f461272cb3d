using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    partial class 四柱八字
    {
        private void InitializeComponent()
        {
            Button_Close = new Button();
            Panel_Top = new Panel();
            Button_批命 = new Button();
            Button_加入名冊 = new Button();
            Button_名冊 = new Button();
            LabelTitle1 = new Label();
            Radio女 = new RadioButton();
            Radio男 = new RadioButton();
            DateTimePicker1 = new DateTimePicker();
            ComboBox時辰 = new ComboBox();
            TextBox姓名 = new TextBox();
            Panel_A = new Panel();
            Panel_B = new Panel();
            Panel_名冊 = new Panel();
            pictureBox_B2 = new PictureBox();
            Label_生肖 = new Label();
            Label_順逆 = new Label();
            Label_陰曆 = new Label();
            Label_陽曆 = new Label();
            Button_資料生成 = new Button();
            pictureBox_B3 = new PictureBox();
            label_藏干 = new Label();
            pictureBox_B5 = new PictureBox();
            Label_干支 = new Label();
            pictureBox_B4 = new PictureBox();
            label_主神 = new Label();
            pictureBox_A1 = new PictureBox();
            label_副神 = new Label();
            pictureBox_B6 = new PictureBox();
            pictureBox_A4 = new PictureBox();
            pictureBox_A3 = new PictureBox();
            pictureBox_A2 = new PictureBox();
            Label_命宮 = new Label();
            pictureBox_B1 = new PictureBox();
            Label_胎元 = new Label();
            label_時納音 = new Label();
            label_日納音 = new Label();
            label_月納音 = new Label();
            label_年納音 = new Label();
            label_時主神 = new Label();
            label_日主神 = new Label();
            label_月主神 = new Label();
            label_年主神 = new Label();
            label_時干 = new Label();
            label_日干 = new Label();
            label_月干 = new Label();
            label_年干 = new Label();
            label_時主氣 = new Label();
            label_日主氣 = new Label();
            label_月主氣 = new Label();
            label_年主氣 = new Label();
            label_時主氣神 = new Label();
            label_日主氣神 = new Label();
            label_月主氣神 = new Label();
            label_年主氣神 = new Label();
            pictureBox_B7 = new PictureBox();
            label_十二運 = new Label();
            label_年柱十二運 = new Label();
            label_時柱十二運 = new Label();
            label_日柱十二運 = new Label();
            label_月柱十二運 = new Label();
            label_神煞 = new Label();
            label_時柱神煞 = new Label();
            label_日柱神煞 = new Label();
            label_月柱神煞 = new Label();
            label_年柱神煞 = new Label();
            label_特神 = new Label();
            label_特神煞 = new Label();
            pictureBox_B8 = new PictureBox();
            label_年支 = new Label();
            label_月支 = new Label();
            label_日支 = new Label();
            label_時支 = new Label();
            label_年中氣 = new Label();
            label_年餘氣 = new Label();
            label_月餘氣 = new Label();
            label_月中氣 = new Label();
            label_日中氣 = new Label();
            label_日餘氣 = new Label();
            label_時中氣 = new Label();
            label_時餘氣 = new Label();
            label_年中氣神 = new Label();
            label_年餘氣神 = new Label();
            label_月中氣神 = new Label();
            label_月餘氣神 = new Label();
            label_日中氣神 = new Label();
            label_日餘氣神 = new Label();
            label_時中氣神 = new Label();
            label_時餘氣神 = new Label();
            pictureBox_D1 = new PictureBox();
            Label_大限年齡 = new Label();
            pictureBox_C1 = new PictureBox();
            label_二限年齡 = new Label();
            label_一限年齡 = new Label();
            label_大限主神 = new Label();
            pictureBox_D2 = new PictureBox();
            Label_大限干支 = new Label();
            pictureBox_C5 = new PictureBox();
            label_四限年齡 = new Label();
            pictureBox_C4 = new PictureBox();
            label_三限年齡 = new Label();
            pictureBox_C3 = new PictureBox();
            pictureBox_C2 = new PictureBox();
            label_七限年齡 = new Label();
            pictureBox_C7 = new PictureBox();
            label_六限年齡 = new Label();
            pictureBox_C6 = new PictureBox();
            label_五限年齡 = new Label();
            label_八限年齡 = new Label();
            pictureBox_C8 = new PictureBox();
            label_一大限主神 = new Label();
            label_一大限支 = new Label();
            label_一大限干 = new Label();
            label_八大限支 = new Label();
            label_七大限支 = new Label();
            label_六大限支 = new Label();
            label_五大限支 = new Label();
            label_四大限支 = new Label();
            label_三大限支 = new Label();
            label_二大限支 = new Label();
            label_八大限干 = new Label();
            label_七大限干 = new Label();
            label_六大限干 = new Label();
            label_五大限干 = new Label();
            label_四大限干 = new Label();
            label_三大限干 = new Label();
            label_二大限干 = new Label();
            label_八大限主神 = new Label();
            label_七大限主神 = new Label();
            label_六大限主神 = new Label();
            label_五大限主神 = new Label();
            label_四大限主神 = new Label();
            label_三大限主神 = new Label();
            label_二大限主神 = new Label();
            pictureBox_D4 = new PictureBox();
            pictureBox_D3 = new PictureBox();
            label_大限藏干 = new Label();
            label_四大限餘氣 = new Label();
            label_四大限中氣 = new Label();
            label_四大限主氣 = new Label();
            label_三大限餘氣 = new Label();
            label_三大限中氣 = new Label();
            label_三大限主氣 = new Label();
            label_二大限餘氣 = new Label();
            label_二大限中氣 = new Label();
            label_二大限主氣 = new Label();
            label_一大限餘氣 = new Label();
            label_一大限中氣 = new Label();
            label_一大限主氣 = new Label();
            label_五大限餘氣 = new Label();
            label_五大限中氣 = new Label();
            label_五大限主氣 = new Label();
            label_八大限餘氣 = new Label();
            label_八大限中氣 = new Label();
            label_八大限主氣 = new Label();
            label_七大限餘氣 = new Label();
            label_七大限中氣 = new Label();
            label_七大限主氣 = new Label();
            label_六大限餘氣 = new Label();
            label_六大限中氣 = new Label();
            label_六大限主氣 = new Label();
            label_大限副神 = new Label();
            label_一大限主氣神 = new Label();
            label_二大限餘氣神 = new Label();
            label_二大限中氣神 = new Label();
            label_二大限主氣神 = new Label();
            label_一大限餘氣神 = new Label();
            label_一大限中氣神 = new Label();
            label_四大限餘氣神 = new Label();
            label_四大限中氣神 = new Label();
            label_四大限主氣神 = new Label();
            label_三大限餘氣神 = new Label();
            label_三大限中氣神 = new Label();
            label_三大限主氣神 = new Label();
            label_八大限餘氣神 = new Label();
            label_八大限中氣神 = new Label();
            label_八大限主氣神 = new Label();
            label_七大限餘氣神 = new Label();
            label_七大限中氣神 = new Label();
            label_七大限主氣神 = new Label();
            label_六大限餘氣神 = new Label();
            label_六大限中氣神 = new Label();
            label_六大限主氣神 = new Label();
            label_五大限餘氣神 = new Label();
            label_五大限中氣神 = new Label();
            label_五大限主氣神 = new Label();
            Panel_流年 = new Panel();
            Panel_Top.SuspendLayout();
            Panel_A.SuspendLayout();
            Panel_B.SuspendLayout();
            Panel_名冊.SuspendLayout();
            Panel_流年.SuspendLayout();
            ((ISupportInitialize)(pictureBox_B2)).BeginInit();
            ((ISupportInitialize)(pictureBox_B3)).BeginInit();
            ((ISupportInitialize)(pictureBox_B5)).BeginInit();
            ((ISupportInitialize)(pictureBox_B4)).BeginInit();
            ((ISupportInitialize)(pictureBox_A1)).BeginInit();
            ((ISupportInitialize)(pictureBox_B6)).BeginInit();
            ((ISupportInitialize)(pictureBox_A4)).BeginInit();
            ((ISupportInitialize)(pictureBox_A3)).BeginInit();
            ((ISupportInitialize)(pictureBox_A2)).BeginInit();
            ((ISupportInitialize)(pictureBox_B1)).BeginInit();
            ((ISupportInitialize)(pictureBox_B7)).BeginInit();
            ((ISupportInitialize)(pictureBox_B8)).BeginInit();
            ((ISupportInitialize)(pictureBox_D1)).BeginInit();
            ((ISupportInitialize)(pictureBox_C1)).BeginInit();
            ((ISupportInitialize)(pictureBox_D2)).BeginInit();
            ((ISupportInitialize)(pictureBox_C5)).BeginInit();
            ((ISupportInitialize)(pictureBox_C4)).BeginInit();
            ((ISupportInitialize)(pictureBox_C3)).BeginInit();
            ((ISupportInitialize)(pictureBox_C2)).BeginInit();
            ((ISupportInitialize)(pictureBox_C7)).BeginInit();
            ((ISupportInitialize)(pictureBox_C6)).BeginInit();
            ((ISupportInitialize)(pictureBox_C8)).BeginInit();
            ((ISupportInitialize)(pictureBox_D4)).BeginInit();
            ((ISupportInitialize)(pictureBox_D3)).BeginInit();
            SuspendLayout();
            // 
            // Panel_Top
            // 
            Panel_Top.Controls.Add(Button_Close);
            Panel_Top.Controls.Add(Button_批命);
            Panel_Top.Controls.Add(Button_加入名冊);
            Panel_Top.Controls.Add(Button_名冊);
            Panel_Top.Controls.Add(Radio女);
            Panel_Top.Controls.Add(Radio男);
            Panel_Top.Controls.Add(DateTimePicker1);
            Panel_Top.Controls.Add(ComboBox時辰);
            Panel_Top.Controls.Add(TextBox姓名);
            Panel_Top.Controls.Add(Button_資料生成);
            Panel_Top.Controls.Add(LabelTitle1);
            Panel_Top.BackColor = Color.SteelBlue;
            Panel_Top.Location = new Point(0, 0);
            Panel_Top.Name = "Panel_Top";
            Panel_Top.Size = new Size(1920, 60);
            // 
            // Button_Close
            // 
            Button_Close.FlatStyle = FlatStyle.Flat;
            Button_Close.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_Close.ForeColor = Color.White;
            Button_Close.Location = new Point(1860, 10);
            Button_Close.Name = "Button_Close";
            Button_Close.Size = new Size(40, 40);
            Button_Close.Text = "關閉";
            Button_Close.Click += new EventHandler(Button_Close_Click);
            // 
            // Button_批命
            // 
            Button_批命.FlatStyle = FlatStyle.Flat;
            Button_批命.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_批命.ForeColor = Color.White;
            Button_批命.Location = new Point(1680, 10);
            Button_批命.Name = "Button_批命";
            Button_批命.Size = new Size(40, 40);
            Button_批命.Text = "批命";
            Button_批命.Visible = false;
            // 
            // Button_加入名冊
            // 
            Button_加入名冊.FlatStyle = FlatStyle.Flat;
            Button_加入名冊.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_加入名冊.ForeColor = Color.White;
            Button_加入名冊.Location = new Point(1740, 10);
            Button_加入名冊.Name = "Button_加入名冊";
            Button_加入名冊.Size = new Size(40, 40);
            Button_加入名冊.Text = "加入\r\n名冊";
            Button_加入名冊.Click += new EventHandler(Button_加入名冊_Click);
            // 
            // Button_名冊
            // 
            Button_名冊.FlatStyle = FlatStyle.Flat;
            Button_名冊.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_名冊.ForeColor = Color.White;
            Button_名冊.Location = new Point(1800, 10);
            Button_名冊.Name = "Button_名冊";
            Button_名冊.Size = new Size(40, 40);
            Button_名冊.Text = "名冊";
            Button_名冊.Click += new EventHandler(Button_名冊_Click);
            // 
            // LabelTitle1
            // 
            LabelTitle1.AutoSize = true;
            LabelTitle1.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            LabelTitle1.ForeColor = Color.White;
            LabelTitle1.Location = new Point(20, 19);
            LabelTitle1.Name = "LabelTitle1";
            LabelTitle1.Text = "姓名　　　　　　　　　性別　　　　　　　　陽曆　　　　　　　　　　時辰";
            // 
            // Radio女
            // 
            Radio女.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Radio女.ForeColor = Color.White;
            Radio女.Location = new Point(290, 17);
            Radio女.Name = "Radio女";
            Radio女.Size = new Size(50, 26);
            Radio女.TabIndex = 2;
            Radio女.Text = "女";
            // 
            // Radio男
            // 
            Radio男.Checked = true;
            Radio男.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Radio男.ForeColor = Color.White;
            Radio男.Location = new Point(236, 17);
            Radio男.Name = "Radio男";
            Radio男.Size = new Size(50, 26);
            Radio男.TabIndex = 1;
            Radio男.Text = "男";
            // 
            // DateTimePicker1
            // 
            DateTimePicker1.CustomFormat = "yyyy-MM-dd";
            DateTimePicker1.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            DateTimePicker1.Format = DateTimePickerFormat.Custom;
            DateTimePicker1.Location = new Point(396, 16);
            DateTimePicker1.Name = "DateTimePicker1";
            DateTimePicker1.Size = new Size(130, 29);
            DateTimePicker1.TabIndex = 3;
            // 
            // ComboBox時辰
            // 
            ComboBox時辰.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox時辰.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            ComboBox時辰.Items.AddRange(new object[] {
            "子時 23-01",
            "丑時 01-03",
            "寅時 03-05",
            "卯時 05-07",
            "辰時 07-09",
            "巳時 09-11",
            "午時 11-13",
            "未時 13-15",
            "申時 15-17",
            "酉時 17-19",
            "戌時 19-21",
            "亥時 21-23"});
            ComboBox時辰.Location = new Point(588, 16);
            ComboBox時辰.Name = "ComboBox時辰";
            ComboBox時辰.Size = new Size(120, 29);
            ComboBox時辰.TabIndex = 4;
            // 
            // TextBox姓名
            // 
            TextBox姓名.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            TextBox姓名.Location = new Point(60, 16);
            TextBox姓名.Name = "TextBox姓名";
            TextBox姓名.Size = new Size(130, 29);
            TextBox姓名.TabIndex = 0;
            // 
            // Button_資料生成
            // 
            Button_資料生成.BackColor = Color.White;
            Button_資料生成.FlatStyle = FlatStyle.Flat;
            Button_資料生成.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_資料生成.ForeColor = Color.SteelBlue;
            Button_資料生成.Location = new Point(730, 14);
            Button_資料生成.Name = "Button_資料生成";
            Button_資料生成.Size = new Size(100, 32);
            Button_資料生成.TabIndex = 5;
            Button_資料生成.Text = "資料生成";
            Button_資料生成.Click += new EventHandler(Button_資料生成_Click);
            // 
            // Panel_A
            // 
            Panel_A.Controls.Add(pictureBox_B2);
            Panel_A.Controls.Add(Label_生肖);
            Panel_A.Controls.Add(Label_順逆);
            Panel_A.Controls.Add(Label_陰曆);
            Panel_A.Controls.Add(Label_陽曆);
            Panel_A.Controls.Add(pictureBox_B3);
            Panel_A.Controls.Add(label_藏干);
            Panel_A.Controls.Add(pictureBox_B5);
            Panel_A.Controls.Add(Label_干支);
            Panel_A.Controls.Add(pictureBox_B4);
            Panel_A.Controls.Add(label_主神);
            Panel_A.Controls.Add(pictureBox_A1);
            Panel_A.Controls.Add(label_副神);
            Panel_A.Controls.Add(pictureBox_B6);
            Panel_A.Controls.Add(pictureBox_A4);
            Panel_A.Controls.Add(pictureBox_A3);
            Panel_A.Controls.Add(pictureBox_A2);
            Panel_A.Controls.Add(Label_命宮);
            Panel_A.Controls.Add(pictureBox_B1);
            Panel_A.Controls.Add(Label_胎元);
            Panel_A.Controls.Add(label_時納音);
            Panel_A.Controls.Add(label_日納音);
            Panel_A.Controls.Add(label_月納音);
            Panel_A.Controls.Add(label_年納音);
            Panel_A.Controls.Add(label_時主神);
            Panel_A.Controls.Add(label_日主神);
            Panel_A.Controls.Add(label_月主神);
            Panel_A.Controls.Add(label_年主神);
            Panel_A.Controls.Add(label_時干);
            Panel_A.Controls.Add(label_日干);
            Panel_A.Controls.Add(label_月干);
            Panel_A.Controls.Add(label_年干);
            Panel_A.Controls.Add(label_時主氣);
            Panel_A.Controls.Add(label_日主氣);
            Panel_A.Controls.Add(label_月主氣);
            Panel_A.Controls.Add(label_年主氣);
            Panel_A.Controls.Add(label_時主氣神);
            Panel_A.Controls.Add(label_日主氣神);
            Panel_A.Controls.Add(label_月主氣神);
            Panel_A.Controls.Add(label_年主氣神);
            Panel_A.Controls.Add(pictureBox_B7);
            Panel_A.Controls.Add(label_十二運);
            Panel_A.Controls.Add(label_年柱十二運);
            Panel_A.Controls.Add(label_時柱十二運);
            Panel_A.Controls.Add(label_日柱十二運);
            Panel_A.Controls.Add(label_月柱十二運);
            Panel_A.Controls.Add(label_神煞);
            Panel_A.Controls.Add(label_時柱神煞);
            Panel_A.Controls.Add(label_日柱神煞);
            Panel_A.Controls.Add(label_月柱神煞);
            Panel_A.Controls.Add(label_年柱神煞);
            Panel_A.Controls.Add(label_特神);
            Panel_A.Controls.Add(label_特神煞);
            Panel_A.Controls.Add(pictureBox_B8);
            Panel_A.Controls.Add(label_年支);
            Panel_A.Controls.Add(label_月支);
            Panel_A.Controls.Add(label_日支);
            Panel_A.Controls.Add(label_時支);
            Panel_A.Controls.Add(label_年中氣);
            Panel_A.Controls.Add(label_年餘氣);
            Panel_A.Controls.Add(label_月餘氣);
            Panel_A.Controls.Add(label_月中氣);
            Panel_A.Controls.Add(label_日中氣);
            Panel_A.Controls.Add(label_日餘氣);
            Panel_A.Controls.Add(label_時中氣);
            Panel_A.Controls.Add(label_時餘氣);
            Panel_A.Controls.Add(label_年中氣神);
            Panel_A.Controls.Add(label_年餘氣神);
            Panel_A.Controls.Add(label_月中氣神);
            Panel_A.Controls.Add(label_月餘氣神);
            Panel_A.Controls.Add(label_日中氣神);
            Panel_A.Controls.Add(label_日餘氣神);
            Panel_A.Controls.Add(label_時中氣神);
            Panel_A.Controls.Add(label_時餘氣神);
            Panel_A.BorderStyle = BorderStyle.FixedSingle;
            Panel_A.Location = new Point(20, 85);
            Panel_A.Name = "Panel_A";
            Panel_A.Size = new Size(430, 870);
            // 
            // pictureBox_B2
            // 
            pictureBox_B2.BackColor = Color.SaddleBrown;
            pictureBox_B2.Location = new Point(0, 205);
            pictureBox_B2.Name = "pictureBox_B2";
            pictureBox_B2.Size = new Size(430, 1);
            // 
            // Label_生肖
            // 
            Label_生肖.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_生肖.Location = new Point(220, 72);
            Label_生肖.Name = "Label_生肖";
            Label_生肖.Size = new Size(200, 24);
            Label_生肖.Text = "生肖：";
            // 
            // Label_順逆
            // 
            Label_順逆.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_順逆.Location = new Point(10, 72);
            Label_順逆.Name = "Label_順逆";
            Label_順逆.Size = new Size(200, 24);
            Label_順逆.Text = "順逆：";
            // 
            // Label_陰曆
            // 
            Label_陰曆.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_陰曆.Location = new Point(10, 42);
            Label_陰曆.Name = "Label_陰曆";
            Label_陰曆.Size = new Size(410, 24);
            Label_陰曆.Text = "陰曆：";
            // 
            // Label_陽曆
            // 
            Label_陽曆.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_陽曆.Location = new Point(10, 12);
            Label_陽曆.Name = "Label_陽曆";
            Label_陽曆.Size = new Size(410, 24);
            Label_陽曆.Text = "陽曆：";
            // 
            // pictureBox_B3
            // 
            pictureBox_B3.BackColor = Color.SaddleBrown;
            pictureBox_B3.Location = new Point(61, 265);
            pictureBox_B3.Name = "pictureBox_B3";
            pictureBox_B3.Size = new Size(369, 1);
            // 
            // label_藏干
            // 
            label_藏干.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_藏干.Location = new Point(0, 326);
            label_藏干.Name = "label_藏干";
            label_藏干.Size = new Size(60, 39);
            label_藏干.Text = "藏干";
            label_藏干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_B5
            // 
            pictureBox_B5.BackColor = Color.SaddleBrown;
            pictureBox_B5.Location = new Point(0, 420);
            pictureBox_B5.Name = "pictureBox_B5";
            pictureBox_B5.Size = new Size(430, 1);
            // 
            // Label_干支
            // 
            Label_干支.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_干支.Location = new Point(0, 206);
            Label_干支.Name = "Label_干支";
            Label_干支.Size = new Size(60, 119);
            Label_干支.Text = "干支";
            Label_干支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_B4
            // 
            pictureBox_B4.BackColor = Color.SaddleBrown;
            pictureBox_B4.Location = new Point(0, 325);
            pictureBox_B4.Name = "pictureBox_B4";
            pictureBox_B4.Size = new Size(430, 1);
            // 
            // label_主神
            // 
            label_主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_主神.Location = new Point(0, 151);
            label_主神.Name = "label_主神";
            label_主神.Size = new Size(60, 54);
            label_主神.Text = "主神";
            label_主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_A1
            // 
            pictureBox_A1.BackColor = Color.SaddleBrown;
            pictureBox_A1.Location = new Point(60, 150);
            pictureBox_A1.Name = "pictureBox_A1";
            pictureBox_A1.Size = new Size(1, 760);
            // 
            // label_副神
            // 
            label_副神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_副神.Location = new Point(0, 366);
            label_副神.Name = "label_副神";
            label_副神.Size = new Size(60, 54);
            label_副神.Text = "副神";
            label_副神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_B6
            // 
            pictureBox_B6.BackColor = Color.SaddleBrown;
            pictureBox_B6.Location = new Point(0, 470);
            pictureBox_B6.Name = "pictureBox_B6";
            pictureBox_B6.Size = new Size(430, 1);
            // 
            // pictureBox_A4
            // 
            pictureBox_A4.BackColor = Color.SaddleBrown;
            pictureBox_A4.Location = new Point(339, 150);
            pictureBox_A4.Name = "pictureBox_A4";
            pictureBox_A4.Size = new Size(1, 660);
            // 
            // pictureBox_A3
            // 
            pictureBox_A3.BackColor = Color.SaddleBrown;
            pictureBox_A3.Location = new Point(246, 150);
            pictureBox_A3.Name = "pictureBox_A3";
            pictureBox_A3.Size = new Size(1, 660);
            // 
            // pictureBox_A2
            // 
            pictureBox_A2.BackColor = Color.SaddleBrown;
            pictureBox_A2.Location = new Point(152, 150);
            pictureBox_A2.Name = "pictureBox_A2";
            pictureBox_A2.Size = new Size(1, 660);
            // 
            // Label_命宮
            // 
            Label_命宮.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_命宮.Location = new Point(10, 102);
            Label_命宮.Name = "Label_命宮";
            Label_命宮.Size = new Size(200, 24);
            Label_命宮.Text = "命宮：";
            // 
            // pictureBox_B1
            // 
            pictureBox_B1.BackColor = Color.SaddleBrown;
            pictureBox_B1.Location = new Point(0, 150);
            pictureBox_B1.Name = "pictureBox_B1";
            pictureBox_B1.Size = new Size(430, 1);
            // 
            // Label_胎元
            // 
            Label_胎元.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_胎元.Location = new Point(220, 102);
            Label_胎元.Name = "Label_胎元";
            Label_胎元.Size = new Size(200, 24);
            Label_胎元.Text = "胎元：";
            // 
            // label_時納音
            // 
            label_時納音.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時納音.Location = new Point(340, 422);
            label_時納音.Name = "label_時納音";
            label_時納音.Size = new Size(90, 46);
            label_時納音.Text = "[時]";
            label_時納音.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日納音
            // 
            label_日納音.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日納音.Location = new Point(247, 422);
            label_日納音.Name = "label_日納音";
            label_日納音.Size = new Size(92, 46);
            label_日納音.Text = "[日]";
            label_日納音.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月納音
            // 
            label_月納音.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月納音.Location = new Point(153, 422);
            label_月納音.Name = "label_月納音";
            label_月納音.Size = new Size(93, 46);
            label_月納音.Text = "[月]";
            label_月納音.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年納音
            // 
            label_年納音.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年納音.Location = new Point(61, 422);
            label_年納音.Name = "label_年納音";
            label_年納音.Size = new Size(91, 46);
            label_年納音.Text = "[年]";
            label_年納音.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時主神
            // 
            label_時主神.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時主神.Location = new Point(340, 153);
            label_時主神.Name = "label_時主神";
            label_時主神.Size = new Size(90, 50);
            label_時主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日主神
            // 
            label_日主神.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日主神.Location = new Point(247, 153);
            label_日主神.Name = "label_日主神";
            label_日主神.Size = new Size(92, 50);
            label_日主神.Text = "日\r\n主";
            label_日主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月主神
            // 
            label_月主神.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月主神.Location = new Point(153, 153);
            label_月主神.Name = "label_月主神";
            label_月主神.Size = new Size(93, 50);
            label_月主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年主神
            // 
            label_年主神.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年主神.Location = new Point(61, 153);
            label_年主神.Name = "label_年主神";
            label_年主神.Size = new Size(91, 50);
            label_年主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時干
            // 
            label_時干.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_時干.Location = new Point(340, 207);
            label_時干.Name = "label_時干";
            label_時干.Size = new Size(90, 56);
            label_時干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日干
            // 
            label_日干.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_日干.Location = new Point(247, 207);
            label_日干.Name = "label_日干";
            label_日干.Size = new Size(92, 56);
            label_日干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月干
            // 
            label_月干.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_月干.Location = new Point(153, 207);
            label_月干.Name = "label_月干";
            label_月干.Size = new Size(93, 56);
            label_月干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年干
            // 
            label_年干.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_年干.Location = new Point(61, 207);
            label_年干.Name = "label_年干";
            label_年干.Size = new Size(91, 56);
            label_年干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時主氣
            // 
            label_時主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時主氣.Location = new Point(340, 327);
            label_時主氣.Name = "label_時主氣";
            label_時主氣.Size = new Size(30, 36);
            label_時主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日主氣
            // 
            label_日主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日主氣.Location = new Point(247, 327);
            label_日主氣.Name = "label_日主氣";
            label_日主氣.Size = new Size(30, 36);
            label_日主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月主氣
            // 
            label_月主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月主氣.Location = new Point(153, 327);
            label_月主氣.Name = "label_月主氣";
            label_月主氣.Size = new Size(31, 36);
            label_月主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年主氣
            // 
            label_年主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年主氣.Location = new Point(61, 327);
            label_年主氣.Name = "label_年主氣";
            label_年主氣.Size = new Size(30, 36);
            label_年主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時主氣神
            // 
            label_時主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時主氣神.Location = new Point(340, 367);
            label_時主氣神.Name = "label_時主氣神";
            label_時主氣神.Size = new Size(30, 50);
            label_時主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日主氣神
            // 
            label_日主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日主氣神.Location = new Point(247, 367);
            label_日主氣神.Name = "label_日主氣神";
            label_日主氣神.Size = new Size(30, 50);
            label_日主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月主氣神
            // 
            label_月主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月主氣神.Location = new Point(153, 367);
            label_月主氣神.Name = "label_月主氣神";
            label_月主氣神.Size = new Size(31, 50);
            label_月主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年主氣神
            // 
            label_年主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年主氣神.Location = new Point(61, 367);
            label_年主氣神.Name = "label_年主氣神";
            label_年主氣神.Size = new Size(30, 50);
            label_年主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_B7
            // 
            pictureBox_B7.BackColor = Color.SaddleBrown;
            pictureBox_B7.Location = new Point(0, 510);
            pictureBox_B7.Name = "pictureBox_B7";
            pictureBox_B7.Size = new Size(430, 1);
            // 
            // label_十二運
            // 
            label_十二運.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_十二運.Location = new Point(0, 471);
            label_十二運.Name = "label_十二運";
            label_十二運.Size = new Size(60, 39);
            label_十二運.Text = "十二運";
            label_十二運.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年柱十二運
            // 
            label_年柱十二運.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年柱十二運.Location = new Point(61, 472);
            label_年柱十二運.Name = "label_年柱十二運";
            label_年柱十二運.Size = new Size(91, 36);
            label_年柱十二運.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時柱十二運
            // 
            label_時柱十二運.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時柱十二運.Location = new Point(340, 472);
            label_時柱十二運.Name = "label_時柱十二運";
            label_時柱十二運.Size = new Size(90, 36);
            label_時柱十二運.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日柱十二運
            // 
            label_日柱十二運.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日柱十二運.Location = new Point(247, 472);
            label_日柱十二運.Name = "label_日柱十二運";
            label_日柱十二運.Size = new Size(92, 36);
            label_日柱十二運.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月柱十二運
            // 
            label_月柱十二運.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月柱十二運.Location = new Point(153, 472);
            label_月柱十二運.Name = "label_月柱十二運";
            label_月柱十二運.Size = new Size(93, 36);
            label_月柱十二運.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_神煞
            // 
            label_神煞.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_神煞.Location = new Point(0, 511);
            label_神煞.Name = "label_神煞";
            label_神煞.Size = new Size(60, 40);
            label_神煞.Text = "神煞";
            label_神煞.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時柱神煞
            // 
            label_時柱神煞.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時柱神煞.Location = new Point(340, 515);
            label_時柱神煞.Name = "label_時柱神煞";
            label_時柱神煞.Size = new Size(90, 290);
            label_時柱神煞.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_日柱神煞
            // 
            label_日柱神煞.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日柱神煞.Location = new Point(247, 515);
            label_日柱神煞.Name = "label_日柱神煞";
            label_日柱神煞.Size = new Size(92, 290);
            label_日柱神煞.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_月柱神煞
            // 
            label_月柱神煞.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月柱神煞.Location = new Point(153, 515);
            label_月柱神煞.Name = "label_月柱神煞";
            label_月柱神煞.Size = new Size(93, 290);
            label_月柱神煞.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_年柱神煞
            // 
            label_年柱神煞.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年柱神煞.Location = new Point(61, 515);
            label_年柱神煞.Name = "label_年柱神煞";
            label_年柱神煞.Size = new Size(91, 290);
            label_年柱神煞.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_特神
            // 
            label_特神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_特神.Location = new Point(20, 822);
            label_特神.Name = "label_特神";
            label_特神.Size = new Size(40, 36);
            label_特神.Text = "特神";
            label_特神.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_特神煞
            // 
            label_特神煞.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_特神煞.Location = new Point(70, 822);
            label_特神煞.Name = "label_特神煞";
            label_特神煞.Size = new Size(350, 45);
            label_特神煞.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox_B8
            // 
            pictureBox_B8.BackColor = Color.SaddleBrown;
            pictureBox_B8.Location = new Point(0, 810);
            pictureBox_B8.Name = "pictureBox_B8";
            pictureBox_B8.Size = new Size(430, 1);
            // 
            // label_年支
            // 
            label_年支.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_年支.Location = new Point(61, 267);
            label_年支.Name = "label_年支";
            label_年支.Size = new Size(91, 56);
            label_年支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月支
            // 
            label_月支.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_月支.Location = new Point(153, 267);
            label_月支.Name = "label_月支";
            label_月支.Size = new Size(93, 56);
            label_月支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日支
            // 
            label_日支.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_日支.Location = new Point(247, 267);
            label_日支.Name = "label_日支";
            label_日支.Size = new Size(92, 56);
            label_日支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時支
            // 
            label_時支.Font = new Font("微軟正黑體", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_時支.Location = new Point(340, 267);
            label_時支.Name = "label_時支";
            label_時支.Size = new Size(90, 56);
            label_時支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年中氣
            // 
            label_年中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年中氣.Location = new Point(91, 327);
            label_年中氣.Name = "label_年中氣";
            label_年中氣.Size = new Size(30, 36);
            label_年中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年餘氣
            // 
            label_年餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年餘氣.Location = new Point(121, 327);
            label_年餘氣.Name = "label_年餘氣";
            label_年餘氣.Size = new Size(30, 36);
            label_年餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月餘氣
            // 
            label_月餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月餘氣.Location = new Point(215, 327);
            label_月餘氣.Name = "label_月餘氣";
            label_月餘氣.Size = new Size(31, 36);
            label_月餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月中氣
            // 
            label_月中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月中氣.Location = new Point(184, 327);
            label_月中氣.Name = "label_月中氣";
            label_月中氣.Size = new Size(31, 36);
            label_月中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日中氣
            // 
            label_日中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日中氣.Location = new Point(277, 327);
            label_日中氣.Name = "label_日中氣";
            label_日中氣.Size = new Size(30, 36);
            label_日中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日餘氣
            // 
            label_日餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日餘氣.Location = new Point(308, 327);
            label_日餘氣.Name = "label_日餘氣";
            label_日餘氣.Size = new Size(30, 36);
            label_日餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時中氣
            // 
            label_時中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時中氣.Location = new Point(370, 327);
            label_時中氣.Name = "label_時中氣";
            label_時中氣.Size = new Size(30, 36);
            label_時中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時餘氣
            // 
            label_時餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時餘氣.Location = new Point(400, 327);
            label_時餘氣.Name = "label_時餘氣";
            label_時餘氣.Size = new Size(30, 36);
            label_時餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年中氣神
            // 
            label_年中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年中氣神.Location = new Point(91, 367);
            label_年中氣神.Name = "label_年中氣神";
            label_年中氣神.Size = new Size(30, 50);
            label_年中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_年餘氣神
            // 
            label_年餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_年餘氣神.Location = new Point(121, 367);
            label_年餘氣神.Name = "label_年餘氣神";
            label_年餘氣神.Size = new Size(30, 50);
            label_年餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月中氣神
            // 
            label_月中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月中氣神.Location = new Point(184, 367);
            label_月中氣神.Name = "label_月中氣神";
            label_月中氣神.Size = new Size(31, 50);
            label_月中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_月餘氣神
            // 
            label_月餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_月餘氣神.Location = new Point(215, 367);
            label_月餘氣神.Name = "label_月餘氣神";
            label_月餘氣神.Size = new Size(31, 50);
            label_月餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日中氣神
            // 
            label_日中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日中氣神.Location = new Point(277, 367);
            label_日中氣神.Name = "label_日中氣神";
            label_日中氣神.Size = new Size(30, 50);
            label_日中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_日餘氣神
            // 
            label_日餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_日餘氣神.Location = new Point(308, 367);
            label_日餘氣神.Name = "label_日餘氣神";
            label_日餘氣神.Size = new Size(30, 50);
            label_日餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時中氣神
            // 
            label_時中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時中氣神.Location = new Point(370, 367);
            label_時中氣神.Name = "label_時中氣神";
            label_時中氣神.Size = new Size(30, 50);
            label_時中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_時餘氣神
            // 
            label_時餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_時餘氣神.Location = new Point(400, 367);
            label_時餘氣神.Name = "label_時餘氣神";
            label_時餘氣神.Size = new Size(30, 50);
            label_時餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Panel_B
            // 
            Panel_B.Controls.Add(pictureBox_D1);
            Panel_B.Controls.Add(Label_大限年齡);
            Panel_B.Controls.Add(pictureBox_C1);
            Panel_B.Controls.Add(label_二限年齡);
            Panel_B.Controls.Add(label_一限年齡);
            Panel_B.Controls.Add(label_大限主神);
            Panel_B.Controls.Add(pictureBox_D2);
            Panel_B.Controls.Add(Label_大限干支);
            Panel_B.Controls.Add(pictureBox_C5);
            Panel_B.Controls.Add(label_四限年齡);
            Panel_B.Controls.Add(pictureBox_C4);
            Panel_B.Controls.Add(label_三限年齡);
            Panel_B.Controls.Add(pictureBox_C3);
            Panel_B.Controls.Add(pictureBox_C2);
            Panel_B.Controls.Add(label_七限年齡);
            Panel_B.Controls.Add(pictureBox_C7);
            Panel_B.Controls.Add(label_六限年齡);
            Panel_B.Controls.Add(pictureBox_C6);
            Panel_B.Controls.Add(label_五限年齡);
            Panel_B.Controls.Add(label_八限年齡);
            Panel_B.Controls.Add(pictureBox_C8);
            Panel_B.Controls.Add(label_一大限主神);
            Panel_B.Controls.Add(label_一大限支);
            Panel_B.Controls.Add(label_一大限干);
            Panel_B.Controls.Add(label_八大限支);
            Panel_B.Controls.Add(label_七大限支);
            Panel_B.Controls.Add(label_六大限支);
            Panel_B.Controls.Add(label_五大限支);
            Panel_B.Controls.Add(label_四大限支);
            Panel_B.Controls.Add(label_三大限支);
            Panel_B.Controls.Add(label_二大限支);
            Panel_B.Controls.Add(label_八大限干);
            Panel_B.Controls.Add(label_七大限干);
            Panel_B.Controls.Add(label_六大限干);
            Panel_B.Controls.Add(label_五大限干);
            Panel_B.Controls.Add(label_四大限干);
            Panel_B.Controls.Add(label_三大限干);
            Panel_B.Controls.Add(label_二大限干);
            Panel_B.Controls.Add(label_八大限主神);
            Panel_B.Controls.Add(label_七大限主神);
            Panel_B.Controls.Add(label_六大限主神);
            Panel_B.Controls.Add(label_五大限主神);
            Panel_B.Controls.Add(label_四大限主神);
            Panel_B.Controls.Add(label_三大限主神);
            Panel_B.Controls.Add(label_二大限主神);
            Panel_B.Controls.Add(pictureBox_D4);
            Panel_B.Controls.Add(pictureBox_D3);
            Panel_B.Controls.Add(label_大限藏干);
            Panel_B.Controls.Add(label_四大限餘氣);
            Panel_B.Controls.Add(label_四大限中氣);
            Panel_B.Controls.Add(label_四大限主氣);
            Panel_B.Controls.Add(label_三大限餘氣);
            Panel_B.Controls.Add(label_三大限中氣);
            Panel_B.Controls.Add(label_三大限主氣);
            Panel_B.Controls.Add(label_二大限餘氣);
            Panel_B.Controls.Add(label_二大限中氣);
            Panel_B.Controls.Add(label_二大限主氣);
            Panel_B.Controls.Add(label_一大限餘氣);
            Panel_B.Controls.Add(label_一大限中氣);
            Panel_B.Controls.Add(label_一大限主氣);
            Panel_B.Controls.Add(label_五大限餘氣);
            Panel_B.Controls.Add(label_五大限中氣);
            Panel_B.Controls.Add(label_五大限主氣);
            Panel_B.Controls.Add(label_八大限餘氣);
            Panel_B.Controls.Add(label_八大限中氣);
            Panel_B.Controls.Add(label_八大限主氣);
            Panel_B.Controls.Add(label_七大限餘氣);
            Panel_B.Controls.Add(label_七大限中氣);
            Panel_B.Controls.Add(label_七大限主氣);
            Panel_B.Controls.Add(label_六大限餘氣);
            Panel_B.Controls.Add(label_六大限中氣);
            Panel_B.Controls.Add(label_六大限主氣);
            Panel_B.Controls.Add(label_大限副神);
            Panel_B.Controls.Add(label_一大限主氣神);
            Panel_B.Controls.Add(label_二大限餘氣神);
            Panel_B.Controls.Add(label_二大限中氣神);
            Panel_B.Controls.Add(label_二大限主氣神);
            Panel_B.Controls.Add(label_一大限餘氣神);
            Panel_B.Controls.Add(label_一大限中氣神);
            Panel_B.Controls.Add(label_四大限餘氣神);
            Panel_B.Controls.Add(label_四大限中氣神);
            Panel_B.Controls.Add(label_四大限主氣神);
            Panel_B.Controls.Add(label_三大限餘氣神);
            Panel_B.Controls.Add(label_三大限中氣神);
            Panel_B.Controls.Add(label_三大限主氣神);
            Panel_B.Controls.Add(label_八大限餘氣神);
            Panel_B.Controls.Add(label_八大限中氣神);
            Panel_B.Controls.Add(label_八大限主氣神);
            Panel_B.Controls.Add(label_七大限餘氣神);
            Panel_B.Controls.Add(label_七大限中氣神);
            Panel_B.Controls.Add(label_七大限主氣神);
            Panel_B.Controls.Add(label_六大限餘氣神);
            Panel_B.Controls.Add(label_六大限中氣神);
            Panel_B.Controls.Add(label_六大限主氣神);
            Panel_B.Controls.Add(label_五大限餘氣神);
            Panel_B.Controls.Add(label_五大限中氣神);
            Panel_B.Controls.Add(label_五大限主氣神);
            Panel_B.BorderStyle = BorderStyle.FixedSingle;
            Panel_B.Location = new Point(470, 85);
            Panel_B.Name = "Panel_B";
            Panel_B.Size = new Size(760, 300);
            // 
            // pictureBox_D1
            // 
            pictureBox_D1.BackColor = Color.SaddleBrown;
            pictureBox_D1.Location = new Point(0, 35);
            pictureBox_D1.Name = "pictureBox_D1";
            pictureBox_D1.Size = new Size(760, 1);
            // 
            // Label_大限年齡
            // 
            Label_大限年齡.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_大限年齡.Location = new Point(0, 0);
            Label_大限年齡.Name = "Label_大限年齡";
            Label_大限年齡.Size = new Size(80, 35);
            Label_大限年齡.Text = "年齡";
            Label_大限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C1
            // 
            pictureBox_C1.BackColor = Color.SaddleBrown;
            pictureBox_C1.Location = new Point(80, 0);
            pictureBox_C1.Name = "pictureBox_C1";
            pictureBox_C1.Size = new Size(1, 300);
            // 
            // label_二限年齡
            // 
            label_二限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二限年齡.Location = new Point(166, 3);
            label_二限年齡.Name = "label_二限年齡";
            label_二限年齡.Size = new Size(84, 30);
            label_二限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一限年齡
            // 
            label_一限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一限年齡.Location = new Point(81, 3);
            label_一限年齡.Name = "label_一限年齡";
            label_一限年齡.Size = new Size(84, 30);
            label_一限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_大限主神
            // 
            label_大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_大限主神.Location = new Point(0, 36);
            label_大限主神.Name = "label_大限主神";
            label_大限主神.Size = new Size(80, 49);
            label_大限主神.Text = "主神";
            label_大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_D2
            // 
            pictureBox_D2.BackColor = Color.SaddleBrown;
            pictureBox_D2.Location = new Point(0, 85);
            pictureBox_D2.Name = "pictureBox_D2";
            pictureBox_D2.Size = new Size(760, 1);
            // 
            // Label_大限干支
            // 
            Label_大限干支.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Label_大限干支.Location = new Point(0, 86);
            Label_大限干支.Name = "Label_大限干支";
            Label_大限干支.Size = new Size(80, 99);
            Label_大限干支.Text = "干支";
            Label_大限干支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C5
            // 
            pictureBox_C5.BackColor = Color.SaddleBrown;
            pictureBox_C5.Location = new Point(420, 0);
            pictureBox_C5.Name = "pictureBox_C5";
            pictureBox_C5.Size = new Size(1, 300);
            // 
            // label_四限年齡
            // 
            label_四限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四限年齡.Location = new Point(336, 3);
            label_四限年齡.Name = "label_四限年齡";
            label_四限年齡.Size = new Size(84, 30);
            label_四限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C4
            // 
            pictureBox_C4.BackColor = Color.SaddleBrown;
            pictureBox_C4.Location = new Point(335, 0);
            pictureBox_C4.Name = "pictureBox_C4";
            pictureBox_C4.Size = new Size(1, 300);
            // 
            // label_三限年齡
            // 
            label_三限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三限年齡.Location = new Point(251, 3);
            label_三限年齡.Name = "label_三限年齡";
            label_三限年齡.Size = new Size(84, 30);
            label_三限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C3
            // 
            pictureBox_C3.BackColor = Color.SaddleBrown;
            pictureBox_C3.Location = new Point(250, 0);
            pictureBox_C3.Name = "pictureBox_C3";
            pictureBox_C3.Size = new Size(1, 300);
            // 
            // pictureBox_C2
            // 
            pictureBox_C2.BackColor = Color.SaddleBrown;
            pictureBox_C2.Location = new Point(165, 0);
            pictureBox_C2.Name = "pictureBox_C2";
            pictureBox_C2.Size = new Size(1, 300);
            // 
            // label_七限年齡
            // 
            label_七限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七限年齡.Location = new Point(591, 3);
            label_七限年齡.Name = "label_七限年齡";
            label_七限年齡.Size = new Size(84, 30);
            label_七限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C7
            // 
            pictureBox_C7.BackColor = Color.SaddleBrown;
            pictureBox_C7.Location = new Point(590, 0);
            pictureBox_C7.Name = "pictureBox_C7";
            pictureBox_C7.Size = new Size(1, 300);
            // 
            // label_六限年齡
            // 
            label_六限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六限年齡.Location = new Point(506, 3);
            label_六限年齡.Name = "label_六限年齡";
            label_六限年齡.Size = new Size(84, 30);
            label_六限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C6
            // 
            pictureBox_C6.BackColor = Color.SaddleBrown;
            pictureBox_C6.Location = new Point(505, 0);
            pictureBox_C6.Name = "pictureBox_C6";
            pictureBox_C6.Size = new Size(1, 300);
            // 
            // label_五限年齡
            // 
            label_五限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五限年齡.Location = new Point(421, 3);
            label_五限年齡.Name = "label_五限年齡";
            label_五限年齡.Size = new Size(84, 30);
            label_五限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八限年齡
            // 
            label_八限年齡.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八限年齡.Location = new Point(676, 3);
            label_八限年齡.Name = "label_八限年齡";
            label_八限年齡.Size = new Size(84, 30);
            label_八限年齡.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_C8
            // 
            pictureBox_C8.BackColor = Color.SaddleBrown;
            pictureBox_C8.Location = new Point(675, 0);
            pictureBox_C8.Name = "pictureBox_C8";
            pictureBox_C8.Size = new Size(1, 300);
            // 
            // label_一大限主神
            // 
            label_一大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限主神.Location = new Point(81, 37);
            label_一大限主神.Name = "label_一大限主神";
            label_一大限主神.Size = new Size(84, 46);
            label_一大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限支
            // 
            label_一大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_一大限支.Location = new Point(81, 137);
            label_一大限支.Name = "label_一大限支";
            label_一大限支.Size = new Size(84, 46);
            label_一大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限干
            // 
            label_一大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_一大限干.Location = new Point(81, 87);
            label_一大限干.Name = "label_一大限干";
            label_一大限干.Size = new Size(84, 46);
            label_一大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限支
            // 
            label_八大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_八大限支.Location = new Point(676, 137);
            label_八大限支.Name = "label_八大限支";
            label_八大限支.Size = new Size(84, 46);
            label_八大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限支
            // 
            label_七大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_七大限支.Location = new Point(591, 137);
            label_七大限支.Name = "label_七大限支";
            label_七大限支.Size = new Size(84, 46);
            label_七大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限支
            // 
            label_六大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_六大限支.Location = new Point(506, 137);
            label_六大限支.Name = "label_六大限支";
            label_六大限支.Size = new Size(84, 46);
            label_六大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限支
            // 
            label_五大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_五大限支.Location = new Point(421, 137);
            label_五大限支.Name = "label_五大限支";
            label_五大限支.Size = new Size(84, 46);
            label_五大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限支
            // 
            label_四大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_四大限支.Location = new Point(336, 137);
            label_四大限支.Name = "label_四大限支";
            label_四大限支.Size = new Size(84, 46);
            label_四大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限支
            // 
            label_三大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_三大限支.Location = new Point(251, 137);
            label_三大限支.Name = "label_三大限支";
            label_三大限支.Size = new Size(84, 46);
            label_三大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限支
            // 
            label_二大限支.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_二大限支.Location = new Point(166, 137);
            label_二大限支.Name = "label_二大限支";
            label_二大限支.Size = new Size(84, 46);
            label_二大限支.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限干
            // 
            label_八大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_八大限干.Location = new Point(676, 87);
            label_八大限干.Name = "label_八大限干";
            label_八大限干.Size = new Size(84, 46);
            label_八大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限干
            // 
            label_七大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_七大限干.Location = new Point(591, 87);
            label_七大限干.Name = "label_七大限干";
            label_七大限干.Size = new Size(84, 46);
            label_七大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限干
            // 
            label_六大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_六大限干.Location = new Point(506, 87);
            label_六大限干.Name = "label_六大限干";
            label_六大限干.Size = new Size(84, 46);
            label_六大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限干
            // 
            label_五大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_五大限干.Location = new Point(421, 87);
            label_五大限干.Name = "label_五大限干";
            label_五大限干.Size = new Size(84, 46);
            label_五大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限干
            // 
            label_四大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_四大限干.Location = new Point(336, 87);
            label_四大限干.Name = "label_四大限干";
            label_四大限干.Size = new Size(84, 46);
            label_四大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限干
            // 
            label_三大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_三大限干.Location = new Point(251, 87);
            label_三大限干.Name = "label_三大限干";
            label_三大限干.Size = new Size(84, 46);
            label_三大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限干
            // 
            label_二大限干.Font = new Font("微軟正黑體", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label_二大限干.Location = new Point(166, 87);
            label_二大限干.Name = "label_二大限干";
            label_二大限干.Size = new Size(84, 46);
            label_二大限干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限主神
            // 
            label_八大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限主神.Location = new Point(676, 37);
            label_八大限主神.Name = "label_八大限主神";
            label_八大限主神.Size = new Size(84, 46);
            label_八大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限主神
            // 
            label_七大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限主神.Location = new Point(591, 37);
            label_七大限主神.Name = "label_七大限主神";
            label_七大限主神.Size = new Size(84, 46);
            label_七大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限主神
            // 
            label_六大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限主神.Location = new Point(506, 37);
            label_六大限主神.Name = "label_六大限主神";
            label_六大限主神.Size = new Size(84, 46);
            label_六大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限主神
            // 
            label_五大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限主神.Location = new Point(421, 37);
            label_五大限主神.Name = "label_五大限主神";
            label_五大限主神.Size = new Size(84, 46);
            label_五大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限主神
            // 
            label_四大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限主神.Location = new Point(336, 37);
            label_四大限主神.Name = "label_四大限主神";
            label_四大限主神.Size = new Size(84, 46);
            label_四大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限主神
            // 
            label_三大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限主神.Location = new Point(251, 37);
            label_三大限主神.Name = "label_三大限主神";
            label_三大限主神.Size = new Size(84, 46);
            label_三大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限主神
            // 
            label_二大限主神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限主神.Location = new Point(166, 37);
            label_二大限主神.Name = "label_二大限主神";
            label_二大限主神.Size = new Size(84, 46);
            label_二大限主神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox_D4
            // 
            pictureBox_D4.BackColor = Color.SaddleBrown;
            pictureBox_D4.Location = new Point(0, 185);
            pictureBox_D4.Name = "pictureBox_D4";
            pictureBox_D4.Size = new Size(760, 1);
            // 
            // pictureBox_D3
            // 
            pictureBox_D3.BackColor = Color.SaddleBrown;
            pictureBox_D3.Location = new Point(81, 135);
            pictureBox_D3.Name = "pictureBox_D3";
            pictureBox_D3.Size = new Size(679, 1);
            // 
            // label_大限藏干
            // 
            label_大限藏干.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_大限藏干.Location = new Point(0, 186);
            label_大限藏干.Name = "label_大限藏干";
            label_大限藏干.Size = new Size(80, 39);
            label_大限藏干.Text = "藏干";
            label_大限藏干.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限餘氣
            // 
            label_四大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限餘氣.Location = new Point(392, 187);
            label_四大限餘氣.Name = "label_四大限餘氣";
            label_四大限餘氣.Size = new Size(28, 36);
            label_四大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限中氣
            // 
            label_四大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限中氣.Location = new Point(364, 187);
            label_四大限中氣.Name = "label_四大限中氣";
            label_四大限中氣.Size = new Size(28, 36);
            label_四大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限主氣
            // 
            label_四大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限主氣.Location = new Point(336, 187);
            label_四大限主氣.Name = "label_四大限主氣";
            label_四大限主氣.Size = new Size(28, 36);
            label_四大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限餘氣
            // 
            label_三大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限餘氣.Location = new Point(307, 187);
            label_三大限餘氣.Name = "label_三大限餘氣";
            label_三大限餘氣.Size = new Size(28, 36);
            label_三大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限中氣
            // 
            label_三大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限中氣.Location = new Point(279, 187);
            label_三大限中氣.Name = "label_三大限中氣";
            label_三大限中氣.Size = new Size(28, 36);
            label_三大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限主氣
            // 
            label_三大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限主氣.Location = new Point(251, 187);
            label_三大限主氣.Name = "label_三大限主氣";
            label_三大限主氣.Size = new Size(28, 36);
            label_三大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限餘氣
            // 
            label_二大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限餘氣.Location = new Point(222, 187);
            label_二大限餘氣.Name = "label_二大限餘氣";
            label_二大限餘氣.Size = new Size(28, 36);
            label_二大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限中氣
            // 
            label_二大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限中氣.Location = new Point(194, 187);
            label_二大限中氣.Name = "label_二大限中氣";
            label_二大限中氣.Size = new Size(28, 36);
            label_二大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限主氣
            // 
            label_二大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限主氣.Location = new Point(166, 187);
            label_二大限主氣.Name = "label_二大限主氣";
            label_二大限主氣.Size = new Size(28, 36);
            label_二大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限餘氣
            // 
            label_一大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限餘氣.Location = new Point(137, 187);
            label_一大限餘氣.Name = "label_一大限餘氣";
            label_一大限餘氣.Size = new Size(28, 36);
            label_一大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限中氣
            // 
            label_一大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限中氣.Location = new Point(109, 187);
            label_一大限中氣.Name = "label_一大限中氣";
            label_一大限中氣.Size = new Size(28, 36);
            label_一大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限主氣
            // 
            label_一大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限主氣.Location = new Point(81, 187);
            label_一大限主氣.Name = "label_一大限主氣";
            label_一大限主氣.Size = new Size(28, 36);
            label_一大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限餘氣
            // 
            label_五大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限餘氣.Location = new Point(477, 187);
            label_五大限餘氣.Name = "label_五大限餘氣";
            label_五大限餘氣.Size = new Size(28, 36);
            label_五大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限中氣
            // 
            label_五大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限中氣.Location = new Point(449, 187);
            label_五大限中氣.Name = "label_五大限中氣";
            label_五大限中氣.Size = new Size(28, 36);
            label_五大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限主氣
            // 
            label_五大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限主氣.Location = new Point(421, 187);
            label_五大限主氣.Name = "label_五大限主氣";
            label_五大限主氣.Size = new Size(28, 36);
            label_五大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限餘氣
            // 
            label_八大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限餘氣.Location = new Point(732, 187);
            label_八大限餘氣.Name = "label_八大限餘氣";
            label_八大限餘氣.Size = new Size(28, 36);
            label_八大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限中氣
            // 
            label_八大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限中氣.Location = new Point(704, 187);
            label_八大限中氣.Name = "label_八大限中氣";
            label_八大限中氣.Size = new Size(28, 36);
            label_八大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限主氣
            // 
            label_八大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限主氣.Location = new Point(676, 187);
            label_八大限主氣.Name = "label_八大限主氣";
            label_八大限主氣.Size = new Size(28, 36);
            label_八大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限餘氣
            // 
            label_七大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限餘氣.Location = new Point(647, 187);
            label_七大限餘氣.Name = "label_七大限餘氣";
            label_七大限餘氣.Size = new Size(28, 36);
            label_七大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限中氣
            // 
            label_七大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限中氣.Location = new Point(619, 187);
            label_七大限中氣.Name = "label_七大限中氣";
            label_七大限中氣.Size = new Size(28, 36);
            label_七大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限主氣
            // 
            label_七大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限主氣.Location = new Point(591, 187);
            label_七大限主氣.Name = "label_七大限主氣";
            label_七大限主氣.Size = new Size(28, 36);
            label_七大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限餘氣
            // 
            label_六大限餘氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限餘氣.Location = new Point(562, 187);
            label_六大限餘氣.Name = "label_六大限餘氣";
            label_六大限餘氣.Size = new Size(28, 36);
            label_六大限餘氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限中氣
            // 
            label_六大限中氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限中氣.Location = new Point(534, 187);
            label_六大限中氣.Name = "label_六大限中氣";
            label_六大限中氣.Size = new Size(28, 36);
            label_六大限中氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限主氣
            // 
            label_六大限主氣.Font = new Font("微軟正黑體", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限主氣.Location = new Point(506, 187);
            label_六大限主氣.Name = "label_六大限主氣";
            label_六大限主氣.Size = new Size(28, 36);
            label_六大限主氣.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_大限副神
            // 
            label_大限副神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_大限副神.Location = new Point(0, 226);
            label_大限副神.Name = "label_大限副神";
            label_大限副神.Size = new Size(80, 74);
            label_大限副神.Text = "副神";
            label_大限副神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限主氣神
            // 
            label_一大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限主氣神.Location = new Point(81, 228);
            label_一大限主氣神.Name = "label_一大限主氣神";
            label_一大限主氣神.Size = new Size(28, 50);
            label_一大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限餘氣神
            // 
            label_二大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限餘氣神.Location = new Point(222, 228);
            label_二大限餘氣神.Name = "label_二大限餘氣神";
            label_二大限餘氣神.Size = new Size(28, 50);
            label_二大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限中氣神
            // 
            label_二大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限中氣神.Location = new Point(194, 228);
            label_二大限中氣神.Name = "label_二大限中氣神";
            label_二大限中氣神.Size = new Size(28, 50);
            label_二大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_二大限主氣神
            // 
            label_二大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_二大限主氣神.Location = new Point(166, 228);
            label_二大限主氣神.Name = "label_二大限主氣神";
            label_二大限主氣神.Size = new Size(28, 50);
            label_二大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限餘氣神
            // 
            label_一大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限餘氣神.Location = new Point(137, 228);
            label_一大限餘氣神.Name = "label_一大限餘氣神";
            label_一大限餘氣神.Size = new Size(28, 50);
            label_一大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_一大限中氣神
            // 
            label_一大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_一大限中氣神.Location = new Point(109, 228);
            label_一大限中氣神.Name = "label_一大限中氣神";
            label_一大限中氣神.Size = new Size(28, 50);
            label_一大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限餘氣神
            // 
            label_四大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限餘氣神.Location = new Point(392, 228);
            label_四大限餘氣神.Name = "label_四大限餘氣神";
            label_四大限餘氣神.Size = new Size(28, 50);
            label_四大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限中氣神
            // 
            label_四大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限中氣神.Location = new Point(364, 228);
            label_四大限中氣神.Name = "label_四大限中氣神";
            label_四大限中氣神.Size = new Size(28, 50);
            label_四大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_四大限主氣神
            // 
            label_四大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_四大限主氣神.Location = new Point(336, 228);
            label_四大限主氣神.Name = "label_四大限主氣神";
            label_四大限主氣神.Size = new Size(28, 50);
            label_四大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限餘氣神
            // 
            label_三大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限餘氣神.Location = new Point(307, 228);
            label_三大限餘氣神.Name = "label_三大限餘氣神";
            label_三大限餘氣神.Size = new Size(28, 50);
            label_三大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限中氣神
            // 
            label_三大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限中氣神.Location = new Point(279, 228);
            label_三大限中氣神.Name = "label_三大限中氣神";
            label_三大限中氣神.Size = new Size(28, 50);
            label_三大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_三大限主氣神
            // 
            label_三大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_三大限主氣神.Location = new Point(251, 228);
            label_三大限主氣神.Name = "label_三大限主氣神";
            label_三大限主氣神.Size = new Size(28, 50);
            label_三大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限餘氣神
            // 
            label_八大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限餘氣神.Location = new Point(732, 228);
            label_八大限餘氣神.Name = "label_八大限餘氣神";
            label_八大限餘氣神.Size = new Size(28, 50);
            label_八大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限中氣神
            // 
            label_八大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限中氣神.Location = new Point(704, 228);
            label_八大限中氣神.Name = "label_八大限中氣神";
            label_八大限中氣神.Size = new Size(28, 50);
            label_八大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_八大限主氣神
            // 
            label_八大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_八大限主氣神.Location = new Point(676, 228);
            label_八大限主氣神.Name = "label_八大限主氣神";
            label_八大限主氣神.Size = new Size(28, 50);
            label_八大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限餘氣神
            // 
            label_七大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限餘氣神.Location = new Point(647, 228);
            label_七大限餘氣神.Name = "label_七大限餘氣神";
            label_七大限餘氣神.Size = new Size(28, 50);
            label_七大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限中氣神
            // 
            label_七大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限中氣神.Location = new Point(619, 228);
            label_七大限中氣神.Name = "label_七大限中氣神";
            label_七大限中氣神.Size = new Size(28, 50);
            label_七大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_七大限主氣神
            // 
            label_七大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_七大限主氣神.Location = new Point(591, 228);
            label_七大限主氣神.Name = "label_七大限主氣神";
            label_七大限主氣神.Size = new Size(28, 50);
            label_七大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限餘氣神
            // 
            label_六大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限餘氣神.Location = new Point(562, 228);
            label_六大限餘氣神.Name = "label_六大限餘氣神";
            label_六大限餘氣神.Size = new Size(28, 50);
            label_六大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限中氣神
            // 
            label_六大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限中氣神.Location = new Point(534, 228);
            label_六大限中氣神.Name = "label_六大限中氣神";
            label_六大限中氣神.Size = new Size(28, 50);
            label_六大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_六大限主氣神
            // 
            label_六大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_六大限主氣神.Location = new Point(506, 228);
            label_六大限主氣神.Name = "label_六大限主氣神";
            label_六大限主氣神.Size = new Size(28, 50);
            label_六大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限餘氣神
            // 
            label_五大限餘氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限餘氣神.Location = new Point(477, 228);
            label_五大限餘氣神.Name = "label_五大限餘氣神";
            label_五大限餘氣神.Size = new Size(28, 50);
            label_五大限餘氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限中氣神
            // 
            label_五大限中氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限中氣神.Location = new Point(449, 228);
            label_五大限中氣神.Name = "label_五大限中氣神";
            label_五大限中氣神.Size = new Size(28, 50);
            label_五大限中氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_五大限主氣神
            // 
            label_五大限主氣神.Font = new Font("微軟正黑體", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label_五大限主氣神.Location = new Point(421, 228);
            label_五大限主氣神.Name = "label_五大限主氣神";
            label_五大限主氣神.Size = new Size(28, 50);
            label_五大限主氣神.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Panel_名冊
            // 
            Panel_名冊.BorderStyle = BorderStyle.FixedSingle;
            Panel_名冊.Location = new Point(1250, 85);
            Panel_名冊.Name = "Panel_名冊";
            Panel_名冊.Size = new Size(650, 300);
            // 
            // Panel_流年
            // 
            Panel_流年.BorderStyle = BorderStyle.FixedSingle;
            Panel_流年.Location = new Point(470, 410);
            Panel_流年.Name = "Panel_流年";
            Panel_流年.Size = new Size(1430, 545);
            // 
            // 四柱八字
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1920, 980);
            Controls.Add(Panel_流年);
            Controls.Add(Panel_名冊);
            Controls.Add(Panel_B);
            Controls.Add(Panel_A);
            Controls.Add(Panel_Top);
            FormBorderStyle = FormBorderStyle.None;
            Name = "四柱八字";
            StartPosition = FormStartPosition.Manual;
            Text = "四柱八字";
            Load += new EventHandler(四柱八字_Load);
            Panel_Top.ResumeLayout(false);
            Panel_Top.PerformLayout();
            Panel_A.ResumeLayout(false);
            Panel_B.ResumeLayout(false);
            Panel_名冊.ResumeLayout(false);
            Panel_流年.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox_B2)).EndInit();
            ((ISupportInitialize)(pictureBox_B3)).EndInit();
            ((ISupportInitialize)(pictureBox_B5)).EndInit();
            ((ISupportInitialize)(pictureBox_B4)).EndInit();
            ((ISupportInitialize)(pictureBox_A1)).EndInit();
            ((ISupportInitialize)(pictureBox_B6)).EndInit();
            ((ISupportInitialize)(pictureBox_A4)).EndInit();
            ((ISupportInitialize)(pictureBox_A3)).EndInit();
            ((ISupportInitialize)(pictureBox_A2)).EndInit();
            ((ISupportInitialize)(pictureBox_B1)).EndInit();
            ((ISupportInitialize)(pictureBox_B7)).EndInit();
            ((ISupportInitialize)(pictureBox_B8)).EndInit();
            ((ISupportInitialize)(pictureBox_D1)).EndInit();
            ((ISupportInitialize)(pictureBox_C1)).EndInit();
            ((ISupportInitialize)(pictureBox_D2)).EndInit();
            ((ISupportInitialize)(pictureBox_C5)).EndInit();
            ((ISupportInitialize)(pictureBox_C4)).EndInit();
            ((ISupportInitialize)(pictureBox_C3)).EndInit();
            ((ISupportInitialize)(pictureBox_C2)).EndInit();
            ((ISupportInitialize)(pictureBox_C7)).EndInit();
            ((ISupportInitialize)(pictureBox_C6)).EndInit();
            ((ISupportInitialize)(pictureBox_C8)).EndInit();
            ((ISupportInitialize)(pictureBox_D4)).EndInit();
            ((ISupportInitialize)(pictureBox_D3)).EndInit();
            ResumeLayout(false);
        }
    }
}
