using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MimeTor.Tests
{
    /// <summary>The 1-s watchdog tick runs the scheduler: each mode plays the row it picks.</summary>
    public class ScheduleTests
    {
        [OpenCvFact]
        public void TimeSlotRowPlaysAtItsTimeAfterOneTick()
        {
            using (FormHost host = new FormHost())
            {
                string[] files = { Media.Video("slot0.avi"), Media.Video("slot1.avi") };
                host.SetList("listView1", files);
                host.Mode("rbtTime");
                // Row 1 runs from an hour after the start for an hour: now.
                host.Get<DateTimePicker>("dateTimePickerTimeInterval").Value = new DateTime(2010, 1, 1, 1, 0, 0);
                // Row 0 covers the past hour, so only row 1 can be playing now.
                host.Get<DateTimePicker>("dateTimePickerTimeStart").Value = DateTime.Now.AddHours(-1);

                host.Call("TimerWatchDog_Tick", host.Form, EventArgs.Empty);

                Assert.Equal(files[1], host.Get<string>("strMovieCurrentPlay"));
                // One watchdog tick must both choose the file and start the play timer.
                Assert.True(host.Get<bool>("movieFileSetFlag"));
                Assert.True(host.Get<Timer>("timerMoviePlay").Enabled);
            }
        }

        [OpenCvFact]
        public void EventCoveringNowPlaysBeforeTheNormalList()
        {
            using (FormHost host = new FormHost())
            {
                string normal = Media.Video("normal.avi"), evt = Media.Video("event.avi");
                host.SetList("listView1", normal);
                host.SetList("listView2", evt);
                host.Mode("rbtSquence");
                // 00:00:00 to 86399 s later, which is 23:59:59, covers the whole day, so now is
                // inside the event at any hour.
                host.Set("eventList", new System.Collections.Generic.List<DateTime> { DateTime.Today, DateTime.Today.AddSeconds(86399) });
                host.Get<CheckBox>("cboxEvent").Checked = true;

                host.Call("TimerWatchDog_Tick", host.Form, EventArgs.Empty);

                Assert.True(host.Get<bool>("eventStatus"));
                Assert.Equal(evt, host.Get<string>("strMovieCurrentPlay"));
            }
        }

        [Fact]
        public void AirQualityDisplayIsHeldForTheHoldTimeInSeconds()
        {
            using (FormHost host = new FormHost())
            {
                host.Mode("rbtTime");
                // Index 1 shows the air-quality display at each whole minute.
                host.Get<ComboBox>("cBoxAirConfig").SelectedIndex = 1;
                // 2 min 5 s is 125 s, the count the test expects in airConfigHoldCnt.
                host.Get<DateTimePicker>("dateTimePickerBmpHoldTime").Value = new DateTime(2010, 1, 1, 0, 2, 5);
                host.Call("Dlg_eventDelScreen", host.Form, true);
                host.Call("TimerTimeMovie_Tick", host.Form, EventArgs.Empty);
                host.Get<Timer>("timerMoviePlay").Enabled = true;

                // Waiting up to 61 s always reaches a whole minute, the time index 1 acts on.
                host.Pump(() => DateTime.Now.Second == 0, 61000);
                host.Call("schedule_select_play");
                Assert.Equal(125, host.Get<int>("airConfigHoldCnt"));
            }
        }

        [OpenCvFact]
        public void FourSeasonsPlayTheRowOfThisSeason()
        {
            using (FormHost host = new FormHost())
            {
                string[] files = { Media.Image("spring.png"), Media.Image("summer.png"), Media.Image("autumn.png"), Media.Image("winter.png") };
                host.SetList("listView1", files);
                host.Mode("rbtSeason");
                // Eight default times give each of the four rows a start and an end for
                // btn4SeasonSet to fill.
                host.Set("seasonList", new System.Collections.Generic.List<DateTime>(new DateTime[8]));

                host.Raise("btn4SeasonSet_Click");
                host.Call("TimerWatchDog_Tick", host.Form, EventArgs.Empty);

                ListView list = host.Get<ListView>("listView1");
                Assert.Equal("12-01 00:00:00 ~ 03-01 00:00:00", list.Items[3].Text);
                Assert.Equal("03-01 00:00:00 ~ 06-01 00:00:00", list.Items[0].Text);
                // (Month + 9) % 12 / 3 maps March to May to 0 and December to February to 3. For
                // example, January gives 10 / 3 = 3 and September gives 18 % 12 / 3 = 2.
                Assert.Equal(files[(DateTime.Now.Month + 9) % 12 / 3], host.Get<string>("strMovieCurrentPlay"));
            }
        }

        [OpenCvFact]
        public void LineReceivedOnTheSerialPortPlaysThatRowInCommunicationMode()
        {
            string device = Environment.GetEnvironmentVariable("SERIAL_DEV") ?? "/dev/ttyUSB7";
            string peer = Environment.GetEnvironmentVariable("SERIAL_PEER") ?? "/tmp/ttyPeer";
            using (FormHost host = new FormHost())
            {
                string[] files = { Media.Video("addr0.avi"), Media.Video("addr1.avi") };
                host.SetList("listView1", files);
                host.Mode("rbtCommunication");
                ComboBox ports = host.Get<ComboBox>("cboxComPort");
                // The drop-down handler runs before device is picked, so the list can hold it.
                host.Raise("cboxComPort_DropDown");
                ports.SelectedItem = device;
                host.Get<ComboBox>("cboxBaudrate").SelectedIndex = 0;
                host.Raise("btnRs232Connect_Click");
                Assert.True(host.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);

                // Bytes written at the peer path must arrive on the port the form opened. The line
                // "1" picks row 1.
                using (FileStream line = new FileStream(peer, FileMode.Open, FileAccess.Write))
                    line.Write(new byte[] { (byte)'1', (byte)'\n' }, 0, 2);
                // The tick comes only once both bytes are waiting, so the watchdog reads a whole
                // line.
                host.Pump(() => host.Get<System.IO.Ports.SerialPort>("serialPort1").BytesToRead >= 2, 3000);
                host.Call("TimerWatchDog_Tick", host.Form, EventArgs.Empty);

                Assert.Equal(files[1], host.Get<string>("strMovieCurrentPlay"));
                host.Raise("btnRs232Cancel_Click");
                Assert.False(host.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
            }
        }
    }
}
