namespace GoslingLens
{
    partial class FormM
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Timers.Timer VideoTimer;


        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.Timer timer300;
        private System.Windows.Forms.GroupBox groupBox_enhance;
        private System.Windows.Forms.RadioButton radioButton_enhance_disable;
        private System.Windows.Forms.Button button_photo;
        private System.Windows.Forms.Button button_video;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel panel_control;
        private System.Windows.Forms.Button button_file;
        private System.Windows.Forms.Button button_min;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.GroupBox groupBox_zoom;
        private System.Windows.Forms.RadioButton radioButton_Zoom1;
        private System.Windows.Forms.RadioButton radioButton_Zoom2;
        private System.Windows.Forms.RadioButton radioButton_Zoom5;
        private System.Windows.Forms.RadioButton radioButton_Zoom4;
        private System.Windows.Forms.RadioButton radioButton_Zoom3;
        private System.Windows.Forms.RadioButton radioButton_enhance4;
        private System.Windows.Forms.RadioButton radioButton_enhance3;
        private System.Windows.Forms.RadioButton radioButton_enhance1;
        private System.Windows.Forms.RadioButton radioButton_enhance2;
        private System.Windows.Forms.RichTextBox richTextBox_info;
        private System.Windows.Forms.RadioButton radioButton_ZoomMax;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer;
        private System.Windows.Forms.Timer timer100;
        private System.Windows.Forms.Button button_ZhuanHuan;
        private System.Windows.Forms.GroupBox groupBox_aviTomp4;
        private System.Windows.Forms.Button button_select;
        private System.Windows.Forms.Label label_aviPath;
        private System.Windows.Forms.Button button_AviToMp4;
        private System.Windows.Forms.Label label_mp4Path;
        private System.Windows.Forms.Button button_folderMp4;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_deviceName;
        private System.Windows.Forms.Button button_inputUserNameMenu;
        private System.Windows.Forms.Label label_userName;
        private System.Windows.Forms.GroupBox groupBox_userName;
        private System.Windows.Forms.TextBox textBox_userName;
        private System.Windows.Forms.Button button_InputName;
        private System.Windows.Forms.Button button_language;
        private System.Windows.Forms.Label label_Date;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormM));
            this.timer300 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_enhance = new System.Windows.Forms.GroupBox();
            this.radioButton_enhance4 = new System.Windows.Forms.RadioButton();
            this.radioButton_enhance_disable = new System.Windows.Forms.RadioButton();
            this.radioButton_enhance3 = new System.Windows.Forms.RadioButton();
            this.radioButton_enhance1 = new System.Windows.Forms.RadioButton();
            this.radioButton_enhance2 = new System.Windows.Forms.RadioButton();
            this.button_photo = new System.Windows.Forms.Button();
            this.button_video = new System.Windows.Forms.Button();
            this.label_title = new System.Windows.Forms.Label();
            this.panel_control = new System.Windows.Forms.Panel();
            this.button_file = new System.Windows.Forms.Button();
            this.label_info = new System.Windows.Forms.Label();
            this.groupBox_zoom = new System.Windows.Forms.GroupBox();
            this.radioButton_ZoomMax = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom5 = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom1 = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom4 = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom3 = new System.Windows.Forms.RadioButton();
            this.richTextBox_info = new System.Windows.Forms.RichTextBox();
            this.videoSourcePlayer = new AForge.Controls.VideoSourcePlayer();
            this.timer100 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_aviTomp4 = new System.Windows.Forms.GroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.button_folderMp4 = new System.Windows.Forms.Button();
            this.label_mp4Path = new System.Windows.Forms.Label();
            this.button_AviToMp4 = new System.Windows.Forms.Button();
            this.label_aviPath = new System.Windows.Forms.Label();
            this.button_select = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.label_version = new System.Windows.Forms.Label();
            this.label_deviceName = new System.Windows.Forms.Label();
            this.label_userName = new System.Windows.Forms.Label();
            this.groupBox_userName = new System.Windows.Forms.GroupBox();
            this.textBox_userName = new System.Windows.Forms.TextBox();
            this.button_InputName = new System.Windows.Forms.Button();
            this.button_language = new System.Windows.Forms.Button();
            this.button_inputUserNameMenu = new System.Windows.Forms.Button();
            this.button_ZhuanHuan = new System.Windows.Forms.Button();
            this.button_min = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.label_Date = new System.Windows.Forms.Label();
            this.groupBox_enhance.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.groupBox_zoom.SuspendLayout();
            this.groupBox_aviTomp4.SuspendLayout();
            this.groupBox_userName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // timer300
            // 
            this.timer300.Interval = 300;
            this.timer300.Tick += new System.EventHandler(this.timer300_Tick);
            // 
            // groupBox_enhance
            // 
            this.groupBox_enhance.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox_enhance.BackColor = System.Drawing.Color.Black;
            this.groupBox_enhance.Controls.Add(this.radioButton_enhance4);
            this.groupBox_enhance.Controls.Add(this.radioButton_enhance_disable);
            this.groupBox_enhance.Controls.Add(this.radioButton_enhance3);
            this.groupBox_enhance.Controls.Add(this.radioButton_enhance1);
            this.groupBox_enhance.Controls.Add(this.radioButton_enhance2);
            this.groupBox_enhance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_enhance.ForeColor = System.Drawing.Color.White;
            this.groupBox_enhance.Location = new System.Drawing.Point(629, 903);
            this.groupBox_enhance.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_enhance.Name = "groupBox_enhance";
            this.groupBox_enhance.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_enhance.Size = new System.Drawing.Size(226, 75);
            this.groupBox_enhance.TabIndex = 4;
            this.groupBox_enhance.TabStop = false;
            this.groupBox_enhance.Text = "增强";
            // 
            // radioButton_enhance4
            // 
            this.radioButton_enhance4.AutoSize = true;
            this.radioButton_enhance4.BackColor = System.Drawing.Color.Black;
            this.radioButton_enhance4.ForeColor = System.Drawing.Color.White;
            this.radioButton_enhance4.Location = new System.Drawing.Point(179, 26);
            this.radioButton_enhance4.Name = "radioButton_enhance4";
            this.radioButton_enhance4.Size = new System.Drawing.Size(33, 20);
            this.radioButton_enhance4.TabIndex = 52;
            this.radioButton_enhance4.Text = "4";
            this.radioButton_enhance4.UseVisualStyleBackColor = false;
            this.radioButton_enhance4.CheckedChanged += new System.EventHandler(this.radioButton_enhance4_CheckedChanged);
            // 
            // radioButton_enhance_disable
            // 
            this.radioButton_enhance_disable.AutoSize = true;
            this.radioButton_enhance_disable.BackColor = System.Drawing.Color.Black;
            this.radioButton_enhance_disable.Checked = true;
            this.radioButton_enhance_disable.ForeColor = System.Drawing.Color.White;
            this.radioButton_enhance_disable.Location = new System.Drawing.Point(7, 26);
            this.radioButton_enhance_disable.Name = "radioButton_enhance_disable";
            this.radioButton_enhance_disable.Size = new System.Drawing.Size(49, 20);
            this.radioButton_enhance_disable.TabIndex = 0;
            this.radioButton_enhance_disable.TabStop = true;
            this.radioButton_enhance_disable.Text = "OFF";
            this.radioButton_enhance_disable.UseVisualStyleBackColor = false;
            this.radioButton_enhance_disable.CheckedChanged += new System.EventHandler(this.radioButton_disable_CheckedChanged);
            // 
            // radioButton_enhance3
            // 
            this.radioButton_enhance3.AutoSize = true;
            this.radioButton_enhance3.BackColor = System.Drawing.Color.Black;
            this.radioButton_enhance3.ForeColor = System.Drawing.Color.White;
            this.radioButton_enhance3.Location = new System.Drawing.Point(140, 26);
            this.radioButton_enhance3.Name = "radioButton_enhance3";
            this.radioButton_enhance3.Size = new System.Drawing.Size(33, 20);
            this.radioButton_enhance3.TabIndex = 51;
            this.radioButton_enhance3.Text = "3";
            this.radioButton_enhance3.UseVisualStyleBackColor = false;
            this.radioButton_enhance3.CheckedChanged += new System.EventHandler(this.radioButton_enhance3_CheckedChanged);
            // 
            // radioButton_enhance1
            // 
            this.radioButton_enhance1.AutoSize = true;
            this.radioButton_enhance1.BackColor = System.Drawing.Color.Black;
            this.radioButton_enhance1.ForeColor = System.Drawing.Color.White;
            this.radioButton_enhance1.Location = new System.Drawing.Point(62, 26);
            this.radioButton_enhance1.Name = "radioButton_enhance1";
            this.radioButton_enhance1.Size = new System.Drawing.Size(33, 20);
            this.radioButton_enhance1.TabIndex = 49;
            this.radioButton_enhance1.Text = "1";
            this.radioButton_enhance1.UseVisualStyleBackColor = false;
            this.radioButton_enhance1.CheckedChanged += new System.EventHandler(this.radioButton_enhance1_CheckedChanged);
            // 
            // radioButton_enhance2
            // 
            this.radioButton_enhance2.AutoSize = true;
            this.radioButton_enhance2.BackColor = System.Drawing.Color.Black;
            this.radioButton_enhance2.ForeColor = System.Drawing.Color.White;
            this.radioButton_enhance2.Location = new System.Drawing.Point(101, 26);
            this.radioButton_enhance2.Name = "radioButton_enhance2";
            this.radioButton_enhance2.Size = new System.Drawing.Size(33, 20);
            this.radioButton_enhance2.TabIndex = 50;
            this.radioButton_enhance2.Text = "2";
            this.radioButton_enhance2.UseVisualStyleBackColor = false;
            this.radioButton_enhance2.CheckedChanged += new System.EventHandler(this.radioButton_enhance2_CheckedChanged);
            // 
            // button_photo
            // 
            this.button_photo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_photo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_photo.Location = new System.Drawing.Point(4, 4);
            this.button_photo.Margin = new System.Windows.Forms.Padding(4);
            this.button_photo.Name = "button_photo";
            this.button_photo.Size = new System.Drawing.Size(75, 75);
            this.button_photo.TabIndex = 5;
            this.button_photo.Text = "抓图";
            this.button_photo.UseVisualStyleBackColor = true;
            this.button_photo.Click += new System.EventHandler(this.button_photo_Click);
            // 
            // button_video
            // 
            this.button_video.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_video.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_video.Location = new System.Drawing.Point(87, 4);
            this.button_video.Margin = new System.Windows.Forms.Padding(4);
            this.button_video.Name = "button_video";
            this.button_video.Size = new System.Drawing.Size(75, 75);
            this.button_video.TabIndex = 38;
            this.button_video.Text = "录像";
            this.button_video.UseVisualStyleBackColor = true;
            this.button_video.Click += new System.EventHandler(this.button_video_Click);
            // 
            // label_title
            // 
            this.label_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_title.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.Location = new System.Drawing.Point(60, 3);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(163, 50);
            this.label_title.TabIndex = 41;
            this.label_title.Text = "Gosling Lens";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_title.Click += new System.EventHandler(this.label_title_Click);
            this.label_title.DoubleClick += new System.EventHandler(this.label_title_DoubleClick);
            // 
            // panel_control
            // 
            this.panel_control.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_control.Controls.Add(this.button_file);
            this.panel_control.Controls.Add(this.button_photo);
            this.panel_control.Controls.Add(this.button_video);
            this.panel_control.Location = new System.Drawing.Point(348, 903);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(252, 85);
            this.panel_control.TabIndex = 42;
            // 
            // button_file
            // 
            this.button_file.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_file.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_file.Location = new System.Drawing.Point(170, 4);
            this.button_file.Margin = new System.Windows.Forms.Padding(4);
            this.button_file.Name = "button_file";
            this.button_file.Size = new System.Drawing.Size(75, 75);
            this.button_file.TabIndex = 40;
            this.button_file.Text = "文件";
            this.button_file.UseVisualStyleBackColor = true;
            this.button_file.Click += new System.EventHandler(this.button_file_Click);
            // 
            // label_info
            // 
            this.label_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_info.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_info.Location = new System.Drawing.Point(60, 57);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(1004, 50);
            this.label_info.TabIndex = 44;
            this.label_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_zoom
            // 
            this.groupBox_zoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox_zoom.BackColor = System.Drawing.Color.Black;
            this.groupBox_zoom.Controls.Add(this.radioButton_ZoomMax);
            this.groupBox_zoom.Controls.Add(this.radioButton_Zoom5);
            this.groupBox_zoom.Controls.Add(this.radioButton_Zoom1);
            this.groupBox_zoom.Controls.Add(this.radioButton_Zoom4);
            this.groupBox_zoom.Controls.Add(this.radioButton_Zoom2);
            this.groupBox_zoom.Controls.Add(this.radioButton_Zoom3);
            this.groupBox_zoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_zoom.ForeColor = System.Drawing.Color.White;
            this.groupBox_zoom.Location = new System.Drawing.Point(66, 903);
            this.groupBox_zoom.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_zoom.Name = "groupBox_zoom";
            this.groupBox_zoom.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_zoom.Size = new System.Drawing.Size(263, 75);
            this.groupBox_zoom.TabIndex = 5;
            this.groupBox_zoom.TabStop = false;
            this.groupBox_zoom.Text = "缩放";
            // 
            // radioButton_ZoomMax
            // 
            this.radioButton_ZoomMax.AutoSize = true;
            this.radioButton_ZoomMax.BackColor = System.Drawing.Color.Black;
            this.radioButton_ZoomMax.ForeColor = System.Drawing.Color.White;
            this.radioButton_ZoomMax.Location = new System.Drawing.Point(202, 26);
            this.radioButton_ZoomMax.Name = "radioButton_ZoomMax";
            this.radioButton_ZoomMax.Size = new System.Drawing.Size(49, 20);
            this.radioButton_ZoomMax.TabIndex = 49;
            this.radioButton_ZoomMax.Text = "MAX";
            this.radioButton_ZoomMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_ZoomMax.UseVisualStyleBackColor = false;
            this.radioButton_ZoomMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_ZoomMax_MouseClick);
            // 
            // radioButton_Zoom5
            // 
            this.radioButton_Zoom5.AutoSize = true;
            this.radioButton_Zoom5.BackColor = System.Drawing.Color.Black;
            this.radioButton_Zoom5.ForeColor = System.Drawing.Color.White;
            this.radioButton_Zoom5.Location = new System.Drawing.Point(163, 26);
            this.radioButton_Zoom5.Name = "radioButton_Zoom5";
            this.radioButton_Zoom5.Size = new System.Drawing.Size(33, 20);
            this.radioButton_Zoom5.TabIndex = 48;
            this.radioButton_Zoom5.Text = "5";
            this.radioButton_Zoom5.UseVisualStyleBackColor = false;
            this.radioButton_Zoom5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_Zoom5_MouseClick);
            // 
            // radioButton_Zoom1
            // 
            this.radioButton_Zoom1.AutoSize = true;
            this.radioButton_Zoom1.BackColor = System.Drawing.Color.Black;
            this.radioButton_Zoom1.ForeColor = System.Drawing.Color.White;
            this.radioButton_Zoom1.Location = new System.Drawing.Point(7, 26);
            this.radioButton_Zoom1.Name = "radioButton_Zoom1";
            this.radioButton_Zoom1.Size = new System.Drawing.Size(33, 20);
            this.radioButton_Zoom1.TabIndex = 0;
            this.radioButton_Zoom1.Text = "1";
            this.radioButton_Zoom1.UseVisualStyleBackColor = false;
            this.radioButton_Zoom1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_Zoom1_MouseClick);
            // 
            // radioButton_Zoom4
            // 
            this.radioButton_Zoom4.AutoSize = true;
            this.radioButton_Zoom4.BackColor = System.Drawing.Color.Black;
            this.radioButton_Zoom4.ForeColor = System.Drawing.Color.White;
            this.radioButton_Zoom4.Location = new System.Drawing.Point(124, 26);
            this.radioButton_Zoom4.Name = "radioButton_Zoom4";
            this.radioButton_Zoom4.Size = new System.Drawing.Size(33, 20);
            this.radioButton_Zoom4.TabIndex = 47;
            this.radioButton_Zoom4.Text = "4";
            this.radioButton_Zoom4.UseVisualStyleBackColor = false;
            this.radioButton_Zoom4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_Zoom4_MouseClick);
            // 
            // radioButton_Zoom2
            // 
            this.radioButton_Zoom2.AutoSize = true;
            this.radioButton_Zoom2.BackColor = System.Drawing.Color.Black;
            this.radioButton_Zoom2.ForeColor = System.Drawing.Color.White;
            this.radioButton_Zoom2.Location = new System.Drawing.Point(46, 26);
            this.radioButton_Zoom2.Name = "radioButton_Zoom2";
            this.radioButton_Zoom2.Size = new System.Drawing.Size(33, 20);
            this.radioButton_Zoom2.TabIndex = 45;
            this.radioButton_Zoom2.Text = "2";
            this.radioButton_Zoom2.UseVisualStyleBackColor = false;
            this.radioButton_Zoom2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_Zoom2_MouseClick);
            // 
            // radioButton_Zoom3
            // 
            this.radioButton_Zoom3.AutoSize = true;
            this.radioButton_Zoom3.BackColor = System.Drawing.Color.Black;
            this.radioButton_Zoom3.Checked = true;
            this.radioButton_Zoom3.ForeColor = System.Drawing.Color.White;
            this.radioButton_Zoom3.Location = new System.Drawing.Point(85, 26);
            this.radioButton_Zoom3.Name = "radioButton_Zoom3";
            this.radioButton_Zoom3.Size = new System.Drawing.Size(33, 20);
            this.radioButton_Zoom3.TabIndex = 46;
            this.radioButton_Zoom3.TabStop = true;
            this.radioButton_Zoom3.Text = "3";
            this.radioButton_Zoom3.UseVisualStyleBackColor = false;
            this.radioButton_Zoom3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_Zoom3_MouseClick);
            // 
            // richTextBox_info
            // 
            this.richTextBox_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_info.Location = new System.Drawing.Point(910, 170);
            this.richTextBox_info.Name = "richTextBox_info";
            this.richTextBox_info.Size = new System.Drawing.Size(238, 798);
            this.richTextBox_info.TabIndex = 45;
            this.richTextBox_info.Text = "";
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.videoSourcePlayer.BorderColor = System.Drawing.Color.DimGray;
            this.videoSourcePlayer.Location = new System.Drawing.Point(395, 251);
            this.videoSourcePlayer.Margin = new System.Windows.Forms.Padding(4);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new System.Drawing.Size(460, 261);
            this.videoSourcePlayer.TabIndex = 47;
            this.videoSourcePlayer.VideoSource = null;
            this.videoSourcePlayer.Visible = false;
            // 
            // timer100
            // 
            this.timer100.Tick += new System.EventHandler(this.timer100_Tick);
            // 
            // groupBox_aviTomp4
            // 
            this.groupBox_aviTomp4.Controls.Add(this.progressBar);
            this.groupBox_aviTomp4.Controls.Add(this.button_folderMp4);
            this.groupBox_aviTomp4.Controls.Add(this.label_mp4Path);
            this.groupBox_aviTomp4.Controls.Add(this.button_AviToMp4);
            this.groupBox_aviTomp4.Controls.Add(this.label_aviPath);
            this.groupBox_aviTomp4.Controls.Add(this.button_select);
            this.groupBox_aviTomp4.ForeColor = System.Drawing.Color.White;
            this.groupBox_aviTomp4.Location = new System.Drawing.Point(60, 162);
            this.groupBox_aviTomp4.Name = "groupBox_aviTomp4";
            this.groupBox_aviTomp4.Size = new System.Drawing.Size(580, 140);
            this.groupBox_aviTomp4.TabIndex = 49;
            this.groupBox_aviTomp4.TabStop = false;
            this.groupBox_aviTomp4.Text = "avi 转 mp4";
            this.groupBox_aviTomp4.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(98, 96);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(475, 30);
            this.progressBar.TabIndex = 60;
            // 
            // button_folderMp4
            // 
            this.button_folderMp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_folderMp4.ForeColor = System.Drawing.Color.White;
            this.button_folderMp4.Location = new System.Drawing.Point(7, 96);
            this.button_folderMp4.Name = "button_folderMp4";
            this.button_folderMp4.Size = new System.Drawing.Size(85, 30);
            this.button_folderMp4.TabIndex = 59;
            this.button_folderMp4.Text = "文件夹";
            this.button_folderMp4.UseVisualStyleBackColor = true;
            this.button_folderMp4.Click += new System.EventHandler(this.button_folderMp4_Click);
            // 
            // label_mp4Path
            // 
            this.label_mp4Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_mp4Path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_mp4Path.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_mp4Path.ForeColor = System.Drawing.Color.White;
            this.label_mp4Path.Location = new System.Drawing.Point(98, 60);
            this.label_mp4Path.Name = "label_mp4Path";
            this.label_mp4Path.Size = new System.Drawing.Size(475, 30);
            this.label_mp4Path.TabIndex = 57;
            this.label_mp4Path.Text = "mp4文件的保存路径";
            this.label_mp4Path.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_AviToMp4
            // 
            this.button_AviToMp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AviToMp4.ForeColor = System.Drawing.Color.White;
            this.button_AviToMp4.Location = new System.Drawing.Point(7, 60);
            this.button_AviToMp4.Name = "button_AviToMp4";
            this.button_AviToMp4.Size = new System.Drawing.Size(85, 30);
            this.button_AviToMp4.TabIndex = 56;
            this.button_AviToMp4.Text = "转换格式";
            this.button_AviToMp4.UseVisualStyleBackColor = true;
            this.button_AviToMp4.Click += new System.EventHandler(this.button_AviToMp4_Click);
            // 
            // label_aviPath
            // 
            this.label_aviPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_aviPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_aviPath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_aviPath.ForeColor = System.Drawing.Color.White;
            this.label_aviPath.Location = new System.Drawing.Point(98, 26);
            this.label_aviPath.Name = "label_aviPath";
            this.label_aviPath.Size = new System.Drawing.Size(475, 30);
            this.label_aviPath.TabIndex = 55;
            this.label_aviPath.Text = "请点击“浏览”，选择avi文件";
            this.label_aviPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_select
            // 
            this.button_select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_select.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_select.ForeColor = System.Drawing.Color.White;
            this.button_select.Location = new System.Drawing.Point(7, 26);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(85, 30);
            this.button_select.TabIndex = 54;
            this.button_select.Text = "浏览";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.Filter = "*.avi|*.AVI|(*.*)|*.*";
            // 
            // label_version
            // 
            this.label_version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_version.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_version.Location = new System.Drawing.Point(1083, 971);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(65, 30);
            this.label_version.TabIndex = 50;
            this.label_version.Text = "V1.0.0";
            this.label_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deviceName
            // 
            this.label_deviceName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_deviceName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_deviceName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_deviceName.Location = new System.Drawing.Point(229, 2);
            this.label_deviceName.Name = "label_deviceName";
            this.label_deviceName.Size = new System.Drawing.Size(804, 50);
            this.label_deviceName.TabIndex = 51;
            this.label_deviceName.Text = "-";
            this.label_deviceName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_userName
            // 
            this.label_userName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_userName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_userName.Location = new System.Drawing.Point(60, 61);
            this.label_userName.Name = "label_userName";
            this.label_userName.Size = new System.Drawing.Size(163, 50);
            this.label_userName.TabIndex = 53;
            this.label_userName.Text = "UserName";
            this.label_userName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_userName.Click += new System.EventHandler(this.label_userName_Click);
            // 
            // groupBox_userName
            // 
            this.groupBox_userName.Controls.Add(this.textBox_userName);
            this.groupBox_userName.Controls.Add(this.button_InputName);
            this.groupBox_userName.ForeColor = System.Drawing.Color.White;
            this.groupBox_userName.Location = new System.Drawing.Point(233, 61);
            this.groupBox_userName.Name = "groupBox_userName";
            this.groupBox_userName.Size = new System.Drawing.Size(195, 95);
            this.groupBox_userName.TabIndex = 61;
            this.groupBox_userName.TabStop = false;
            this.groupBox_userName.Text = "输入用户名";
            this.groupBox_userName.Visible = false;
            // 
            // textBox_userName
            // 
            this.textBox_userName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_userName.Location = new System.Drawing.Point(6, 25);
            this.textBox_userName.Name = "textBox_userName";
            this.textBox_userName.Size = new System.Drawing.Size(183, 26);
            this.textBox_userName.TabIndex = 55;
            this.textBox_userName.Text = "UserName";
            this.textBox_userName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_InputName
            // 
            this.button_InputName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InputName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_InputName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_InputName.ForeColor = System.Drawing.Color.White;
            this.button_InputName.Location = new System.Drawing.Point(6, 57);
            this.button_InputName.Name = "button_InputName";
            this.button_InputName.Size = new System.Drawing.Size(183, 30);
            this.button_InputName.TabIndex = 54;
            this.button_InputName.Text = "确定";
            this.button_InputName.UseVisualStyleBackColor = true;
            this.button_InputName.Click += new System.EventHandler(this.button_InputName_Click);
            // 
            // button_language
            // 
            this.button_language.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_language.BackColor = System.Drawing.Color.White;
            this.button_language.BackgroundImage = global::GoslingLens.Properties.Resources.language;
            this.button_language.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_language.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_language.Location = new System.Drawing.Point(1098, 61);
            this.button_language.Margin = new System.Windows.Forms.Padding(4);
            this.button_language.Name = "button_language";
            this.button_language.Size = new System.Drawing.Size(50, 50);
            this.button_language.TabIndex = 62;
            this.button_language.UseVisualStyleBackColor = false;
            this.button_language.Click += new System.EventHandler(this.button_language_Click);
            // 
            // button_inputUserNameMenu
            // 
            this.button_inputUserNameMenu.BackColor = System.Drawing.Color.White;
            this.button_inputUserNameMenu.BackgroundImage = global::GoslingLens.Properties.Resources.input;
            this.button_inputUserNameMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_inputUserNameMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_inputUserNameMenu.Location = new System.Drawing.Point(3, 61);
            this.button_inputUserNameMenu.Margin = new System.Windows.Forms.Padding(4);
            this.button_inputUserNameMenu.Name = "button_inputUserNameMenu";
            this.button_inputUserNameMenu.Size = new System.Drawing.Size(50, 50);
            this.button_inputUserNameMenu.TabIndex = 52;
            this.button_inputUserNameMenu.UseVisualStyleBackColor = false;
            this.button_inputUserNameMenu.Click += new System.EventHandler(this.button_inputUserNameMenu_Click);
            // 
            // button_ZhuanHuan
            // 
            this.button_ZhuanHuan.BackColor = System.Drawing.Color.White;
            this.button_ZhuanHuan.BackgroundImage = global::GoslingLens.Properties.Resources.ZhuanHuan;
            this.button_ZhuanHuan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_ZhuanHuan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ZhuanHuan.Location = new System.Drawing.Point(3, 119);
            this.button_ZhuanHuan.Margin = new System.Windows.Forms.Padding(4);
            this.button_ZhuanHuan.Name = "button_ZhuanHuan";
            this.button_ZhuanHuan.Size = new System.Drawing.Size(50, 50);
            this.button_ZhuanHuan.TabIndex = 48;
            this.button_ZhuanHuan.UseVisualStyleBackColor = false;
            this.button_ZhuanHuan.Click += new System.EventHandler(this.button_ZhuanHuan_Click);
            // 
            // button_min
            // 
            this.button_min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_min.BackColor = System.Drawing.Color.White;
            this.button_min.BackgroundImage = global::GoslingLens.Properties.Resources.icon_min;
            this.button_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_min.Location = new System.Drawing.Point(1040, 4);
            this.button_min.Margin = new System.Windows.Forms.Padding(4);
            this.button_min.Name = "button_min";
            this.button_min.Size = new System.Drawing.Size(50, 50);
            this.button_min.TabIndex = 43;
            this.button_min.UseVisualStyleBackColor = false;
            this.button_min.Click += new System.EventHandler(this.button_min_Click);
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.BackColor = System.Drawing.Color.White;
            this.button_close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_close.BackgroundImage")));
            this.button_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_close.Location = new System.Drawing.Point(1098, 3);
            this.button_close.Margin = new System.Windows.Forms.Padding(4);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(50, 50);
            this.button_close.TabIndex = 40;
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.BackgroundImage = global::GoslingLens.Properties.Resources.gosling144;
            this.pictureBox_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Icon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Icon.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_Icon.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new System.Drawing.Size(50, 50);
            this.pictureBox_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Icon.TabIndex = 0;
            this.pictureBox_Icon.TabStop = false;
            // 
            // label_Date
            // 
            this.label_Date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Date.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Date.Location = new System.Drawing.Point(3, 971);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(91, 30);
            this.label_Date.TabIndex = 65;
            this.label_Date.Text = "2025.07.30";
            this.label_Date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Date.Visible = false;
            // 
            // FormM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1152, 1000);
            this.Controls.Add(this.label_Date);
            this.Controls.Add(this.button_language);
            this.Controls.Add(this.groupBox_userName);
            this.Controls.Add(this.label_userName);
            this.Controls.Add(this.button_inputUserNameMenu);
            this.Controls.Add(this.label_deviceName);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.groupBox_aviTomp4);
            this.Controls.Add(this.button_ZhuanHuan);
            this.Controls.Add(this.videoSourcePlayer);
            this.Controls.Add(this.richTextBox_info);
            this.Controls.Add(this.groupBox_zoom);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.button_min);
            this.Controls.Add(this.panel_control);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.groupBox_enhance);
            this.Controls.Add(this.pictureBox_Icon);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gosling Lens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormM_FormClosing);
            this.Load += new System.EventHandler(this.FormM_Load);
            this.groupBox_enhance.ResumeLayout(false);
            this.groupBox_enhance.PerformLayout();
            this.panel_control.ResumeLayout(false);
            this.groupBox_zoom.ResumeLayout(false);
            this.groupBox_zoom.PerformLayout();
            this.groupBox_aviTomp4.ResumeLayout(false);
            this.groupBox_userName.ResumeLayout(false);
            this.groupBox_userName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
