/*
 * Runs scheduled media playback on the form, driven by two timers. TimerTimeMovie_Tick turns the
 * date, weekday and two time-window settings into movieRunStopTotal. TimerMoviePlay_Tick uses that
 * flag to decide volume and blanking, works out from wall-clock time how many frames have fallen
 * behind, and advances the shared OpenCV capture through media_read_bright_adj. That method fills
 * the shared src Mat under srcLock, scales its colour channels and paints the result. When a
 * file's frames or a still image's hold count run out, movieStartEndProc picks the next list row
 * and opens it. Play must run first, because it enables the play timer and calls movieStartEndProc
 * to open the first capture. The rest saves settings, writes the log, signals the watchdog process
 * and reads row numbers from the serial port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Media;
using AxWMPLib;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using MessageBox = System.Windows.MessageBox;

namespace MimeTor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Works out movieRunStopTotal on every tick, where true means content may play now. When
        /// the flag goes from false to true in sequence or one-repeat mode, playback restarts from
        /// the first row.
        /// </summary>
        private void TimerTimeMovie_Tick(object sender, EventArgs e)
        {
            // The time is read once, so the date, weekday and time-of-day checks below all test
            // the same instant.
            DateTime dt = DateTime.Now;

            //날짜 체크박스가 체크되어 있으면
            if (useDate)
            {
                //시작날짜와 끝날짜 사이에 현재날짜가 포함되면 
                if ((startDate.Date <= dt.Date) && (endDate.Date >= dt.Date))
                {
                    //실행 가능을 체크
                    movieRunStopDate = true;
                }
                else
                {
                    //실행 불가능을 체크
                    movieRunStopDate = false;
                }
            }
            else
            {
                //실행 가능을 체크
                movieRunStopDate = true;
            }

            //요일 체크박스가 체크되어 있으면
            if (useDay)
            {
                //해당 요일이면 실행 가능
                switch (dt.DayOfWeek)
                {
                    // selectDay is indexed from Monday, with 0 for Monday and 6 for Sunday.
                    // DayOfWeek numbers Sunday as 0, so the cases map each day by hand rather than
                    // using the enum value as the index.
                    case DayOfWeek.Monday:
                        if (selectDay[0])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                    case DayOfWeek.Tuesday:
                        if (selectDay[1])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                    case DayOfWeek.Wednesday:
                        if (selectDay[2])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                    case DayOfWeek.Thursday:
                        if (selectDay[3])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                    case DayOfWeek.Friday:
                        if (selectDay[4])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                    case DayOfWeek.Saturday:
                        if (selectDay[5])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                    case DayOfWeek.Sunday:
                        if (selectDay[6])
                            movieRunStopDay = true;
                        else
                            movieRunStopDay = false;
                        break;
                }
            }
            else
            {
                // With the weekday filter off, every day passes.
                movieRunStopDay = true;
            }
            //=============================================================

            //시간1 체크박스가 체크되어 있으면
            if (useTime1)
            {
                // Called only when window 1 is in use, before that window's start and end times
                // are read.
                senrise_sunset();

                // Only the time of day is compared; the date part of each picker is ignored.
                TimeSpan now1 = dt.TimeOfDay;
                TimeSpan start1 = startTime1.TimeOfDay;
                TimeSpan end1 = endTime1.TimeOfDay;

                double dblnow1 = now1.TotalSeconds;
                double dblstart1 = start1.TotalSeconds;
                double dblend1 = end1.TotalSeconds;

                // When start is not before end, the window is taken to wrap past midnight and
                // blocks only [end, start). Example: start 23:50 (85800 s) and end 02:05 (7500 s).
                // At 01:00 (3600 s) playback is allowed; at 12:00 (43200 s) it is blocked. If
                // start equals end, that blocked range is empty, so the window is always open.
                if (dblstart1 < dblend1)  //시작시간 < 끝시간, 23시50분 ~ 02시05분 이런 입력 방지
                {
                    //현재시간이 시작시간과 끝 시간사이에 포함되면
                    if ((dblstart1 <= dblnow1) && (dblnow1 < dblend1))
                    {
                        //실행 가능을 체크
                        movieRunStopTime1 = true;
                    }
                    else
                    {
                        //실행 불가능을 체크
                        movieRunStopTime1 = false;
                    }
                }
                else
                {
                    //현재시간이 끝 과 시작시간사이에 포함되면
                    if ((dblend1 <= dblnow1) && (dblnow1 < dblstart1))
                    {
                        //실행 불가능을 체크
                        movieRunStopTime1 = false;
                    }
                    else
                    {
                        //실행 가능을 체크
                        movieRunStopTime1 = true;
                    }
                }
            }
            else
            {
                // A disabled window counts as open, but the total below reads this flag only when
                // window 1 is enabled.
                movieRunStopTime1 = true;
            }

            //시간2 체크박스가 체크되어 있으면
            if (useTime2)
            {
                TimeSpan now2 = dt.TimeOfDay;
                TimeSpan start2 = startTime2.TimeOfDay;
                TimeSpan end2 = endTime2.TimeOfDay;
                double dblnow2 = now2.TotalSeconds;
                double dblstart2 = start2.TotalSeconds;
                double dblend2 = end2.TotalSeconds;
                // Same wrap-around rule as window 1, applied to the second pair of pickers.
                if (dblstart2 < dblend2)  //시작시간 < 끝시간, 23시50분 ~ 02시05분 이런 입력 방지
                {
                    //현재시간이 시작시간과 끝 시간사이에 포함되면
                    if ((dblstart2 <= dblnow2) && (dblnow2 < dblend2))
                    {
                        //실행 가능을 체크
                        movieRunStopTime2 = true;
                    }
                    else
                    {
                        //실행 불가능을 체크
                        movieRunStopTime2 = false;
                    }
                }
                else
                {
                    //현재시간이 끝 과 시작시간사이에 포함되면
                    if ((dblend2 <= dblnow2) && (dblnow2 < dblstart2))
                    {
                        //실행 불가능을 체크
                        movieRunStopTime2 = false;
                    }
                    else
                    {
                        //실행 가능을 체크
                        movieRunStopTime2 = true;
                    }
                }
            }
            else
            {
                movieRunStopTime2 = true;
            }

            //전체조건 시간1,시간2 시작 
            if (useTime1 && useTime2)
            {
                // With both windows enabled, either one may be open, but the date and weekday
                // checks must also pass. Example: date true, day true, window 1 false and window 2
                // true give true.
                movieRunStopTotal = movieRunStopDate & movieRunStopDay & (movieRunStopTime1 | movieRunStopTime2);
            }
            else if (useTime1 && !useTime2)
            {
                movieRunStopTotal = movieRunStopDate & movieRunStopDay & movieRunStopTime1;
            }
            else if (!useTime1 && useTime2)
            {
                movieRunStopTotal = movieRunStopDate & movieRunStopDay & movieRunStopTime2;
            }
            else
            {
                // With no time window enabled, only the date range and the weekday decide.
                movieRunStopTotal = movieRunStopDate & movieRunStopDay;
            }

            //스케줄 사용이 해제되어 있으면 항상 실행
            if (!cboxScheduleEnable.Checked)
            {
                // Turning the schedule off overrides every filter above, so content always plays.
                movieRunStopTotal = true;
            }

            // The restart happens only on a rising edge, not on every tick where playing is
            // allowed.
            if (movieRunStopTotal)
            {
                //리스트뷰의 오른쪽마우스팝업 스케줄 or 콘텐츠추가삭제후 movie index 가 초기화 될때 문제발생
                if (prevmovieRunStopTotal != movieRunStopTotal)
                {
                    // Date-based or other play modes are not restarted here.
                    if (rbtSquence.Checked || rbtOneReapeat.Checked)
                    {
                        // A paused player or a stopped play timer is left alone, so a schedule
                        // change does not start playback the user stopped.
                        if ((moviePauseFlag == false) && (timerMoviePlay.Enabled == true))
                        {
                            listView1.SelectedIndices.Clear();
                            if (listView1.Items.Count > 0)
                            {
                                // Row 0 is selected so that lboxPlay_Click reads index 0 from
                                // SelectedIndices and starts the list from the top.
                                listView1.Items[0].Selected = true;
                            }
                            lboxPlay_Click(this, null);
                        }
                    }
                }
            }

            // Stored for the edge test on the next tick.
            prevmovieRunStopTotal = movieRunStopTotal;
        }

        /// <summary>
        /// Fills the shared src Mat with the next frame and shows a channel-scaled copy of it in
        /// the preview box and on the display form. Everything before the await runs synchronously
        /// on the caller's thread, so the frameCount increments made while skipping are already
        /// visible when TimerMoviePlay_Tick checks for the end of the file. The brightness work
        /// runs on the thread pool. Because the method is async void, callers neither wait for the
        /// paint nor see its exceptions.
        /// </summary>
        private async void media_read_bright_adj()
        { 
            // 프레임 읽기
            if (!moviePauseFlag)
            {
                // srcLock stops this read from overwriting src while a thread-pool task from an
                // earlier call is still scaling it.
                lock (srcLock)
                {
                    if (src == null || src.IsDisposed)
                    {
                        // An empty Mat is enough here; capture.Read allocates the pixel data.
                        src = new Mat(); // 재초기화
                    }

                    // Grab advances without decoding, so skipping late frames is cheaper than
                    // reading them. The loop runs framesToSkip times and stops one frame short of
                    // the end, so the final Read still has a frame.
                    if (!isImage && frameCount < capture.FrameCount - 1)
                    {
                        // A framesToSkip of -1 or 0 runs no iterations. Example: framesToSkip 3,
                        // frameCount 10 and FrameCount 12 give one Grab to frame 11, and the loop
                        // then stops at the FrameCount - 1 limit.
                        for (int i = 0; i < framesToSkip; i++)
                        {
                            if (frameCount >= capture.FrameCount - 1)
                                break;
                            capture.Grab();
                            frameCount++;
                        }
                    }

                    // While paused, no frame is read and src keeps the last picture, which is
                    // painted again below.
                    capture.Read(src);
                }
            }
          

            // Frames keep advancing while the schedule blocks or the form is inactive, but the
            // picture is blacked out. Playback therefore stays in step with the clock and resumes
            // at the right point.
            if (!movieRunStopTotal || !form_isActive)
            {
                try
                {
                    lock (srcLock) src.SetTo(Scalar.All(0));
                }
                catch { }
            }

            // After the last frame, Read leaves src empty and the method returns without
            // repainting.
            if (src == null || src.Empty())
            {
                Console.WriteLine("Source Mat is empty.");
                return;
            }

            Mat processedFrame = null;
            try
            {
                // The lock is held for the whole scaling step, so the next tick's read waits until
                // this copy of src is finished.
                processedFrame = await Task.Run(() =>
                {
                    lock (srcLock)
                    {
                        return AdjustBrightnessFast(src, blueFactor, greenFactor, redFactor);
                    }
                });
                // Returning here still runs the finally block below.
                if (processedFrame == null || processedFrame.Empty())
                {
                    Console.WriteLine("Processed frame is invalid.");
                    return;
                }
                // UI 스레드에서 이미지 업데이트
                if (InvokeRequired)
                {
                    // Invoke waits for UpdateUI to finish, so the finally block disposes the frame
                    // only after it has been converted.
                    Invoke(new Action(() => UpdateUI(processedFrame)));
                }
                else
                {
                    UpdateUI(processedFrame);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in media_read_bright_adj: {ex.Message}");
            }
            finally
            {
                // The scaled frame is disposed on every path: success, early return or exception.
                processedFrame?.Dispose();
            }
        }
        /// <summary>
        /// Replaces the preview picture with a Bitmap made from frame and passes the same Mat to
        /// the display form. The caller keeps ownership of frame and disposes it afterwards. The
        /// old Bitmap is disposed before it is replaced, so each frame does not leave GDI memory
        /// behind.
        /// </summary>
        private void UpdateUI(Mat frame)
        {
            try
            {
                // 기존 이미지 Dispose
                pboxScreen.Image?.Dispose();

                // 새로운 이미지 할당
                pboxScreen.Image = BitmapConverter.ToBitmap(frame);

                dispForm.PicturePaint(frame);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"UI 업데이트 중 오류 발생: {ex.Message}");
            }
        }
        /// <summary>
        /// Multiplies each blue, green and red value by its factor. The image is first converted to
        /// 32-bit float, multiplied by a constant three-channel matrix holding the factors, and
        /// converted back to 8-bit, which rounds and clamps to 0..255. Example: blue 200 gives 255
        /// with factor 1.5 (from 300) and 100 with factor 0.5. The input must have three channels
        /// to match factorsMat. On an exception, the message is logged and result is returned as
        /// far as it got, possibly empty, which media_read_bright_adj checks. The caller owns and
        /// disposes the returned Mat.
        /// </summary>
        public static Mat AdjustBrightnessFast(Mat image, double blueFactor, double greenFactor, double redFactor)
        {
            Mat result = new Mat();

            try
            {
                // 32비트 채널로 변환하여 연산
                Mat factorsMat = new Mat(image.Size(), MatType.CV_32FC3, new Scalar(blueFactor, greenFactor, redFactor));

                // Working in float keeps values above 255 until the final conversion, instead of
                // clamping after the multiply.
                image.ConvertTo(result, MatType.CV_32FC3, 1.0, 0.0);

                // A scale of 1.0 applies only the factors, and a type of -1 keeps the float type
                // of the inputs.
                Cv2.Multiply(result, factorsMat, result, 1.0, -1); // 밝기 조정                                                           
                result.ConvertTo(result, MatType.CV_8UC3, 1.0, 0.0); // 32비트를 8비트 원래 값으로 복원
                factorsMat.Dispose();
                // OpenCVSharp에서는 Dispose를 명시적으로 호출해야 메모리 해제 가능
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in AdjustBrightnessFast: {ex.Message}");
            }

            return result;
        }
        /// <summary>
        /// Gives the same result as AdjustBrightnessFast by splitting the image into single
        /// channels, scaling each one and merging them again. Only the stop path uses it. Any
        /// exception is swallowed, and a possibly empty Mat is returned, which the caller must
        /// dispose.
        /// </summary>
        public static Mat AdjustBrightness(Mat image, double blueFactor, double greenFactor, double redFactor)
        {
            Mat AdjustedImage = new Mat();

            try
            {
                Mat[] bgrImage;
                Cv2.Split(image, out bgrImage);

                // 각 채널의 정밀도 특정 조정 , 32비트를 8비트 원래 값으로 복원
                for (int i = 0; i < 3; i++)
                {
                    bgrImage[i].ConvertTo(bgrImage[i], MatType.CV_32FC1, 1, 0);
                    // The channel index picks the factor in OpenCV's BGR order: 0 is blue, 1 is
                    // green and 2 is red. Example: a green value of 80 with greenFactor 1.25
                    // becomes 100.
                    bgrImage[i] = bgrImage[i] * (float)(((i) == 0) ? blueFactor : ((i) == 1 ? greenFactor : redFactor));
                    bgrImage[i].ConvertTo(bgrImage[i], MatType.CV_8UC1, 1, 0);
                }

                Cv2.Merge(bgrImage, AdjustedImage);
            }
            catch
            {
            }
            return AdjustedImage;
        }
        /// <summary>
        /// Moves movie_StartTime back by the time the frames already shown would have taken.
        /// Elapsed-time prediction in TimerMoviePlay_Tick then continues from the current frame
        /// instead of from zero. Example: at 30 fps and speed 1, the interval is 33.33 ms, so
        /// frameCount 300 moves the start back by 10000 ms. Returning frameCount itself makes
        /// framesToSkip come out as 0 on that tick.
        /// </summary>
        private int frameCountToprediction_frameCount()
        {
            // speed multiplies the per-frame time, so a larger value plays slower. Speed 2 at 30
            // fps gives 66.67 ms per frame.
            double interval = (1.0 / capture.Fps) * speed * 1000.0;
            TimeSpan ofsetTime = TimeSpan.FromMilliseconds(interval * frameCount);
            movie_StartTime -= ofsetTime;
            return frameCount;
        }
        /// <summary>
        /// Does one playback step per tick. It sets the media player volume and computes how many
        /// frames video playback is behind the clock. It then either counts down the hold of a
        /// still image or the air-quality label, or advances one video frame. When the current
        /// entry is done, it hands over to movieStartEndProc.
        /// </summary>
        private void TimerMoviePlay_Tick(object sender, EventArgs e)
        {
            // Ticks do nothing until a capture is open. This includes the case where opening a
            // file failed in movieStartEndProc.
            if (capture == null) return;

            // 볼륨 설정 코드
            if (movieRunStopTotal)
            {
                // The track bar value is scaled by ten and capped at 100. Example: 7 gives 70 and
                // 12 gives 100.
                axWindowsMediaPlayer1.settings.volume =
                    Math.Min(trackBar1.Value * 10, 100);
            }
            else
            {
                axWindowsMediaPlayer1.settings.volume = 0;
            }

            // An inactive form stays silent even when the schedule allows playback.
            if (!form_isActive)
            {
                axWindowsMediaPlayer1.settings.volume = 0;
            }

            // 프레임 스킵 로직
            var elapsed = DateTime.Now - movie_StartTime;
            try
            {
                double interval = (1.0 / capture.Fps) * speed * 1000.0;
                // The number of frames that should have been shown by now. Example: 1000 ms
                // elapsed at 33.33 ms per frame gives 30, and with frameCount 27 framesToSkip
                // becomes 3. If fewer frames are due than have been shown, framesToSkip is -1 and
                // nothing is skipped. Any exception leaves framesToSkip unchanged.
                int skippedFrameCount = Convert.ToInt32(elapsed.TotalMilliseconds / interval);

                // Set by a resume from pause, so it applies once on the first tick after Play.
                if (shouldRecalculate)
                {
                    shouldRecalculate = false;
                    skippedFrameCount = frameCountToprediction_frameCount();
                }

                framesToSkip = skippedFrameCount < frameCount ? -1
                    : skippedFrameCount - frameCount;
            }
            catch { }

            // 대기환경 모드 처리
            if (strMovieCurrentPlay == "대기환경표출")
            {
                // 가시성 설정
                picConfig.Visible = movieRunStopTotal && form_isActive;
                // The label's pictures are shown only while the schedule allows playback and the
                // form is active, and this is checked again on every tick.
                picCon1.Visible = movieRunStopTotal && form_isActive;
                picCon2.Visible = movieRunStopTotal && form_isActive;
                picCon3.Visible = movieRunStopTotal && form_isActive;
                picCon4.Visible = movieRunStopTotal && form_isActive;
                // HoldTime 처리 로직
                if (_intBmpJpgHoldTimeCnt > _intBmpJpgHoldTimeCurrenrCnt)
                {
                    _intBmpJpgHoldTimeCurrenrCnt++;
                    return;
                }

                // HoldTime 리셋 로직
                _intBmpJpgHoldTimeCurrenrCnt = _intBmpJpgHoldTimeCnt = 0;
                // Clearing the hold counters first lets the next entry set its own hold time.
                event_select_status = 0;
                movieStartEndProc();
                return;
            }

            // 일반 미디어 재생
            if (capture != null)
            {
                // HoldTime 처리
                if (_intBmpJpgHoldTimeCnt != 0)
                {
                    // Hold counts are 50 ms ticks, so dividing by 20 gives seconds. Example: 600
                    // ticks of 1800 show as 30초/90초.
                    labFrame.Text = (_intBmpJpgHoldTimeCurrenrCnt / 20).ToString()
                        + "초/"
                        + (_intBmpJpgHoldTimeCnt / 20).ToString()
                        + "초 " + strFileInfo;

                    if (_intBmpJpgHoldTimeCnt > _intBmpJpgHoldTimeCurrenrCnt)
                    {
                        // A paused still image keeps its place in the hold count.
                        if (!moviePauseFlag)
                        {
                            _intBmpJpgHoldTimeCurrenrCnt++;
                        }
                        return;
                    }

                    // HoldTime 리셋 로직
                    _intBmpJpgHoldTimeCurrenrCnt = 0;
                    _intBmpJpgHoldTimeCnt = 0;
                    event_select_status = 0;
                    // The next video starts without skipping, because no frames are overdue yet.
                    framesToSkip = -1;
                    movieStartEndProc();
                }
                else
                {
                    // frameCount counts frames shown, including ones skipped in
                    // media_read_bright_adj, and is used against capture.FrameCount.
                    frameCount++;
                    try
                    {
                        if (capture != null)
                        {
                            labFrame.Text = frameCount.ToString() + "/"
                                + capture.FrameCount.ToString() + " "
                                + strFileInfo;

                            // The interval is refreshed on every tick, so a speed change takes
                            // effect at once. Example: 30 fps at speed 1 gives 33.33, which rounds
                            // to 33 ms. A value the timer rejects, or an infinite one, is caught
                            // and the old interval stays.
                            timerMoviePlay.Interval = Convert.ToInt32(1.0 / capture.Fps * speed * 1000.0);
                        }
                    }
                    catch (Exception) { }

                    media_read_bright_adj();

                    // The frames skipped inside media_read_bright_adj are already counted here,
                    // because they run before its first await.
                    if (frameCount >= capture.FrameCount)
                    {
                        event_select_status = 0;
                        // An empty list stops playback, because movieStartEndProc would otherwise
                        // index row 0 of an empty list.
                        if (listView1.Items.Count == 0)
                        {
                            lboxStop_Click(this, null);
                            return;
                        }
                        movieStartEndProc();
                    }
                }
            }
            else
            {
                if (_intBmpJpgHoldTimeCnt > _intBmpJpgHoldTimeCurrenrCnt)
                {
                    _intBmpJpgHoldTimeCurrenrCnt++;
                }
                else
                {
                    _intBmpJpgHoldTimeCurrenrCnt = 0;
                    _intBmpJpgHoldTimeCnt = 0;
                }
                movieStartEndProc();
            }
        }
        /// <summary>
        /// Moves playback to the next entry and opens it. In normal mode, it picks the row from
        /// listView1 according to movieCurrentNum and the play mode, and stops with a message if
        /// the file is missing. It then replaces the capture and sets up either the still-image
        /// hold count or video timing. Finally it builds the status text, marks a file as loaded
        /// and logs the start. In event mode, the row number and strMovieCurrentPlay are not
        /// changed here.
        /// </summary>
        private void movieStartEndProc()
        {
            GetCityTimeZone(cBoxCity.Text);
            senrise_sunset();

            int itemsCnt = 0;
            if (eventStatus == false)
            {
                itemsCnt = listView1.Items.Count;
                //continious && rbtSquence
                if (rbtSquence.Checked || rbtOneReapeat.Checked)
                {
                    // In sequence mode, movieCurrentNum is the index of the row to play next.
                    // Example with 3 rows, starting from row 2: row 2 plays and the index becomes
                    // 3; next time 3 >= 3, so row 0 plays and the index becomes 1. In one-repeat
                    // mode, the index is not advanced, so the same row plays again.
                    if (movieCurrentNum >= itemsCnt)
                    {
                        listView1.Items[0].Selected = true;
                        // Sub-item 1 holds the full file path, the same column that FileSave
                        // writes out.
                        strMovieCurrentPlay = listView1.Items[0].SubItems[1].Text;
                        movieCurrentNum = 1;
                    }
                    else
                    {
                        listView1.Items[movieCurrentNum].Selected = true;
                        strMovieCurrentPlay = listView1.Items[movieCurrentNum].SubItems[1].Text;
                        if (rbtSquence.Checked)
                        {
                            movieCurrentNum++;
                        }
                    }
                }

                if (strMovieCurrentPlay != "대기환경표출" && (((File.Exists(strMovieCurrentPlay) == false) && (rbtSquence.Checked || rbtOneReapeat.Checked)) || ((File.Exists(strMovieCurrentPlay) == false) && (init_file_chk == true))))
                {
                    // A missing file stops playback with a message unless season mode is active
                    // and its flag is on. The air-quality label is not a file.
                    if ((rbtSeason.Checked == false) || (seaon_on_off_flag == false))
                    {
                        lboxStop_Click(this, null);
                        timerMoviePlay.Enabled = false;
                        MessageBox.Show(Path.GetDirectoryName(strMovieCurrentPlay) + " 폴더에 " + Path.GetFileName(strMovieCurrentPlay) + " 파일이 없습니다.", "DrasaNex Media Fasade Player");
                        return;
                    }
                }
            }
            else
            {
                itemsCnt = listView2.Items.Count;
            }

            // Reset before the new entry is opened, so hold and frame checks start from zero.
            frameCount = 0;

            string ext = "";

            if (strMovieCurrentPlay == "대기환경표출" && movieRunStopTotal)
            {
                configProcess();   //대기환경표시

                if (movieRunStopTotal && form_isActive)
                {
                    picConfig.Visible = true;
                    picCon1.Visible = true;
                    picCon2.Visible = true;
                    picCon3.Visible = true;
                    picCon4.Visible = true;
                }

                pboxScreen.Visible = false;
                // No file is opened for the label; an empty capture stands in when nothing was
                // played before it.
                if (capture == null) capture = new VideoCapture();
                // Giving the label an image extension sends it through the still-image branch
                // below, so it is held for the picker time.
                ext = ".bmp";
            }
            else
            {
                if (rbtSquence.Checked || rbtOneReapeat.Checked)
                {
                    pboxScreen.Visible = true;
                    picConfig.Visible = false;
                    picCon1.Visible = false;
                    picCon2.Visible = false;
                    picCon3.Visible = false;
                    picCon4.Visible = false;
                }

                try
                {
                    // WMP 초기화 (Windows 11)
                    if (isWin11)
                    {
                        // The media player is given the same file and started only when isWin11 is
                        // set. Otherwise this method leaves the player alone.
                        RestartWMP(strMovieCurrentPlay); // 대체 메서드 호출
                    }

                    // 공통 VideoCapture 초기화 로직
                    if (capture != null)
                    {
                        // The previous capture is released before the new one is created, so two
                        // decoders are never open at once.
                        capture.Release();
                        capture.Dispose();
                        capture = null;
                    }

                    capture = new VideoCapture(strMovieCurrentPlay, VideoCaptureAPIs.ANY);
                }
                catch (Exception)
                {
                    // If opening throws, capture is left null and movieFileSetFlag is not set, so
                    // play ticks return at once.
                    return;
                }

                ext = Path.GetExtension(strMovieCurrentPlay).ToLower();
            }

            string evtStr = "";

            if (eventStatus)
            {
                evtStr = @" 이벤트 ( ";
            }
            else
            {
                evtStr = @" 평상시 (";
            }

            int nTotalFrames = (int)capture.Get(VideoCaptureProperties.FrameCount);
            double nFPS = capture.Get(VideoCaptureProperties.Fps);
            int nWidth = (int)capture.Get(VideoCaptureProperties.FrameWidth);
            int nHeight = (int)capture.Get(VideoCaptureProperties.FrameHeight);
            try
            {
                // Still images are held for a set time instead of timed by frames. The extension
                // is compared in lower case, so ".JPG" is an image too.
                if (ext == ".bmp" || ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".tiff" || ext == ".tif" || ext == ".exr" || ext == ".webp")
                {
                    // A 50 ms timer is used for images, matching the hold count, which divides ms
                    // by 50.
                    timerMoviePlay.Interval = 50;
                    _intBmpJpgHoldTimeCurrenrCnt = 0;
                    // The picker time in milliseconds divided by the 50 ms tick gives the hold in
                    // ticks. Example: 1 min 30 s is 90000 ms, which gives 1800 ticks, or 90 s at
                    // 20 ticks per second.
                    _intBmpJpgHoldTimeCnt = bmpHoldTimeCalculation() / 50;
                    strFileInfo = nWidth.ToString() + "x" + nHeight.ToString() + evtStr + Path.GetFileName(strMovieCurrentPlay) + ")";

                    isImage = true;
                    // The still image is read and painted straight away, so it shows for the whole
                    // hold. With isImage set, no frames are skipped.
                    media_read_bright_adj();
                }
                else
                {
                    // The duration in seconds is frames divided by fps. Example: 900 frames at 30
                    // fps gives 30초 30fps. An fps of zero makes the division infinite, which
                    // Convert.ToInt32 rejects, so playback stops through the catch below.
                    strFileInfo = Convert.ToInt32(nTotalFrames / nFPS).ToString() + "초 " + Convert.ToInt32(nFPS).ToString() + "fps " +
                        nWidth.ToString() + "x" + nHeight.ToString() + evtStr + Path.GetFileName(strMovieCurrentPlay) + ")";

                    int interval = Convert.ToInt32((1.0 / capture.Fps) * speed * 1000.0);
                    timerMoviePlay.Interval = interval;
                    // This is the zero point that TimerMoviePlay_Tick uses to work out how many
                    // frames are due.
                    movie_StartTime = DateTime.Now;

                    isImage = false;
                }
            }
            catch
            {
                lboxStop_Click(this, null);
                MessageBox.Show("영상,파일명,파일명 길이에 문제가 있습니다.", "DrasaNex Media Fasade Player");
                return;
            }

            // Stop and Pause act only after this flag is set.
            movieFileSetFlag = true;

            logProc("가 시작 하였습니다.");
        }
       
        /// <summary>
        /// Makes sure the media player control exists, then stops it, loads mediaFile and starts
        /// it, with the track bar volume and the speed box rate. The rate text is parsed as a
        /// float, for example 1.5. A missing selection or an unparsable value is caught and logged,
        /// and the player is left as it was.
        /// </summary>
        private void RestartWMP(string mediaFile)
        {
            try
            {
                InitializeWMP();
                if (axWindowsMediaPlayer1 != null)
                {
                    axWindowsMediaPlayer1.Ctlcontrols.stop();
                    axWindowsMediaPlayer1.URL = mediaFile;
                    axWindowsMediaPlayer1.settings.volume = Math.Min(trackBar1.Value * 10, 100);
                    axWindowsMediaPlayer1.settings.rate = float.Parse(cbox_speed.SelectedItem.ToString());
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("WMP 재시작 중 오류: " + ex.Message);
            }
        }

        /// <summary>
        /// Creates the media player control only when the field is null, docks it to fill the form
        /// and adds it to the form's controls.
        /// </summary>
        private void InitializeWMP()
        {
            if (axWindowsMediaPlayer1 == null)
            {
                axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
                axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
                axWindowsMediaPlayer1.Dock = DockStyle.Fill;
                this.Controls.Add(axWindowsMediaPlayer1);
            }
        }

        /// <summary>
        /// Stops, closes and disposes the player, then clears the field so InitializeWMP can create
        /// a new one.
        /// </summary>
        private void ReleaseWMP()
        {
            if (axWindowsMediaPlayer1 != null)
            {
                axWindowsMediaPlayer1.Ctlcontrols.stop();
                axWindowsMediaPlayer1.close();
                axWindowsMediaPlayer1.Dispose();
                axWindowsMediaPlayer1 = null;
            }
        }
        private void configProcess()
        {
        }
        /// <summary>
        /// Returns the hold time for still images in milliseconds, built only from the picker's
        /// minutes and seconds; the hours are ignored. Example: 2 min 15 s gives 135000. The spin
        /// range caps it at 59:59, or 3599000 ms.
        /// </summary>
        private int bmpHoldTimeCalculation()
        {
            int intMintime = dateTimePickerBmpHoldTime.Value.Minute;
            int intSecondtime = dateTimePickerBmpHoldTime.Value.Second;
            int result = (intMintime * 60) + intSecondtime;
            return result * 1000;
        }

        /// <summary>
        /// 유지시간 표시창의 스핀버튼 범위: 00분 00초 ~ 59분 59초 (FileLoadAlldata 의 2010-01-01 기준)
        /// </summary>
        private void bmpHoldTimeSpinRange()
        {
            dateTimePickerBmpHoldTime.MinDate = new DateTime(2010, 1, 1, 0, 0, 0);
            dateTimePickerBmpHoldTime.MaxDate = new DateTime(2010, 1, 1, 0, 59, 59);
        }
        /*======================================================================================================================================*/
        private void lboxPlay_Click(object sender, EventArgs e)
        {
            // A resume keeps the hold counters and the current row; a fresh start clears them.
            if (!moviePauseFlag)
            {
                _intBmpJpgHoldTimeCnt = 0;
                _intBmpJpgHoldTimeCurrenrCnt = 0;
            }

            isPlaypress = true;

            int itemsCnt = 0;
            if (eventStatus == false)
            {
                itemsCnt = listView1.Items.Count;
                // Play starts from the selected row; a resume keeps the current one.
                ListView.SelectedIndexCollection rtnsitems = listView1.SelectedIndices;
                try
                {
                    if (!moviePauseFlag && (rbtSquence.Checked || rbtOneReapeat.Checked))
                    {
                        // With nothing selected, index 0 throws, and the catch below starts from
                        // row 0.
                        movieCurrentNum = rtnsitems[0];
                    }
                }
                catch
                {
                    movieCurrentNum = 0;
                }
            }
            else
            {
                itemsCnt = listView2.Items.Count;
            }

            // With an empty list, Play does nothing apart from the hold reset above.
            if (itemsCnt == 0)
            {
                MessageBox.Show("영상이 없습니다.", "DrasaNex Media Fasade Player");
                return;
            }

            if (moviePauseFlag)
            {
                moviePauseFlag = false;
                timerMoviePlay.Enabled = true;
                // The next tick moves movie_StartTime back by the frames already shown, so
                // playback resumes where it paused instead of jumping ahead by the paused time.
                shouldRecalculate = true;
                movie_StartTime = DateTime.Now;

                // The media player resumes only if its volume was above zero, which is the case
                // only when the schedule and form allowed sound on the last tick.
                if (axWindowsMediaPlayer1.settings.volume > 0)
                {
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            else
            {
                timerMoviePlay.Enabled = true;
                // The timer is enabled before the entry is opened. If opening fails, ticks find a
                // null capture and do nothing.
                movieStartEndProc();

                //20.04.15 permanently modify true screen modify
                screenOnForcedCheckFlag = true;
                screenDispDefance = true;
                화면설치SToolStripMenuItem_Click(this, null);
                // Set after the setup calls, so their time is not counted as elapsed playback.
                movie_StartTime = DateTime.Now;
            }
        }
        /*======================================================================================================================================*/
        private void lboxStop_Click(object sender, EventArgs e)
        {
            // Sound is muted even when no file has been loaded yet; the rest needs a loaded file.
            event_select_status = 0;
            axWindowsMediaPlayer1.settings.volume = 0;
            if (movieFileSetFlag == false) return;
            timerMoviePlay.Enabled = false;

            if (strMovieCurrentPlay == "대기환경표출")
            {
                picConfig.Visible = false;
                picCon1.Visible = false;
                picCon2.Visible = false;
                picCon3.Visible = false;
                picCon4.Visible = false;

                strFileInfo = "";
                labFrame.Text = "-";

                logProc("가 정지 하였습니다");
            }
            else
            {
                dispForm.stringDisplay("", pFont, System.Drawing.Brushes.Black, xPos, yPos);
                if (src != null)
                {
                    try
                    {
                        // src is blacked out and then scaled, so the display and preview both show
                        // black. Any factor times 0 is still 0.
                        src.SetTo(Scalar.All(0));
                    }
                    catch (Exception e1)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

                // The scaled copy is disposed once the display form and the preview Bitmap have
                // been made from it.
                using (Mat adj = AdjustBrightness(src, blueFactor, greenFactor, redFactor))
                {
                    dispForm.PicturePaint(adj);

                    try
                    {
                        pboxScreen.Image?.Dispose();
                        pboxScreen.Image = BitmapConverter.ToBitmap(adj);
                    }
                    catch { }
                }

                strFileInfo = "";
                labFrame.Text = "-";

                // Clearing the row index means the next Play restarts from its selection rather
                // than continuing the sequence.
                movieCurrentNum = 0;
                timerMoviePlay.Enabled = false;

                logProc("가 정지 하였습니다");
            }
        }
        /*======================================================================================================================================*/
        private void lboxPause_Click(object sender, EventArgs e)
        {
            // Pause acts only while a file is loaded and playing. moviePauseFlag makes the next
            // Play resume instead of reopening the entry.
            if ((movieFileSetFlag == true) && (timerMoviePlay.Enabled == true))
            {
                moviePauseFlag = true;

                logProc("가 잠시 멈춤 하였습니다");
                timerMoviePlay.Enabled = false;
                axWindowsMediaPlayer1.Ctlcontrols.pause();
            }
        }
        /*======================================================================================================================================*/
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, src is disposed and the close is logged. Settings are saved unless
            // first_file_close_flag is set, the play timer is stopped and the serial port closed.
            // The watchdog process is ended last.
            if (src != null)
            {
                src.Dispose();
            }

            logProc("프로그램이 ", "종료되었습니다.");

            if (first_file_close_flag == false)
            {
                FileSave(strConfigPathFile);
            }

            timerMoviePlay.Stop();
            serialPort1.Close();

            if (isAliveWatchDogProgram() == true)
            {
                // Only the first process found under that name is killed.
                Process[] pp = Process.GetProcessesByName("DrasaNexWachdog");
                if (pp.GetLength(0) > 0)
                {
                    pp[0].Kill();
                }
            }
        }
        //
        private bool isAliveWatchDogProgram()
        {
            // True if at least one process with that name is running.
            Process[] pp = Process.GetProcessesByName("DrasaNexWachdog");
            if (pp.GetLength(0) < 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 워치독 프로그램이 실행 파일 폴더에 있고 실행 중이 아니면 실행한다.
        /// </summary>
        private void TimerWatchProgramOn()
        {
            // The watchdog executable is looked for next to the application's own executable.
            string watchDogPath = Path.Combine(Application.StartupPath, "DrasaNexWachdog.exe");
            if (File.Exists(watchDogPath) && !isAliveWatchDogProgram())
            {
                Process.Start(watchDogPath);
            }
        }

        /// <summary>
        /// 1초 타이머: RS232 수신, 스케줄 판정, 워치독에 동작 알림
        /// </summary>
        private void TimerWatchDog_Tick(object sender, EventArgs e)
        {
            rs232Receive();
            schedule_select_play();

            // When the watchdog runs, a WM_COPYDATA message holding alive is sent to its first
            // process's main window. cbData is the length plus one for the terminating null, which
            // is 6 for alive. SendMessage waits until that window has handled the message.
            Process[] pp = Process.GetProcessesByName("DrasaNexWachdog");
            if (pp.GetLength(0) > 0)
            {
                COPYDATASTRUCT cds = new COPYDATASTRUCT();
                cds.lpData = "alive";
                cds.cbData = cds.lpData.Length + 1;
                SendMessage(pp[0].MainWindowHandle, WM_COPYDATA, 0, ref cds);
            }
        }

        /// <summary>
        /// 수신된 줄마다 행 번호(0부터)를 읽어 통신 모드의 재생 주소로 넘긴다.
        /// Mono 는 DataReceived 를 올리지 않으므로 타이머에서 읽는다.
        /// </summary>
        private void rs232Receive()
        {
            // Received text is kept in rs232Buffer between ticks, so a number split across two
            // reads is joined. Example: reading 12\r\n3 sets rs232_addr to 12 (Trim removes \r)
            // and keeps 3 for the next tick. Lines that are not whole numbers are dropped. If one
            // read holds several numbers, the last one wins.
            if (!serialPort1.IsOpen || serialPort1.BytesToRead == 0) return;

            rs232Buffer += serialPort1.ReadExisting();
            int newLine;
            while ((newLine = rs232Buffer.IndexOf('\n')) >= 0)
            {
                string line = rs232Buffer.Substring(0, newLine).Trim();
                rs232Buffer = rs232Buffer.Substring(newLine + 1);
                if (int.TryParse(line, out int addr))
                {
                    rs232_addr = addr;
                    rs232_in_flag = true;
                }
            }
        }

        private void cboxComPort_DropDown(object sender, EventArgs e)
        {
            // The port list is rebuilt each time the box opens, so ports added while the program
            // runs appear.
            cboxComPort.DataSource = SerialPort.GetPortNames();
        }

        private void btnRs232Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // The port is closed first, because SerialPort does not allow PortName to change
                // while it is open.
                if (serialPort1.IsOpen) serialPort1.Close();
                serialPort1.PortName = cboxComPort.Text;
                // With no baud rate selected, the port keeps its current rate.
                if (cboxBaudrate.SelectedItem != null)
                    serialPort1.BaudRate = Convert.ToInt32(cboxBaudrate.SelectedItem.ToString());
                serialPort1.Open();
                rs232Buffer = "";
            }
            catch (Exception)
            {
                MessageBox.Show("RS232 통신 포트를 열 수 없습니다.", "DrasaNex Media Fasade Player");
            }
            // Settings are saved even when opening failed; the saved open state then records
            // false.
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void btnRs232Cancel_Click(object sender, EventArgs e)
        {
            serialPort1.Close();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
        /// <summary>
        /// Writes all settings to strPathName, replacing any existing file. Each value goes on its
        /// own line in a fixed order, and lists are written as a count followed by comma-separated
        /// items. A line is identified only by its position, so adding, removing or reordering a
        /// line changes the file format.
        /// </summary>
        private void FileSave(string strPathName)
        {
            string space = ",";

            StreamWriter fileOut = new StreamWriter(strPathName);

            fileOut.WriteLine(screenSize[0].ToString() + space
                + screenSize[1].ToString() + space
                + screenSize[2].ToString() + space
                + screenSize[3].ToString());

            fileOut.WriteLine(isDispOn.ToString() + space
                + _boolBootStatus.ToString() + space
                + _strScreenMode + space
                + _intMonitorNumberCnt.ToString());

            // The still-image hold time is stored in milliseconds, not as minutes and seconds.
            fileOut.WriteLine(bmpHoldTimeCalculation().ToString());

            fileOut.WriteLine(ScreenModeVar.ToString());

            fileOut.WriteLine(cboxDateSet.Checked.ToString());
            // DateTime.ToString() without a format uses the current culture's layout.
            fileOut.WriteLine(dateTimePickerDateStart.Value.ToString());
            fileOut.WriteLine(dateTimePickerDateEnd.Value.ToString());
            fileOut.WriteLine(cboxAllDay.Checked.ToString());
            fileOut.WriteLine(cBoxMonday.Checked.ToString());
            fileOut.WriteLine(cBoxTuesday.Checked.ToString());
            fileOut.WriteLine(cboxWednesday.Checked.ToString());
            fileOut.WriteLine(cboxThursday.Checked.ToString());
            fileOut.WriteLine(cboxFriday.Checked.ToString());
            fileOut.WriteLine(cboxSaturday.Checked.ToString());
            fileOut.WriteLine(cboxSunday.Checked.ToString());
            fileOut.WriteLine(cboxTime1.Checked.ToString());
            fileOut.WriteLine(dateTimePickerTimeStart1.Value.ToString());
            fileOut.WriteLine(dateTimePickerTimeEnd1.Value.ToString());
            fileOut.WriteLine(cboxTime2.Checked.ToString());
            fileOut.WriteLine(dateTimePickerTimeStart2.Value.ToString());
            fileOut.WriteLine(dateTimePickerTimeEnd2.Value.ToString());

            fileOut.WriteLine(cboxScheduleEnable.Checked.ToString());
            fileOut.WriteLine(cBoxAirConfig.SelectedIndex);

            fileOut.WriteLine(splitContainer2.SplitterDistance.ToString()); // 화면비율

            fileOut.WriteLine(expireYear.ToString() + space + expireMonth.ToString() + space + expireDate.ToString());

            fileOut.WriteLine(comm_disp);
            fileOut.WriteLine(pColor.ToArgb().ToString());

            fileOut.WriteLine(pFont.ToString());

            fileOut.WriteLine(pFont.Name.ToString());
            fileOut.WriteLine(pFont.Height.ToString());

            fileOut.WriteLine(cbox_bright.SelectedIndex.ToString() + space + cboxR.SelectedIndex.ToString() + space + cboxG.SelectedIndex.ToString() + space + cboxB.SelectedIndex.ToString());
            fileOut.WriteLine(cbox_speed.SelectedIndex.ToString());

            fileOut.WriteLine(pFont.Size.ToString());
            fileOut.WriteLine(pFont.Bold.ToString());
            fileOut.WriteLine(pFont.Italic.ToString());
            fileOut.WriteLine(pFont.Strikeout.ToString());
            fileOut.WriteLine(pFont.Underline.ToString());

            fileOut.WriteLine(cBoxCity.SelectedIndex.ToString());

            fileOut.WriteLine(cBoxTime1Status.SelectedIndex.ToString());
            fileOut.WriteLine(trackBar1.Value.ToString());
            fileOut.WriteLine(rbtOneReapeat.Checked.ToString() + space + rbtSquence.Checked.ToString() + space + rbtTime.Checked.ToString() + space + rbtDayOfWeek.Checked.ToString() + space + rbtMonth.Checked.ToString() + space + rbtSeason .Checked.ToString()+ space + rbtCommunication.Checked.ToString());
            fileOut.WriteLine(dateTimePickerTimeStart.Value.ToString());
            fileOut.WriteLine(dateTimePickerTimeInterval.Value.ToString());
            fileOut.WriteLine(cboxBaudrate.SelectedIndex.ToString());


            // 0 is written as a placeholder when no port is selected, so the line count stays the
            // same.
            if (cboxComPort.SelectedItem == null)
            {
                fileOut.WriteLine("0");
            }
            else
            {
                fileOut.WriteLine(cboxComPort.SelectedItem.ToString());
            }
           
            // Whether the port is open is saved with the rest of the settings.
            fileOut.WriteLine(serialPort1.IsOpen.ToString());

            // Example: two saved times give 2 followed by each time after a comma, in yyyy-MM-dd
            // HH:mm:ss form.
            string strSeasonList = seasonList.Count.ToString();
            for (int i = 0; i < seasonList.Count; i++)
            {
                strSeasonList += space;
                strSeasonList += seasonList[i].ToString("yyyy-MM-dd HH:mm:ss");
            }
            fileOut.WriteLine(strSeasonList);


            string strEventList = eventList.Count.ToString();
            for (int i = 0; i < eventList.Count; i++)
            {
                strEventList += space;
                strEventList += eventList[i].ToString("yyyy-MM-dd HH:mm:ss");
            }
            fileOut.WriteLine(strEventList);

            // Event files are written as their count, then each path from sub-item 1 after a
            // comma.
            string strfilenameEvent = listView2.Items.Count.ToString();
            for (int indexfilename = 0; indexfilename < listView2.Items.Count; indexfilename++)
            {
                strfilenameEvent += space;
                strfilenameEvent += listView2.Items[indexfilename].SubItems[1].Text;
            }
            fileOut.WriteLine(strfilenameEvent);
            fileOut.WriteLine(cboxEvent.Checked.ToString());
            fileOut.WriteLine(cboxApplyedEvent.SelectedIndex.ToString());
            fileOut.WriteLine(cboxNorDayTime.SelectedIndex.ToString());
            // A blank line comes before the main playlist line.
            fileOut.WriteLine();

            // The main playlist line, in the same count-then-paths form, is the last line of the
            // file.
            string strfilename = listView1.Items.Count.ToString();
            for (int indexfilename = 0; indexfilename < listView1.Items.Count; indexfilename++)
            {
                strfilename += space;
                strfilename += listView1.Items[indexfilename].SubItems[1].Text;
            }

            fileOut.WriteLine(strfilename);

            fileOut.Close();
        }
        /// <summary>
        /// Passes the display form's stop message to the log; the return value is always 0.
        /// </summary>
        private int DispForm_eventDelScreenStopLog(object sender, string logStr)
        {
            logProc(logStr);
            return 0;
        }
        /// <summary>
        /// Stamps the message with the time to milliseconds and puts the current media name in
        /// front of it. Example: the start message becomes the time, 에, the file path and 가 시작
        /// 하였습니다.
        /// </summary>
        private void logProc(string strResult)
        {
            DateTime now = DateTime.Now;
            String NowDate = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff}", now);
            string strLog = NowDate + " 에 " + strMovieCurrentPlay + strResult;
            logCommon(strLog);
        }
        /// <summary>
        /// Same stamp, but with the given subject, such as a file path, in place of the current
        /// media name.
        /// </summary>
        private void logProc(string strResult, string mode)
        {
            DateTime now = DateTime.Now;
            String NowDate = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff}", now);
            string strLog = NowDate + " 에 " + strResult + mode;
            logCommon(strLog);
        }
        /// <summary>
        /// Builds the text to write and passes it, with the log path, to threadFileSave through the
        /// _strTextLog and _strPathLog fields. The thread is joined at once, so the write has
        /// finished before this returns.
        /// </summary>
        private void logCommon(string logInfo)
        {
            string strPath = configPath + "\\log.txt";
            // When the log file does not exist yet, the header line is written before this entry.
            if (File.Exists(strPath) == false)
            {
                _strTextLog = "DrasaNex Media Fasade Player Log File" + Environment.NewLine + logInfo + Environment.NewLine;
            }
            else
            {
                _strTextLog = logInfo + Environment.NewLine;
            }

            _strPathLog = strPath;

            Thread t = new Thread(threadFileSave);
            t.Start();
            t.Join();
        }
        /// <summary>
        /// If _boolLogSelect is true, the log file is replaced by this entry alone; otherwise the
        /// entry is appended. A failed write is swallowed and the entry is lost.
        /// </summary>
        private void threadFileSave()
        {
            try
            {
                if (_boolLogSelect == true)
                {
                    File.WriteAllText(_strPathLog, _strTextLog);
                }
                else
                {
                    File.AppendAllText(_strPathLog, _strTextLog);
                }
            }
            catch
            {
            }
        }
        private void lboxOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = configPath;
            openFileDialog.FileName = @"*.lhc";
            openFileDialog.Filter = "스케쥴 파일(*.lhc) | *.lhc ;";

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strTmpPath = openFileDialog.FileName;

                // Playback is stopped before the new schedule replaces the lists it reads from.
                lboxStop_Click(this, null);

                FileLoadAlldata(strTmpPath);

                listView2.View = View.Details;
                listView2.GridLines = true;
                listView2.FullRowSelect = true;
                // FileLoadAlldata cleared the columns with the list, so they are added again.
                listView2.Columns.Add("이벤트", 200, HorizontalAlignment.Left);
                listView2.Columns.Add("파일명", 1500, HorizontalAlignment.Left);

                logProc(strTmpPath, " 불러왔습니다.");
            }
        }
        private void lboxSave_Click(object sender, EventArgs e)
        {
            // An existing schedule file is overwritten in place; otherwise the user is asked for a
            // name.
            FileInfo finfo = new FileInfo(strFilePath);
            if (finfo.Exists == true)
            {
                FileSave(strFilePath);
                logProc(strFilePath, " 저장하였습니다");
                MessageBox.Show("파일이 저장완료되었습니다.", "DrasaNex Media Fasade Player");
            }
            else
            {
                다른이름으로저장AToolStripMenuItem_Click(this, null);
            }
        }
        private void 다른이름으로저장AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog.InitialDirectory = strFilePath;
            saveFileDialog.FileName = @"*.lhc";
            saveFileDialog.Filter = "스케쥴 파일(*.lhc) | *.lhc ;";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen path becomes the current file, so a later Save writes there without
                // asking.
                strFilePath = saveFileDialog.FileName;
                FileSave(strFilePath);
                logProc(strFilePath, " 다른 이름으로 저장하였습니다");
            }
        }
        /// <summary>
        /// Applies the screen mode to the display form and stores it for FileSave. The config file
        /// is rewritten only when init_save_en is set.
        /// </summary>
        private int Dlg_eventDelScreenMode(object sender, string strScreenMode)
        {
            dispForm.ScreenMode(strScreenMode);
            _strScreenMode = strScreenMode;
            if (init_save_en == true) {
                FileSave(configPath + "\\config.sys");
            }

            return 0;
        }

        /// <summary>
        /// 미리보기 화면 채우기 방식: 0 노말, 1 늘리기, 2 가운데, 3 줌
        /// </summary>
        private void ScreenMode(int mode)
        {
            PictureBoxSizeMode[] sizeModes = { PictureBoxSizeMode.Normal, PictureBoxSizeMode.StretchImage, PictureBoxSizeMode.CenterImage, PictureBoxSizeMode.Zoom };
            // mode must be 0 to 3; any other value throws on the array index.
            pboxScreen.SizeMode = sizeModes[mode];
        }

        private void rbScreenMode_CheckedChanged(object sender, EventArgs e)
        {
            // 선택이 풀리는 버튼은 건너뛰고, 선택된 버튼만 처리한다.
            if (!((RadioButton)sender).Checked) return;
            // If none of the first three buttons is checked, the mode is 3 (Zoom).
            ScreenModeVar = rbNormal.Checked ? 0 : rbStretchImage.Checked ? 1 : rbCenterImage.Checked ? 2 : 3;
            ScreenMode(ScreenModeVar);
            // Settings are written only once init_save_en allows it.
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }
    }
}
