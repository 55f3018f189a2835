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
        /// <summary>
        /// Shared by every instance because it is static, so a second form would see and overwrite
        /// the same value.
        /// </summary>
        static DateTime lastTime = DateTime.Now;
        static bool isDispOn = false;
        /// <summary>
        /// Windows message sent when the session is ending; a window handler can compare incoming
        /// messages against this id.
        /// </summary>
        static int WM_QUERYENDSESSION = 0x0011;
        static bool systemShutdown = false;

        #region 통신 구조체 정보
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            /// <summary>
            /// The string is marshalled as a single-byte ANSI pointer, so text outside the system
            /// code page will not survive the round trip.
            /// </summary>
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
    }

    static class Program
    {
        /// <summary>
        /// Windows Forms and the Windows Media Player control need a single-threaded apartment on
        /// the UI thread.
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
