using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MimeTor.Tests
{
    /// <summary>Settings that are saved, the licence check, and the start-end panel.</summary>
    public class SettingsTests
    {
        [Fact]
        public void ChangedSettingIsSavedAndReadBackByTheNextStart()
        {
            string config;
            using (FormHost host = new FormHost())
            {
                // The first host is disposed before the second is made. The second reads only what
                // the change wrote to config.sys.
                config = host.Get<string>("configPath") + "\\config.sys";
                host.Set("init_save_en", true);
                host.Get<ComboBox>("cbox_bright").SelectedIndex = 7;
            }
            using (FormHost next = new FormHost())
            {
                next.Call("FileLoadAlldata", config);
                Assert.Equal(7, next.Get<ComboBox>("cbox_bright").SelectedIndex);
            }
        }

        [Fact]
        public void ExpiryDateAlreadyPastIsRefused()
        {
            using (FormHost host = new FormHost())
            {
                // The file holds year, month and day, and that date is already past.
                File.WriteAllText(host.Get<string>("configPath") + "\\exp.sys", "2020,1,31\n");
                Assert.False((bool)host.Call("expireDateCheck"));
            }
        }

        [Fact]
        public void HoldTimeSpinsWithinMinutesAndSeconds()
        {
            using (FormHost host = new FormHost())
            {
                host.Call("bmpHoldTimeSpinRange");
                DateTimePicker hold = host.Get<DateTimePicker>("dateTimePickerBmpHoldTime");
                hold.Value = new DateTime(2010, 1, 1, 0, 59, 59);
                // 59 min 59 s is 3599 s, or 3599000 ms, the longest hold the spin range allows.
                Assert.Equal(3599000, (int)host.Call("bmpHoldTimeCalculation"));
                // One hour is above the range, and DateTimePicker throws an ArgumentException for
                // a value beyond its bounds.
                Assert.ThrowsAny<ArgumentException>(() => hold.Value = new DateTime(2010, 1, 1, 1, 0, 0));
            }
        }

        [Fact]
        public void StartEndPanelShowsOnlyForSeasonAndEventLists()
        {
            using (FormHost host = new FormHost())
            {
                DateTimePicker start = host.Get<DateTimePicker>("dtSeasonStart");
                host.Mode("rbtSquence");
                Assert.False(start.Visible);
                host.Mode("rbtSeason");
                Assert.True(start.Visible && host.Get<Button>("btn4SeasonSet").Visible);
                host.Mode("rbtSquence");
                // Clicking the listView2 header switches to the event list, which shows the
                // start-end panel but not the season button.
                host.Call("listView2_ColumnClick", host.Form, null);
                Assert.True(start.Visible);
                Assert.False(host.Get<Button>("btn4SeasonSet").Visible);
            }
        }

        [Fact]
        public void MovedSeasonOrEventRowKeepsItsStartAndEnd()
        {
            using (FormHost host = new FormHost())
            {
                DateTime one = DateTime.Today.AddHours(1), two = one.AddHours(1), three = two.AddHours(1), four = three.AddHours(1);
                host.SetList("listView1", "a.png", "b.png");
                host.Mode("rbtSeason");
                host.Set("seasonList", new List<DateTime> { one, two, three, four });
                ListView list = host.Get<ListView>("listView1");
                list.Items[0].Selected = true;
                host.Raise("btnDown_Click");
                // Each row owns two entries, start then end, so moving row 0 down swaps the pairs
                // and its text goes with it.
                Assert.Equal(new[] { three, four, one, two }, host.Get<List<DateTime>>("seasonList"));
                Assert.Equal("01:00:00 ~ 02:00:00", list.Items[1].Text);
                Assert.Equal("a.png", list.Items[1].SubItems[1].Text);

                host.SetList("listView2", "e1.png", "e2.png");
                host.Set("eventList", new List<DateTime> { one, two, three, four });
                host.Call("listView2_ColumnClick", host.Form, null);
                ListView events = host.Get<ListView>("listView2");
                events.Items[1].Selected = true;
                host.Raise("btnUp_Click");
                Assert.Equal(new[] { three, four, one, two }, host.Get<List<DateTime>>("eventList"));
                // Moving the event row up swaps its pair the same way.
                Assert.Equal("03:00:00 ~ 04:00:00", events.Items[0].Text);
                Assert.Equal("e2.png", events.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void DatedEventRowsAreReadInTheEventFormat()
        {
            using (FormHost host = new FormHost())
            {
                host.Get<ComboBox>("cboxApplyedEvent").SelectedIndex = 1;
                host.SetList("listView2", "e.png");
                // Dated rows are read as MM-dd HH:mm:ss ~ MM-dd HH:mm:ss, with the current year.
                host.Get<ListView>("listView2").Items[0].Text = "03-05 14:07:09 ~ 03-05 15:00:00";

                host.Call("textToEvent");

                int year = DateTime.Now.Year;
                Assert.Equal(new[] { new DateTime(year, 3, 5, 14, 7, 9), new DateTime(year, 3, 5, 15, 0, 0) }, host.Get<List<DateTime>>("eventList"));
            }
        }

        [Fact]
        public void OutputGoesToTheFirstMonitorWhenTheSavedOneIsGone()
        {
            using (FormHost host = new FormHost())
            {
                // A saved monitor number equal to the screen count is past the last index.
                host.Set("_intMonitorNumberCnt", Screen.AllScreens.Length);
                host.Call("Dlg_eventDelScreen", host.Form, true);

                int[] offset = host.Get<int[]>("screenSize");
                System.Drawing.Point first = Screen.AllScreens[0].Bounds.Location;
                // The form is expected at the first screen's corner shifted by screenSize[0] and
                // screenSize[1].
                Assert.Equal(new System.Drawing.Point(first.X + offset[0], first.Y + offset[1]), host.Get<Form>("dispForm").Location);
            }
        }

        [Fact]
        public void StartEndButtonsChainResetAndStampRows()
        {
            using (FormHost host = new FormHost())
            {
                host.SetList("listView1", "a.png", "b.png", "c.png");
                host.Mode("rbtSeason");
                host.Get<ComboBox>("cboxNorDayTime").SelectedIndex = 1;
                DateTime ten = new DateTime(2026, 5, 1, 10, 0, 0);
                // Six entries cover three rows, and row 0 runs from 10:00 to 11:00.
                host.Set("seasonList", new List<DateTime> { ten, ten.AddHours(1), ten, ten, ten, ten });
                ListView list = host.Get<ListView>("listView1");
                list.Items[0].Selected = true;

                host.Raise("btnAutoInc_Click");
                // AutoInc chains each row on from row 0 by its one-hour length: row 1 runs 11 to
                // 12 and row 2 runs 12 to 13.
                Assert.Equal("05-01 12:00:00 ~ 05-01 13:00:00", list.Items[2].Text);

                host.Raise("btnReset_Click");
                // Reset sets every start and end to the current time.
                Assert.All(host.Get<List<DateTime>>("seasonList"), t => Assert.True(DateTime.Now - t < TimeSpan.FromMinutes(1)));

                host.Get<DateTimePicker>("dtSeasonEnd").Value = new DateTime(2030, 1, 1);
                host.Raise("btnNow_Click");
                // btnNow stamps the selected row's start with the current time.
                Assert.StartsWith(DateTime.Now.ToString("MM-dd HH"), list.Items[0].Text);
            }
        }
    }
}
