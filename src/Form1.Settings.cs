/*
 * Loads the player's saved settings from a line-oriented text file into form controls and fields,
 * then re-runs the matching control handlers so the interface and playback state match what was
 * loaded. The same partial class also places the display window on a chosen monitor. It opens the
 * screen setup dialog and wires its callbacks, which update screen geometry, display on/off and
 * the Windows Run-key autostart entry, then save to config.sys when init_save_en is set. The
 * schedule helpers relabel playlist rows for each playback mode, and the open-file handler adds
 * media files to a list and relabels it. State shared across these methods includes screenSize (x,
 * y, width, height) and seasonList/eventList, which hold one start/end pair per list row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace MimeTor
{
    public partial class Form1
    {

        #region FILE ENTRY
        /// <summary>
        /// Reads the file one line at a time; dat_no counts lines read, and its value picks which
        /// setting a line fills, so the position of each line in the file is its key. Values for
        /// the font, the serial port and its connect flag are kept in locals and applied after the
        /// loop. Then the schedule, flow and playback-mode handlers are called so their side
        /// effects match the loaded controls.
        /// </summary>
        private void FileLoadAlldata(string strFilePath)
        {

            string rs232ConnectEn = "";
            string s;
            int dat_no = 0;
            StreamReader sReader = new StreamReader(strFilePath);//.NET Runtime 4.X
            string fSetFontName="";
            // Built from the four style flags after the loop and combined with the name and size
            // into pFont.
            FontStyle fSetFontStyle = FontStyle.Regular;
            float fSetFontSize = 0;
            bool fontBoldChk =false;
            bool fontItalicChk =false;
            bool fontStrikeoutChk =false;
            bool fontUnderlineChk =false;
            int fSetIndex = 0;
            string savedComPortName = "   ";
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
            // A line whose index has no branch below is read and skipped, but it still advances
            // dat_no, so later lines keep their positions.
            while ((s = sReader.ReadLine()) != null)
            {
                // Each line has its own try, so one bad value shows a message and loading goes on
                // with the next line instead of stopping the whole load.
                try
                {
                    if (dat_no == 0)
                    {
                        // Comma-separated integers, one per screenSize slot (x, y, width, height);
                        // a line with fewer values throws on the missing index and is caught
                        // below, leaving the earlier slots already set.
                        string[] sArray = stringToArry(s);
                        for (int i = 0; i < screenSize.Length; i++)
                        {
                            screenSize[i] = Convert.ToInt32(sArray[i]);
                        }
                    }
                    else if (dat_no == 1)
                    {
                        string[] sArray = stringToArry(s);
                        // Four comma-separated fields: display on flag, autostart flag, screen
                        // mode text passed later to the setup dialog, and the monitor index used
                        // by screenCommon.
                        isDispOn = Convert.ToBoolean(sArray[0]);
                        _boolBootStatus = Convert.ToBoolean(sArray[1]);
                        _strScreenMode = sArray[2];
                        _intMonitorNumberCnt = Convert.ToInt32(sArray[3]);
                    }
                    else if (dat_no == 2)
                    {
                        //milli sec ---> hour:minute:sec
                        int temp_msec = Convert.ToInt32(s) / 1000;

                        // The stored value is milliseconds; for example 3723000 ms becomes 3723 s,
                        // giving 1 hour, 2 minutes and 3 seconds.
                        int temp_hour = (temp_msec / 3600);
                        int temp_min = ((temp_msec / 60) % 60);
                        int temp_sec = (temp_msec % 60);

                        // Only the time part matters to the picker. 86400000 ms or more gives an
                        // hour of 24 or above, which DateTime rejects with an exception that the
                        // catch below turns into the error message.
                        DateTime dt_temp = new DateTime(2010, 1, 1, temp_hour, temp_min, temp_sec);
                        dateTimePickerBmpHoldTime.Value = dt_temp;
                    }
                    else if (dat_no == 3)
                    {
                        // Mode 0 to 3 checks one of the four picture layout radio buttons. Any
                        // other value leaves the buttons as they were but is still passed to
                        // ScreenMode.
                        ScreenModeVar = Convert.ToInt32(s);
                        if (ScreenModeVar == 0)
                        {
                            rbNormal.Checked = true;
                            rbStretchImage.Checked = false;
                            rbCenterImage.Checked = false;
                            rbZoom.Checked = false;
                        }
                        else if (ScreenModeVar == 1)
                        {
                            rbNormal.Checked = false;
                            rbStretchImage.Checked = true;
                            rbCenterImage.Checked = false;
                            rbZoom.Checked = false;
                        }
                        else if (ScreenModeVar == 2)
                        {
                            rbNormal.Checked = false;
                            rbStretchImage.Checked = false;
                            rbCenterImage.Checked = true;
                            rbZoom.Checked = false;
                        }
                        else if (ScreenModeVar == 3)
                        {
                            rbNormal.Checked = false;
                            rbStretchImage.Checked = false;
                            rbCenterImage.Checked = false;
                            rbZoom.Checked = true;
                        }
                        ScreenMode(ScreenModeVar);
                    }
                    else if (dat_no == 4)
                    {
                        // The comparison is exact and case-sensitive, so any text other than
                        // "True" clears the checkbox; the same rule holds for every checkbox line
                        // below.
                        if (s == "True")
                        {
                            cboxDateSet.Checked = true;
                        }
                        else
                        {
                            cboxDateSet.Checked = false;
                        }
                    }
                    else if (dat_no == 5)
                    {
                        dateTimePickerDateStart.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 6)
                    {
                        dateTimePickerDateEnd.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 7)
                    {
                        if (s == "True")
                        {
                            cboxAllDay.Checked = true;
                        }
                        else
                        {
                            cboxAllDay.Checked = false;
                        }
                    }
                    else if (dat_no == 8)
                    {
                        if (s == "True")
                        {
                            cBoxMonday.Checked = true;
                        }
                        else
                        {
                            cBoxMonday.Checked = false;
                        }
                    }
                    else if (dat_no == 9)
                    {
                        if (s == "True")
                        {
                            cBoxTuesday.Checked = true;
                        }
                        else
                        {
                            cBoxTuesday.Checked = false;
                        }
                    }
                    else if (dat_no == 10)
                    {
                        if (s == "True")
                        {
                            cboxWednesday.Checked = true;
                        }
                        else
                        {
                            cboxWednesday.Checked = false;
                        }
                    }
                    else if (dat_no == 11)
                    {
                        if (s == "True")
                        {
                            cboxThursday.Checked = true;
                        }
                        else
                        {
                            cboxThursday.Checked = false;
                        }
                    }
                    else if (dat_no == 12)
                    {
                        if (s == "True")
                        {
                            cboxFriday.Checked = true;
                        }
                        else
                        {
                            cboxFriday.Checked = false;
                        }
                    }
                    else if (dat_no == 13)
                    {
                        if (s == "True")
                        {
                            cboxSaturday.Checked = true;
                        }
                        else
                        {
                            cboxSaturday.Checked = false;
                        }
                    }
                    else if (dat_no == 14)
                    {
                        if (s == "True")
                        {
                            cboxSunday.Checked = true;
                        }
                        else
                        {
                            cboxSunday.Checked = false;
                        }
                    }
                    else if (dat_no == 15)
                    {
                        if (s == "True")
                        {
                            cboxTime1.Checked = true;
                        }
                        else
                        {
                            cboxTime1.Checked = false;
                        }
                    }
                    else if (dat_no == 16)
                    {
                        dateTimePickerTimeStart1.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 17)
                    {
                        dateTimePickerTimeEnd1.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 18)
                    {
                        if (s == "True")
                        {
                            cboxTime2.Checked = true;
                        }
                        else
                        {
                            cboxTime2.Checked = false;
                        }
                    }
                    else if (dat_no == 19)
                    {
                        dateTimePickerTimeStart2.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 20)
                    {
                        dateTimePickerTimeEnd2.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 21)
                    {
                        if (s == "True")
                        {
                            cboxScheduleEnable.Checked = true;
                        }
                        else
                        {
                            cboxScheduleEnable.Checked = false;
                        }
                    }
                    else if (dat_no == 22)
                    {
                        // Setting SelectedIndex raises the combo box's change event, and an index
                        // out of range throws and is reported like any other bad line.
                        cBoxAirConfig.SelectedIndex = Convert.ToInt32(s);
                    }
                    else if (dat_no == 23)
                    {
                        // Restores the saved splitter position of splitContainer2 in pixels.
                        splitContainer2.SplitterDistance = Convert.ToInt32(s);
                    }
                    else if (dat_no == 25)
                    {
                        comm_disp = s; 
                    }
                    else if (dat_no == 26)
                    {
                        // The color is stored as a single ARGB integer, as produced by
                        // Color.ToArgb.
                        pColor = Color.FromArgb(Convert.ToInt32(s));
                    }
                    else if (dat_no == 27)
                    {
                        try
                        {
                            // A font text that cannot be parsed is ignored here. pFont is replaced
                            // after the loop anyway if the separately stored name, size and style
                            // build a valid font.
                            pFont = (Font)converter.ConvertFromString(s);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    else if (dat_no == 28)
                    {
                        fSetFontName = s.ToString();
                    }
                    else if (dat_no == 29)
                    {
                        Convert.ToSingle(s);
                    }
                    else if (dat_no == 30)
                    {
                        string[] sArray = stringToArry(s);
                        // Four comma-separated list indexes: brightness, then red, green and blue.
                        cbox_bright.SelectedIndex = Convert.ToInt32(sArray[0]);
                        cboxR.SelectedIndex = Convert.ToInt32(sArray[1]);
                        cboxG.SelectedIndex = Convert.ToInt32(sArray[2]);
                        cboxB.SelectedIndex = Convert.ToInt32(sArray[3]);
                    }
                    else if (dat_no == 31)
                    {
                        cbox_speed.SelectedIndex = Convert.ToInt32(s);
                        // The selected item is a playback rate; speed holds its inverse, so an
                        // item of "2" gives speed 0.5 and a player rate of 2. float.Parse uses the
                        // current culture, so a decimal item must match its separator.
                        speed = 1 / float.Parse(cbox_speed.SelectedItem.ToString());
                        axWindowsMediaPlayer1.settings.rate = float.Parse(cbox_speed.SelectedItem.ToString());
                    }
                    else if (dat_no == 32)
                    {
                        fSetFontSize = Convert.ToSingle(s);
                    }
                    else if (dat_no == 33)
                    {
                        fontBoldChk = Convert.ToBoolean(s);
                    }
                    else if (dat_no == 34)
                    {
                        fontItalicChk = Convert.ToBoolean(s);
                    }
                    else if (dat_no == 35)
                    {
                        fontStrikeoutChk = Convert.ToBoolean(s);
                    }
                    else if (dat_no == 36)
                    {
                        fontUnderlineChk = Convert.ToBoolean(s);
                    }
                    else if (dat_no == 37)
                    {
                        cBoxCity.SelectedIndex = Convert.ToInt32(s);
                    }
                    else if (dat_no == 38)
                    {
                        cBoxTime1Status.SelectedIndex = Convert.ToInt32(s);
                    }
                    else if (dat_no == 39)
                    {
                        trackBar1.Value = Convert.ToInt32(s);
                    }
                    else if (dat_no == 40)
                    {
                        string[] sArray = stringToArry(s);
                        // Seven comma-separated flags, in order: one-repeat, sequence, time,
                        // day-of-week, month, season and communication modes. After the loop, the
                        // first one found checked picks the mode handler to run.
                        if (sArray[0] == "True")
                        {
                            rbtOneReapeat.Checked = true;
                        }
                        else
                        {
                            rbtOneReapeat.Checked = false;
                        }
                        if (sArray[1] == "True")
                        {
                            rbtSquence.Checked = true;
                        }
                        else
                        {
                            rbtSquence.Checked = false;
                        }
                        if (sArray[2] == "True")
                        {
                            rbtTime.Checked = true;
                        }
                        else
                        {
                            rbtTime.Checked = false;
                        }
                        if (sArray[3] == "True")
                        {
                            rbtDayOfWeek.Checked = true;
                        }
                        else
                        {
                            rbtDayOfWeek.Checked = false;
                        }
                        if (sArray[4] == "True")
                        {
                            rbtMonth.Checked = true;
                        }
                        else
                        {
                            rbtMonth.Checked = false;
                        }
                        if (sArray[5] == "True")
                        {
                            rbtSeason.Checked = true;
                        }
                        else
                        {
                            rbtSeason.Checked = false;
                        }
                        if (sArray[6] == "True")
                        {
                            rbtCommunication.Checked = true;
                        }
                        else
                        {
                            rbtCommunication.Checked = false;
                        }
                    }
                    else if (dat_no == 41)
                    {
                        // Start time and interval used by schedule_retime to label the time-based
                        // rows.
                        dateTimePickerTimeStart.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 42)
                    {
                        dateTimePickerTimeInterval.Value = Convert.ToDateTime(s);
                    }
                    else if (dat_no == 43)
                    {
                        cboxBaudrate.SelectedIndex = Convert.ToInt32(s);
                    }
                    else if (dat_no == 44)
                    {
                        // Kept until after the loop, when the port list is filled and this name is
                        // looked up in it.
                        savedComPortName = s;
                    }
                    else if (dat_no == 45)
                    {
                        rs232ConnectEn = s;
                    }
                    else if (dat_no == 46)
                    {
                        string[] sArray = stringToArry(s);
                        // The first field is a count, followed by that many date fields. A count
                        // larger than the fields present throws partway through, leaving the
                        // entries added so far in the list.
                        Int32 vArrayCnt = Convert.ToInt32(sArray[0]);

                        seasonList.Clear();
                        for (int i = 0; i < vArrayCnt; i++)
                        {
                            // The entries form start/end pairs, two per row of the season list,
                            // read by schedule_reSeason at indexes 2i and 2i+1.
                            seasonList.Add(textToDatetime(sArray[1 + i]));
                        }
                    }
                    else if (dat_no == 47)
                    {
                        string[] sArray = stringToArry(s);
                        Int32 vArrayCnt = Convert.ToInt32(sArray[0]);

                        eventList.Clear();
                        for (int i = 0; i < vArrayCnt; i++)
                        {
                            eventList.Add(textToDatetime(sArray[1 + i]));
                        }
                    }
                    else if (dat_no == 48)
                    {
                        string[] sArray = stringToArry(s);
                        Int32 vArrayCnt = Convert.ToInt32(sArray[0]);

                        listView2.Clear();
                        for (int i = 0; i < vArrayCnt; i++)
                        {
                            DateTime vStart = eventList[i * 2];
                            DateTime vEnd = eventList[i * 2 + 1];

                            // Dropping the first five characters of "yyyy-MM-dd HH:mm:ss" removes
                            // the year and its dash, leaving "MM-dd HH:mm:ss".
                            string vLocalStart = vStart.ToString("yyyy-MM-dd HH:mm:ss").Remove(0, 5);
                            string vLocalEnd = vEnd.ToString("yyyy-MM-dd HH:mm:ss");
                            vLocalEnd = vLocalEnd.Remove(0, 5);

                            string localTime = vLocalStart.ToString() + " ~ " + vLocalEnd.ToString();
                            // The first column shows the time range and the second holds the file
                            // text stored after the count.
                            ListViewItem lvItem = new ListViewItem(new string[] { localTime, sArray[1 + i] });
                            listView2.Items.Add(lvItem);
                        }
                    }
                    else if (dat_no == 49)
                    {
                        if (s == "True")
                        {
                            cboxEvent.Checked = true;
                        }
                        else
                        {
                            cboxEvent.Checked = false;
                        }
                    }
                    else if (dat_no == 50)
                    {
                        // These indexes choose how schedule_reEvent and schedule_reSeason format
                        // their rows.
                        cboxApplyedEvent.SelectedIndex = Convert.ToInt32(s);
                    }
                    else if (dat_no == 51)
                    {
                        cboxNorDayTime.SelectedIndex = Convert.ToInt32(s);
                    }
                    else if (dat_no == 53)
                    {
                        string[] sArray = stringToArry(s);
                        Int32 vArrayCnt = Convert.ToInt32(sArray[0]);

                        listView1.Clear();
                        for (int i = 0; i < vArrayCnt; i++)
                        {
                            // The first column is left empty and filled later by the schedule
                            // relabel helper for the chosen mode; the second holds the file text.
                            ListViewItem lvItem = new ListViewItem(new string[] { "", sArray[1 + i] });
                            listView1.Items.Add(lvItem);
                        }
                    }

                    // Advancing here and again in the catch keeps the line-to-setting mapping
                    // fixed whether or not the line parsed.
                    dat_no++;
                    fSetIndex++;
                }
                catch (Exception)
                {
                    // Shown once for every line that fails, so a badly damaged file can raise many
                    // message boxes in a row.
                    System.Windows.MessageBox.Show("File이 없거나 정상적이지 않는 파일 입니다.", "Media Fasade Player");
                    dat_no++;
                    fSetIndex++;
                }
            }
            // Reached only when every exception raised inside the loop was caught by the per-line
            // handler.
            sReader.Close();

            // Only one style is applied even if several flags are set, with priority bold, italic,
            // strikeout, then underline; for example bold and underline both set gives bold alone.
            if (fontBoldChk == true)
            {
                fSetFontStyle = FontStyle.Bold;
            }
            else if (fontItalicChk == true)
            {
                fSetFontStyle = FontStyle.Italic;
            }
            else if (fontStrikeoutChk == true)
            {
                fSetFontStyle = FontStyle.Strikeout;
            }
            else if (fontUnderlineChk == true)
            {
                fSetFontStyle = FontStyle.Underline;
            }
            else
            {
                fSetFontStyle = FontStyle.Regular;
            }
            try
            {
                pFont = new Font(fSetFontName, fSetFontSize, fSetFontStyle);
            }
            catch (Exception)
            {

            }
            // Calls the handlers directly with a null event argument so their side effects run for
            // the loaded values, exactly as if the user had changed the controls.
            cboxScheduleEnable_CheckedChanged(this, null);
            cboxEventProhibitFlag = false;
            cboxFlow_CheckedChanged(this, null);

            // Only the first checked mode in this order has its click handler run, which relabels
            // the schedule list for that mode.
            if (rbtOneReapeat.Checked)
            {
                rbtOneReapeat_MouseClick(this, null);
            }
            else if (rbtSquence.Checked)
            {
                rbtSquence_MouseClick(this, null);
            }
            else if (rbtTime.Checked)
            {
                rbtTime_MouseClick(this, null);
            }
            else if (rbtDayOfWeek.Checked)
            {
                rbtDayOfWeek_MouseClick(this, null);
            }
            else if (rbtMonth.Checked)
            {
                rbtMonth_MouseClick(this, null);
            }
            else if (rbtSeason.Checked)
            {
                rbtSeason_MouseClick(this, null);
            }
            else if (rbtCommunication.Checked)
            {
                rbtCommunication_MouseClick(this, null);
            }
            // The port list is filled from the ports present now, so a saved port that is no
            // longer attached matches nothing and no connection is tried.
            if (rs232ConnectEn == "True")
            {
                cboxComPort.DataSource = System.IO.Ports.SerialPort.GetPortNames();
                for (int i = 0; i < cboxComPort.Items.Count; i++)
                {
                    // The selected index is set to the first port whose name equals the saved one,
                    // and the connect handler is called once for it.
                    if (savedComPortName == cboxComPort.Items[i].ToString())
                    {
                        cboxComPort.SelectedItem = i;
                        cboxComPort.SelectedIndex = i;
                        btnRs232Connect_Click(this, null);
                        break;
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// Splits on commas only, with no trimming, so spaces around a value stay in the field and
        /// an empty line yields one empty field.
        /// </summary>
        private string[] stringToArry(string readConfig)
        {
            string[] str_data = readConfig.Split(new char[] { ',' });
            return str_data;
        }


        //프로그램 버전 날짜
        public DateTime GetBuildDataTime(Version oVersion)
        {
            //버전의 빌드번호와 리비전번호를 추출해서 더해준다

            string sVersion = oVersion.ToString();

            // The third version part is taken as a day count from the base day set below, and the
            // fourth as half the seconds since midnight. For example, parts 7000 and 21600 add
            // 7000 days and 43200 seconds, which is 12 hours. A version with fewer than four parts
            // throws on the missing index.
            int BuildDays = Convert.ToInt32(sVersion.Split('.')[2]);
            DateTime dtBuildDate = new DateTime(2000, 1, 1);
            dtBuildDate = dtBuildDate.AddDays(BuildDays);

            int Seconds = Convert.ToInt32(sVersion.Split('.')[3]);
            Seconds *= 2;
            dtBuildDate = dtBuildDate.AddSeconds(Seconds);

            // If the result falls in the local daylight-saving period of that year, the daylight
            // offset is added to it.
            DaylightTime dl = TimeZone.CurrentTimeZone.GetDaylightChanges(dtBuildDate.Year);
            if (TimeZone.IsDaylightSavingTime(dtBuildDate, dl))
                dtBuildDate = dtBuildDate.Add(dl.Delta);
            return dtBuildDate;
        }

        #region 이벤트 처리
        /// <summary>
        /// Each hover/leave pair swaps a button's icon for a white version while the pointer is
        /// over it and restores the default icon when it leaves.
        /// </summary>
        private void event_screen_stop_hover(object sender, EventArgs e)
        {
            lBoxScreenOff.Image = Properties.Resources.ic_stop_screen_share_white_36pt;
        }
        private void event_screen_stop_leave(object sender, EventArgs e)
        {
            lBoxScreenOff.Image = Properties.Resources.ic_stop_screen_share_black_36dp;
        }
        private void lboxPause_hover(object sender, EventArgs e)
        {
            lboxPause.Image = Properties.Resources.ic_pause_circle_filled_white_36dp;
        }
        private void lboxPause_leave(object sender, EventArgs e)
        {
            lboxPause.Image = Properties.Resources.ic_pause_black_36dp;
        }
        private void lboxStop_hover(object sender, EventArgs e)
        {
            lboxStop.Image = Properties.Resources.ic_stop_white_36dp;
        }
        private void lboxStop_leave(object sender, EventArgs e)
        {
            lboxStop.Image = Properties.Resources.ic_stop_black_36dp;
        }


        private void lboxPlay_hover(object sender, EventArgs e)
        {
            lboxPlay.Image = Properties.Resources.ic_play_circle_filled_white_36dp;
        }

        private void lboxPlay_leave(object sender, EventArgs e)
        {
            lboxPlay.Image = Properties.Resources.ic_play_circle_filled_36pt;
        }

        private void lboxSave_hover(object sender, EventArgs e)
        {
            lboxSave.Image = Properties.Resources.ic_save_white_36pt;
        }
        private void lboxSave_leave(object sender, EventArgs e)
        {
            lboxSave.Image = Properties.Resources.ic_save_36pt;
        }

        private void lboxOpen_hover(object sender, EventArgs e)
        {
            lboxOpen.Image = Properties.Resources.ic_folder_open_white_36pt;
        }

        private void lboxOpen_leave(object sender, EventArgs e)
        {
            lboxOpen.Image = Properties.Resources.ic_folder_open_36pt;
        }

        private void lboxNewFile_hover(object sender, EventArgs e)
        {
            lboxNewFile.Image = Properties.Resources.ic_create_new_folder_white_36pt;
        }
        private void lboxNewFile_leave(object sender, EventArgs e)
        {
            lboxNewFile.Image = Properties.Resources.ic_create_new_folder_36pt;
        }

        private void labMultiMonitor_MouseHover(object sender, EventArgs e)
        {
            labMultiMonitor.Image = Properties.Resources.ic_screen_share_white_18dp;
        }

        private void labMultiMonitor_MouseLeave(object sender, EventArgs e)
        {
            labMultiMonitor.Image = Properties.Resources.ic_screen_share_black_36dp;
        }


        /// <summary>
        /// The menu entry does the same as clicking the monitor label.
        /// </summary>
        private void 화면모니터이동ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            label9_Click(this, null);
        }

        private void label9_Click(object sender, EventArgs e)
        {
            Screen[] screens = Screen.AllScreens;
            // Moves to the next monitor and wraps to the first; with two screens the index goes 0
            // → 1, then 1 → 2 and back to 0.
            if (++_intMonitorNumberCnt > screens.Length - 1)
            {
                _intMonitorNumberCnt = 0;
            }
            screenCommon(screens);
        }

        private void screenCommon(Screen[] screens)
        {
            // Clamps an index that is out of range for the screens present now, such as one loaded
            // from a file saved with more monitors attached.
            if (_intMonitorNumberCnt > screens.Length - 1)
            {
                _intMonitorNumberCnt = 0;
            }
            dispForm.Left = screens[_intMonitorNumberCnt].Bounds.Width;
            dispForm.Top = screens[_intMonitorNumberCnt].Bounds.Height;
            dispForm.StartPosition = FormStartPosition.Manual;
            dispForm.Location = screens[_intMonitorNumberCnt].Bounds.Location;

            // The final position is the monitor's top-left corner plus the saved x/y offset; a
            // monitor at X=1920 with screenSize[0]=100 puts the window at X=2020.
            Point pt = new Point(screens[_intMonitorNumberCnt].Bounds.Location.X,
                                screens[_intMonitorNumberCnt].Bounds.Location.Y);
            pt.X += screenSize[0];
            pt.Y += screenSize[1];

            dispForm.Location = pt;

        }

        private void 화면설치SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is recreated only after it has been closed and disposed; otherwise the
            // existing instance is reused.
            if (dlg.IsDisposed)
            {
                dlg = new screen_init(isDispOn);
            }

            int x = this.Location.X;
            int y = this.Location.Y;
            int w = this.Size.Width;
            int w2 = dlg.Size.Width;

            // Places the dialog near the main form's top-right corner: with x=100, w=800 and
            // w2=300 its left edge is at 632, and it sits 32 pixels below the form's top.
            dlg.Location = new Point(x + w - w2 + 32, y + 32);

            dlg.LocationWidthHeight(screenSize);
            dlg.Owner = this;

            // screenDispDefance suppresses showing the dialog for this one call only and is
            // cleared straight after, so the next call shows it.
            if (!screenDispDefance)
            {
                dlg.Show();
            }
            screenDispDefance = false;

            // Removing each handler before adding it keeps exactly one subscription per event,
            // even though this runs every time the menu is used on the same dialog instance.
            dlg.eventDelBootScreen -= new MimeTor.screen_init.delBootScreen(Dlg_eventDelBootScreen);
            dlg.eventDelBootScreen += new MimeTor.screen_init.delBootScreen(Dlg_eventDelBootScreen);
            dlg.eventDelScreen -= new MimeTor.screen_init.delScreen(Dlg_eventDelScreen);
            dlg.eventDelScreen += new MimeTor.screen_init.delScreen(Dlg_eventDelScreen);
            dlg.eventDelScreenLocSize -= new MimeTor.screen_init.delScreenLocSize(Dlg_eventDelScreenLocSize);
            dlg.eventDelScreenLocSize += new MimeTor.screen_init.delScreenLocSize(Dlg_eventDelScreenLocSize);
            dlg.eventDelScreenMode -= new MimeTor.screen_init.delScreenMode(Dlg_eventDelScreenMode);
            dlg.eventDelScreenMode += new MimeTor.screen_init.delScreenMode(Dlg_eventDelScreenMode);
            // Passes the screen mode text loaded from the second line of the config file to the
            // dialog.
            dlg.ScreenModeSelect(_strScreenMode);

            // One-shot flag: the dialog's force check is applied once, and the flag is then
            // cleared.
            if (screenOnForcedCheckFlag)
            {
                dlg.cboxForceCheck();
                screenOnForcedCheckFlag = false;
            }
        }

        /// <summary>
        /// Stores the geometry from the dialog in the order x, y, width, height, which is also the
        /// order of the config file's first line.
        /// </summary>
        private int Dlg_eventDelScreenLocSize(object sender, int x, int y, int width, int height)
        {
            screenSize[0] = x;
            screenSize[1] = y;
            screenSize[2] = width;
            screenSize[3] = height;

            // Moving or resizing the display also turns it on.
            Dlg_eventDelScreen(this, true);

            // Saving happens only when init_save_en is set, as in every handler that writes
            // config.sys.
            if (init_save_en)
                FileSave(configPath + "\\config.sys");

            return 0;
        }

        /// <summary>
        /// Recreates the display form if it has been closed, since a disposed form cannot be shown
        /// again.
        /// </summary>
        private int Dlg_eventDelScreen(object sender, bool screenOnOff)
        {
            if (dispForm.IsDisposed)
            {
                dispForm = new display();
            }
            // When turned on, the form takes the saved absolute position and size; the
            // screenCommon call below then moves it to the chosen monitor's origin plus the saved
            // offset.
            if (screenOnOff == true)
            {
                isDispOn = true;
                dispForm.Location = new Point(screenSize[0], screenSize[1]);
                dispForm.Width = screenSize[2];
                dispForm.Height = screenSize[3];
                dispForm.Show();
            }
            else
            {
                isDispOn = false;
                dispForm.Close();
            }
            // Runs after isDispOn changes, for both on and off.
            screenOn();

            dispForm.eventDelScreenStopLog -= new display.delScreenStopLog(DispForm_eventDelScreenStopLog);
            dispForm.eventDelScreenStopLog += new display.delScreenStopLog(DispForm_eventDelScreenStopLog);


            // Screen.AllScreens is read again on every call, so monitors attached or removed since
            // the last call are taken into account.
            Screen[] screens = Screen.AllScreens;
            screenCommon(screens);

            return 0;
        }

        /// <summary>
        /// Forwards the checkbox state to the setup dialog only while it exists and has not been
        /// disposed.
        /// </summary>
        private void cBoxFixScrDisp_CheckedChanged(object sender, EventArgs e)
        {

            if (dlg != null)
            {
                if (dlg.IsDisposed == false)
                {
                    dlg.SetScreenOnOff(cBoxFixScrDisp.Checked);
                }
            }
        }

        //윈도우 부팅 시 프로그램 자동 시작
        const string keyName = "DrasaNex Media Fasade Player";   //   윈도우 즉시시작 경로
        /// <summary>
        /// Autostart is handled through the current user's Run key, so it affects only that Windows
        /// account. The value name is the keyName constant and the value data is the running
        /// executable's path.
        /// </summary>
        private int Dlg_eventDelBootScreen(object sender, bool BootOnOff)
        {
            _boolBootStatus = BootOnOff;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

            if (BootOnOff == true)
            {
                key.SetValue(keyName, Application.ExecutablePath);
            }
            else
            {
                // With throwOnMissingValue false, turning autostart off when no value exists does
                // not raise an error.
                key.DeleteValue(keyName, false);
            }
            key.Close();
            if (init_save_en)
                FileSave(configPath + "\\config.sys");

            return 0;
        }


        /// <summary>
        /// Removes every row whose second column equals a fixed label. The matching indexes are
        /// collected first and removed from the highest down, so earlier indexes are not shifted by
        /// the removals; for example, [1, 4] is removed as 4 then 1.
        /// </summary>
        private void airConfigDispDelete()
        {
            List<Int32> deleteIndex = new List<Int32>();

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].SubItems[1].Text == "대기환경표출")
                {
                    deleteIndex.Add(i);
                }
            }
            if (deleteIndex.Count == 0)
                return;

            deleteIndex.Reverse();

            for (int i = 0; i < deleteIndex.Count; i++)
            {
                int index = deleteIndex[i];
                listView1.Items[index].Remove();
            }
        }
        /// <summary>
        /// Labels each row with its zero-based position, so three rows read 0, 1, 2.
        /// </summary>
        private void schedule_renumber()
        {
            if (listView1.Items.Count == 0)
                return;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i] != null)
                {
                    listView1.Items[i].Text = i.ToString();
                }
            }
        }
        /// <summary>
        /// Splits the day into consecutive slots starting at the start picker and lasting one
        /// interval each, using only hours and minutes from both pickers. Each slot ends one second
        /// before the next one begins, and the last slot runs until one second before the start
        /// time on the next day.
        /// </summary>
        private void schedule_retime()
        {
            airConfigDispDelete();

            if (listView1.Items.Count == 0)
                return;
            scheduleTimeRef = dateTimePickerTimeStart.Value;
            // For example, a start of 08:00, an interval of 02:00 and three rows give 08:00:00 ~
            // 09:59:59, 10:00:00 ~ 11:59:59 and 12:00:00 ~ 07:59:59.
            scheduleRefSec = (scheduleTimeRef.Hour) * 3600 + (scheduleTimeRef.Minute) * 60;
            scheduleTimeInterval = dateTimePickerTimeInterval.Value;
            scheduleIntervalSec = (scheduleTimeInterval.Hour) * 3600 + (scheduleTimeInterval.Minute) * 60;

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                // The hh format shows only the hours within a day, so a slot that starts past
                // midnight displays a wrapped time of day.
                TimeSpan startSpan = TimeSpan.FromSeconds(scheduleRefSec + scheduleIntervalSec * i);//add Hours           
                TimeSpan endSpan;
                if ((listView1.Items.Count - 1) == i)
                {
                    // 86400 seconds is one day; the days part of this span is not shown by the
                    // format, so it displays as the time of day one second before the start.
                    endSpan = TimeSpan.FromSeconds((scheduleRefSec - 1 + 86400));
                }
                else
                {
                    endSpan = TimeSpan.FromSeconds(scheduleRefSec + scheduleIntervalSec * (i + 1) - 1);
                }
                listView1.Items[i].Text = (startSpan.ToString(@"hh\:mm\:ss")) + " ~ " + endSpan.ToString(@"hh\:mm\:ss");
            }
        }
        /// <summary>
        /// Keeps at most seven rows, removing extra rows from the end, and labels the rows in order
        /// with weekday names starting from Monday.
        /// </summary>
        private void schedule_reDayOfWeek()
        {
            airConfigDispDelete();

            if (listView1.Items.Count == 0)
                return;

            for (int i = listView1.Items.Count; i > 7; i--)
            {
                listView1.Items[i - 1].Remove();
            }

            // The trimming above keeps the row count at seven or fewer, so every row index has a
            // name in this array.
            string[] weekString = { "월요일", "화요일", "수요일", "목요일", "금요일", "토요일", "일요일" };
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Text = weekString[i];
            }
        }
        /// <summary>
        /// Same as the weekday version but for twelve rows, labelled with month names in calendar
        /// order.
        /// </summary>
        private void schedule_remonth()
        {
            airConfigDispDelete();

            if (listView1.Items.Count == 0)
                return;
            for (int i = listView1.Items.Count; i > 12; i--)
            {
                listView1.Items[i - 1].Remove();
            }

            string[] monthString = { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Text = monthString[i];
            }
        }

        /// <summary>
        /// Each row i shows the start/end pair at seasonList[2i] and [2i+1]; if the pair is
        /// missing, the indexer throws and the row shows the current time for both ends.
        /// </summary>
        private void schedule_reSeason()
        {
            airConfigDispDelete();

            if (listView1.Items.Count == 0)
                return;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                DateTime vStart = new DateTime();
                DateTime vEnd = new DateTime();
                try
                {
                    vStart = seasonList[i * 2];
                    vEnd = seasonList[i * 2 + 1];
                }
                catch
                {
                    vStart = DateTime.Now;
                    vEnd = DateTime.Now;
                }
                string startTime = "";
                string endTime = "";

                // Index 0 shows times only; any other index shows month, day and time.
                if (cboxNorDayTime.SelectedIndex == 0)
                {
                    startTime = vStart.ToString("HH:mm:ss");
                    endTime = vEnd.ToString("HH:mm:ss");
                }
                else
                {
                    startTime = vStart.ToString("yyyy-MM-dd HH:mm:ss");
                    startTime = startTime.Remove(0, 5);

                    endTime = vEnd.ToString("yyyy-MM-dd HH:mm:ss");
                    endTime = endTime.Remove(0, 5);
                }

                listView1.Items[i].Text = startTime.ToString() + " ~ " + endTime.ToString();
            }
        }

        /// <summary>
        /// Works on the event list and eventList rather than the main list and does not remove the
        /// fixed-label rows. The selected event type decides both each row's label and the display
        /// format of the season pickers.
        /// </summary>
        private void schedule_reEvent()
        {
            if (listView2.Items.Count == 0)
                return;
            for (int i = 0; i < listView2.Items.Count; i++)
            {
                DateTime vStart = new DateTime();
                DateTime vEnd = new DateTime();
                try
                {
                    vStart = eventList[i * 2];
                    vEnd = eventList[i * 2 + 1];
                }
                catch
                {
                    vStart = DateTime.Now;
                    vEnd = DateTime.Now;
                }
                string startTime = "";
                string endTime = "";

                // Types 0 and 1 show the row's start/end pair, as time only or as month, day and
                // time. Types 2, 3 and 4 give the first row a 10-, 30- or 60-minute interval label
                // and every other row a fixed label. With any other index, rows are left
                // unchanged.
                if (cboxApplyedEvent.SelectedIndex == 0)
                {
                    startTime = vStart.ToString("HH:mm:ss");
                    endTime = vEnd.ToString("HH:mm:ss");
                    dtSeasonStart.CustomFormat = @"HH시 mm분 ss초";
                    dtSeasonEnd.CustomFormat = @"HH시 mm분 ss초";
                    listView2.Items[i].Text = startTime.ToString() + " ~ " + endTime.ToString();
                }
                else if (cboxApplyedEvent.SelectedIndex == 1)
                {
                    startTime = vStart.ToString("yyyy-MM-dd HH:mm:ss");
                    startTime = startTime.Remove(0, 5);

                    endTime = vEnd.ToString("yyyy-MM-dd HH:mm:ss");
                    endTime = endTime.Remove(0, 5);

                    dtSeasonStart.CustomFormat = @"  MM월 dd일  tt hh시 mm분 ss초";
                    dtSeasonEnd.CustomFormat = @"  MM월 dd일  tt hh시 mm분 ss초";
                    listView2.Items[i].Text = startTime.ToString() + " ~ " + endTime.ToString();
                }
                else if (cboxApplyedEvent.SelectedIndex == 2)
                {
                    if (i == 0)
                    {
                        listView2.Items[i].Text = "10분 간격 ";
                    }
                    else
                    {
                        listView2.Items[i].Text = "사용 안함";
                    }
                }
                else if (cboxApplyedEvent.SelectedIndex == 3)
                {
                    if (i == 0)
                    {
                        listView2.Items[i].Text = "30분 간격 ";
                    }
                    else
                    {
                        listView2.Items[i].Text = "사용 안함";
                    }
                }
                else if (cboxApplyedEvent.SelectedIndex == 4)
                {
                    if (i == 0)
                    {
                        listView2.Items[i].Text = "60분 간격 ";
                    }
                    else
                    {
                        listView2.Items[i].Text = "사용 안함";
                    }
                }
            }
        }

        /// <summary>
        /// Numbers the rows from zero for the communication mode after first removing the
        /// fixed-label rows.
        /// </summary>
        private void schedule_srbtRs232()
        {
            airConfigDispDelete();

            if (listView1.Items.Count == 0)
                return;

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Text = i.ToString();
            }
        }
        #endregion
        #region  이벤트 처리(스케쥴 파일)
        /// <summary>
        /// Adds each picked file as a new row and relabels the list after every single file, so the
        /// rules of the current mode apply as each file arrives.
        /// </summary>
        private void btnMovieOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ScheduleFile = new OpenFileDialog();
            ScheduleFile.Multiselect = true;
            ScheduleFile.Filter = ofdFilter;
            if (ScheduleFile.ShowDialog() == DialogResult.OK)
            {
                List<String> filePathList = new List<string>();
                filePathList.AddRange(ScheduleFile.FileNames);
                // The file text goes in the second column, and the first column is filled by the
                // relabel helper that runs next.
                foreach (var item in filePathList)
                {
                    ListViewItem lvItem = new ListViewItem(new string[] { "", item });
                    // normalEvent chooses the target: the main schedule list for normal playback
                    // or the event list otherwise.
                    if (normalEvent) // 일반
                    {
                        listView1.Items.Add(lvItem);
                        //순차반복, 한번만 재생 순번 보정
                        if (rbtSquence.Checked || rbtOneReapeat.Checked)
                        {
                            // In weekday and month modes the helpers below trim the list to 7 or
                            // 12 rows, so a file added beyond that limit is removed again straight
                            // away.
                            schedule_renumber();
                        }
                        //시간별
                        else if (rbtTime.Checked)
                        {
                            schedule_retime();
                        }
                        //요일별
                        else if (rbtDayOfWeek.Checked)
                        {
                            schedule_reDayOfWeek();
                        }
                        //월별
                        else if (rbtMonth.Checked)
                        {
                            schedule_remonth();
                        }
                        //계절별
                        else if (rbtSeason.Checked)
                        {
                            // Two entries are appended per new row so seasonList keeps one
                            // start/end pair for each row; both start as the current time.
                            seasonList.Add(DateTime.Now);
                            seasonList.Add(DateTime.Now);
                            schedule_reSeason();
                        }
                        else if (rbtCommunication.Checked)
                        {
                            schedule_srbtRs232();
                        }

                    }
                    else //이벤트
                    {
                        // As with seasons, each event row gets a start/end pair in eventList,
                        // starting at the current time.
                        listView2.Items.Add(lvItem);
                        eventList.Add(DateTime.Now);
                        eventList.Add(DateTime.Now);
                        schedule_reEvent();
                    }
                }
            }
            // This save is outside the dialog-result check, so it runs whether or not any files
            // were picked.
            if (init_save_en)
                FileSave(configPath + "\\config.sys");
        }
        #endregion 
    }
}
