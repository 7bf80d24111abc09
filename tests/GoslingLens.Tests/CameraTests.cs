/*
 * Drives FormM's camera features through the App helper. Each test starts the program with a
 * chosen camera name and stored settings, works controls by their names, and checks labels, form
 * fields, the stored settings bytes and the files written under App.Today. Frame samples a
 * delivered frame by briefly subscribing to the capture device's NewFrame event, and Spread turns
 * its contrast into a number so the enhancement can be compared. Videos are checked with
 * App.Probe, whose comma-separated output gives width and height first and the frame count last.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using Xunit;

namespace GoslingLens.Tests
{
    /// <summary>Live view, photo, video, folder, enhancement, camera button and window, with the stand-in camera.</summary>
    public class CameraTests
    {
        [Fact]
        public void Live_view_shows_the_camera_and_reconnects_when_its_frames_stop()
        {
            using (App app = new App())
            {
                // The form's UsbSource device and its player are fetched by name; the Same assert
                // shows the player is wired to that very device.
                VideoCaptureDevice camera = app.Get<VideoCaptureDevice>("UsbSource");
                VideoSourcePlayer player = app.Get<VideoSourcePlayer>("videoSourcePlayer");
                Assert.Equal("A6 USB Camera", app.Do(() => app.Get<Label>("label_deviceName").Text));
                Assert.Same(camera, player.VideoSource);
                // Polls until the centre pixel of the rendered player is brighter than 0.2, which
                // only a real frame can give, since the player fills black until one arrives.
                App.WaitFor(() => app.Do(() =>
                {
                    using (Bitmap shown = new Bitmap(player.Width, player.Height))
                    {
                        player.DrawToBitmap(shown, new Rectangle(0, 0, shown.Width, shown.Height));
                        return shown.GetPixel(shown.Width / 2, shown.Height / 2).GetBrightness() > 0.2;
                    }
                }));

                // Stopping the device makes its frames cease; the test waits first for it to stop
                // and then for the form to start it again, which is the reconnect.
                camera.SignalToStop();
                App.WaitFor(() => !camera.IsRunning);
                App.WaitFor(() => camera.IsRunning);
            }
        }

        /// <summary>
        /// Each known name maps to its own capture size, checked twice: on the resolution the
        /// device was given and on a frame it actually delivers.
        /// </summary>
        [Theory]
        [InlineData("QQ2K USB Camera", 1288, 728)]
        [InlineData("A7 USB Camera", 1272, 712)]
        [InlineData("QQ1280P USB Camera", 960, 540)]
        [InlineData("A5 USB Camera", 800, 450)]
        [InlineData("QQ720P USB Camera", 712, 400)]
        [InlineData("A3 USB Camera", 640, 360)]
        public void Each_known_camera_gets_its_own_capture_size(string name, int width, int height)
        {
            using (App app = new App(camera: name))
            {
                Assert.Equal(name, app.Do(() => app.Get<Label>("label_deviceName").Text));
                VideoCaptureDevice camera = app.Get<VideoCaptureDevice>("UsbSource");
                Assert.Equal(new Size(width, height), camera.VideoResolution.FrameSize);
                Assert.Equal(new Size(width, height), Frame(camera).Size);
            }
        }

        [Fact]
        public void Without_a_known_camera_nothing_is_shown_and_the_buttons_do_nothing()
        {
            using (App app = new App(camera: "Other Camera"))
            {
                // The pause gives the form time to look for a camera; with none known, the video
                // button must leave VideoSave at 0 and the name label at "-".
                Thread.Sleep(500);
                app.Click("button_video");
                Assert.Equal("-", app.Do(() => app.Get<Label>("label_deviceName").Text));
                Assert.Null(app.Get<VideoCaptureDevice>("UsbSource"));
                Assert.Equal(0, app.Get<int>("VideoSave"));
            }
        }

        [Fact]
        public void Photo_saves_the_next_frame_in_todays_folder()
        {
            using (App app = new App())
            {
                app.Click("button_photo");
                // ImageSave returns to 0 once the photo is saved, and Single requires exactly one
                // jpg in today's folder, named as three two-digit groups.
                App.WaitFor(() => app.Get<int>("ImageSave") == 0);
                string photo = Directory.GetFiles(App.Today, "*.jpg").Single();
                Assert.Matches(@"^\d\d-\d\d-\d\d\.jpg$", Path.GetFileName(photo));
                Assert.Equal(photo, app.Do(() => app.Get<Label>("label_info").Text));
                using (Image image = Image.FromFile(photo))
                {
                    // The default camera, A6, gives 960x540 even though it is not among the sizes
                    // tried above.
                    Assert.Equal(new Size(960, 540), image.Size);
                }
            }
        }

        [Fact]
        public void Video_records_an_mp4_of_the_camera_size_while_counting_time()
        {
            using (App app = new App())
            {
                Label info = app.Get<Label>("label_info");
                app.Click("button_video");
                // After about 2.3 s the label must count in green between 00:00:01 and 00:00:03, a
                // range that allows for timer delay.
                Thread.Sleep(2300);
                Assert.Equal(Color.Green, app.Do(() => info.ForeColor));
                Assert.Matches(@"^00:00:0[1-3]$", app.Do(() => info.Text));
                app.Click("button_video");
                string video = Directory.GetFiles(App.Today, "*.mp4").Single();
                Assert.Equal(video, app.Do(() => info.Text));
                Assert.Equal(Color.White, app.Do(() => info.ForeColor));
                string[] probed = App.Probe(video).Split(',');
                Assert.Equal("960,540", probed[0] + "," + probed[1]);
                // About 2.3 s of recording must give between 10 and 30 frames.
                Assert.InRange(int.Parse(probed[3]), 10, 30);
            }
        }

        [Fact]
        public void File_button_opens_todays_folder()
        {
            using (App app = new App())
            {
                app.Click("button_file");
                // Opened records the folder the form asked to open.
                App.WaitFor(() => app.Opened != null);
                Assert.Equal(App.Today, app.Opened);
                Assert.True(Directory.Exists(App.Today));
            }
        }

        [Fact]
        public void Enhance_button_stores_the_factor_and_widens_the_frames_spread()
        {
            // Enhancement starts off so that the first frame gives the plain spread;
            // radioButton_enhance4 must store 25 in byte 3 and widen the spread by more than 15%,
            // and disabling stores 0 again.
            using (App app = new App(enhance: 0))
            {
                VideoCaptureDevice camera = app.Get<VideoCaptureDevice>("UsbSource");
                double plain = Spread(Frame(camera));
                app.Click("radioButton_enhance4");
                Assert.True(app.Do(() => app.Get<RadioButton>("radioButton_enhance4").Checked));
                Assert.Equal(25, app.Settings[3]);
                Assert.True(Spread(Frame(camera)) > plain * 1.15);
                app.Click("radioButton_enhance_disable");
                Assert.Equal(0, app.Settings[3]);
            }
        }

        [Fact]
        public void Camera_button_takes_photos_and_toggles_recording_by_its_readings()
        {
            using (App app = new App())
            {
                // The timer is stopped so that only the readings fed below reach its Tick handler,
                // in a fixed order: each reading is written to the button file and then OnTick is
                // invoked once through reflection.
                System.Windows.Forms.Timer timer300 = app.Get<System.Windows.Forms.Timer>("timer300");
                app.Do(() => timer300.Stop());
                Action<int[]> read = readings =>
                {
                    foreach (int reading in readings)
                    {
                        File.WriteAllText(Path.Combine(app.Folder, "button"), reading.ToString());
                        app.Do(() => typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(timer300, new object[] { EventArgs.Empty }));
                    }
                };

                // This first sequence must produce neither a photo nor a recording; today's folder
                // is not even created.
                read(new[] { 1, 1, 0, 0, 2, 0 });
                Thread.Sleep(300);
                Assert.False(Directory.Exists(App.Today));
                Assert.Equal(0, app.Get<int>("VideoSave"));

                // A one-tick press and release takes exactly one photo.
                read(new[] { 1, 0 });
                App.WaitFor(() => app.Get<int>("ImageSave") == 0);
                Assert.Single(Directory.GetFiles(App.Today, "*.jpg"));

                // A two-tick press starts recording and the same press one second later stops it;
                // afterwards there is one mp4 and still only the earlier jpg, so long presses take
                // no photo.
                read(new[] { 1, 1, 0 });
                Assert.Equal(1, app.Get<int>("VideoSave"));
                Thread.Sleep(1000);
                read(new[] { 1, 1, 0 });
                Assert.Equal(0, app.Get<int>("VideoSave"));
                Assert.Single(Directory.GetFiles(App.Today, "*.mp4"));
                Assert.Single(Directory.GetFiles(App.Today, "*.jpg"));
            }
        }

        [Fact]
        public void Minimise_and_close_buttons_work_and_closing_stops_the_camera_and_the_recording()
        {
            using (App app = new App())
            {
                VideoCaptureDevice camera = app.Get<VideoCaptureDevice>("UsbSource");
                // The window is minimised first, recording starts while it is minimised, and
                // closing must both dispose the form and stop the device.
                app.Click("button_min");
                App.WaitFor(() => app.Do(() => app.Form.WindowState) == FormWindowState.Minimized);
                app.Click("button_video");
                Thread.Sleep(1000);
                app.Click("button_close");
                App.WaitFor(() => app.Form.IsDisposed && !camera.IsRunning);
                // The recording that was running is closed into a complete file.
                string[] probed = App.Probe(Directory.GetFiles(App.Today, "*.mp4").Single()).Split(',');
                // A recording of about one second must hold 5 to 15 frames.
                Assert.InRange(int.Parse(probed[probed.Length - 1]), 5, 15);
            }
        }

        /// <summary>The next frame as FormM hands it on, after its contrast filter.</summary>
        private static Bitmap Frame(VideoCaptureDevice camera)
        {
            // Only the first frame is kept, because of the null guard, since NewFrame can fire
            // again before the handler is removed; Clone gives a bitmap independent of the one the
            // event passes.
            Bitmap copy = null;
            NewFrameEventHandler take = (sender, e) => { if (copy == null) copy = (Bitmap)e.Frame.Clone(); };
            camera.NewFrame += take;
            App.WaitFor(() => copy != null);
            camera.NewFrame -= take;
            return copy;
        }

        /// <summary>The standard deviation of all the frame's channel values.</summary>
        private static double Spread(Bitmap frame)
        {
            // The mean is taken over Stride * Height bytes, which include any row padding; at
            // 960x540 the stride is 2880 with no padding, so 1,555,200 channel values are used.
            BitmapData data = frame.LockBits(new Rectangle(Point.Empty, frame.Size), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            byte[] bytes = new byte[data.Stride * frame.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            frame.UnlockBits(data);
            double mean = bytes.Average(b => (double)b);
            return Math.Sqrt(bytes.Average(b => (b - mean) * (b - mean)));
        }
    }
}
