/*
 * Handles the form's playlist, schedule-mode and display controls for two list views: listView1
 * holds the normal list and listView2 the event list, and the normalEvent flag picks which one the
 * shared buttons and the start/end pickers act on. Row k of a list has its start and end times at
 * positions 2k and 2k+1 of seasonList or eventList, so edits that add, remove or move rows also
 * add, remove or move those pairs. After an edit, a relabel call picked by the checked schedule
 * radio button (or schedule_reEvent for the event list) rewrites the row labels. When init_save_en
 * is set, nearly every handler then writes the settings to config.sys under configPath.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using CoordinateSharp;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace MimeTor
{
    public partial class Form1 : Form 
    {
        //보여주기중인 장면 삭제하기
        private void btnMovieClose_Click(object sender, EventArgs e)
        {
            // normalEvent is true while listView1 is the active list and false while listView2 is;
            // every list-editing button branches on it.
            if (normalEvent)
            {
                // SelectedIndices is in ascending order, so the loop below walks it from the end.
                ListView.SelectedIndexCollection ii = listView1.SelectedIndices;
                if (ii.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    // Removing from the highest index down keeps the lower selected indices valid.
                    // For example, with rows 2 and 5 selected, row 5 goes first, then row 2, and
                    // neither removal shifts the other.
                    for (int i = ii.Count - 1; i >= 0; i--)
                    {
                        // v is the row's index at the moment of removal, which is also where its
                        // time pair starts (2v).
                        int v = ii[i];
                        listView1.Items[v].Remove();

                        if (rbtSeason.Checked)
                        {
                            // RemoveAt is called twice at the same index: the first removes the
                            // start at 2v, then the end slides down into 2v and the second call
                            // removes it. For v = 3, entries 6 and 7 go. The pairs are only
                            // removed in season mode.
                            seasonList.RemoveAt(v * 2);                            
                            seasonList.RemoveAt(v * 2);
                        }

                        // Selects the row above the removed one so a selection remains after
                        // deleting; row 0 has no row above it, so nothing is selected then.
                        if (v != 0)
                        {
                            listView1.Focus();
                            listView1.Items[v-1].Selected = true;
                        }
                    }
                    // Only one relabel runs, chosen by whichever schedule radio button is checked,
                    // and only after every selected row is gone.
                    if (rbtSquence.Checked || rbtOneReapeat.Checked) schedule_renumber();
                    else if (rbtTime.Checked) schedule_retime();
                    else if (rbtDayOfWeek.Checked) schedule_reDayOfWeek();
                    else if (rbtMonth.Checked) schedule_remonth();
                    else if (rbtSeason.Checked) schedule_reSeason();
                    else if (rbtCommunication.Checked) schedule_srbtRs232();
                }
            }
            else
            {
                // Event list branch: the same reverse-order removal, but eventList pairs are
                // always removed because every event row owns a pair.
                ListView.SelectedIndexCollection ii = listView2.SelectedIndices;
                if (ii.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    for (int i = ii.Count - 1; i >= 0; i--)
                    {
                        int v = ii[i];
                        listView2.Items[v].Remove();

                        // Two calls at 2v remove the start and then the end that slid into its
                        // place.
                        eventList.RemoveAt(v * 2);
                        eventList.RemoveAt(v * 2);

                        if (v != 0)
                        {
                            listView2.Focus();
                            listView2.Items[v-1].Selected = true;
                        }
                    }
                    // Rewrites the event row labels from the shortened eventList.
                    schedule_reEvent();
                }
            }

            // Saves once after all rows are removed. It also runs after the "nothing selected"
            // message, since it sits outside both branches.
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        //한단계 내리기
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moves the first selected row one place down in the active list, keeping its time
            // pair in step.
            if (normalEvent)
            {
                if (listView1.SelectedIndices.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    // The row that moves is the first selected one, ii[0] below.
                    int selNum = listView1.SelectedIndices[0];

                    //리스트 복사
                    ListViewItem lvi = new ListViewItem(new string[] { " ", listView1.Items[selNum].SubItems[1].Text });

                    //선택리스트 내리기
                    ListView.SelectedIndexCollection ii = this.listView1.SelectedIndices;
                    // The last row cannot move down, so the move is skipped; the relabel and the
                    // save still run.
                    if (ii[0] < listView1.Items.Count - 1)
                    {
                        //선택된 리스트 한칸 아래 위치 시킴
                        int j = ii[0] + 1;
                        // The row is rebuilt rather than moved: the new item keeps only the file
                        // path from column 1 and gets a blank label, which the relabel call below
                        // fills in.
                        listView1.Items.RemoveAt(ii[0]);
                        listView1.Items.Insert(j, lvi);
                        // In season mode the row's start/end pair in seasonList moves with it,
                        // before the selection below shows the row's pair in the pickers.
                        if (rbtSeason.Checked)
                        {
                            // Worked example for row 1 moving to row 2 (j = 2): the pair at 2..3
                            // is copied and inserted at 6, behind row 2's pair at 4..5. Removing
                            // 2..3 then leaves row 0, row 2, row 1, matching the new row order.
                            seasonList.InsertRange(j * 2 + 2, seasonList.GetRange(j * 2 - 2, 2));
                            seasonList.RemoveRange(j * 2 - 2, 2);
                        }
                        //줄을 바뀌었으니, 포커들 다시 바꿈
                        listView1.Focus();
                        // Selecting the moved row keeps it selected, so pressing the button again
                        // keeps moving the same row.
                        listView1.Items[j].Selected = true;
                    }
                    // Relabels the active list by schedule mode, so number or time labels follow
                    // the new order.
                    if (rbtSquence.Checked || rbtOneReapeat.Checked) schedule_renumber();
                    else if (rbtTime.Checked) schedule_retime();
                    else if (rbtDayOfWeek.Checked) schedule_reDayOfWeek();
                    else if (rbtMonth.Checked) schedule_remonth();
                    else if (rbtSeason.Checked) schedule_reSeason();
                    else if (rbtCommunication.Checked) schedule_srbtRs232();
                }
            }
            else
            {

                if (listView2.SelectedIndices.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    // Event list branch of the move-down: the same steps on listView2 and
                    // eventList.
                    int selNum = listView2.SelectedIndices[0];

                    //리스트 복사
                    ListViewItem lvi = new ListViewItem(new string[] { " ", listView2.Items[selNum].SubItems[1].Text });

                    //선택리스트 내리기
                    ListView.SelectedIndexCollection ii = this.listView2.SelectedIndices;
                    // Skips the move when the selected row is already the last one.
                    if (ii[0] < listView2.Items.Count - 1)
                    {
                        //선택된 리스트 한칸 아래 위치 시킴
                        int j = ii[0] + 1;
                        listView2.Items.RemoveAt(ii[0]);
                        listView2.Items.Insert(j, lvi);
                        // Same shuffle as for seasonList: copy the moving row's pair behind its
                        // new neighbour's pair, then delete the original two entries.
                        eventList.InsertRange(j * 2 + 2, eventList.GetRange(j * 2 - 2, 2));
                        eventList.RemoveRange(j * 2 - 2, 2);
                        //줄을 바뀌었으니, 포커들 다시 바꿈
                        listView2.Focus();
                        listView2.Items[j].Selected = true;
                    }

                    schedule_reEvent();
                }
            }

            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        //한단계 올리기
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (normalEvent)
            {
                if (listView1.SelectedIndices.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    int selNum = listView1.SelectedIndices[0];

                    //리스트 복사
                    ListViewItem lvi = new ListViewItem(new string[] { " ", listView1.Items[selNum].SubItems[1].Text });

                    //선택리스트 올리기
                    ListView.SelectedIndexCollection ii = this.listView1.SelectedIndices;
                    // Row 0 cannot move up, so the move is skipped; the relabel and the save still
                    // run.
                    if (ii[0] != 0)
                    {
                        //선택된 리스트 한칸 위 위치 시킴
                        int j = ii[0] - 1;
                        // As in the move-down, the row comes back with only its file path and a
                        // blank label that the relabel fills.
                        listView1.Items.RemoveAt(ii[0]);
                        listView1.Items.Insert(j, lvi);
                        if (rbtSeason.Checked)
                        {
                            // Worked example for row 2 moving to row 1 (j = 1): the pair at 4..5
                            // is copied in at 2, which pushes the old pairs to 4..7. Removing
                            // 6..7, the original pair, leaves row 0, row 2, row 1.
                            seasonList.InsertRange(j * 2, seasonList.GetRange(j * 2 + 2, 2));
                            seasonList.RemoveRange(j * 2 + 4, 2);
                        }
                        //줄을 바뀌었으니, 포커들 다시 바꿈
                        listView1.Focus();
                        listView1.Items[j].Selected = true;
                    }
                    if (rbtSquence.Checked || rbtOneReapeat.Checked) schedule_renumber();
                    else if (rbtTime.Checked) schedule_retime();
                    else if (rbtDayOfWeek.Checked) schedule_reDayOfWeek();
                    else if (rbtMonth.Checked) schedule_remonth();
                    else if (rbtSeason.Checked) schedule_reSeason();
                    else if (rbtCommunication.Checked) schedule_srbtRs232();
                }
            }
            else
            {
                if (listView2.SelectedIndices.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    int selNum = listView2.SelectedIndices[0];

                    //리스트 복사
                    ListViewItem lvi = new ListViewItem(new string[] { " ", listView2.Items[selNum].SubItems[1].Text });

                    //선택리스트 올리기
                    ListView.SelectedIndexCollection ii = this.listView2.SelectedIndices;
                    // Event list branch of the move-up.
                    if (ii[0] != 0)
                    {
                        //선택된 리스트 한칸 위 위치 시킴
                        int j = ii[0] - 1;
                        listView2.Items.RemoveAt(ii[0]);
                        listView2.Items.Insert(j, lvi);
                        // Inserts the moving row's pair in front of the row it passes, then
                        // removes the original, now at j*2+4.
                        eventList.InsertRange(j * 2, eventList.GetRange(j * 2 + 2, 2));
                        eventList.RemoveRange(j * 2 + 4, 2);
                        //줄을 바뀌었으니, 포커들 다시 바꿈
                        listView2.Focus();
                        listView2.Items[j].Selected = true;
                    }
                }
                // Here the event relabel runs even when nothing was selected, because it sits
                // outside the selection check.
                schedule_reEvent();
            }
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        //복사하기
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (normalEvent) {
                if (listView1.SelectedIndices.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    // Appends a duplicate of every selected row at the end of the active list.
                    foreach (ListViewItem iText in listView1.SelectedItems)
                    {
                        // The new row's label is the list count before the add, which is the new
                        // row's own index, e.g. "4" when four rows exist. The path is copied from
                        // column 1.
                        ListViewItem item1 = new ListViewItem(new string[] { listView1.Items.Count.ToString(), iText.SubItems[1].Text });
                        listView1.Items.Add(item1);
                        // The copy's time pair starts at the current time for both start and end,
                        // so a new season row begins with a zero-length span. The pair is added in
                        // every schedule mode.
                        seasonList.Add(DateTime.Now);
                        seasonList.Add(DateTime.Now);

                        if (rbtSquence.Checked || rbtOneReapeat.Checked) schedule_renumber();
                        else if (rbtTime.Checked) schedule_retime();
                        else if (rbtDayOfWeek.Checked) schedule_reDayOfWeek();
                        else if (rbtMonth.Checked) schedule_remonth();
                        else if (rbtSeason.Checked) schedule_reSeason();
                        else if (rbtCommunication.Checked) schedule_srbtRs232();
                    }
                }
            }
            else
            {
                if (listView2.SelectedIndices.Count == 0)
                    System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                else
                {
                    // Event list copy: the same duplicate-and-append, with a fresh start/end pair
                    // in eventList.
                    foreach (ListViewItem iText in listView2.SelectedItems)
                    {
                        ListViewItem item1 = new ListViewItem(new string[] { listView2.Items.Count.ToString(), iText.SubItems[1].Text });
                        listView2.Items.Add(item1);
                        // Keeps eventList at two entries per row for the added copy.
                        eventList.Add(DateTime.Now);
                        eventList.Add(DateTime.Now);
                        schedule_reEvent();
                    }
                }
            }
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        //파일 불러오기
        private void lboxNewFile_Click(object sender, EventArgs e)
        {
            // Clicking this control does the same thing as the open-movie button.
            btnMovieOpen_Click(this, null);
        }
        //드랙앤 드롭 내용
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag over listView1 as a copy; the file type is checked only on drop.
            e.Effect = DragDropEffects.Copy;
        }
        //드랍후 일어나는 일
        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            // Explorer-style file drops carry a string array of full paths; any other data gives
            // null and the drop is ignored.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first path's extension is checked, so a drop that mixes types is accepted
            // or refused as a whole based on that one file.
            if (files == null) return;
            // Only the first dropped file's extension is tested, in lower case, so ".MP4" matches
            // ".mp4".
            string extension = Path.GetExtension(files[0]).ToLower();

            // The accepted extensions cover both video and still-image files.
            if (extension == ".avi" || extension == ".mpg" || extension == ".wmv" || extension == ".flv" ||
                    extension == ".mov" || extension == ".mp4" || extension == ".mkv" || extension == ".webm" ||
                    extension == ".jpg" || extension == ".jpeg" || extension == ".png" || extension == ".bmp" ||
                    extension == ".tiff" || extension == ".exr")
            {
                // Each dropped path becomes a row with a blank label that the relabel call fills
                // in.
                foreach (string s in files)
                {
                    ListViewItem item1 = new ListViewItem(new string[] { "", s });
                    listView1.Items.Add(item1);

                    if (rbtSquence.Checked || rbtOneReapeat.Checked) schedule_renumber();
                    else if (rbtTime.Checked) schedule_retime();
                    else if (rbtDayOfWeek.Checked) schedule_reDayOfWeek();
                    else if (rbtMonth.Checked) schedule_remonth();
                    else if (rbtSeason.Checked)
                    {
                        // A new season row gets a start/end pair at the current time, added before
                        // schedule_reSeason relabels the rows. In the other modes no pair is added
                        // here.
                        seasonList.Add(DateTime.Now);
                        seasonList.Add(DateTime.Now);
                        schedule_reSeason();
                    }
                    else if (rbtCommunication.Checked) schedule_srbtRs232();
                }
            }
            else
                System.Windows.MessageBox.Show("지원하지 않는 확장자 입니다.", "DrasaNex Media Fasade Player");

            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        //드랙앤 드롭 이벤트 내용
        private void listView2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        //드랍후 일어나는 일
        private void listView2_DragDrop(object sender, DragEventArgs e)
        {
            // Event list drop: the same first-file extension check as listView1_DragDrop.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files == null) return;
            string extension = Path.GetExtension(files[0]).ToLower();
            // Same extension set as the listView1 drop.
            if (extension == ".avi" || extension == ".mpg" || extension == ".wmv" || extension == ".flv" ||
                    extension == ".mov" || extension == ".mp4" || extension == ".mkv" || extension == ".webm" ||
                    extension == ".jpg" || extension == ".jpeg" || extension == ".png" || extension == ".bmp" ||
                    extension == ".tiff" || extension == ".exr")
            {
                foreach (string s in files)
                {
                    ListViewItem item1 = new ListViewItem(new string[] { "", s });
                    listView2.Items.Add(item1);

                    // Every event row needs a pair, so one is added for each dropped file before
                    // relabelling.
                    eventList.Add(DateTime.Now);
                    eventList.Add(DateTime.Now);
                    schedule_reEvent();
                }
            }
            else
                System.Windows.MessageBox.Show("지원하지 않는 확장자 입니다.", "DrasaNex Media Fasade Player");
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        /*
        스케쥴 모드 변경
        ScheduleMode 0
        ScheduleMode 1
        ScheduleMode 2
        ScheduleMode 3
        ScheduleMode 4
        ScheduleMode 5
        ScheduleMode 6
        */
        private void rbtOneReapeat_MouseClick(object sender, MouseEventArgs e)
        {
            // Each handler sets the mode first, so scheduleProc sees the new value.
            ScheduleMode = enumDispSchedule.srbtOneRepeat;
            scheduleProc();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Each schedule radio handler sets ScheduleMode, runs scheduleProc and then saves the
        /// settings.
        /// </summary>
        private void rbtSquence_MouseClick(object sender, MouseEventArgs e)
        {
            ScheduleMode = enumDispSchedule.srbtSquence;
            scheduleProc();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void rbtTime_MouseClick(object sender, MouseEventArgs e)
        {
            ScheduleMode = enumDispSchedule.srbtTime;
            scheduleProc();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void rbtDayOfWeek_MouseClick(object sender, MouseEventArgs e)
        {
            ScheduleMode = enumDispSchedule.srbtDayOfWeek;
            scheduleProc();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void rbtMonth_MouseClick(object sender, MouseEventArgs e)
        {
            ScheduleMode = enumDispSchedule.srbtMonth;
            scheduleProc();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void rbtSeason_MouseClick(object sender, MouseEventArgs e)
        {
            // The season handler rebuilds seasonList from the row labels after scheduleProc, so
            // the pickers and later edits work on times parsed from the labels.
            ScheduleMode = enumDispSchedule.srbtSeason;
            scheduleProc();
            textToSeason();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void rbtCommunication_MouseClick(object sender, MouseEventArgs e)
        {
            // Communication mode resets the current movie number to 0 and stops playback before
            // scheduleProc switches modes.
            movieCurrentNum = 0;
            ScheduleMode = enumDispSchedule.srbtRs232;
            lboxStop_Click(this, null);
            scheduleProc();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Parses six numbers (year, month, day, hour, minute, second) from text such as
        /// "yyyy-MM-dd HH:mm:ss", splitting on dashes, colons and spaces.
        /// </summary>
        DateTime textToDatetime(string data)
        {
            // Empty pieces are dropped, so runs of separators, such as the double spaces in the
            // picker formats, do not shift the fields.
            string[] split = new string[] { "-", ":", "", " " };
            string[] numArr = data.Split(split,StringSplitOptions.RemoveEmptyEntries);

            //4. 배열 숫자로 인트작성
            int[] num = new int[6];
            // Fewer than six pieces throw IndexOutOfRangeException, and a piece that is not a
            // number throws FormatException; both reach the caller.
            for (int i = 0; i < 6; i++)
                num[i] = Convert.ToInt32(numArr[i]);

            // The DateTime constructor throws if a field is out of range, e.g. month 13.
            DateTime temp = new DateTime(num[0], num[1], num[2], num[3], num[4], num[5]);

            return temp;
        }

        /// <summary>
        /// Only saves the settings.
        /// </summary>
        private void cboxEvent_CheckedChanged(object sender, EventArgs e)
        {
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Saves, rewrites the event labels in the format the combo now selects, and updates which
        /// start/end controls are visible.
        /// </summary>
        private void cboxApplyedEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (init_save_en) FileSave(configPath + "\\config.sys");
            schedule_reEvent();
            dtSersonStartEndDisp();
        }

        private void dateTimePickerBmpHoldTime_ValueChanged(object sender, EventArgs e)
        {
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// 밝기와 R, G, B 단계(0% ~ 100%)로 채널별 배율을 정한다. 선택이 없는 채널은 100%.
        /// </summary>
        private void cbox_bright_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps a combo index to a fraction in steps of 5%: index 20 gives 1.0, index 10 gives
            // 0.5, index 0 gives 0. No selection (-1) counts as 100%.
            Func<ComboBox, double> step = cbox => cbox.SelectedIndex < 0 ? 1.0 : cbox.SelectedIndex / 20.0;
            // Each colour factor is brightness times that channel's level. For example, brightness
            // index 10 and red index 20 give redFactor 0.5.
            redFactor = step(cbox_bright) * step(cboxR);
            greenFactor = step(cbox_bright) * step(cboxG);
            blueFactor = step(cbox_bright) * step(cboxB);
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cbox_speed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text is read as the playback rate, e.g. "2" gives rate 2.0; text
            // that is not a number throws.
            float rate = float.Parse(cbox_speed.SelectedItem.ToString());
            // speed is the inverse of the rate: rate 2 gives 0.5 and rate 0.5 gives 2.
            speed = 1 / rate;
            axWindowsMediaPlayer1.settings.rate = rate;
            // As on a resume, the frame counter runs on from where it is at the new pace.
            shouldRecalculate = true;
            movie_StartTime = DateTime.Now;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Switches the normal list's season times between time-of-day only (index 0) and month,
        /// day and time (any other index).
        /// </summary>
        private void cboxNorDayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (init_save_en) FileSave(configPath + "\\config.sys");
            // The pickers are shared with the event list, so their format changes only while the
            // normal list is active.
            if (normalEvent)
            {
                if (cboxNorDayTime.SelectedIndex == 0)
                {
                    // Index 0 shows hours, minutes and seconds only.
                    dtSeasonStart.CustomFormat = "HH시 mm분 ss초";
                    dtSeasonEnd.CustomFormat = "HH시 mm분 ss초";
                }
                else
                {
                    // The other setting adds month and day, and shows the hour on a 12-hour clock
                    // with the AM/PM marker (tt hh).
                    dtSeasonStart.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
                    dtSeasonEnd.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
                }
            }
            // In season mode the row labels are rewritten in the new format.
            if (rbtSeason.Checked) schedule_reSeason();
        }

        //시즌 리스트뷰의 문자를 데이터리스트에넣기
        private void textToSeason()
        {
            // Rebuilds seasonList from scratch from the labels, two entries per row in row order.
            // Labels look like "start ~ end", as written by dtSeasonEnd_ValueChanged.
            seasonList.Clear();

            // The label is split at '~' into start and end text; a label without '~' makes str[1]
            // throw.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                //1. 문자열 ~ 움직일때마다 데이르리스트에 넣기
                string[] str = listView1.Items[i].SubItems[0].Text.Split('~');

                // Splits on dashes, colons and spaces; StringSplitOptions.RemoveEmptyEntries drops
                // the blanks around " ~ ".
                string[] split = new string[] { "-", ":", "", " " };
                string[] numStrStart = str[0].Split(split, StringSplitOptions.RemoveEmptyEntries);
                string[] numStrEnd = str[1].Split(split, StringSplitOptions.RemoveEmptyEntries);

                // Fields the label does not carry come from today: year, month and day by default.
                int[] num = new int[6];
                num[0] = DateTime.Now.Year;
                num[1] = DateTime.Now.Month;
                num[2] = DateTime.Now.Day;
                // Time-only labels ("HH:mm:ss") supply hour, minute and second, which fill
                // num[3..5]; the date stays today's.
                if (cboxNorDayTime.SelectedIndex == 0)
                {
                    for (int j = 0; j < 3; j++)
                        num[j + 3] = Convert.ToInt32(numStrStart[j]);
                }
                else
                {
                    // Month-day labels ("MM-dd HH:mm:ss", the dated text with "yyyy-" cut off)
                    // supply five fields, which fill num[1..5]; the year stays the current one.
                    for (int j = 0; j < 5; j++)
                        num[j + 1] = Convert.ToInt32(numStrStart[j]);
                }

                // In time-only mode, a label such as "22:00:00 ~ 02:00:00" gives a start at 22:00
                // today.
                seasonList.Add(new DateTime(num[0], num[1], num[2], num[3], num[4], num[5]));

                // num is reused for the end time, so any field the end text does not set keeps
                // today's value.
                if (cboxNorDayTime.SelectedIndex == 0)
                {
                    for (int j = 0; j < 3; j++)
                        num[j + 3] = Convert.ToInt32(numStrEnd[j]);
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                        num[j + 1] = Convert.ToInt32(numStrEnd[j]);
                }

                // With the earlier example, the end is 02:00 today, which comes before the start;
                // btnAutoInc adds a day for such spans.
                seasonList.Add(new DateTime(num[0], num[1], num[2], num[3], num[4], num[5]));
            }
        }

        //이벤트 리스트뷰를 문자를 데이터 리스트에 넣기

        private void textToEvent()
        {
            // Same parsing as textToSeason, but it reads listView2 into eventList. The format
            // follows cboxApplyedEvent, as schedule_reEvent writes it.
            eventList.Clear();

            // One row at a time: the label is split at '~', and the start and end are parsed into
            // a pair appended to eventList.
            for (int i = 0; i < listView2.Items.Count; i++)
            {
                //1. 문자열 ~ 움직일때마다 데이르리스트에 넣기
                string[] str = listView2.Items[i].SubItems[0].Text.Split('~');

                string[] split = new string[] { "-", ":", "", " " };
                string[] numStrStart = str[0].Split(split, StringSplitOptions.RemoveEmptyEntries);
                string[] numStrEnd = str[1].Split(split, StringSplitOptions.RemoveEmptyEntries);

                int[] num = new int[6];
                num[0] = DateTime.Now.Year;
                num[1] = DateTime.Now.Month;
                num[2] = DateTime.Now.Day;
                // Index 0 reads time-only labels; any other index reads the five-field month-day
                // form.
                if (cboxApplyedEvent.SelectedIndex == 0)
                {
                    for (int j = 0; j < 3; j++)
                        num[j + 3] = Convert.ToInt32(numStrStart[j]);
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                        num[j + 1] = Convert.ToInt32(numStrStart[j]);
                }

                eventList.Add(new DateTime(num[0], num[1], num[2], num[3], num[4], num[5]));

                if (cboxApplyedEvent.SelectedIndex == 0)
                {
                    for (int j = 0; j < 3; j++)
                        num[j + 3] = Convert.ToInt32(numStrEnd[j]);
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                        num[j + 1] = Convert.ToInt32(numStrEnd[j]);
                }

                eventList.Add(new DateTime(num[0], num[1], num[2], num[3], num[4], num[5]));
            }
        }

        //시작/종료 시간
        private void dtSeasonEnd_ValueChanged(object sender, EventArgs e)
        {

            // Writes the picker values into the selected row's pair and relabels that row; for the
            // normal list this happens only in season mode.
            if (normalEvent)
            {
                if (rbtSeason.Checked)
                {
                    // With nothing selected there is no row to update, so the picker change is not
                    // stored.
                    if (listView1.SelectedIndices.Count != 0)
                    {
                        try
                        {
                            // The foreach leaves selNum at the last selected row, so with several
                            // rows selected only the last one is updated.
                            int selNum = 0;
                            foreach (ListViewItem iText in listView1.SelectedItems)
                                selNum = iText.Index;

                            //이벤트 리스트에 움직임반영함
                            seasonList[selNum * 2] = dtSeasonStart.Value;
                            // Row selNum's end is stored at 2*selNum+1, next to its start.
                            seasonList[selNum * 2 + 1] = dtSeasonEnd.Value;



                            string tempStart = "";
                            string tempEnd = "";

                            // The label format follows cboxNorDayTime, the same setting
                            // textToSeason reads when parsing labels back.
                            if (cboxNorDayTime.SelectedIndex == 0)
                            {
                                tempStart = dtSeasonStart.Value.ToString("HH:mm:ss");
                                tempEnd = dtSeasonEnd.Value.ToString("HH:mm:ss");
                            }
                            else
                            {
                                // The full date text is cut by five characters, dropping "yyyy-"
                                // so the label reads "MM-dd HH:mm:ss". The year is not stored in
                                // the label.
                                tempStart = dtSeasonStart.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                tempStart = tempStart.Remove(0, 5);

                                tempEnd = dtSeasonEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                tempEnd = tempEnd.Remove(0, 5);
                            }

                            // Column 0 holds the "start ~ end" label, which textToSeason splits
                            // apart again.
                            listView1.Items[selNum].Text = tempStart.ToString() + " ~ " + tempEnd.ToString();

                        }
                        catch { }
                    }

                }

            }
            else
            {
                // Event list branch: it updates the last selected event row in every schedule
                // mode.
                if (listView2.SelectedIndices.Count != 0)
                {
                    try
                    {

                        int selNum = 0;
                        foreach (ListViewItem iText in listView2.SelectedItems)
                            selNum = iText.Index;

                        //이벤트 리스트에 움직임반영함
                        eventList[selNum * 2] = dtSeasonStart.Value;
                        eventList[selNum * 2 + 1] = dtSeasonEnd.Value;

                        string tempStart = "";
                        string tempEnd = "";

                        // Index 0 writes time-only labels and index 1 writes month-day labels;
                        // with any other index, the pair is stored but the label is not rewritten.
                        if (cboxApplyedEvent.SelectedIndex == 0)
                        {
                            tempStart = dtSeasonStart.Value.ToString("HH:mm:ss");
                            tempEnd = dtSeasonEnd.Value.ToString("HH:mm:ss");

                            listView2.Items[selNum].Text = tempStart.ToString() + " ~ " + tempEnd.ToString();
                        }
                        else if (cboxApplyedEvent.SelectedIndex == 1)
                        {
                            // As in the normal branch, dropping the first five characters removes
                            // the year.
                            tempStart = dtSeasonStart.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            tempStart = tempStart.Remove(0, 5);

                            tempEnd = dtSeasonEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            tempEnd = tempEnd.Remove(0, 5);

                            listView2.Items[selNum].Text = tempStart.ToString() + " ~ " + tempEnd.ToString();
                        }
                    }
                    catch { }
                }
            }
        }

        //계절 목록 1~4번째를 봄(3/1), 여름(6/1), 가을(9/1), 겨울(12/1 ~ 다음 해 3/1)로 설정
        private void btn4SeasonSet_Click(object sender, EventArgs e)
        {
            // Builds five boundaries for four seasons: March, June, September and December 1 of
            // this year, then March 1 of next year, so winter ends in the following year.
            int year = DateTime.Now.Year;
            // Row i runs from seasonStart[i] to seasonStart[i + 1]; the fifth element is only ever
            // used as winter's end.
            DateTime[] seasonStart = { new DateTime(year, 3, 1), new DateTime(year, 6, 1), new DateTime(year, 9, 1), new DateTime(year, 12, 1), new DateTime(year + 1, 3, 1) };
            // Only rows that exist are set: with two rows, only spring and summer are written, and
            // rows after the fourth are left unchanged.
            for (int i = 0; i < 4 && i < seasonList.Count / 2; i++)
            {
                seasonList[i * 2] = seasonStart[i];
                seasonList[i * 2 + 1] = seasonStart[i + 1];
            }
            // Switches to the dated label format, since these times span months, before the labels
            // are rewritten.
            cboxNorDayTime.SelectedIndex = 1;
            startEndRelabel();
        }

        //선택한 행부터 다음 행은 앞 행의 끝에서 시작하고 선택한 행의 길이만큼 지속
        private void btnAutoInc_Click(object sender, EventArgs e)
        {
            // Works on whichever list is active, together with its pair list.
            ListView listView = normalEvent ? listView1 : listView2;
            List<DateTime> startEndList = normalEvent ? seasonList : eventList;
            if (listView.SelectedIndices.Count == 0)
            {
                System.Windows.MessageBox.Show("선택된 영상이 없습니다.", "DrasaNex Media Fasade Player");
                return;
            }
            // The first selected row gives the duration used for every later row.
            int selNum = listView.SelectedIndices[0];
            // Duration is end minus start of the selected row, e.g. 10:00 to 10:30 gives 30
            // minutes.
            TimeSpan span = startEndList[selNum * 2 + 1] - startEndList[selNum * 2];
            // 자정을 넘는 시간(예: 22시 ~ 02시)은 하루를 더한 길이
            if (span < TimeSpan.Zero) span += TimeSpan.FromDays(1);
            // Each later row starts where the row before it ends and lasts span. With the
            // 30-minute example, the next rows become 10:30–11:00 and 11:00–11:30.
            for (int i = selNum + 1; i < startEndList.Count / 2; i++)
            {
                // Entry i*2-1 is the previous row's end, which was already updated in the previous
                // pass.
                startEndList[i * 2] = startEndList[i * 2 - 1];
                startEndList[i * 2 + 1] = startEndList[i * 2] + span;
            }
            startEndRelabel();
        }

        //활성 목록의 시작/종료 시간을 새 행처럼 현재 시간으로
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Sets every start and end of the active list to the current time, as a newly added
            // row gets.
            List<DateTime> startEndList = normalEvent ? seasonList : eventList;
            for (int i = 0; i < startEndList.Count; i++)
                startEndList[i] = DateTime.Now;
            startEndRelabel();
        }

        //시작 시간을 현재 시간으로: dtSeasonEnd_ValueChanged 가 선택한 행에 쓴다.
        private void btnNow_Click(object sender, EventArgs e)
        {
            // Setting the start picker raises its change event, which stores the value in the
            // selected row.
            dtSeasonStart.Value = DateTime.Now;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Rewrites the active list's labels from its pair list, then saves.
        /// </summary>
        void startEndRelabel()
        {
            if (normalEvent) schedule_reSeason();
            else schedule_reEvent();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// The active list is drawn black on MistyRose and the other one grey on WhiteSmoke, so the
        /// user can see which list the buttons will change.
        /// </summary>
        void listViewColorSet(bool norEve)
        {
            if (norEve)
            {
                listView1.ForeColor = System.Drawing.Color.Black;
                listView1.BackColor = System.Drawing.Color.MistyRose;

                listView2.ForeColor = System.Drawing.Color.DarkGray;
                listView2.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            else
            {
                listView1.ForeColor = System.Drawing.Color.DarkGray;
                listView1.BackColor = System.Drawing.Color.WhiteSmoke;

                listView2.ForeColor = System.Drawing.Color.Black;
                listView2.BackColor = System.Drawing.Color.MistyRose;
            }
        }

        /// <summary>
        /// Clicking a column header makes the normal list active, the same as clicking inside it.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            normalEvent = true;
            listViewColorSet(normalEvent);
            dtSersonStartEndDisp();
        }

        /// <summary>
        /// Applies the time-only or month-day picker format from cboxNorDayTime, whichever list is
        /// active.
        /// </summary>
        void NorDayTime()
        {
            if (cboxNorDayTime.SelectedIndex == 0)
            {
                dtSeasonStart.CustomFormat = "HH시 mm분 ss초";
                dtSeasonEnd.CustomFormat = "HH시 mm분 ss초";
            }
            else
            {
                dtSeasonStart.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
                dtSeasonEnd.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
            }
        }

        /// <summary>
        /// 시작/종료 설정은 평상시 계절 모드 또는 이벤트 목록에서만 보인다.
        /// </summary>
        private void dtSersonStartEndDisp()
        {
            // The start/end controls show for the event list in any mode, and for the normal list
            // only in season mode.
            bool visible = !normalEvent || rbtSeason.Checked;
            label24.Visible = label16.Visible = visible;
            dtSeasonStart.Visible = dtSeasonEnd.Visible = visible;
            btnNow.Visible = btnAutoInc.Visible = btnReset.Visible = visible;
            // The four-season preset applies only to seasonList, so it stays hidden while the
            // event list is active.
            btn4SeasonSet.Visible = normalEvent && rbtSeason.Checked;
        }

        /// <summary>
        /// Pressing the mouse in the normal list makes it active and restores its picker format,
        /// which the event list may have changed.
        /// </summary>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            normalEvent = true;
            listViewColorSet(normalEvent);
            dtSersonStartEndDisp();
            NorDayTime();
        }

        /// <summary>
        /// In season mode, shows the selected row's start and end in the pickers; in other modes a
        /// selection change does nothing here.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rbtSeason.Checked)
            {
                dtSersonStartEndDisp();
                NorDayTime();

                // With no selection selNum stays 0, so row 0's pair is shown; seasonList must hold
                // at least one pair, or indexing throws.
                int selNum = 0;
                foreach (ListViewItem iText in listView1.SelectedItems)
                    selNum = iText.Index;
                int SelNumStartEnd = selNum * 2;

                // The row's start is at 2*selNum and its end at 2*selNum+1.
                DateTime dateSet = seasonList[SelNumStartEnd];
                DateTime dateSet2 = seasonList[SelNumStartEnd + 1];

                dtSeasonStart.Value = dateSet;
                dtSeasonEnd.Value = dateSet2;

                // Saves on every season-mode selection change.
                if (init_save_en) FileSave(configPath + "\\config.sys");
            }
        }

        /// <summary>
        /// Clicking the event list's header makes it active and updates the controls, without
        /// relabelling.
        /// </summary>
        private void listView2_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            normalEvent = false;
            listViewColorSet(normalEvent);
            dtSersonStartEndDisp();
        }

        /// <summary>
        /// Pressing the mouse in the event list makes it active and rewrites its labels from
        /// eventList.
        /// </summary>
        private void listView2_MouseDown(object sender, MouseEventArgs e)
        {
            normalEvent = false;
            listViewColorSet(normalEvent);
            schedule_reEvent();
            dtSersonStartEndDisp();
        }

        /// <summary>
        /// Relabels the event list and loads the last selected row's pair into the pickers; with no
        /// selection, row 0's pair is loaded.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtSersonStartEndDisp();
            schedule_reEvent();

            // The foreach leaves selNum at the last selected row's index.
            int selNum = 0;
            foreach (ListViewItem iText in listView2.SelectedItems)
                selNum = iText.Index;
            int SelNumStartEnd = selNum * 2;

            // Unlike the normal list, there is no mode check here: eventList must hold a pair for
            // the chosen row, or indexing throws.
            DateTime dateSet = eventList[SelNumStartEnd];
            DateTime dateSet2 = eventList[SelNumStartEnd + 1];

            dtSeasonStart.Value = dateSet;
            dtSeasonEnd.Value = dateSet2;
        }

        /// <summary>
        /// A new start time changes the labels only in interval mode; it is always saved.
        /// </summary>
        private void dateTimePickerTimeStart_ValueChanged(object sender, EventArgs e)
        {
            if (rbtTime.Checked)
                schedule_retime();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Stores the interval picker value and its length in seconds.
        /// </summary>
        private void dateTimePickerTimeInterval_ValueChanged(object sender, EventArgs e)
        {
            scheduleTimeInterval = dateTimePickerTimeInterval.Value;

            // Only the time of day counts: 1:30:00 gives 5400 seconds.
            scheduleIntervalSec = scheduleTimeInterval.Hour * 3600 +
                scheduleTimeInterval.Minute * 60 + scheduleTimeInterval.Second;

            // Intervals over two hours (7200 s) snap the picker back to 2:00:00; the date in that
            // value is only a placeholder. The new Value runs this handler again, which recomputes
            // 7200 seconds.
            if (scheduleIntervalSec > 7200)
                dateTimePickerTimeInterval.Value = new DateTime(2010, 1, 1 ,2, 0, 0);

            if (rbtTime.Checked)
                schedule_retime();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// This menu item does the same as clicking the screen-off control.
        /// </summary>
        private void 화면끄기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lBoxScreenOff_Click(this, null);
        }

        /// <summary>
        /// Toggles the screen only while isDispOn is set; otherwise it just shows a message that
        /// the screen is currently off.
        /// </summary>
        private void lBoxScreenOff_Click(object sender, EventArgs e)
        {
            if (isDispOn)
                screenOnOffProc();
            else
                System.Windows.MessageBox.Show("현재 화면이 꺼져 있습니다.", "DrasaNex Media Fasade Player");
        }

        /// <summary>
        /// Toggles form_isActive. Turning off shows the control in red, blacks out a held frame and
        /// mutes playback; turning on reloads the held frame and restores the volume.
        /// </summary>
        void screenOnOffProc()
        {
            if (form_isActive)
            {
                //화면 끄기 클릭
                form_isActive = false;
                lBoxScreenOff.BackColor = Color.Red;
                toolTip1.SetToolTip(lBoxScreenOff, "화면을 켭니다.");


                // A nonzero _intBmpJpgHoldTimeCurrenrCnt gates the repaint; when it is zero only
                // the flag, the control and the volume change.
                if (_intBmpJpgHoldTimeCurrenrCnt != 0)
                {
                    // With no frame, or if clearing it throws, the method returns before setting
                    // the volume to 0.
                    if (src == null)
                        return;
                    try
                    {
                        // Scalar.All(0) sets every channel of every pixel to 0, which stays black
                        // after the brightness scaling below.
                        src.SetTo(Scalar.All(0));
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    // The adjusted frame is painted to dispForm and to the preview box, then
                    // disposed when the using block ends.
                    using (Mat cImage = AdjustBrightness(src, blueFactor, greenFactor, redFactor))
                    {
                        dispForm.PicturePaint(cImage);

                        try
                        {
                            pboxScreen.Image = cImage.ToBitmap();
                        }
                        catch { }
                    }
                }
                // Volume 0 mutes the media player while the screen is off.
                axWindowsMediaPlayer1.settings.volume = 0;
            }
            else
            {
                form_isActive = true;
                lBoxScreenOff.BackColor = Color.Transparent;
                toolTip1.SetToolTip(lBoxScreenOff, "화면을 끕니다");

                // Turning back on with the same counter gate: the held frame is reloaded because
                // src was blacked out when the screen went off.
                if (_intBmpJpgHoldTimeCurrenrCnt != 0)
                {
                    // Any earlier capture is disposed before strMovieCurrentPlay is opened again.
                    capture?.Dispose();
                    // The file is reopened from the start, so src gets its first frame.
                    capture = new VideoCapture(strMovieCurrentPlay);
                    // The reloaded frame goes through the current brightness factors before it is
                    // painted.
                    capture.Read(src);
                    using (Mat cImage = AdjustBrightness(src, blueFactor, greenFactor, redFactor))
                    {
                        dispForm.PicturePaint(cImage);

                        try
                        {
                            pboxScreen.Image = cImage.ToBitmap();
                        }
                        catch { }
                    }
                }
                // The volume comes from the track bar at 10 per step, capped at 100: position 7
                // gives 70 and position 12 gives 100.
                axWindowsMediaPlayer1.settings.volume = Math.Min(trackBar1.Value * 10, 100);
            }
        }

        /// <summary>
        /// Marks the screen as on (flag, colour, tooltip) when isDispOn is set, without repainting
        /// or changing the volume.
        /// </summary>
        void screenOn()
        {
            if (isDispOn)
            {
                form_isActive = true;
                lBoxScreenOff.BackColor = Color.Transparent;
                toolTip1.SetToolTip(lBoxScreenOff, "화면을 끕니다");
            }
        }

        //체크박스만 처리
        private void cboxDateSet_CheckedChanged(object sender, EventArgs e)
        {
            // Along with the flag, the start and end pickers are copied now, so later picker
            // changes are only picked up when this box is toggled again.
            if (cboxDateSet.Checked)
                useDate = true;
            else
                useDate = false;

            // startDate and endDate hold the values from the moment of this change.
            startDate = dateTimePickerDateStart.Value;
            endDate = dateTimePickerDateEnd.Value;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Records whether the all-day option is on, then saves.
        /// </summary>
        private void cboxAllDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxAllDay.Checked)
                useDay = true;
            else
                useDay = false;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// selectDay runs Monday through Sunday as indices 0 to 6.
        /// </summary>
        private void cBoxMonday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[0] = cBoxMonday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cBoxTuesday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[1] = cBoxTuesday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cboxWednesday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[2] = cboxWednesday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cboxThursday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[3] = cboxThursday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cboxFriday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[4] = cboxFriday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cboxSaturday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[5] = cboxSaturday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cboxSunday_CheckedChanged(object sender, EventArgs e)
        {
            selectDay[6] = cboxSunday.Checked;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Like cboxDateSet, this copies time window 1's pickers only when the box changes.
        /// </summary>
        private void cboxTime1_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxTime1.Checked)
                useTime1 = true;
            else
                useTime1 = false;

            // startTime1 and endTime1 keep these values until the box is toggled again; cboxTime2
            // does the same for window 2.
            startTime1 = dateTimePickerTimeStart1.Value;
            endTime1 = dateTimePickerTimeEnd1.Value;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void cboxTime2_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxTime2.Checked)
                useTime2 = true;
            else
                useTime2 = false;

            startTime2 = dateTimePickerTimeStart2.Value;
            endTime2 = dateTimePickerTimeEnd2.Value;
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        /// <summary>
        /// Only saves the settings.
        /// </summary>
        private void cboxScheduleEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
    }
}
