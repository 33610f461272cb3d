/*
 * Shows a borderless, screen-centred window with the media player filling the space above a bottom
 * close button; on Load it sets the button text and gives the player the stored video path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;
using privaza.Properties;

namespace privaza
{
    /// <summary>
    /// The course-video player. 影片目錄表 stores the chosen lesson's URL in Settings.Default.Videopath
    /// and opens this window, whose media player fills it and plays that URL; 關閉影片 closes it.
    /// </summary>
    public class Video : Form
    {
        private AxWindowsMediaPlayer axWindowsMediaPlayer;
        private Button Button_Close;

        public Video()
        {
            InitializeComponent();
        }

        private void Video_Load(object sender, EventArgs e)
        {
            // Only the simplified label is set here, so when TWCN is true the text from
            // InitializeComponent stays.
            if (Settings.Default.TWCN == false) Button_Close.Text = "关闭影片";
            // The path is read once at Load, so a later settings change does not reach an open
            // window.
            axWindowsMediaPlayer.URL = Settings.Default.Videopath;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            axWindowsMediaPlayer = new AxWindowsMediaPlayer();
            Button_Close = new Button();
            SuspendLayout();
            // 
            // axWindowsMediaPlayer
            // 
            axWindowsMediaPlayer.Dock = DockStyle.Fill;
            axWindowsMediaPlayer.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            axWindowsMediaPlayer.Name = "axWindowsMediaPlayer";
            axWindowsMediaPlayer.TabIndex = 0;
            // 
            // Button_Close
            // 
            Button_Close.BackColor = Color.Transparent;
            Button_Close.Dock = DockStyle.Bottom;
            Button_Close.FlatAppearance.BorderColor = Color.SteelBlue;
            Button_Close.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            Button_Close.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            Button_Close.FlatStyle = FlatStyle.Flat;
            Button_Close.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Button_Close.ForeColor = Color.White;
            Button_Close.Name = "Button_Close";
            Button_Close.Size = new Size(1280, 40);
            Button_Close.TabIndex = 1;
            Button_Close.Text = "關閉影片";
            Button_Close.UseVisualStyleBackColor = false;
            Button_Close.Click += new EventHandler(Button_Close_Click);
            // 
            // Video
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SlateGray;
            ClientSize = new Size(1280, 760);
            Controls.Add(axWindowsMediaPlayer);
            Controls.Add(Button_Close);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Video";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Video";
            Load += new EventHandler(Video_Load);
            ResumeLayout(false);
        }
    }
}
