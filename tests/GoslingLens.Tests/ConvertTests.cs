/*
 * Checks the AVI-to-MP4 conversion end to end. A 24-frame 320x240 MJPEG AVI at 15 fps is made with
 * the ffmpeg program, and the conversion panel is opened. The test then checks the error paths
 * with no file chosen, the paths shown after choosing the file, the probed output, the progress
 * bar and the folder button.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GoslingLens.Tests
{
    /// <summary>AVI to MP4.</summary>
    public class ConvertTests
    {
        [Fact]
        public void Convert_reencodes_every_frame_at_the_source_size_and_rate_and_opens_its_folder()
        {
            using (App app = new App())
            {
                string avi = Path.Combine(app.Folder, "clip.avi");
                string mp4 = Path.Combine(app.Folder, "clip.mp4");
                ProcessStartInfo make = new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i testsrc=size=320x240:rate=15 -frames:v 24 -c:v mjpeg " + avi) { UseShellExecute = false };
                Process.Start(make).WaitForExit();

                app.Click("button_ZhuanHuan");
                Assert.True(app.Do(() => app.Get<GroupBox>("groupBox_aviTomp4").Visible));
                // With no file chosen yet, the folder button does nothing.
                app.Click("button_folderMp4");
                Assert.Null(app.Opened);
                // Converting with no file chosen yet shows the error and leaves the button usable.
                app.Accept(app.ClickOpeningDialog("button_AviToMp4"));
                Assert.True(app.Do(() => app.Get<Button>("button_AviToMp4").Enabled));

                app.Do(() => app.Get<OpenFileDialog>("openFileDialog").FileName = avi);
                app.Accept(app.ClickOpeningDialog("button_select"));
                Assert.Equal(avi + "|" + mp4, app.Do(() => app.Get<Label>("label_aviPath").Text + "|" + app.Get<Label>("label_mp4Path").Text));

                // The conversion is waited on until its completion message box appears, for up to
                // 60 seconds.
                Form done = app.ClickOpeningDialog("button_AviToMp4", 60000);
                Assert.NotNull(done);
                app.Accept(done);
                // Probe gives width, height, frame rate and frame count, so all 24 frames must be
                // kept at the source size and rate.
                Assert.Equal("320,240,15/1,24", App.Probe(mp4));
                ProgressBar progress = app.Get<ProgressBar>("progressBar");
                // For 24 frames the bar's maximum is 24 and its value ends at 23, one less than
                // the count.
                Assert.Equal("24 23", app.Do(() => progress.Maximum + " " + progress.Value));

                app.Click("button_folderMp4");
                App.WaitFor(() => app.Opened != null);
                Assert.Equal(app.Folder, app.Opened);
            }
        }
    }
}
