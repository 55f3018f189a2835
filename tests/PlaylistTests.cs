using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MimeTor.Tests
{
    /// <summary>Image hold, pause and speed in mid-play, extensions, moving and copying selected rows, and the log.</summary>
    public class PlaylistTests
    {
        [OpenCvFact]
        public void ImageHoldTimeLastsAsSet()
        {
            using (FormHost host = new FormHost())
            {
                host.SetList("listView1", Media.Image("hold.bmp"));
                host.Mode("rbtSquence");
                host.Get<DateTimePicker>("dateTimePickerBmpHoldTime").Value = new DateTime(2010, 1, 1, 0, 0, 10);

                host.Raise("lboxPlay_Click");

                int ticks = host.Get<int>("_intBmpJpgHoldTimeCnt");
                // The hold count is in play-timer ticks, so count times interval must give the 10
                // s hold as 10000 ms.
                Assert.Equal(10000, ticks * host.Get<Timer>("timerMoviePlay").Interval);
            }
        }

        // Form1_Load, left out by FormHost, hooks the play timer: the tests call its tick.
        static void Tick(FormHost host, int times)
        {
            for (int i = 0; i < times; i++)
                host.Call("TimerMoviePlay_Tick", host.Form, EventArgs.Empty);
        }

        [OpenCvFact]
        public void ResumeGoesOnWithTheCurrentItem()
        {
            using (FormHost host = new FormHost())
            {
                string video = Media.Video("paused.avi"), image = Media.Image("paused.bmp");
                host.SetList("listView1", video, image);
                host.Mode("rbtSquence");
                host.Get<DateTimePicker>("dateTimePickerBmpHoldTime").Value = new DateTime(2010, 1, 1, 0, 0, 2);
                host.Raise("lboxPlay_Click");

                // After pause and play in mid-video, 20 more ticks must still reach the image
                // after the video.
                Tick(host, 5);
                host.Raise("lboxPause_Click");
                host.Raise("lboxPlay_Click");
                Tick(host, 20);
                Assert.Equal(image, host.Get<string>("strMovieCurrentPlay"));

                host.Raise("lboxPause_Click");
                int held = host.Get<int>("_intBmpJpgHoldTimeCurrenrCnt");
                host.Raise("lboxPlay_Click");
                // A count from 1 to 39 shows the image was partly held. Resume must keep that
                // count and neither reset nor finish it.
                Assert.InRange(held, 1, 39);
                Assert.Equal(held, host.Get<int>("_intBmpJpgHoldTimeCurrenrCnt"));
                // A 2 s hold is 40 ticks, which puts the play timer at 50 ms a tick.
                Assert.Equal(40, host.Get<int>("_intBmpJpgHoldTimeCnt"));
            }
        }

        [OpenCvFact]
        public void SpeedChangeInMidPlayKeepsTheFrame()
        {
            using (FormHost host = new FormHost())
            {
                host.SetList("listView1", Media.Video("speed.avi", 100));
                host.Mode("rbtSquence");
                host.Raise("lboxPlay_Click");
                System.Threading.Thread.Sleep(1500);
                Tick(host, 1);

                int before = host.Get<int>("frameCount");
                host.Get<ComboBox>("cbox_speed").SelectedItem = "2";
                Tick(host, 1);
                // The speed change may move frameCount by at most two frames. It must not restart
                // the video or jump ahead.
                Assert.InRange(host.Get<int>("frameCount"), before, before + 2);
            }
        }

        [OpenCvFact]
        public void AirQualityEntryIsHeldInTheListAndStopHaltsThePlayTimer()
        {
            using (FormHost host = new FormHost())
            {
                string video = Media.Video("before.avi", 3), air = "대기환경표출";
                host.SetList("listView1", air, video);
                host.Mode("rbtSquence");
                host.Get<DateTimePicker>("dateTimePickerBmpHoldTime").Value = new DateTime(2010, 1, 1, 0, 0, 1);
                host.Call("Dlg_eventDelScreen", host.Form, true);
                host.Call("TimerTimeMovie_Tick", host.Form, EventArgs.Empty);
                // Boxes left from setup are closed here, so the count checked after Stop holds
                // only what playing opened.
                host.CloseBoxes();
                Timer play = host.Get<Timer>("timerMoviePlay");

                host.Raise("lboxPlay_Click");
                Assert.Equal(air, host.Get<string>("strMovieCurrentPlay"));
                Assert.True(play.Enabled && host.Get<PictureBox>("picConfig").Visible);
                // A 1 s hold is 20 ticks of 50 ms, so the 21st tick moves on to the video.
                Tick(host, 21);
                Assert.Equal(video, host.Get<string>("strMovieCurrentPlay"));

                // Three more ticks are expected to wrap the sequence back to the first row.
                Tick(host, 3);
                Assert.Equal(air, host.Get<string>("strMovieCurrentPlay"));
                host.Raise("lboxStop_Click");
                Assert.False(play.Enabled);
                // Stop must leave no box open.
                Assert.Equal(0, host.Boxes);
            }
        }

        [OpenCvFact]
        public void UpperCaseAndPngFilesPlayAsImages()
        {
            using (FormHost host = new FormHost())
            {
                host.SetList("listView1", Media.Image("A.JPG"), Media.Image("b.png"));
                host.Mode("rbtOneReapeat");
                ListView list = host.Get<ListView>("listView1");
                PictureBox preview = host.Get<PictureBox>("pboxScreen");
                foreach (ListViewItem row in list.Items)
                {
                    list.SelectedIndices.Clear();
                    row.Selected = true;
                    // The preview is cleared for each row, so Pump waits for this row's image and
                    // not the last one.
                    preview.Image = null;
                    host.Raise("lboxPlay_Click");
                    Assert.True(host.Get<bool>("isImage"), row.SubItems[1].Text);
                    host.Pump(() => preview.Image != null);
                }
            }
        }

        [Fact]
        public void UpperCaseVideoCanBeDropped()
        {
            using (FormHost host = new FormHost())
            {
                host.Mode("rbtSquence");
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { "/media/CLIP.MP4" });
                host.Call("listView1_DragDrop", host.Form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal("/media/CLIP.MP4", host.Get<ListView>("listView1").Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void MovingOrCopyingTwoSelectedRowsKeepsEveryFile()
        {
            using (FormHost host = new FormHost())
            {
                host.SetList("listView1", "a.avi", "b.avi", "c.avi");
                host.Mode("rbtSquence");
                ListView list = host.Get<ListView>("listView1");
                Func<string> files = () => string.Join(",", list.Items.Cast<ListViewItem>().Select(row => row.SubItems[1].Text));

                // Expected order: b.avi moves above a.avi and c.avi stays last, with no file lost
                // or doubled.
                list.Items[1].Selected = list.Items[2].Selected = true;
                host.Raise("btnUp_Click");
                Assert.Equal("b.avi,a.avi,c.avi", files());

                list.SelectedIndices.Clear();
                list.Items[0].Selected = list.Items[1].Selected = true;
                host.Raise("btnDown_Click");
                Assert.Equal("a.avi,b.avi,c.avi", files());

                list.SelectedIndices.Clear();
                list.Items[0].Selected = list.Items[1].Selected = true;
                host.Raise("btnCopy_Click");
                // Copy appends the selected rows at the end, in list order.
                Assert.Equal("a.avi,b.avi,c.avi,a.avi,b.avi", files());
            }
        }

        [Fact]
        public void FirstLogHoldsItsEntryWithA24HourTime()
        {
            using (FormHost host = new FormHost())
            {
                string folder = Path.Combine(Media.Folder, "log");
                Directory.CreateDirectory(folder);
                host.Set("configPath", folder);

                host.Call("logProc", "프로그램이 ", "시작 되었습니다.");

                string[] lines = File.ReadAllLines(Path.Combine(folder, "log.txt"));
                // A new log holds two lines and the entry is the second. Its first 23 characters
                // are the time, and HH parses only a 24-hour time.
                Assert.Equal(2, lines.Length);
                DateTime logged = DateTime.ParseExact(lines[1].Substring(0, 23), "yyyy-MM-dd HH:mm:ss.fff", null);
                Assert.InRange(DateTime.Now - logged, TimeSpan.Zero, TimeSpan.FromMinutes(1));
                // The two pieces passed to logProc appear joined after the time.
                Assert.EndsWith("에 프로그램이 시작 되었습니다.", lines[1]);
            }
        }
    }
}
