using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MimeTor.Tests
{
    /// <summary>
    /// Form1 as its constructor builds it, shown without Form1_Load (the key prompt and the expiry
    /// check stay there), with the start-up selections that Form1_Load makes.
    /// </summary>
    sealed class FormHost : IDisposable
    {
        public readonly Form1 Form = new Form1();

        static FormHost()
        {
            // As Program.Main does: Windows Forms starts before Form1 loads OpenCV.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        public FormHost()
        {
            Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "Form1_Load");
            Form.Show();
            Directory.CreateDirectory(Get<string>("configPath"));
            Set("pFont", new Font("굴림", 12, FontStyle.Regular));
            foreach (var start in new[] { ("cBoxAirConfig", 0), ("cboxNorDayTime", 0), ("cboxApplyedEvent", 0), ("cbox_bright", 20), ("cbox_speed", 12), ("cBoxCity", 0), ("cBoxTime1Status", 3) })
                Get<ComboBox>(start.Item1).SelectedIndex = start.Item2;
        }

        public T Get<T>(string name) => (T)Field(name).GetValue(Form);

        public void Set(string name, object value) => Field(name).SetValue(Form, value);

        public object Call(string name, params object[] args)
        {
            MethodInfo method = typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Calls an event handler as its control would.</summary>
        public void Raise(string handler) => Call(handler, Form, null);

        /// <summary>Fills a list as FileLoadAlldata does: empty first column, path second.</summary>
        public void SetList(string listView, params string[] paths)
        {
            ListView list = Get<ListView>(listView);
            foreach (string path in paths)
                list.Items.Add(new ListViewItem(new[] { "", path }));
        }

        /// <summary>Checks a mode radio and clicks it, as a user does.</summary>
        public void Mode(string radio)
        {
            Get<RadioButton>(radio).Checked = true;
            Raise(radio + "_MouseClick");
        }

        /// <summary>Message boxes closed since CloseBoxes, so a test goes on past a modal box.</summary>
        public int Boxes;

        public void CloseBoxes()
        {
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Boxes++;
                    box.Close();
                }
            };
            closer.Start();
            Form.Disposed += (sender, e) => closer.Dispose();
        }

        public void Pump(Func<bool> until, int milliseconds = 10000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); !until() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        public void Dispose()
        {
            Get<System.IO.Ports.SerialPort>("serialPort1").Close();
            Get<Form>("dispForm").Dispose();
            Form.Dispose();
        }

        static FieldInfo Field(string name) =>
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    }

    /// <summary>Small media files made with OpenCV in a fresh folder.</summary>
    static class Media
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "mimetor-tests-" + Guid.NewGuid().ToString("N"));

        public static string Image(string name, int blue = 200, int green = 200, int red = 200)
        {
            string path = PathOf(name), extension = Path.GetExtension(name).ToLower();
            // System.Drawing writes the file: OpenCV's JPEG encoder crashes beside libgdiplus.
            using (Bitmap bitmap = new Bitmap(64, 48, PixelFormat.Format24bppRgb))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.FromArgb(red, green, blue));
                bitmap.Save(path, extension == ".bmp" ? ImageFormat.Bmp : extension == ".png" ? ImageFormat.Png : ImageFormat.Jpeg);
            }
            return path;
        }

        public static string Video(string name, int frames = 20)
        {
            string path = PathOf(name);
            using (VideoWriter writer = new VideoWriter(path, FourCC.MJPG, 10, new OpenCvSharp.Size(64, 48)))
                for (int i = 0; i < frames; i++)
                    using (Mat mat = new Mat(48, 64, MatType.CV_8UC3, new Scalar(i * 10, 100, 200)))
                        writer.Write(mat);
            return path;
        }

        static string PathOf(string name)
        {
            Directory.CreateDirectory(Folder);
            return Path.Combine(Folder, name);
        }
    }

    /// <summary>A test that needs the OpenCV native library, served for x86_64 only.</summary>
    public sealed class OpenCvFactAttribute : FactAttribute
    {
        public OpenCvFactAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
                Skip = "no OpenCV native library for " + RuntimeInformation.ProcessArchitecture;
        }
    }
}
