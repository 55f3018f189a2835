/*
 * Handles the display program's city, sunrise/sunset and weather caption features. Picking a city
 * loads its latitude and longitude from a fixed table and its UTC offset by name, recomputes
 * today's sunrise and sunset, and fills the time-1 pickers according to the time-1 mode. A weather
 * timer starts a WeatherLoction worker on each tick, and its callback stores the result in
 * _weatherText. A separate scroll timer reads that text and draws it moving leftwards on dispForm.
 * The settings handlers save config.sys only while init_save_en is set, and the file also holds
 * the application entry point.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows.Forms;
using AxWMPLib;
using CoordinateSharp;
using MimeTor.Properties;
using Microsoft.VisualBasic.Logging;
using OpenCvSharp.Extensions;
using WMPLib;

namespace MimeTor
{
    public partial class Form1 : Form
    {
        static DateTime lastTime = DateTime.Now;
        static bool isDispOn = false;
        /// <summary>
        /// 0x0011 is the Windows message that asks applications whether the session may end.
        /// </summary>
        static int WM_QUERYENDSESSION = 0x0011;
        static bool systemShutdown = false;

        #region 통신 구조체 정보
        /// <summary>
        /// Layout of the Win32 WM_COPYDATA payload, where lpData is marshalled as a pointer to an
        /// ANSI string.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
        #endregion

        #region 상수

        // 자동 스케줄 플레이 방식
        private enum enumDispSchedule
        {
            srbtOneRepeat,
            srbtSquence,
            srbtTime,
            srbtDayOfWeek,
            srbtMonth,
            srbtSeason,
            srbtRs232
        }

        // 화면 경계 상태
        private enum enumScreenMode
        {
            rbtnNormal,
            rbtnStretchImage,
            rbtnCenterImage,
            rbtnZoom
        }

        // 플레이 상태
        private enum statusMovie
        {
            stop,
            play,
            pause,
        }

        #endregion

        #region 지역, 일출/일몰, 날씨

        // 지역 선택 목록: 기상 자료의 도시명, 위도, 경도, UTC 시차(시간)
        private static readonly string[] cityNames = { "서울", "인천", "수원", "춘천", "강릉", "대전", "청주", "전주", "광주", "대구", "부산", "제주" };
        /// <summary>
        /// Columns are latitude, longitude and UTC offset in hours, and row i belongs to
        /// cityNames[i], so both arrays must keep the same order.
        /// </summary>
        private static readonly double[,] cityPositions =
        {
            { 37.5665, 126.9780, 9 }, { 37.4563, 126.7052, 9 }, { 37.2636, 127.0286, 9 }, { 37.8813, 127.7298, 9 },
            { 37.7519, 128.8761, 9 }, { 36.3504, 127.3845, 9 }, { 36.6424, 127.4890, 9 }, { 35.8242, 127.1480, 9 },
            { 35.1595, 126.8526, 9 }, { 35.8714, 128.6014, 9 }, { 35.1796, 129.0756, 9 }, { 33.4996, 126.5312, 9 }
        };
        private double cityLatitude;
        private double cityLongitude;
        private double cityUtcOffset;
        private System.Drawing.SolidBrush scrollBrush;

        private void cboxLoction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and clamping it to 0 makes that case
            // use the first row instead of throwing.
            int index = Math.Max(cBoxCity.SelectedIndex, 0);
            cityLatitude = cityPositions[index, 0];
            cityLongitude = cityPositions[index, 1];
            // The offset is looked up by the combo text rather than the index, so the combo items
            // must match cityNames; an unknown name leaves the previous offset in place.
            GetCityTimeZone(cBoxCity.Text);
            senrise_sunset();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void GetCityTimeZone(string city)
        {
            int index = Array.IndexOf(cityNames, city);
            if (index >= 0) cityUtcOffset = cityPositions[index, 2];
        }

        /// <summary>
        /// 오늘의 일출/일몰을 구하고, 시간 지정 1 상태에 따라 시간 1을 정한다.
        /// 0: 일출~일몰, 1: 일몰~일출, 2: 일몰~설정한 종료 시간, 3: 설정한 시작/종료 시간
        /// </summary>
        private void senrise_sunset()
        {
            Coordinate coordinate = new Coordinate(cityLatitude, cityLongitude, DateTime.Today);
            // Setting Offset makes CoordinateSharp report rise and set times in the city's local
            // hours instead of UTC.
            coordinate.Offset = cityUtcOffset;
            // A null rise or set time falls back to today's midnight.
            sunrise = coordinate.CelestialInfo.SunRise ?? DateTime.Today;
            sunset = coordinate.CelestialInfo.SunSet ?? DateTime.Today;

            // Mode 2 keeps the user's end time, and mode 3 or any other index leaves both pickers
            // as the user set them.
            switch (cBoxTime1Status.SelectedIndex)
            {
                case 0:
                    dateTimePickerTimeStart1.Value = sunrise;
                    dateTimePickerTimeEnd1.Value = sunset;
                    break;
                case 1:
                    dateTimePickerTimeStart1.Value = sunset;
                    dateTimePickerTimeEnd1.Value = sunrise;
                    break;
                case 2:
                    dateTimePickerTimeStart1.Value = sunset;
                    break;
            }
            // The times are read back from the pickers after the switch, so every mode, including
            // manual mode 3, ends with matching startTime1 and endTime1.
            startTime1 = dateTimePickerTimeStart1.Value;
            endTime1 = dateTimePickerTimeEnd1.Value;
        }

        private void cBoxTime1Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            senrise_sunset();
            if (init_save_en) FileSave(configPath + "\\config.sys");
        }

        private void TimerWeatherRead_Tick(object sender, EventArgs e)
        {
            // Each tick creates a new object and thread, and the handler is attached before the
            // thread starts so the result cannot be raised before anything is subscribed.
            WeatherLoction weather = new WeatherLoction(cBoxCity.Text);
            weather.eventDelWeather += Weather_eventDelWeather;
            weather.fThreadStart();
        }

        // WeatherLoction 의 스레드에서 불린다.
        private int Weather_eventDelWeather(object sender, string strResult)
        {
            // Runs on the worker thread, so it only stores the string, and the UI-thread scroll
            // timer picks it up on its next tick.
            _weatherText = strResult;
            return 0;
        }

        /// <summary>
        /// 날씨 자막을 출력 화면에서 왼쪽으로 흘린다. 다 지나가면 오른쪽 끝에서 다시 시작한다.
        /// </summary>
        private void TimerTextScroll_Tick(object sender, EventArgs e)
        {
            _strFontConvText = _weatherText;
            _boolScrollPlay = _strFontConvText != "";
            // 정지하면 lboxStop_Click 이 지운 자막을 그대로 둔다.
            if (!_boolScrollPlay || !timerMoviePlay.Enabled) return;

            // The width is measured on every tick so that changes to the text or font take effect
            // right away.
            _intFontWidthTotal = TextRenderer.MeasureText(_strFontConvText, pFont).Width;
            _intScrollXpos -= 5;
            // The text restarts at the right edge once it has fully left the screen; with width
            // 300 on a 1920-wide form, x falls from 1920 to -305 in 445 ticks.
            if (_intScrollXpos < -_intFontWidthTotal) _intScrollXpos = dispForm.Width;
            // The brush is reused across ticks and rebuilt only when pColor changes.
            if (scrollBrush == null || scrollBrush.Color != pColor) scrollBrush = new System.Drawing.SolidBrush(pColor);
            dispForm.stringDisplay(_strFontConvText, pFont, scrollBrush, _intScrollXpos, yPos);
        }

        private void cboxFlow_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the flow option restarts the caption from the right edge.
            _intScrollXpos = dispForm.Width;
        }

        #endregion
    }

    static class Program
    {
        /// <summary>
        /// Windows Forms and the ActiveX media player control require a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
