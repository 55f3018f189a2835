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
                File.WriteAllText(host.Get<string>("configPath") + "\\exp.sys", "2020,1,31\n");
                Assert.False((bool)host.Call("expireDateCheck"));
            }
        }

        [Fact]
        public void HoldTimeSpinsWithinMinutesAndSeconds()
        {
            using (FormHost host = new FormHost())
            {
                host.Call("timerNumericUpDownSpeedInterval");
                DateTimePicker hold = host.Get<DateTimePicker>("dateTimePickerBmpHoldTime");
                hold.Value = new DateTime(2010, 1, 1, 0, 59, 59);
                Assert.Equal(3599000, (int)host.Call("bmpHoldTimeCalculation"));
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
                host.Call("listView2_ColumnClick", host.Form, null);
                Assert.True(start.Visible);
                Assert.False(host.Get<Button>("btn4SeasonSet").Visible);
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
                host.Set("seasonList", new List<DateTime> { ten, ten.AddHours(1), ten, ten, ten, ten });
                ListView list = host.Get<ListView>("listView1");
                list.Items[0].Selected = true;

                host.Raise("btnAutoInc_Click");
                Assert.Equal("05-01 12:00:00 ~ 05-01 13:00:00", list.Items[2].Text);

                host.Raise("btnReset_Click");
                Assert.All(host.Get<List<DateTime>>("seasonList"), t => Assert.True(DateTime.Now - t < TimeSpan.FromMinutes(1)));

                host.Get<DateTimePicker>("dtSeasonEnd").Value = new DateTime(2030, 1, 1);
                host.Raise("btnNow_Click");
                Assert.StartsWith(DateTime.Now.ToString("MM-dd HH"), list.Items[0].Text);
            }
        }
    }
}
