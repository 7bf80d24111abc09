/*
 * Runs a full-screen viewer for one USB camera chosen by device name, with still capture, MP4
 * recording, an AVI-to-MP4 converter and a few settings kept across runs. Frames arrive on the
 * camera's thread in UsbSource_NewFrame. That handler applies contrast, saves a requested JPEG and
 * hands a frame copy to VideoTimerFun, which writes it to the open VideoFileWriter from a
 * System.Timers thread every 100 ms. Int flags shared by those threads and the UI thread
 * (ImageSave, VideoSave, UsbBitmapReady, UsbImageTick) carry the requests, and videoWriterLock
 * keeps frame writes and the writer's close apart. Language, zoom level, contrast level and user
 * name live in a 256-byte block of lib/AForgeBak.dll, read in FormM_Load and rewritten whole by
 * each setting handler. A 100 ms UI timer reconnects the camera when frames stop and shows
 * recording time, and a 300 ms timer reads a camera property to trigger stills and recordings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

//AForge.net
using AForge.Imaging.Filters;
using AForge.Video;
using AForge.Controls;
using AForge.Video.DirectShow;
using AForge.Video.FFMPEG;

using System.Diagnostics;
using System.Threading;

namespace GoslingLens
{
    public partial class FormM : Form
    {
        /// <summary>
        /// When true, FormM_Load shows the info box, and connet_USB lists the capabilities of each
        /// camera whose name matches none of the known models.
        /// </summary>
        private bool ShowDebugInfo = false;
        // 语言
        private byte Language_CN = 1;//1：中文 0:英
        //图像增强配置
        private byte ImageEnhance = 0;
        // 图像缩放
        enum ImageZoomEnum
        {
            Z1 = 0,     //原始大小的0.666
            Z2 = 1,     //原始大小的0.833
            Z3 = 2,     //原始大小的1
            Z4 = 3,     //原始大小的1.166
            Z5 = 4,     //原始大小的1.333
            Zmax = 5,   //原始大小的1.5
            /// <summary>
            /// Max is not a zoom level; it only sets the first dimension of ImageZoomSize, so a
            /// level added before it grows the table too.
            /// </summary>
            Max = 6,    //数组大小
        }
        /// <summary>
        /// Current zoom level, replaced at load by byte 2 of the settings block and later by each
        /// zoom radio button.
        /// </summary>
        private ImageZoomEnum ImageZoom = ImageZoomEnum.Z3;
        /// <summary>
        /// One row per zoom level, column 0 the player width and column 1 its height in pixels; all
        /// zeros until image_zoom_init fills it, so image_zoom must not run before that.
        /// </summary>
        private int[,] ImageZoomSize = new int[(int)ImageZoomEnum.Max, 2];

        //USB摄像头参数
        //USB设备搜索器
        private FilterInfoCollection UsbDevices = null;
        //USB摄像头对象
        private VideoCaptureDevice UsbSource = null;
        //视频记录器
        private VideoFileWriter videoWriter = null;
        /// <summary>
        /// VideoTimerFun writes frames and SaveVideo closes the writer while holding this lock.
        /// </summary>
        private readonly object videoWriterLock = new object();
        //视频设备名称
        private string deviceName = null;
        //视频流保存容器
        private Bitmap UsbBitmap = null;
        //保存的摄像头流是否准备好
        private int UsbBitmapReady = 2;
        //保存的摄像头长宽
        private int ImageWidth = 960;
        /// <summary>
        /// With ImageWidth, the frame size of the connected camera, overwritten by connet_USB from
        /// the chosen resolution; SaveVideo opens each recording with this size.
        /// </summary>
        private int ImageHeight = 540;
        //摄像头帧率
        private int ImageFramerate = 10;
        //录像码率
        private int ImageBitrate = 20000000;
        //图像轮廓遮罩
        private System.Drawing.Image UsbImageMask = GoslingLens.Properties.Resources._1920x1080;
        //断联后的摄像头帧次数
        private int UsbImageTick = 1000;

        //拍摄BUJ状态
        private int VideoSave = 0, ImageSave = 0;
        /// <summary>
        /// Counts 100 ms UI ticks since recording started; timer100_Tick shows it as elapsed time
        /// on every tenth count, and SaveVideo resets it to 0 at start and stop.
        /// </summary>
        private int VideoSave_InfoShowStep = 0;
        /// <summary>
        /// Path of the MP4 being recorded, shown again once recording stops, because the clock
        /// overwrites label_info while recording.
        /// </summary>
        private string TextInfoString = null;
        private string Mp4Path = null;
        /// <summary>
        /// Full path for the next still; written on the UI thread by SaveImage and read on the
        /// camera thread by UsbSource_NewFrame.
        /// </summary>
        private string JpgPath = null;

        //静电测试
        private int keyStep = 0;  

        //点击标题7次后，显示日期
        private int versionCount = 0;

        /// <summary>
        /// Only builds the controls; camera, settings and timers are set up later in FormM_Load.
        /// </summary>
        public FormM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rewrites the fixed captions from Language_CN: 0 gives English and any other value
        /// Chinese, so a stored byte other than 0 or 1 still shows Chinese. It also resets both
        /// converter path labels to their prompt text.
        /// </summary>
        private void languageSet()
        {
            if (Language_CN==0)
            {
                button_photo.Text = "photo";
                button_video.Text = "video";
                button_file.Text = "file";
                groupBox_zoom.Text = "zoom";
                groupBox_enhance.Text = "enhance";
                groupBox_userName.Text = "input username";
                button_InputName.Text = "OK";
                groupBox_aviTomp4.Text = "avi to mp4";
                button_select.Text = "browse";
                label_aviPath.Text = "Please click 'Browse' and select the avi file";
                button_AviToMp4.Text = "convert";
                label_mp4Path.Text = "mp4 file save path";
                button_folderMp4.Text = "folder";

            }
            else
            {
                button_photo.Text = "抓图";
                button_video.Text = "录像";
                button_file.Text = "文件";
                groupBox_zoom.Text = "缩放";
                groupBox_enhance.Text = "增强";
                groupBox_userName.Text = "输入用户姓名";
                button_InputName.Text = "确定";
                groupBox_aviTomp4.Text = "avi 转 mp4";
                button_select.Text = "浏览";
                label_aviPath.Text = "请点击“浏览”，选择avi文件";
                button_AviToMp4.Text = "转换格式";
                label_mp4Path.Text = "mp4文件的保存路径";
                button_folderMp4.Text = "文件夹";
            }
        }
        // 设置图像大小参数
        private void image_zoom_init()
        {
            // Scale factor for every zoom size: when the form is at most 1080 px tall, sizes
            // follow the primary screen's working-area height relative to 1080, otherwise k stays
            // 1. For a 1040 px working area k is about 0.963, so Z3 becomes 924 x 520 instead of
            // 960 x 540.
            double k = 1.0;
            if (this.Height <= 1080)
            {
                k = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / 1080.0;//屏幕分辨率高度计
            }
            // Each level keeps a 16:9 ratio; the int cast truncates, so scaled sizes round down.
            ImageZoomSize[(int)ImageZoomEnum.Z1, 0] = (int)(640.0 * k);
            ImageZoomSize[(int)ImageZoomEnum.Z1, 1] = (int)(360.0 * k);

            ImageZoomSize[(int)ImageZoomEnum.Z2, 0] = (int)(800.0 * k);
            ImageZoomSize[(int)ImageZoomEnum.Z2, 1] = (int)(450.0 * k);

            ImageZoomSize[(int)ImageZoomEnum.Z3, 0] = (int)(960.0 * k);
            ImageZoomSize[(int)ImageZoomEnum.Z3, 1] = (int)(540.0 * k);

            ImageZoomSize[(int)ImageZoomEnum.Z4, 0] = (int)(1120.0 * k);
            ImageZoomSize[(int)ImageZoomEnum.Z4, 1] = (int)(630.0 * k);

            ImageZoomSize[(int)ImageZoomEnum.Z5, 0] = (int)(1280.0 * k);
            ImageZoomSize[(int)ImageZoomEnum.Z5, 1] = (int)(720.0 * k);

            ImageZoomSize[(int)ImageZoomEnum.Zmax, 0] = (int)(1440.0 * k);
            ImageZoomSize[(int)ImageZoomEnum.Zmax, 1] = (int)(810.0 * k);
        }
        private void image_zoom(ImageZoomEnum imgZoom)
        {
            // Sets the player size from the table and checks the matching radio button, so a level
            // restored from settings shows as selected. Setting Checked in code does not save
            // again, because the zoom handlers listen to MouseClick, not CheckedChanged. A value
            // outside Z1..Zmax matches no case and leaves the size unchanged.
            switch (imgZoom)
            {
                case ImageZoomEnum.Z1:
                    videoSourcePlayer.Width = ImageZoomSize[(int)ImageZoomEnum.Z1, 0];
                    videoSourcePlayer.Height = ImageZoomSize[(int)ImageZoomEnum.Z1, 1];
                    radioButton_Zoom1.Checked = true;
                    break;
                case ImageZoomEnum.Z2:
                    videoSourcePlayer.Width = ImageZoomSize[(int)ImageZoomEnum.Z2, 0];
                    videoSourcePlayer.Height = ImageZoomSize[(int)ImageZoomEnum.Z2, 1];
                    radioButton_Zoom2.Checked = true;
                    break;
                case ImageZoomEnum.Z3:
                    videoSourcePlayer.Width = ImageZoomSize[(int)ImageZoomEnum.Z3, 0];
                    videoSourcePlayer.Height = ImageZoomSize[(int)ImageZoomEnum.Z3, 1];
                    radioButton_Zoom3.Checked = true;
                    break;
                case ImageZoomEnum.Z4:
                    videoSourcePlayer.Width = ImageZoomSize[(int)ImageZoomEnum.Z4, 0];
                    videoSourcePlayer.Height = ImageZoomSize[(int)ImageZoomEnum.Z4, 1];
                    radioButton_Zoom4.Checked = true;
                    break;
                case ImageZoomEnum.Z5:
                    videoSourcePlayer.Width = ImageZoomSize[(int)ImageZoomEnum.Z5, 0];
                    videoSourcePlayer.Height = ImageZoomSize[(int)ImageZoomEnum.Z5, 1];
                    radioButton_Zoom5.Checked = true;
                    break;
                case ImageZoomEnum.Zmax:
                    videoSourcePlayer.Width = ImageZoomSize[(int)ImageZoomEnum.Zmax, 0];
                    videoSourcePlayer.Height = ImageZoomSize[(int)ImageZoomEnum.Zmax, 1];
                    radioButton_ZoomMax.Checked = true;
                    break;
            }
            // Centers the player using integer halves; with a 1152 x 1000 form and a 924 x 520
            // player, the top-left corner lands at (114, 240).
            videoSourcePlayer.Location = new Point((this.Width -videoSourcePlayer.Width) / 2, (this.Height - videoSourcePlayer.Height) / 2);
            videoSourcePlayer.Visible = true;

            // label_info takes the player's width and fills the gap from the bottom of the title
            // label to the top of the player. With the title at y 3 and 50 px tall and the player
            // at y 240, it starts at 53 and is 187 px high.
            label_info.Width = videoSourcePlayer.Width;
            label_info.Location = new Point(videoSourcePlayer.Location.X, label_title.Location.Y + label_title.Height);
            label_info.Height = videoSourcePlayer.Location.Y - label_title.Location.Y- label_title.Height;
        }

        //USB摄像头
        private void connet_USB()
        {
            // Enumerates video input devices and takes the first whose name matches one of the
            // model pairs below, then stops looking. For a device not yet in use, it creates a
            // capture device, picks the one resolution tied to that model, hooks
            // UsbSource_NewFrame, copies size and frame rate into the Image fields and starts the
            // player. For the device already in use it only calls Start again. Any exception is
            // swallowed, so callers see no failure and the next reconnect tick tries again.
            try
            {
                //初始化
                UsbDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                //自动选择摄像头
                foreach (FilterInfo i in UsbDevices)
                {
                    // Each model pair maps to one fixed frame size. If the device lists no exact
                    // match, the inner loop starts nothing, and deviceName is still recorded
                    // below.
                    if (i.Name== "QQ2K USB Camera" || i.Name== "A8 USB Camera")
                    {
                        // deviceName separates a first connection from a reconnect: a new
                        // VideoCaptureDevice and a new NewFrame subscription are made only when
                        // the name differs from the one last connected.
                        if (deviceName != i.Name)
                        {

                            UsbSource = new VideoCaptureDevice(i.MonikerString);
                            foreach (VideoCapabilities item in UsbSource.VideoCapabilities)
                            {
                                if (item.FrameSize.Width == 1288 && item.FrameSize.Height == 728)
                                {
                                    //设置摄像头分辨率
                                    UsbSource.VideoResolution = item;
                                    label_deviceName.Text = i.Name;
                                    //
                                    UsbSource.NewFrame += UsbSource_NewFrame;
                                    ImageWidth = UsbSource.VideoResolution.FrameSize.Width;
                                    ImageHeight = UsbSource.VideoResolution.FrameSize.Height;
                                    // AverageFrameRate is stored, but SaveVideo opens its file at
                                    // a fixed 10 fps that matches the 100 ms VideoTimer.
                                    ImageFramerate = UsbSource.VideoResolution.AverageFrameRate;
                                    videoSourcePlayer.VideoSource = UsbSource;
                                    videoSourcePlayer.Start();
                                }
                            }
                            deviceName = i.Name;
                        }
                        else
                        {
                            // Reconnect path taken when timer100_Tick calls this after frames
                            // stopped; the existing source and its NewFrame subscription are
                            // reused.
                            videoSourcePlayer.Start();
                        }
                        break;
                    }
                    if (i.Name== "QQ1560P USB Camera" || i.Name== "A7 USB Camera")
                    {
                        if (deviceName != i.Name)
                        {

                            UsbSource = new VideoCaptureDevice(i.MonikerString);
                            foreach (VideoCapabilities item in UsbSource.VideoCapabilities)
                            {
                                if (item.FrameSize.Width == 1272 && item.FrameSize.Height == 712)
                                {
                                    //设置摄像头分辨率
                                    UsbSource.VideoResolution = item;
                                    label_deviceName.Text = i.Name;
                                    //
                                    UsbSource.NewFrame += UsbSource_NewFrame;
                                    ImageWidth = UsbSource.VideoResolution.FrameSize.Width;
                                    ImageHeight = UsbSource.VideoResolution.FrameSize.Height;
                                    ImageFramerate = UsbSource.VideoResolution.AverageFrameRate;
                                    videoSourcePlayer.VideoSource = UsbSource;
                                    videoSourcePlayer.Start();
                                }
                            }
                            deviceName = i.Name;
                        }
                        else
                        {
                            videoSourcePlayer.Start();
                        }
                        break;
                    }
                    if (i.Name== "QQ1280P USB Camera" || i.Name== "A6 USB Camera")
                    {
                        if (deviceName != i.Name)
                        {
                            UsbSource = new VideoCaptureDevice(i.MonikerString);
                            foreach (VideoCapabilities item in UsbSource.VideoCapabilities)
                            {
                                if (item.FrameSize.Width == 960 && item.FrameSize.Height == 540)
                                {
                                    //设置摄像头分辨率
                                    UsbSource.VideoResolution = item;
                                    label_deviceName.Text = i.Name;
                                    //
                                    UsbSource.NewFrame += UsbSource_NewFrame;
                                    ImageWidth = UsbSource.VideoResolution.FrameSize.Width;
                                    ImageHeight = UsbSource.VideoResolution.FrameSize.Height;
                                    ImageFramerate = UsbSource.VideoResolution.AverageFrameRate;
                                    videoSourcePlayer.VideoSource = UsbSource;
                                    videoSourcePlayer.Start();
                                }
                            }
                            deviceName = i.Name;
                        }
                        else
                        {
                            videoSourcePlayer.Start();
                        }
                        break;
                    }
                    if (i.Name== "QQ1080P USB Camera" || i.Name== "A5 USB Camera")
                    {
                        if (deviceName != i.Name)
                        {
                            UsbSource = new VideoCaptureDevice(i.MonikerString);
                            foreach (VideoCapabilities item in UsbSource.VideoCapabilities)
                            {
                                if (item.FrameSize.Width == 800 && item.FrameSize.Height == 450)
                                {
                                    //设置摄像头分辨率
                                    UsbSource.VideoResolution = item;
                                    label_deviceName.Text = i.Name;
                                    //
                                    UsbSource.NewFrame += UsbSource_NewFrame;
                                    ImageWidth = UsbSource.VideoResolution.FrameSize.Width;
                                    ImageHeight = UsbSource.VideoResolution.FrameSize.Height;
                                    ImageFramerate = UsbSource.VideoResolution.AverageFrameRate;
                                    videoSourcePlayer.VideoSource = UsbSource;
                                    videoSourcePlayer.Start();
                                }
                            }
                            deviceName = i.Name;
                        }
                        else
                        {
                            videoSourcePlayer.Start();
                        }
                        break;
                    }
                    if (i.Name== "QQ720P USB Camera" || i.Name== "A4 USB Camera")
                    {
                        if (deviceName != i.Name)
                        {
                            UsbSource = new VideoCaptureDevice(i.MonikerString);
            

                            foreach (VideoCapabilities item in UsbSource.VideoCapabilities)
                            {
 
                                if (item.FrameSize.Width == 712 && item.FrameSize.Height == 400)
                                {
                                    //设置摄像头分辨率
                                    UsbSource.VideoResolution = item;
                                    label_deviceName.Text = i.Name;
                                    //
                                    UsbSource.NewFrame += UsbSource_NewFrame;
                                    ImageWidth = UsbSource.VideoResolution.FrameSize.Width;
                                    ImageHeight = UsbSource.VideoResolution.FrameSize.Height;
                                    ImageFramerate = UsbSource.VideoResolution.AverageFrameRate;
                                    // These two smaller models also start the capture device
                                    // directly before giving it to the player, in both the
                                    // first-connect and restart branches.
                                    UsbSource.Start();
                                    videoSourcePlayer.VideoSource = UsbSource;
                                    videoSourcePlayer.Start();

                                }
                            }
                            deviceName = i.Name;
                        }
                        else
                        {
                            UsbSource.Start();
                            videoSourcePlayer.Start();
                        }
                        break;
                    }
                    if (i.Name== "QQ480P USB Camera" || i.Name== "A3 USB Camera")
                    {
                        if (deviceName != i.Name)
                        {
                            UsbSource = new VideoCaptureDevice(i.MonikerString);
                            foreach (VideoCapabilities item in UsbSource.VideoCapabilities)
                            {
                                if (item.FrameSize.Width == 640 && item.FrameSize.Height == 360)
                                {
                                    //设置摄像头分辨率
                                    UsbSource.VideoResolution = item;
                                    label_deviceName.Text = i.Name;
                                    //
                                    UsbSource.NewFrame += UsbSource_NewFrame;
                                    ImageWidth = UsbSource.VideoResolution.FrameSize.Width;
                                    ImageHeight = UsbSource.VideoResolution.FrameSize.Height;
                                    ImageFramerate = UsbSource.VideoResolution.AverageFrameRate;
                                    UsbSource.Start();
                                    videoSourcePlayer.VideoSource = UsbSource;
                                    videoSourcePlayer.Start();

                                }
                            }
                            deviceName = i.Name;
                        }
                        else
                        {
                            UsbSource.Start();
                            videoSourcePlayer.Start();
                        }
                        break;
                    }
                    // Reached only for devices matching none of the names above, because every
                    // match breaks out of the loop.
                    if (ShowDebugInfo)
                    {
                        VideoCaptureDevice device = new VideoCaptureDevice(i.MonikerString);
                        if (device.VideoCapabilities != null)
                        {
                            // The box is cleared for each unmatched device, so with several of
                            // them only the last one's list remains.
                            richTextBox_info.Clear();
                            foreach (VideoCapabilities item in device.VideoCapabilities)
                            {
                                richTextBox_info.AppendText(item.AverageFrameRate + "\n"
                                    + item.BitCount + "\n"
                                    + item.FrameSize + "\n\n");

                            }

                            richTextBox_info.AppendText(device.VideoResolution.AverageFrameRate + "\n"
                                + device.VideoResolution.BitCount + "\n"
                                + device.VideoResolution.FrameSize + "\n\n");
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on the capture thread for each frame; it touches no controls, only shared fields
        /// and the frame.
        /// </summary>
        private void UsbSource_NewFrame(object obj, NewFrameEventArgs eventArgs)
        {
            try
            {
                // Any arriving frame marks the camera as alive; timer100_Tick counts up from here
                // and reconnects once the count passes 2.
                UsbImageTick = 0;
                // ImageEnhance is 0 for off, or 10, 15, 20 or 25 from the radio buttons, and is
                // used as the ContrastCorrection factor. The filter changes the frame in place, so
                // the copy handed to the recorder and the JPEG saved below both carry it.
                if (ImageEnhance > 0)
                {
                    ContrastCorrection filter = new ContrastCorrection(ImageEnhance);
                    filter.ApplyInPlace(eventArgs.Frame);
                }
                // UsbBitmapReady is a three-state handshake with VideoTimerFun: 2 means not
                // recording, 1 means the timer wants a frame, 0 means UsbBitmap holds one not yet
                // written. Only this handler moves 1 to 0, after storing a clone, which gives the
                // timer thread its own bitmap to write and dispose.
                if (UsbBitmapReady == 1) 
                {
                    UsbBitmapReady = 0;
                    UsbBitmap = (Bitmap)eventArgs.Frame.Clone();
                }
                // SaveImage fills JpgPath before it sets ImageSave to 1, so the path is ready when
                // this thread sees the flag. Clearing the flag after the save, even a failed one,
                // lets the next request through.
                if (ImageSave == 1)
                {
                    try
                    {
                        // The still is written at the camera's full frame size, whatever the
                        // on-screen zoom.
                        eventArgs.Frame.Save(JpgPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    finally
                    {
                        ImageSave = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Signature used to re-enter ShowTextInfo on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void ShowTextInfoCallback(string istr);
        /// <summary>
        /// Sets label_info from any thread: from a worker thread it calls itself through Invoke,
        /// which blocks until the UI thread has run it; on the UI thread it sets the text directly
        /// and ignores any exception.
        /// </summary>
        private void ShowTextInfo(string istr)
        {
            if (label_info.InvokeRequired)
            {
                ShowTextInfoCallback d = new ShowTextInfoCallback(ShowTextInfo);
                label_info.Invoke(d, new object[] { istr });
            }
            else
            {
                try
                {
                    label_info.Text = istr;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Queues one still for the next camera frame. It does nothing while a save is pending
        /// (ImageSave 1), so repeated clicks before a frame arrives give one file. The day folder
        /// is made here, so the camera thread only writes the file.
        /// </summary>
        private void SaveImage()
        {
            if (ImageSave == 0)
            {
                // The path is Images/<user name>/<yyyyMMdd> under the program directory; when the
                // base directory ends in a separator, as it normally does, GetDirectoryName strips
                // just that separator. label_userName.Text is a path segment, which is why
                // button_InputName_Click refuses characters that are invalid in file names.
                JpgPath = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + 
                    System.IO.Path.DirectorySeparatorChar + "Images" + System.IO.Path.DirectorySeparatorChar +
                    label_userName.Text + System.IO.Path.DirectorySeparatorChar +
                    DateTime.Now.ToString("yyyyMMdd");
                if (!System.IO.Directory.Exists(JpgPath))
                {
                    System.IO.Directory.CreateDirectory(JpgPath);
                }
                // Names have one-second resolution, so two stills queued in the same second share
                // a path.
                JpgPath = JpgPath + System.IO.Path.DirectorySeparatorChar + DateTime.Now.ToString("HH-mm-ss") + ".jpg";
                //
                ShowTextInfo(JpgPath);
                //

                ImageSave = 1;
            }
        }
        /// <summary>
        /// Toggles recording. With VideoSave 0 and a camera present it opens a new MP4 and arms the
        /// frame handshake; otherwise it closes the current file. Open runs before VideoSave and
        /// UsbBitmapReady are set, so neither the timer nor the frame handler reaches the writer
        /// before it is ready. With no camera nothing happens, and an error such as a failed Open
        /// is shown in a message box.
        /// </summary>
        private void SaveVideo()
        {
            try
            {
                if (UsbSource != null)
                {
                    if (VideoSave == 0)
                    {
                        //目录
                        Mp4Path = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + 
                            System.IO.Path.DirectorySeparatorChar + "Images" + System.IO.Path.DirectorySeparatorChar +
                            label_userName.Text + System.IO.Path.DirectorySeparatorChar +
                            DateTime.Now.ToString("yyyyMMdd");
                        if (!System.IO.Directory.Exists(Mp4Path))
                        {
                            System.IO.Directory.CreateDirectory(Mp4Path);
                        }
                        //录像文件名
                        Mp4Path = Mp4Path + System.IO.Path.DirectorySeparatorChar + DateTime.Now.ToString("HH-mm-ss") + ".mp4";
                        TextInfoString = Mp4Path;

                        videoWriter = new VideoFileWriter();
                        // Opened at ImageWidth x ImageHeight, a fixed 10 fps, MPEG-4 and
                        // ImageBitrate (20,000,000). At 10 fps, one write per 100 ms VideoTimer
                        // tick keeps playback at real speed only when a fresh frame is ready at
                        // each tick.
                        videoWriter.Open(Mp4Path, ImageWidth, ImageHeight,
                            10,
                            VideoCodec.MPEG4, ImageBitrate);
                        VideoSave = 1;
                        // Asks UsbSource_NewFrame for the first frame copy; VideoSave_InfoShowStep
                        // restarts the clock, and green text marks recording.
                        UsbBitmapReady = 1;
                        VideoSave_InfoShowStep = 0;
                        label_info.ForeColor = Color.Green;
                    }
                    else
                    {
                        // The flags are cleared before Close, under the lock that a frame write
                        // holds, so that no write is under way and later ticks and frames leave
                        // the writer alone.
                        lock (videoWriterLock)
                        {
                            VideoSave = 0;
                            UsbBitmapReady = 2;
                            videoWriter.Close();
                        }
                        // Once the clock stops updating it, label_info shows the saved file's path
                        // in white.
                        VideoSave_InfoShowStep = 0;
                        label_info.ForeColor = Color.White;
                        label_info.Text = TextInfoString;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread every 100 ms. The while loop runs at most once because of
        /// the break. When a copied frame is waiting (UsbBitmapReady 0), it is cloned and written
        /// under the lock if recording is still on, both bitmaps are disposed, and UsbBitmapReady
        /// returns to 1 to ask for the next frame. A tick with no waiting frame writes nothing.
        /// </summary>
        private void VideoTimerFun(Object source, System.Timers.ElapsedEventArgs e)
        {
            if (VideoSave == 1)
            {
                while (UsbBitmapReady==0)
                {
                    try
                    {
                        Bitmap ba = (Bitmap)UsbBitmap.Clone();
                        // Stopping closes the writer under the same lock, so a frame is written
                        // only while the recording's writer is open.
                        lock (videoWriterLock)
                        {
                            if (VideoSave == 1)
                            {
                                videoWriter.WriteVideoFrame(ba);
                            }
                        }
                        ba.Dispose();
                        UsbBitmap.Dispose();
                        // Setting 1 only after disposal keeps the camera thread from replacing
                        // UsbBitmap while this thread still uses it.
                        UsbBitmapReady = 1;
                    }
                    catch
                    {
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Order matters here. The window is maximized before layout, so the centered positions and
        /// image_zoom_init use the maximized size. Settings are read before languageSet and the
        /// user name label, the camera is connected before the zoom is applied, and the timers
        /// start at the end.
        /// </summary>
        private void FormM_Load(object sender, EventArgs e)
        {
            richTextBox_info.Visible = ShowDebugInfo;
            // Capping the size to the working area keeps the maximized borderless window within
            // it.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            this.WindowState = FormWindowState.Maximized;
            // The control panel is centered horizontally, and the zoom and contrast groups sit 12
            // px to its left and right.
            panel_control.Location = new Point((this.Width - panel_control.Width) / 2, panel_control.Location.Y);
            groupBox_zoom.Location = new Point(panel_control.Location.X - groupBox_zoom.Width-12, groupBox_zoom.Location.Y);
            groupBox_enhance.Location = new Point(panel_control.Location.X + panel_control.Width+12, groupBox_enhance.Location.Y);

            //读配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            // All settings share one 256-byte block at the start of lib/AForgeBak.dll: byte 1
            // language, byte 2 zoom level, byte 3 contrast level, byte 127 the UTF-8 length of the
            // user name and bytes 128 onward the name. On first run OpenOrCreate makes an empty
            // file, Read returns 0 bytes and the buffer stays zeroed, so every setting reads as 0:
            // English, Z1, contrast off and an empty name.
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            fs.Close();

            //读语言设置
            Language_CN = bw[1];
            languageSet();

            //读用户名
            byte[] bTemp = new byte[bw[127]];
            // The name's length comes from byte 127, so leftover bytes from a longer earlier name
            // are ignored.
            Array.Copy(bw, 128, bTemp, 0, bTemp.Length);
            label_userName.Text = Encoding.UTF8.GetString(bTemp);            

            //USB摄像头
            connet_USB();

            //图像缩放
            ImageZoom = (ImageZoomEnum)bw[2];
            // ImageZoom is cast straight from byte 2, and image_zoom ignores values above 5.
            image_zoom_init();
            image_zoom(ImageZoom);

            //图像增强
            ImageEnhance = bw[3];
            // Only the five stored levels check a button. Checking a button that is not already
            // checked raises its CheckedChanged, which writes the same value back to byte 3. Any
            // other stored value is still used as the contrast factor, with no button checked.
            switch (ImageEnhance)
            {
                case 0:
                    radioButton_enhance_disable.Checked = true;
                    break;
                case 10:
                    radioButton_enhance1.Checked = true;
                    break;
                case 15:
                    radioButton_enhance2.Checked = true;
                    break;
                case 20:
                    radioButton_enhance3.Checked = true;
                    break;
                case 25:
                    radioButton_enhance4.Checked = true;
                    break;
            }
            timer100.Start();
            timer300.Start();

            // Frame writes run on this System.Timers timer, not a UI timer, so they keep running
            // while the UI thread is busy, for example during an AVI conversion.
            VideoTimer = new System.Timers.Timer(100.0);
            VideoTimer.Elapsed += VideoTimerFun;  //到达时间的时候执行事件； 
            VideoTimer.AutoReset = true;   //设置是执行一次（false）还是一直执行(true)； 
            VideoTimer.Enabled = true;    //是否执行System.Timers.Timer.Elapsed事件； 
            VideoTimer.Start();
            //visual player
            videoSourcePlayer.Visible = true;

          
        }

        /// <summary>
        /// A recording still running is stopped, so that its file is closed complete. SignalToStop
        /// asks the capture thread to stop without waiting for it.
        /// </summary>
        private void FormM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveVideo toggles, so it is called only while recording, where it closes the writer.
            if (VideoSave == 1)
            {
                SaveVideo();
            }
            if (VideoTimer != null)
            {
                VideoTimer.Stop();
            }
            if (UsbSource != null)
            {
                UsbSource.SignalToStop();
            }
        }

        /// <summary>
        /// Each contrast handler stores its level in ImageEnhance, which the camera thread reads on
        /// the next frame, and saves it to byte 3 of the settings block. Reading the whole block
        /// before writing it back keeps the other settings as they were.
        /// </summary>
        private void radioButton_disable_CheckedChanged(object sender, EventArgs e)
        {
            ImageEnhance = 0;
            
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            //
            bw[3] = ImageEnhance;

            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        /// <summary>
        /// Level 1 stores factor 10, with the same steps as the OFF handler.
        /// </summary>
        private void radioButton_enhance1_CheckedChanged(object sender, EventArgs e)
        {
            ImageEnhance = 10;

            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            //
            bw[3] = ImageEnhance;

            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        /// <summary>
        /// Level 2 stores factor 15.
        /// </summary>
        private void radioButton_enhance2_CheckedChanged(object sender, EventArgs e)
        {
            ImageEnhance = 15;

            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            //
            bw[3] = ImageEnhance;

            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        /// <summary>
        /// Level 3 stores factor 20.
        /// </summary>
        private void radioButton_enhance3_CheckedChanged(object sender, EventArgs e)
        {
            ImageEnhance = 20;

            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            //
            bw[3] = ImageEnhance;

            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        /// <summary>
        /// Level 4 stores factor 25.
        /// </summary>
        private void radioButton_enhance4_CheckedChanged(object sender, EventArgs e)
        {
            ImageEnhance = 25;

            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            //
            bw[3] = ImageEnhance;

            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }

        private void button_photo_Click(object sender, EventArgs e)
        {
            SaveImage();
        }
        /// <summary>
        /// One button both starts and stops recording, because SaveVideo toggles on VideoSave.
        /// </summary>
        private void button_video_Click(object sender, EventArgs e)
        {
            SaveVideo();
        }  
        /// <summary>
        /// SignalToStop does not wait; Close then raises FormM_FormClosing, which stops any
        /// recording and signals the camera again.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            if (UsbSource != null)
            {
                UsbSource.SignalToStop();
            }
            this.Close();
        }
        private void button_min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Applies the level at once and saves its enum value to byte 2 of the settings block; the
        /// other zoom handlers differ only in the level.
        /// </summary>
        private void radioButton_Zoom1_MouseClick(object sender, EventArgs e)
        {
            ImageZoom = ImageZoomEnum.Z1;
            image_zoom(ImageZoom);
            //写配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            bw[2] = (byte)ImageZoomEnum.Z1;
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        private void radioButton_Zoom2_MouseClick(object sender, EventArgs e)
        {
            ImageZoom = ImageZoomEnum.Z2;
            image_zoom(ImageZoom);
            //写配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            bw[2] = (byte)ImageZoomEnum.Z2;
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        private void radioButton_Zoom3_MouseClick(object sender, EventArgs e)
        {
            ImageZoom = ImageZoomEnum.Z3;
            image_zoom(ImageZoom);
            //写配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            bw[2] = (byte)ImageZoomEnum.Z3;
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        private void radioButton_Zoom4_MouseClick(object sender, EventArgs e)
        {
            ImageZoom = ImageZoomEnum.Z4;
            image_zoom(ImageZoom);
            //写配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            bw[2] = (byte)ImageZoomEnum.Z4;
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        private void radioButton_Zoom5_MouseClick(object sender, EventArgs e)
        {
            ImageZoom = ImageZoomEnum.Z5;
            image_zoom(ImageZoom);
            //写配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            bw[2] = (byte)ImageZoomEnum.Z5;
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        /// <summary>
        /// MAX stores 5, the value of Zmax.
        /// </summary>
        private void radioButton_ZoomMax_MouseClick(object sender, EventArgs e)
        {
            ImageZoom = ImageZoomEnum.Zmax;
            image_zoom(ImageZoom);
            //写配置文本
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            bw[2] = (byte)ImageZoomEnum.Zmax;
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Write(bw, 0, bw.Length);
            fs.Close();
        }
        /// <summary>
        /// Runs on the UI thread at the WinForms default of 100 ms, since InitializeComponent sets
        /// no Interval for timer100. UsbImageTick starts at 1000, so the first tick connects at
        /// once. After that UsbSource_NewFrame keeps resetting the count to 0. Once no frame has
        /// come for three ticks, connet_USB is called, and then again every second tick while
        /// frames stay away (reset to 1, then 2, then 3 &gt; 2).
        /// </summary>
        private void timer100_Tick(object sender, EventArgs e)
        {
            UsbImageTick++;
            if (UsbImageTick > 2)
            {
                connet_USB();
                UsbImageTick = 1;
            }
            if (VideoSave == 1)
            {
                if (VideoSave_InfoShowStep % 10 == 0)
                {
                    // One count per tick gives ten counts a second: 3670 counts make time 367,
                    // shown as 00:06:07.
                    int time = VideoSave_InfoShowStep / 10;
                    label_info.Text = string.Format("{0:00}", (time / 60) / 60) + ":" + string.Format("{0:00}", (time % 3600) / 60) + ":" + string.Format("{0:00}", (time % 60));
                }
                VideoSave_InfoShowStep++;
            }            
        }
        /// <summary>
        /// Every 300 ms, while the camera runs, reads its BacklightCompensation property as a state
        /// code 0, 1 or 2. A 0 sets keyStep to 100, each following 1 adds one, and the next 0 acts
        /// on how many 1s came between. Exactly one 1 gives a still (keyStep 101), two or more
        /// toggle recording (102 and up), and none does nothing. A 2 or any other value clears
        /// keyStep, and a 1 before any 0 is ignored because keyStep stays below 100.
        /// </summary>
        private void timer300_Tick(object sender, EventArgs e)
        {
            try
            {
                //静电测试
                if (UsbSource != null)
                {
                    if (UsbSource.IsRunning)
                    {
                        int value;
                        VideoProcAmpFlags flag;
                        UsbSource.GetVideoProperty(VideoProcAmpProperty.BacklightCompensation, out value, out flag);
                        switch (value)
                        {
                            case 0:     //有静电
                                // Readings 0, 1, 0 leave keyStep at 100, then 101, then take a
                                // still; readings 0, 1, 1, 1, 0 reach 103 and toggle recording.
                                if (keyStep - 100 == 1)
                                {
                                    SaveImage();
                                }
                                if (keyStep - 100 > 1)
                                {
                                    SaveVideo();
                                }
                                keyStep = 100;
                                break;
                            case 1:     // 越来越强
                                {
                                    if (keyStep >= 100)
                                    {
                                        keyStep++;
                                    }
                                }
                                break;
                            case 2:     //无静电
                                keyStep = 0;
                                break;
                            default:
                                keyStep = 0;
                                break;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens Explorer on today's folder for the current user, creating the folder first so
        /// there is one to open before anything is saved; the path is built as in SaveImage and
        /// SaveVideo.
        /// </summary>
        private void button_file_Click(object sender, EventArgs e)
        {           
            //文件目录
            string Path = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + 
                System.IO.Path.DirectorySeparatorChar + "Images" + System.IO.Path.DirectorySeparatorChar +
                label_userName.Text + System.IO.Path.DirectorySeparatorChar +
                DateTime.Now.ToString("yyyyMMdd");
            if (!System.IO.Directory.Exists(Path))
            {
                System.IO.Directory.CreateDirectory(Path);
            }
            Process.Start("explorer.exe", Path);
        }

        //转换格式
        private void button_ZhuanHuan_Click(object sender, EventArgs e)
        {
            // Toggles the converter panel and lines it up with the title's left edge at the
            // button's height.
            groupBox_aviTomp4.Visible = !groupBox_aviTomp4.Visible;
            groupBox_aviTomp4.Location = new Point(label_title.Location.X, button_ZhuanHuan.Location.Y);

        }
        /// <summary>
        /// Shows the chosen AVI path and proposes the MP4 path as the same path with the text after
        /// its last dot replaced, so clip.avi gives clip.mp4.
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                label_aviPath.Text = openFileDialog.FileName;
                label_mp4Path.Text = openFileDialog.FileName.Substring(0, openFileDialog.FileName.LastIndexOf(".")) + ".mp4";

            }
        }
        /// <summary>
        /// This runs on the UI thread and keeps it busy until all frames are written, and the
        /// button stays disabled meanwhile. The output uses the source's size and frame rate at
        /// bitrate 2,000,000. An error is shown instead of "OK", and the files are closed and the
        /// button enabled either way.
        /// </summary>
        private void button_AviToMp4_Click(object sender, EventArgs e)
        {
            button_AviToMp4.Enabled = false;
            VideoFileReader re = new VideoFileReader();
            VideoFileWriter wr = new VideoFileWriter();
            try
            {
                re.Open(openFileDialog.FileName);

                wr.Open(label_mp4Path.Text, re.Width, re.Height,re.FrameRate, VideoCodec.MPEG4, 2000000);
                // The bar counts frames; it moves on every tenth frame (0, 10, 20, ...) and is set
                // to the last frame index once the loop ends.
                progressBar.Maximum = (int)re.FrameCount;
                for (int j = 0; j < re.FrameCount; j++)
                {
                    Bitmap bmTemp= re.ReadVideoFrame();
                    if (j % 10 == 0)
                    {
                        progressBar.Value= j;
                    }
                    
                    wr.WriteVideoFrame(bmTemp);
                    // Each decoded frame is disposed after writing, so one frame is held at a
                    // time.
                    bmTemp.Dispose();
                }
                progressBar.Value = (int)re.FrameCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                re.Close();
                wr.Close();
                button_AviToMp4.Enabled = true;
            }
            MessageBox.Show("OK");
        }
        private void button_folderMp4_Click(object sender, EventArgs e)
        {
            try
            {
                // With no file chosen, the dialog's default name has no directory separator, so
                // Substring throws and the catch ignores the click.
                Process.Start("explorer.exe", openFileDialog.FileName.Substring(0, openFileDialog.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Toggles the name panel beside the user label and selects the current text so that typing
        /// replaces it; clicking the user label does the same.
        /// </summary>
        private void button_inputUserNameMenu_Click(object sender, EventArgs e)
        {
            groupBox_userName.Visible = !groupBox_userName.Visible;
            groupBox_userName.Location = new Point(label_deviceName.Location.X, label_userName.Location.Y);
            textBox_userName.Focus();
            textBox_userName.SelectAll();
        }
        /// <summary>
        /// Same toggle as the menu button.
        /// </summary>
        private void label_userName_Click(object sender, EventArgs e)
        {
            groupBox_userName.Visible = !groupBox_userName.Visible;
            groupBox_userName.Location = new Point(label_deviceName.Location.X, label_userName.Location.Y);
            textBox_userName.Focus();
            textBox_userName.SelectAll();
        }
        /// <summary>
        /// Accepts a name only if it is non-empty, has no character invalid in a file name, and is
        /// at most 128 UTF-8 bytes, the room from offset 128 to the end of the 256-byte block. For
        /// example, a 6-character Chinese name is 18 bytes: byte 127 stores 18 and the name fills
        /// bytes 128 to 145.
        /// </summary>
        private void button_InputName_Click(object sender, EventArgs e)
        {
            byte[] bName = Encoding.UTF8.GetBytes(textBox_userName.Text);
            // Counted in bytes, not characters, so at most 42 three-byte Chinese characters fit
            // (43 would take 129).
            if (textBox_userName.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || textBox_userName.Text == "" || bName.Length > 128)
            {
                textBox_userName.Text = "";
                MessageBox.Show("请输入正确的用户名"); 
                textBox_userName.Focus();
            }
            else 
            {
                // The new name takes effect at once for later stills, recordings and the file
                // button, since each reads label_userName.Text.
                label_userName.Text = textBox_userName.Text;
                groupBox_userName.Visible = false;
                //写配置文本
                System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                byte[] bw = new byte[256];
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                fs.Read(bw, 0, bw.Length);
                //写入用户名
                bw[127] = (byte)bName.Length;
                Array.Copy(bName,0 , bw, 128, bName.Length);

                fs.Seek(0, System.IO.SeekOrigin.Begin);
                fs.Write(bw, 0, bw.Length);
                fs.Close();
            }
        }

        /// <summary>
        /// Switches between Chinese (1) and English (0), saves the choice to byte 1 and relabels
        /// the controls; any stored value other than 1 is switched to 1.
        /// </summary>
        private void button_language_Click(object sender, EventArgs e)
        {
            //读语言设置
            System.IO.FileStream fs = new System.IO.FileStream("lib/AForgeBak.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            byte[] bw = new byte[256];
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Read(bw, 0, bw.Length);
            if (Language_CN == 1)
            {
                Language_CN = 0;
                bw[1] = 0;
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                fs.Write(bw, 0, bw.Length);
            }
            else
            {
                Language_CN = 1;
                bw[1] = 1;
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                fs.Write(bw, 0, bw.Length);
            }
            fs.Close();
            languageSet();
        }

        /// <summary>
        /// The click and double-click handlers both add to versionCount; after seven counted events
        /// label_Date becomes visible for the rest of the run, and the count is never reset.
        /// </summary>
        private void label_title_Click(object sender, EventArgs e)
        {
            versionCount++;
            if (versionCount > 6)
            {
                label_Date.Visible = true;
            }
        }

        /// <summary>
        /// Counts toward the same seven as label_title_Click.
        /// </summary>
        private void label_title_DoubleClick(object sender, EventArgs e)
        {
            versionCount++;
            if (versionCount > 6)
            {
                label_Date.Visible = true;
            }
        }
    }
}
