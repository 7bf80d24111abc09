/*
 * Checks how FormM applies and stores its settings. Each App starts with a chosen stored language,
 * zoom, enhancement and user name, and the tests read back control texts and states, the player
 * size from the form's ImageZoomSize table, and the settings bytes. Going by the asserts, byte 1
 * holds the language (0 English, 1 Chinese), byte 2 the zoom index and byte 3 the enhancement
 * factor. Byte 127 holds the user name's byte length, and the name itself follows in UTF-8 from
 * byte 128.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GoslingLens.Tests
{
    /// <summary>What the window shows and keeps in lib/AForgeBak.dll.</summary>
    public class SettingsTests
    {
        [Fact]
        public void Start_applies_the_stored_language_user_zoom_and_enhancement()
        {
            // Zoom 4 must check radioButton_Zoom5 and use row 4 of ImageZoomSize, so the button
            // numbers run one above the rows; enhancement 20 must check radioButton_enhance3.
            using (App app = new App(language: 0, zoom: 4, enhance: 20, user: "张三"))
            {
                Control player = app.Get<Control>("videoSourcePlayer");
                int[,] sizes = app.Get<int[,]>("ImageZoomSize");
                // The desktop's window manager maximises the window.
                App.WaitFor(() => app.Do(() => app.Form.Bounds == Screen.PrimaryScreen.WorkingArea));
                app.Do(() =>
                {
                    Assert.Equal("Gosling Lens", app.Form.Text);
                    Assert.Equal(FormBorderStyle.None, app.Form.FormBorderStyle);
                    Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, app.Form.MaximumSize);
                    Assert.Equal("photo", app.Get<Button>("button_photo").Text);
                    Assert.Equal("zoom", app.Get<GroupBox>("groupBox_zoom").Text);
                    Assert.Equal("张三", app.Get<Label>("label_userName").Text);
                    Assert.True(app.Get<RadioButton>("radioButton_Zoom5").Checked);
                    Assert.Equal(new Size(sizes[4, 0], sizes[4, 1]), player.Size);
                    Assert.True(app.Get<RadioButton>("radioButton_enhance3").Checked);
                    Assert.Equal(20, app.Get<byte>("ImageEnhance"));
                });
                Assert.Equal(20, app.Settings[3]);
            }
        }

        [Fact]
        public void Zoom_button_resizes_and_centres_the_player_and_stores_the_zoom()
        {
            using (App app = new App(zoom: 2))
            {
                RadioButton max = app.Get<RadioButton>("radioButton_ZoomMax");
                // The zoom button is driven by invoking OnMouseClick through reflection, not by
                // app.Click; ZoomMax maps to row 5 and stores 5 in byte 2.
                app.Do(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(max, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }));
                Control player = app.Get<Control>("videoSourcePlayer");
                int[,] sizes = app.Get<int[,]>("ImageZoomSize");
                app.Do(() =>
                {
                    Assert.Equal(new Size(sizes[5, 0], sizes[5, 1]), player.Size);
                    // Centring puts the player at half the free space on each axis; for example, a
                    // 1920-wide form with a 1288-wide player gives x = 316.
                    Assert.Equal(new Point((app.Form.Width - player.Width) / 2, (app.Form.Height - player.Height) / 2), player.Location);
                    Assert.True(sizes[5, 0] > sizes[2, 0]);
                });
                Assert.Equal(5, app.Settings[2]);
            }
        }

        [Fact]
        public void User_name_box_takes_a_good_name_and_refuses_bad_ones()
        {
            using (App app = new App())
            {
                app.Click("label_userName");
                Assert.True(app.Do(() => app.Get<GroupBox>("groupBox_userName").Visible));
                app.Click("button_inputUserNameMenu");
                Assert.False(app.Do(() => app.Get<GroupBox>("groupBox_userName").Visible));

                // 42 three-byte characters and two letters: the 128 UTF-8 bytes that fit.
                string longest = new string('名', 42) + "ab";
                Assert.Null(Submit(app, longest));
                Assert.Equal(longest, app.Do(() => app.Get<Label>("label_userName").Text));
                byte[] settings = app.Settings;
                // Byte 127 must hold 128, the name's UTF-8 length: 42 × 3 + 2.
                Assert.Equal(128, settings[127]);
                Assert.Equal(longest, Encoding.UTF8.GetString(settings, 128, 128));

                // The bad names are an empty one, one containing '/', and 43 three-byte
                // characters, 129 bytes and one over the limit. Each must show a message box,
                // clear the text box, and leave both the label and the stored bytes unchanged.
                foreach (string bad in new[] { "", "a/b", new string('名', 43) })
                {
                    Form box = Submit(app, bad);
                    Assert.NotNull(box);
                    app.Accept(box);
                    Assert.Equal(longest, app.Do(() => app.Get<Label>("label_userName").Text));
                    Assert.Equal("", app.Do(() => app.Get<TextBox>("textBox_userName").Text));
                    Assert.Equal(settings, app.Settings);
                }
            }
        }

        /// <summary>
        /// Opens the name box, types the name and submits it; going by its use, the result is the
        /// message box if one opens within 1.5 s, and null when none does.
        /// </summary>
        private static Form Submit(App app, string name)
        {
            app.Click("button_inputUserNameMenu");
            app.Do(() => app.Get<TextBox>("textBox_userName").Text = name);
            return app.ClickOpeningDialog("button_InputName", 1500);
        }

        [Fact]
        public void Language_button_switches_the_labels_and_stores_the_language_both_ways()
        {
            using (App app = new App(language: 1))
            {
                Assert.Equal("抓图", app.Do(() => app.Get<Button>("button_photo").Text));
                app.Click("button_language");
                // Switching also changes button_AviToMp4 on the hidden conversion panel, and byte
                // 1 follows the language both ways.
                Assert.Equal("photo|convert", app.Do(() => app.Get<Button>("button_photo").Text + "|" + app.Get<Button>("button_AviToMp4").Text));
                Assert.Equal(0, app.Settings[1]);
                app.Click("button_language");
                Assert.Equal("抓图|转换格式", app.Do(() => app.Get<Button>("button_photo").Text + "|" + app.Get<Button>("button_AviToMp4").Text));
                Assert.Equal(1, app.Settings[1]);
            }
        }

        [Fact]
        public void Seventh_title_click_shows_the_date()
        {
            using (App app = new App())
            {
                // Six clicks on the title must leave label_Date hidden; only the seventh shows it.
                for (int i = 0; i < 6; i++)
                {
                    app.Click("label_title");
                }
                Assert.False(app.Do(() => app.Get<Label>("label_Date").Visible));
                app.Click("label_title");
                Assert.True(app.Do(() => app.Get<Label>("label_Date").Visible));
            }
        }
    }
}
