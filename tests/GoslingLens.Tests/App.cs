using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GoslingLens;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GoslingLens.Tests
{
    /// <summary>
    /// Runs the program as its Main does, on a thread of its own, in a new working folder whose
    /// lib/AForgeBak.dll holds the given settings. Photos and videos of the user "tester" are
    /// removed first.
    /// </summary>
    sealed class App : IDisposable
    {
        public const string User = "tester";
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "gosling-" + Guid.NewGuid().ToString("N"));
        public FormM Form;
        private readonly Thread thread;
        private IAsyncResult click;

        public App(byte language = 0, byte zoom = 2, byte enhance = 0, string user = User, string camera = "A6 USB Camera")
        {
            Directory.CreateDirectory(Path.Combine(Folder, "lib"));
            byte[] settings = new byte[256];
            byte[] name = Encoding.UTF8.GetBytes(user);
            settings[1] = language;
            settings[2] = zoom;
            settings[3] = enhance;
            settings[127] = (byte)name.Length;
            name.CopyTo(settings, 128);
            File.WriteAllBytes(SettingsFile, settings);
            if (Directory.Exists(UserImages))
            {
                Directory.Delete(UserImages, true);
            }
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("GOSLING_CAMERA", camera);
            Environment.SetEnvironmentVariable("GOSLING_CAMERA_BUTTON", Path.Combine(Folder, "button"));
            Environment.SetEnvironmentVariable("PATH", Folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // A file browser that writes down the folder it is handed, all at once by a rename.
            string opened = Path.Combine(Folder, "opened");
            File.WriteAllText(Path.Combine(Folder, "explorer.exe"), "#!/bin/sh\nprintf '%s' \"$1\" > \"" + opened + ".part\" && mv \"" + opened + ".part\" \"" + opened + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(Folder, "explorer.exe")).WaitForExit();

            Form[] before = Forms();
            thread = new Thread(() => typeof(FormM).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            WaitFor(() => (Form = Forms().OfType<FormM>().FirstOrDefault(f => !before.Contains(f) && f.IsHandleCreated)) != null);
            // FormM_Load makes VideoTimer near its end; Mono may run an Invoke before that, while
            // the window is maximised.
            WaitFor(() => Get<System.Timers.Timer>("VideoTimer") != null);
            Do(() => { });
        }

        public string SettingsFile { get { return Path.Combine(Folder, "lib", "AForgeBak.dll"); } }

        public byte[] Settings { get { return File.ReadAllBytes(SettingsFile); } }

        public static string UserImages
        {
            get { return Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory), "Images", User); }
        }

        public static string Today
        {
            get { return Path.Combine(UserImages, DateTime.Now.ToString("yyyyMMdd")); }
        }

        /// <summary>The folder that the program handed to the file browser, or null.</summary>
        public string Opened
        {
            get { string f = Path.Combine(Folder, "opened"); return File.Exists(f) ? File.ReadAllText(f) : null; }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormM).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public T Do<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>Clicks the button or label on the UI thread.</summary>
        public void Click(string control)
        {
            Control c = Get<Control>(control);
            Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Clicks the control without waiting for the click to end, then waits for the dialog that
        /// it opens, a message box or a file dialog, and returns it, or null when none opens in the
        /// time.
        /// </summary>
        public Form ClickOpeningDialog(string control, int milliseconds = 10000)
        {
            Control c = Get<Control>(control);
            click = Form.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty })));
            Form dialog = null;
            WaitFor(() => (dialog = Forms().FirstOrDefault(f => !(f is FormM) && f.Visible)) != null, milliseconds, false);
            Do(() => { });
            return dialog;
        }

        /// <summary>
        /// Presses the dialog's default button (OK, Open) and waits for the click that opened it
        /// to end.
        /// </summary>
        public void Accept(Form dialog)
        {
            Do(() => ((Button)dialog.AcceptButton).PerformClick());
            WaitFor(() => click.IsCompleted);
        }

        /// <summary>Width, height and frame count of a video's first stream, as ffprobe reads them.</summary>
        public static string Probe(string video)
        {
            ProcessStartInfo info = new ProcessStartInfo("ffprobe", "-v error -select_streams v:0 -count_frames -show_entries stream=width,height,r_frame_rate,nb_read_frames -of csv=p=0 \"" + video + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process probe = Process.Start(info))
            {
                return probe.StandardOutput.ReadToEnd().Trim();
            }
        }

        /// <summary>The open forms, read again while the UI thread changes them.</summary>
        private static Form[] Forms()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000, bool mustHappen = true)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    if (mustHappen)
                    {
                        throw new TimeoutException("The program did not get there in " + milliseconds + " ms.");
                    }
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                // A dialog that a failed test left open goes first.
                Do(() => { foreach (Form dialog in Forms().Where(f => !(f is FormM))) dialog.Close(); });
                Do(() => Form.Close());
            }
            thread.Join(10000);
            Directory.Delete(Folder, true);
        }
    }
}
