/*
 * Drives the player's schedule modes: it rebuilds the playlist view's columns and air-config
 * controls for the chosen mode, then, on each call to schedule_select_play, picks which item
 * should be playing and starts or stops playback through lboxPlay_Click and lboxStop_Click. Each
 * call first checks the periodic air-config overlay, then whether an event from eventList
 * overrides the normal schedule, then applies the checked mode: sequence, time slot, weekday,
 * month, season window or serial address. State is carried between calls in movieCurrentNum,
 * prev_movieCurrentNum (1000 forces a fresh pick), the event flags, seasonNewStart and
 * airConfigHoldCnt. The same class also handles session shutdown, reads the expiry date from
 * exp.sys and prompts for an unlock key.
 */
using System;
using System.Windows.Forms;
using System.IO;
using WMPLib;
using AxWMPLib;
using Microsoft.VisualBasic;
using OpenCvSharp;
using CoordinateSharp;
using System.Media;
using System.Collections.Generic;
using OpenCvSharp.Extensions;
namespace MimeTor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// ini 파일 스케쥴러 모드 설정 항목에 따른 ui 구성 초기화
        /// </summary>
        //==========================================================================================================================Porting Retime MoviePlay  끝
        private void schduleSeasonInit()
        {
            // Index 0 means season entries are times of day only, so the pickers show just hours,
            // minutes and seconds; otherwise they also show month, day and AM/PM. This choice
            // matches the season check in schedule_select_play, which compares only the time part
            // for index 0 and month-to-second values in the current year otherwise.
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
            // The start-time and interval pickers and their labels are hidden in season mode.
            label13.Visible = false;
            label14.Visible = false;
            dateTimePickerTimeStart.Visible = false;
            dateTimePickerTimeInterval.Visible = false;
            dtSersonStartEndDisp();
            // Columns are cleared so the caller, scheduleProc, can add the season column headers
            // on an empty header set.
            listView1.Columns.Clear();
        }

        //Porting Retime MoviePlay==========================================================================================================================
        /// <summary>
        /// Air Config 화면 판정
        /// </summary>
        private void airConfilgScreenDispInit()
        {
        }
        //==========================================================================================================================Porting Retime MoviePlay  끝

        //Porting Retime MoviePlay==========================================================================================================================
        /// <summary>
        /// 스케쥴러 모드 설정에 따른 프로세스 재설정 분기 처리
        /// </summary>
        private void scheduleProc()
        {
            // 1000 acts as "nothing selected yet". For example, with prev_movieCurrentNum at 1000
            // and the time slot resolving to index 3, the values differ, so the next time, weekday
            // or month check selects item 3 and starts it instead of waiting for a change.
            prev_movieCurrentNum = 1000;

            // Sequence and one-repeat share one layout. This is the only branch that shows
            // btnConfig when air_disp is set. Every other mode shows the air-config label and
            // combo box instead.
            if (ScheduleMode == enumDispSchedule.srbtSquence || ScheduleMode == enumDispSchedule.srbtOneRepeat)//Squence 처리이면..
            {
                schduleBasicInit(); //상단에 Date TimePicker 등 비가시  초기화 등의 작업 수행
                // The first column holds the schedule key (number, time, weekday, month, date-time
                // or address). The 1500-wide second column holds the text that
                // schedule_select_play reads as SubItems[1] and uses as the file to play.
                listView1.Columns.Add("평상시(번호)", 100); //col 서식 새로 만들기
                listView1.Columns.Add("", 1500);
                schedule_renumber();
                if (air_disp)
                {
                    lblAirConfig.Visible = false;
                    cBoxAirConfig.Visible = false;
                    btnConfig.Visible = true;
                }
                else
                {
                    lblAirConfig.Visible = false;
                    cBoxAirConfig.Visible = false;
                    btnConfig.Visible = false;
                }
            }
            else if (ScheduleMode == enumDispSchedule.srbtTime)//Time 처리이면..
            {
                // Only time mode uses schduleTimeInit, which shows the start and interval pickers,
                // and schedule_retime, which fills the list with slot times. Its key column is 150
                // wide.
                schduleTimeInit(); //상단에 Date TimePicker 등 가시  초기화 등의 작업 수행
                listView1.Columns.Add("평상시(시간)", 150); //col 서식 새로 만들기
                listView1.Columns.Add("", 1500);
                schedule_retime();
                if (air_disp)
                {
                    lblAirConfig.Visible = true;
                    cBoxAirConfig.Visible = true;
                    btnConfig.Visible = false;
                }
                else
                {
                    lblAirConfig.Visible = false;
                    cBoxAirConfig.Visible = false;
                    btnConfig.Visible = false;
                }
            }
            else if (ScheduleMode == enumDispSchedule.srbtDayOfWeek)//DayOfWeek 처리이면..
            {
                // The weekday and month modes below follow the same pattern: basic init, two
                // columns, a fill routine, then air-config controls shown only when air_disp is
                // set.
                schduleBasicInit(); //상단에 Date TimePicker 등 비가시  초기화 등의 작업 수행
                listView1.Columns.Add("평상시(요일)", 100); //col 서식 새로 만들기
                listView1.Columns.Add("", 1500);
                schedule_reDayOfWeek();
                if (air_disp)
                {
                    lblAirConfig.Visible = true;
                    cBoxAirConfig.Visible = true;
                    btnConfig.Visible = false;
                }
                else
                {
                    lblAirConfig.Visible = false;
                    cBoxAirConfig.Visible = false;
                    btnConfig.Visible = false;
                }
            }
            else if (ScheduleMode == enumDispSchedule.srbtMonth)//Month 처리이면..
            {
                schduleBasicInit(); //상단에 Date TimePicker 등 비가시  초기화 등의 작업 수행
                listView1.Columns.Add("평상시(달)", 100); //col 서식 새로 만들기
                listView1.Columns.Add("", 1500);
                schedule_remonth();
                if (air_disp)
                {
                    lblAirConfig.Visible = true;
                    cBoxAirConfig.Visible = true;
                    btnConfig.Visible = false;
                }
                else
                {
                    lblAirConfig.Visible = false;
                    cBoxAirConfig.Visible = false;
                    btnConfig.Visible = false;
                }
            }
            //계절근무자
            else if (ScheduleMode == enumDispSchedule.srbtSeason)//Season 처리이면..
            {
                // Season mode uses its own init, which sets the picker format from cboxNorDayTime.
                // Its key column is 200 wide to fit a full date and time.
                schduleSeasonInit(); //상단에 Date TimePicker 등 비가시  초기화 등의 작업 수행
                listView1.Columns.Add("평상시(일시)", 200); //col 서식 새로 만들기
                listView1.Columns.Add("", 1500);
                schedule_reSeason();
                if (air_disp)
                {
                    lblAirConfig.Visible = true;
                    cBoxAirConfig.Visible = true;
                    btnConfig.Visible = false;
                }
                else
                {
                    lblAirConfig.Visible = false;
                    cBoxAirConfig.Visible = false;
                    btnConfig.Visible = false;
                }
            }
            else //Communication 처리이면..
            {
              
                    // Any ScheduleMode not matched above lands here and gets the communication
                    // layout, filled by schedule_srbtRs232.
                    schduleBasicInit(); //상단에 Date TimePicker 등 비가시  초기화 등의 작업 수행
                    listView1.Columns.Add("평상시(Address)", 100); //col 서식 새로 만들기
                    listView1.Columns.Add("", 1500);
                    schedule_srbtRs232();
                    if (air_disp)
                    {
                        lblAirConfig.Visible = true;
                        cBoxAirConfig.Visible = true;
                        btnConfig.Visible = false;
                    }
                    else
                    {
                        lblAirConfig.Visible = false;
                        cBoxAirConfig.Visible = false;
                        btnConfig.Visible = false;
                    }
                }
            
        }



        /// <summary>
        /// 스케줄러 처리 : 이벤트 처리 부분 포함
        ///실시간 스케쥴링 체크하여, 현재시간에 해당되는 스케쥴을  Play 시작 (stoped or paused 에도 사용됨)
        /// 201905: Schedule(시간) 판정을 초 값 비교에서 카운트 수행횟수 비교로 전환 => 초 값 비교는 부동소수점 연산 markcycle off에서 시간이 20~60초가 오버될 가능성이 존재함.
        /// </summary>
        private void schedule_select_play()
        {
            //201905: 평상시(시간) 판정에서 초값 비교를 카운트 수행 횟수 비교로 전환 => 초 값 비교는 부동소수점 연산 markcycle off에서 시간이 20~60초가 오버될 가능성이 존재함.
            int[] airIntervalMinutes = new int[] { 0, 1, 2, 5, 10, 15, 20, 30, 60, 120, 180, 240, 360, 480, 720 };
            // Seconds since midnight. For example, 14:05:30 gives 14*3600 + 5*60 + 30 = 50730.
            int totalSec = System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;
            // The combo index picks a period in minutes, converted to seconds. For example, index
            // 4 gives 10 minutes, which is 600 seconds. Index 0 gives 0, which turns the periodic
            // overlay off.
            int airControlIntervalSec = airIntervalMinutes[cBoxAirConfig.SelectedIndex] * 60;

           
            // When playback is stopped or the form is inactive, the hold counter and interval are
            // both zeroed, so the overlay is neither kept nor started.
            if (timerMoviePlay.Enabled == false || form_isActive == false || movieRunStopTotal == false)//movie stopped state
            {
                airConfigHoldCnt = 0;
                airControlIntervalSec = 0;
            }
            // airConfigHoldCnt counts down by one per call while the overlay is shown. When it is
            // zero and the mode is not plain sequence (or one-repeat is checked), the main screen
            // is restored and the config pictures are hidden.
            if (airConfigHoldCnt != 0)
            {
                airConfigHoldCnt--;
            }
            else if (!rbtSquence.Checked || rbtOneReapeat.Checked)
            {
                //Air Config 화면 판정
                pboxScreen.Visible = true;

                picConfig.Visible = false;
                picCon1.Visible = false;
                picCon2.Visible = false;
                picCon3.Visible = false;
                picCon4.Visible = false;
            }
           
           //순차재생은 1분체크하지않게
            if (airControlIntervalSec == 0)
                airControlIntervalSec = 1;


           // A zero interval was raised to 1 above so the modulo cannot divide by zero. The test
           // reads as (divisible AND interval > 1 AND neither sequence mode) OR hold still
           // running. For example, with a 600-second interval at 14:00:00 (50400 seconds), 50400 %
           // 600 is 0, so the overlay starts. While the hold is nonzero, every call takes this
           // branch, which skips the event and schedule logic.
           if ((totalSec % airControlIntervalSec == 0) && (airControlIntervalSec > 1 && !rbtSquence.Checked && !rbtOneReapeat.Checked) || airConfigHoldCnt != 0)
           {
                //airConfigHoldCnt : 0이면 제외, 1부터 카운트 시간 동안 지속하고 0이되면 복귀

                if (airConfigHoldCnt == 0)
                {
                    // The hold length is set only when starting, from the picker's minutes and
                    // seconds. For example, 1 minute 30 seconds gives 90, which is then counted
                    // down one per call.
                    airConfigHoldCnt = dateTimePickerBmpHoldTime.Value.Minute * 60 + dateTimePickerBmpHoldTime.Value.Second;
                    //Air Config 화면 판정
                    configProcess();
                    // configProcess runs before the overlay pictures are shown and pboxScreen is
                    // hidden, so the overlay appears with its content already prepared.
                    picConfig.Visible = true;
                    picCon1.Visible = true;
                    picCon2.Visible = true;
                    picCon3.Visible = true;
                    picCon4.Visible = true;
                    pboxScreen.Visible = false;
                }
            }
            else
            {
                //자체이벤트 조건 체크
                if (cboxEvent.Checked)
                {
                    // 9999 marks "no event matched" and is tested after the loop.
                    int tempIndex = 9999;
                    // eventList stores start and end times as consecutive pairs. Integer division
                    // ignores a trailing unpaired entry.
                    for (int i = 0; i < eventList.Count / 2; i++)
                    {
                        //일간,주간,월간,사용자지정 구간 체크 => 체크와 타이머를 돌려서 스케줄 재생 승패권을 가져간 후, 최종 롤백시킴
                        System.DateTime dt = System.DateTime.Now;
                        System.DateTime sTime = eventList[i * 2];
                        System.DateTime eTime = eventList[i * 2 + 1];

                        System.String yyyy = dt.Year.ToString();
                        System.String sTimeStr = sTime.ToString();
                        System.String eTimeStr = eTime.ToString();
                        // The first four characters of each culture-formatted time are replaced
                        // with the current year before parsing back. This moves the stored range
                        // into this year when the format begins with a four-digit year.
                        sTimeStr = sTimeStr.Remove(0, 4);
                        eTimeStr = eTimeStr.Remove(0, 4);
                        sTimeStr = sTimeStr.Insert(0, yyyy);
                        eTimeStr = eTimeStr.Insert(0, yyyy);
                        sTime = Convert.ToDateTime(sTimeStr);
                        eTime = Convert.ToDateTime(eTimeStr);

                        // Daily mode compares seconds since midnight on a half-open range. For
                        // example, with 09:00–10:00, 09:59:59 matches but 10:00:00 does not. A
                        // range whose start is later than its end never matches here.
                        if (cboxApplyedEvent.SelectedIndex == 0)//일간
                        {
                            event_select_status = 0;
                            int eventSTotalSec = sTime.Hour * 3600 + sTime.Minute * 60 + sTime.Second;
                            int eventETotalSec = eTime.Hour * 3600 + eTime.Minute * 60 + eTime.Second;
                            int eventTotalSec = dt.Hour * 3600 + dt.Minute * 60 + dt.Second;
                            if (eventSTotalSec <= eventTotalSec && eventTotalSec < eventETotalSec)
                            {
                                tempIndex = i;
                                break;
                            }
                        }

                        else if (cboxApplyedEvent.SelectedIndex == 1)//시간대별
                        {
                            // Time-range mode compares full date-times, with both ends moved into
                            // the current year above, also on a half-open range.
                            event_select_status = 1;
                            if (sTime <= dt && dt < eTime)
                            {
                                tempIndex = i;
                                break;
                            }
                        }

                        else if (cboxApplyedEvent.SelectedIndex == 2)//10분단위
                        {
                            // The periodic modes fire only on the exact second the boundary is
                            // reached. They always select the first event item (index 0) and do
                            // not break, so the remaining iterations just set the same values
                            // again.
                            if (dt.Minute % 10 == 0 && dt.Second == 0)
                            {
                                event_select_status = 2;
                                tempIndex = 0;
                                eventStartFlag = false;

                            }
                        }
                        else if (cboxApplyedEvent.SelectedIndex == 3)//30분단위
                        {
                            if (dt.Minute % 30 == 0 && dt.Second == 0)
                            {
                                event_select_status = 3;
                                tempIndex = 0;
                                eventStartFlag = false;

                            }
                        }
                        else if (cboxApplyedEvent.SelectedIndex == 4)//1시간단위
                        {
                            if (dt.Minute == 0 && dt.Second == 0)
                            {
                                event_select_status = 4;
                                tempIndex = 0;
                                eventStartFlag = false;

                            }
                        }
                    }
                    // Only daily and range modes (status 0 or 1) end an event when nothing
                    // matches. For periodic modes, a non-matching call leaves the event running.
                    // With an empty eventList, event_select_status keeps its previous value.
                    if (tempIndex == 9999 && event_select_status < 2)
                    {
                        // On the change from event to no event, eventStopFlag tells the sequence
                        // branch to resume the normal list. prev_movieCurrentNum = 1000 forces the
                        // time, weekday and month branches to select and replay their item.
                        if (eventStatus == true)
                        {
                            eventStopFlag = true;
                            prev_movieCurrentNum = 1000;
                            seasonNewStart = false;
                        }

                        eventStatus = false;
                        eventStartFlag = false;
                    }
                    else
                    {
                        // eventStartFlag becomes true only on the change from no event to event,
                        // so the event item is started once rather than on every call.
                        if (eventStatus == false)
                            eventStartFlag = true;

                        eventStatus = true;
                        eventPlayNum = tempIndex;
                    }
                }
                else
                {
                    //이벤트 중지
                    if (eventStatus == true)
                    {
                        eventStopFlag = true;
                        prev_movieCurrentNum = 1000;  //페이드 효과 처리 때문에 기본 스케줄이 돌아오면, 1000으로 초기화
                        seasonNewStart = false; //계절 스케줄이 돌아오면 false

                    }
                    eventStatus = false;
                    eventStartFlag = false;
                }

                if (eventStatus == true)//이벤트 모드
                {
                    // The flag is consumed before playing. eventPlayNum indexes listView2, the
                    // event list, not listView1.
                    if (eventStartFlag)
                    {
                        eventStartFlag = false;
                        if (listView2.Items.Count != 0)
                        {
                           

                            strMovieCurrentPlay = listView2.Items[eventPlayNum].SubItems[1].Text;
                            listView2.Items[eventPlayNum].Selected = true;

                            //config 부팅 기동시, 이전에 재생 중 이었다면 재생시작 / prev_on_start_fouce_play_flag==true일때만 작동, playlistinit()함수를 통해서 활성화됨
                            if (prev_on_start_fouce_play_flag == true)
                            {
                                // The boot-resume flag is used once. Enabling the timer here lets
                                // the following check start playback.
                                prev_on_start_fouce_play_flag = false;
                                timerMoviePlay.Enabled = true;
                            }

                            if (timerMoviePlay.Enabled == true)
                            {
                                lboxPlay_Click(this, null);
                            }
                        }

                    }
                }
                else
                {
                    // Sequence modes do no time-based selection here. They only resume after boot
                    // and return to the normal list after an event ends.
                    if (rbtSquence.Checked||rbtOneReapeat.Checked)
                    {
                        //세정 스케쥴 처리 판정 플래그 untrue
                        seasonNewStart = false;

                        //config 부팅 기동시, 이전에 재생 중 이었다면 재생시작 / prev_on_start_fouce_play_flag==true일때만 작동, playlistinit()함수를 통해서 활성화됨
                        if (prev_on_start_fouce_play_flag == true)
                        {
                            prev_on_start_fouce_play_flag = false;


                            if (listView1.Items.Count != 0)
                            {
                                try
                                {
                                    // The try ignores an out-of-range movieCurrentNum. The hold
                                    // counters are still reset and play is still forced.
                                    listView1.Items[movieCurrentNum].Selected = true;
                                }
                                catch { }
                                // Clearing both image hold counters makes a still image start its
                                // display time from zero.
                                _intBmpJpgHoldTimeCurrenrCnt = 0;
                                _intBmpJpgHoldTimeCnt = 0;
                                //강제 재생 버튼 함수 : 원본 픽쳐박스, axWindowsMediaPlayer1
                                lboxPlay_Click(this, null);
                            }
                        }

                        //스케쥴러 부분에서 stopping 판정 시 정지시킨 다음, playlist_select 함수에서 다음 스케쥴러 출력을 판정하는 부분, 이 때 이벤트 종료시 stopping 후, 기존 재생 부분에 대한 재개를 판정하여 재생복귀해준다
                        if (eventStopFlag && listView1.Items.Count != 0)
                        {
                            // The flag is consumed, and the position moves back one without going
                            // below zero (index 3 becomes 2, index 0 stays 0) before the path is
                            // read and playback restarts.
                            eventStopFlag = false;
                            if (movieCurrentNum > 0) movieCurrentNum--;
                            prev_movieCurrentNum = movieCurrentNum;
                            strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;
                            if (timerMoviePlay.Enabled == true)
                            {
                                listView1.Items[movieCurrentNum].Selected = true;
                                _intBmpJpgHoldTimeCurrenrCnt = 0;
                                _intBmpJpgHoldTimeCnt = 0;
                                lboxPlay_Click(this, null);
                            }
                        }
                    }
                    else
                    {
                        if (rbtTime.Checked)
                        {
                            //세정 스케쥴 처리 판정 플래그 untrue
                            seasonNewStart = false;
                            // Slot i covers [scheduleRefSec + scheduleIntervalSec*i,
                            // scheduleRefSec + scheduleIntervalSec*(i+1)). For example, with
                            // reference 32400 (09:00), interval 1800 and 10:30 (37800), slot 3
                            // matches because 32400+5400 = 37800 ≤ 37800 < 39600. With an interval
                            // of 0, no slot can match.
                            int dTemp = System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;
                            int cnt = 0;
                            for (int i = 0; i < listView1.Items.Count; i++)
                            {
                                if (scheduleRefSec + scheduleIntervalSec * i <= dTemp && dTemp < scheduleRefSec + scheduleIntervalSec * (i + 1))
                                {
                                    movieCurrentNum = i;
                                    cnt++;
                                }
                            }

                            if (cnt == 0)
                            {
                                // Times before the first slot or after the last fall back to the
                                // last item. With an empty list this gives -1, so every later use
                                // is guarded by a Count check.
                                movieCurrentNum = listView1.Items.Count - 1;
                            }
                            //강제실행으로 재생문제를 방지 위해, 판정 전에 선행 처리 수행
                            if (listView1.Items.Count != 0)
                            {
                                // The current path is refreshed on every call, but the row is
                                // selected only while the play timer runs, so a stopped player is
                                // not restarted by this step.
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;

                                //현재 정지 상태에서는 Play가 되는 문제를 차단.
                                if (timerMoviePlay.Enabled == true)
                                {
                                    listView1.Items[movieCurrentNum].Selected = true;
                                }

                            }
                            // Playback is forced only when the slot differs from the previous one,
                            // so the same slot is not restarted every call.
                            if (prev_movieCurrentNum != movieCurrentNum && listView1.Items.Count != 0)
                            {

                                listView1.Items[movieCurrentNum].Selected = true;
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;
                          
                                //이전 값 갱신
                                prev_movieCurrentNum = movieCurrentNum;
                                //config 부팅 기동시, 이전에 재생 중 이었다면 재생시작 / prev_on_start_fouce_play_flag==true일때만 작동, playlistinit()함수를 통해서 활성화됨
                                if (prev_on_start_fouce_play_flag == true)
                                {
                                    prev_on_start_fouce_play_flag = false;
                                    timerMoviePlay.Enabled = true;
                                }

                                if (timerMoviePlay.Enabled == true)
                                {
                                    lboxPlay_Click(this, null); //재생시 파일 플레이 강제 수행
                                }
                            }

                            // init_file_chk is set at the end of every non-sequence schedule
                            // branch.
                            init_file_chk = true;

                        }
                        else if (rbtDayOfWeek.Checked)
                        {
                            //세정 스케쥴 처리 판정 플래그 untrue
                            seasonNewStart = false;
                            // DayOfWeek runs from Sunday = 0, so Monday maps to item 0 and
                            // Saturday to item 5. Sunday gives -1, matches nothing and falls to
                            // the last item. For example, with seven items Sunday plays item 6.
                            int dTemp = Convert.ToInt32(System.DateTime.Now.DayOfWeek) - 1;
                            int cnt = 0;
                            for (int i = 0; i < listView1.Items.Count; i++)
                            {
                                if (dTemp == i)
                                {
                                    movieCurrentNum = i;
                                    cnt++;
                                }
                            }
                            if (cnt == 0)
                            {
                                movieCurrentNum = listView1.Items.Count - 1;
                            }

                            //강제실행으로 재생문제를 방지 위해, 판정 전에 선행 처리 수행
                            if (listView1.Items.Count != 0)
                            {
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;

                                //현재 정지 상태에서는 Play가 되는 문제를 차단.
                                if (timerMoviePlay.Enabled == true)
                                {
                                    listView1.Items[movieCurrentNum].Selected = true;
                                }

                            }

                            //판정
                            if (prev_movieCurrentNum != movieCurrentNum && listView1.Items.Count != 0)
                            {
                                listView1.Items[movieCurrentNum].Selected = true;
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;
                                //이전 값 갱신
                                prev_movieCurrentNum = movieCurrentNum;
                                //config 부팅 기동시, 이전에 재생 중 이었다면 재생시작 / prev_on_start_fouce_play_flag==true일때만 작동, playlistinit()함수를 통해서 활성화됨
                                if (prev_on_start_fouce_play_flag == true)
                                {
                                    prev_on_start_fouce_play_flag = false;
                                    timerMoviePlay.Enabled = true;
                                }

                                if (timerMoviePlay.Enabled == true)
                                {
                                    lboxPlay_Click(this, null); //재생시 파일 플레이 강제 수행
                                }
                            }

                            init_file_chk = true;
                        }
                        else if (rbtMonth.Checked)
                        {
                            //세정 스케쥴 처리 판정 플래그 untrue
                            seasonNewStart = false;
                            // Month 1–12 maps to item 0–11. If the list has fewer items than the
                            // month number, the last item plays.
                            int dTemp = DateTime.Now.Month - 1;
                            int cnt = 0;
                            for (int i = 0; i < listView1.Items.Count; i++)
                            {
                                if (dTemp == i)
                                {
                                    movieCurrentNum = i;
                                    cnt++;
                                }
                            }
                            if (cnt == 0)
                            {
                                movieCurrentNum = listView1.Items.Count - 1;
                            }

                            //강제실행으로 재생문제를 방지 위해, 판정 전에 선행 처리 수행
                            if (listView1.Items.Count != 0)
                            {
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;

                                //현재 정지 상태에서는 Play가 되는 문제를 차단.
                                if (timerMoviePlay.Enabled == true)
                                {
                                    listView1.Items[movieCurrentNum].Selected = true;
                                }

                            }

                            //판정
                            if (prev_movieCurrentNum != movieCurrentNum && listView1.Items.Count != 0)
                            {
                                listView1.Items[movieCurrentNum].Selected = true;
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;
                                //이전 값 갱신
                                prev_movieCurrentNum = movieCurrentNum;
                                //config 부팅 기동시, 이전에 재생 중 이었다면 재생시작 / prev_on_start_fouce_play_flag==true일때만 작동, playlistinit()함수를 통해서 활성화됨
                                if (prev_on_start_fouce_play_flag == true)
                                {
                                    prev_on_start_fouce_play_flag = false;
                                    timerMoviePlay.Enabled = true;
                                }

                                if (timerMoviePlay.Enabled == true)
                                {
                                    lboxPlay_Click(this, null); //재생시 파일 플레이 강제 수행
                                }
                            }

                            init_file_chk = true;
                        }
                        //계절근무자
                        else if (rbtSeason.Checked)
                        {
                            /////////////timer 동작과 분리 시킨다. 
                            prev_on_start_fouce_play_flag = false;

                            // 9999 means the current time is in no season window. Otherwise dTemp
                            // holds the index of the first matching pair in seasonList, which is
                            // also used as the listView1 row.
                            int dTemp = 9999;
                            for (int i = 0; i < seasonList.Count / 2; i++)
                            {
                                System.DateTime dt = System.DateTime.Now;
                                System.DateTime sTime = seasonList[i * 2];
                                System.DateTime eTime = seasonList[i * 2 + 1];

                                System.String yyyy = dt.Year.ToString();
                                System.String dtDtime = dt.ToString();
                                System.String sTimeStr = sTime.ToString();
                                System.String eTimeStr = eTime.ToString();

                                // For time-only mode, the first ten characters (the date part) of
                                // each string, including the current time, are replaced with one
                                // fixed date, so only times of day are compared. Otherwise the
                                // year is replaced with the current one, so month, day and time
                                // are compared within this year.
                                if (cboxNorDayTime.SelectedIndex == 0)
                                {
                                    sTimeStr = sTimeStr.Remove(0, 10);
                                    eTimeStr = eTimeStr.Remove(0, 10);
                                    dtDtime = dtDtime.Remove(0, 10);

                                    sTimeStr = sTimeStr.Insert(0, "2000-01-01");
                                    eTimeStr = eTimeStr.Insert(0, "2000-01-01");
                                    dtDtime = dtDtime.Insert(0, "2000-01-01");
                                }
                                else
                                {
                                    sTimeStr = sTimeStr.Remove(0, 4);
                                    eTimeStr = eTimeStr.Remove(0, 4);
                                    dtDtime = dtDtime.Remove(0, 4);

                                    sTimeStr = sTimeStr.Insert(0, yyyy);
                                    eTimeStr = eTimeStr.Insert(0, yyyy);
                                    dtDtime = dtDtime.Insert(0, yyyy);
                                }

                                sTime = Convert.ToDateTime(sTimeStr);
                                eTime = Convert.ToDateTime(eTimeStr);
                                dt = Convert.ToDateTime(dtDtime);

                                // A normal window is half-open. When start is after end, the
                                // window wraps around midnight or the year end. For example,
                                // 22:00–06:00 matches both 23:00 and 05:00.
                                if (sTime <= eTime)
                                {
                                    if (sTime <= dt && dt < eTime)
                                    {
                                        dTemp = i;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (sTime <= dt || dt < eTime)
                                    {
                                        dTemp = i;
                                        break;
                                    }
                                }
                            }

                            // Outside every window, the play timer is turned off only while
                            // seasonNewStart is still false, that is, on the first season pass
                            // after entering the mode. Playback is stopped if the season had been
                            // playing or play was pressed.
                            if (dTemp == 9999)
                            {
                                {
                                    if (timerMoviePlay.Enabled == true && seasonNewStart == false) timerMoviePlay.Enabled = false;

                                    if (isSeasonPlay == true || isPlaypress == true)
                                    {
                                        isSeasonPlay = false;

                                        lboxStop_Click(this, null);
                                    }
                                    isPlaypress = false;
                                }
                            }
                            else
                            {
                                // Playback starts when a window is first entered or when play was
                                // pressed. It is not restarted on later calls inside the same
                                // window, because isSeasonPlay stays true.
                                if (isSeasonPlay == false || isPlaypress == true)
                                {
                                    if (listView1.Items.Count != 0)
                                    {
                                        movieCurrentNum = dTemp;

                                        listView1.Items[movieCurrentNum].Selected = true;
                                        strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;



                                        lboxPlay_Click(this, null);
                                    }

                                }
                                isPlaypress = false;
                                isSeasonPlay = true;
                            }

                            // seaon_on_off_flag records whether the current time is outside all
                            // season windows.
                            if (dTemp == 9999)
                                seaon_on_off_flag = true;

                            else
                                seaon_on_off_flag = false;
                            // seasonNewStart stays true while season mode runs. Other branches and
                            // event ends reset it, so the first-pass timer stop above can happen
                            // again.
                            seasonNewStart = true;
                            init_file_chk = true;
                        }
                        else if (rbtCommunication.Checked)
                        {
                            prev_on_start_fouce_play_flag = false;

                            //세정 스케쥴 처리 판정 플래그 untrue
                            seasonNewStart = false;

                            // rs232_in_flag is consumed once per received address. An address
                            // matching no row index plays nothing and leaves movieCurrentNum as it
                            // was.
                            if (rs232_in_flag == true)
                            {
                                rs232_in_flag = false;
                                for (int i = 0; i < listView1.Items.Count; i++)
                                {
                                    if (rs232_addr == i)
                                    {
                                        movieCurrentNum = i;
                                        strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;
                                        lboxPlay_Click(this, null);
                                    }
                                }
                            }

                            //강제실행으로 재생문제를 방지 위해, 판정 전에 선행 처리 수행
                            if (listView1.Items.Count != 0)
                            {
                                // As in the other modes, the path is refreshed every call, and the
                                // row is selected only while the timer runs.
                                strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;

                                //현재 정지 상태에서는 Play가 되는 문제를 차단.
                                if (timerMoviePlay.Enabled == true)
                                {
                                    listView1.Items[movieCurrentNum].Selected = true;
                                }

                            }
                            init_file_chk = true;
                        }
                    }

                }

            }
        }
        //==========================================================================================================================Porting Retime MoviePlay  끝
            protected override void WndProc(ref System.Windows.Forms.Message m)
            {
                // WM_QUERYENDSESSION arrives when the Windows session is ending. The close handler
                // runs first so settings are written, then base.WndProc still performs the default
                // handling.
                if (m.Msg == WM_QUERYENDSESSION)
                {
                    Form1_FormClosed(this, null); //windows 종료 시 데이터 설정을 닫아주는 작업 실행
                }
                base.WndProc(ref m);
            }

            /// <summary>
            /// 유통기간 체크 및 파일 갱신 부분
            /// </summary>
            /// <returns></returns>
            public bool expireDateCheck()
            {

                // Reads the expiry date from exp.sys and reports whether today is still within it.
                DateTime dateNowTime = DateTime.Now;


                String strFilePathSys;

                strFilePathSys = configPath + @"\exp.sys";

                String inLineRead = null;

                // The reader is created outside the try, so a missing or unreadable exp.sys throws
                // to the caller instead of showing the message below.
                StreamReader f = new StreamReader(strFilePathSys);
                try
                {
                    while ((inLineRead = f.ReadLine()) != null)
                    {
                        // Each line sets year, month and day, so the last line wins.
                        // boolExpireReadProhibit skips parsing after programLockCompare has set a
                        // one-year date in memory, so that date is not overwritten.
                        if (boolExpireReadProhibit == false)
                        {
                            String[] split_d = new String[3];
                            split_d = stringToArry(inLineRead);

                            expireYear = Convert.ToInt32(split_d[0]);
                            expireMonth = Convert.ToInt32(split_d[1]);
                            expireDate = Convert.ToInt32(split_d[2]);

                        }
                    }
                }
                catch (Exception)
                {
                    // A line that fails to parse shows this message, and the expiry fields keep
                    // whatever values were set before the failing line.
                    System.Windows.MessageBox.Show("정상적인 파일이 아닙니다.", "DrasaNex Media Fasade Player");
                }

                f.Close();


                // Expiry is set to 23:59:59 of the stored day, so the whole last day still counts
                // as valid.
                DateTime dateExpire = new System.DateTime(expireYear, expireMonth, expireDate, 23, 59, 59); //기본값
                // DateTime.Compare is positive only when now is later than the expiry moment. That
                // case returns false, and anything up to and including the expiry second returns
                // true.
                int resultDate = DateTime.Compare(dateNowTime, dateExpire);



                if (resultDate > 0)
                {

                    return false; //도달
                }


                else
                {



                    return true; //미도달
                }
            }

            /// <summary>
            /// 프로그램 락 파일의 key 값에 대한 비교 처리
            /// </summary>
            /// <param name="strProgramLock"></param>
            private void programLockCompare(String strProgramLock, bool firstExpire)
            {

                // Allows up to five key entries before the fallback below runs.
                for (int i = 0; i < 5; i++)
                {
                    // InputBox shows the prompt text with this title and a default text. The -1
                    // coordinates centre it. Cancel returns an empty string.
                    string lockkey = Microsoft.VisualBasic.Interaction.InputBox(strProgramLock,
                        "DrasaNex Media Fasade Player", "key 값을 입력하세요.", -1, -1);

                    // The matching key sets a far-future expiry, writes it to exp.sys in the same
                    // comma-separated form expireDateCheck reads, and returns.
                    if (lockkey == "PROGRAM-LOCK-KEY-PLACEHOLDER")
                    {
                        System.Windows.MessageBox.Show("정상적으로 사용이 허가되었습니다.", "DrasaNex Media Fasade Player");

                        expireYear = 2999;
                        expireMonth = 12;
                        expireDate = 31;

                        StreamWriter f2 = new StreamWriter(configPath + @"\exp.sys");
                        f2.WriteLine(expireYear.ToString() + "," + expireMonth.ToString() + "," + expireDate.ToString());
                        f2.Close();
                        return;
                    }
                    else if(lockkey=="")
                    {
                        // An empty entry, from Cancel or blank input, recursively deletes the
                        // whole configPath directory and ends the process immediately through
                        // Environment.Exit.
                        System.IO.Directory.Delete(configPath, true);
                       
                        first_file_close_flag = true;
                        Application.Exit();
                        Environment.Exit(0);
                    }
                    else
                    {
                        // The prompt is replaced so the next InputBox shows a retry message.
                        strProgramLock = "Key 값이 올바르지 않습니다. 다시 입력해 주세요";
                    }
                }


                // After five wrong keys, a first-time expiry grants one year from today. For
                // example, year Y, month M, day D becomes Y+1, M, D.
                if (firstExpire == true)
                {
                    String[] splitD = new String[3];
                    splitD = DateTime.Now.ToString("yyyy-MM-dd").Split('-');
                    expireYear = Convert.ToInt32(splitD[0]) + 1;
                    expireMonth = Convert.ToInt32(splitD[1]);
                    expireDate = Convert.ToInt32(splitD[2]);
                    // This stops expireDateCheck from reparsing the file over the new in-memory
                    // date.
                    boolExpireReadProhibit = true;
                    System.Windows.MessageBox.Show("Key 값이 일치하지 않아 1년간의 사용이 임시로 허가되었습니다.", "DrasaNex Media Fasade Player");

                    StreamWriter f2 = new StreamWriter(configPath + @"\exp.sys");
                    f2.WriteLine(expireYear.ToString() + "," + expireMonth.ToString() + "," + expireDate.ToString());
                    f2.Close();
                }
                else
                {
                    // Without the first-time allowance, five wrong keys end the program.
                    System.Windows.MessageBox.Show("KEY 값이 일치하지 않아 실행이 종료됩니다.", "문의:000-0000-0000");
                    Application.Exit();
                    Environment.Exit(0);
                }

            }
        }
    }
