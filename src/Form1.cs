using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using OpenCvSharp;
using System.Reflection;
using System.Diagnostics;
using System.Media;
using System.Security.Policy;
using MimeTor.Properties;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace MimeTor
{
    public partial class Form1 : Form
    {

        string ofdFilter =
    "Video & Image Files (*.mp4; *.avi; *.mov; *.mkv; *.webm; *.mpg; *.wmv; *.flv; *.jpg; *.jpeg; *.bmp; *.tiff; *.exr; *.webp)" +
    "|*.mp4; *.avi; *.mov; *.mkv; *.webm; *.mpg; *.wmv; *.flv; *.jpg; *.jpeg; *.bmp; *.tiff; *.exr; *.webp" +

    "|Video Files (*.mp4; *.avi; *.mov; *.mkv; *.webm; *.mpg; *.wmv; *.flv)" +
    "|*.mp4; *.avi; *.mov; *.mkv; *.webm; *.mpg; *.wmv; *.flv" +

    "|Image Files (*.jpg; *.jpeg; *.bmp; *.tiff; *.exr; *.webp)" +
    "|*.jpg; *.jpeg; *.bmp; *.tiff; *.exr; *.webp" +

    "|All Files (*.*)|*.*";


        /// <summary>
        /// Per-user folder under Local AppData that holds config.sys; it is created at load if
        /// missing.
        /// </summary>
        string configPath = Path.Combine(
    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
    "DrasaNex Media Fasade Player");
        
        
        string strConfigPathFile = "";

        System.Windows.Forms.Timer timerMoviePlay = new System.Windows.Forms.Timer();

        System.Windows.Forms.Timer timerTextScroll = new System.Windows.Forms.Timer();
        DateTime lastTick;
        Font pFont;
        Color pColor = Color.Black;
        private OpenCvSharp.VideoCapture capture;
        private OpenCvSharp.Mat src = new OpenCvSharp.Mat();
        private bool useDate;
        private bool useDay;
        private bool useTime1;
        private bool useTime2;

        private bool rs232_in_flag = false;
        bool[] selectDay = new bool[7];
        private DateTime startDate;
        private DateTime endDate;
        private DateTime startTime1;
        private DateTime startTime2;
        private DateTime endTime1;
        private DateTime endTime2;
        private DateTime sunrise;
        private DateTime sunset;

        display dispForm = new display();

        screen_init dlg = new screen_init(isDispOn);
        /// <summary>
        /// Default output window as left, top, width, height: 6, 28, 500 by 300.
        /// </summary>
        int[] screenSize = new int[] { 6, 28, 500, 300 };
        private string strFilePath = Path.Combine(
    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
    "DrasaNex Media Fasade Player");
        /// <summary>
        /// Starts at a value no real list index will reach, so the first comparison with the
        /// current number always sees a change.
        /// </summary>
        private int prev_movieCurrentNum = 1000;
        private bool movieFileSetFlag;
        private bool cboxEventProhibitFlag;
        private bool movieRunStopTotal;
        private bool prevmovieRunStopTotal;
        private bool movieRunStopDate;
        private bool movieRunStopDay;
        private bool movieRunStopTime1;
        private bool movieRunStopTime2;
        private bool screenOnForcedCheckFlag;
        private string _strScreenMode = "rbtnStretchImage";

        private string ConfigrationDispStatus = String.Empty;

        private bool form_isActive;

        private int xPos;

        private int yPos;

        private int movieCurrentNum;

        private string strMovieCurrentPlay;

        private bool moviePauseFlag;

        private bool _boolBootStatus = false;

        private bool boolExpireReadProhibit = false;

        private Mat gamma;
        private int scheduleRefSec;
        private int scheduleIntervalSec;
        private DateTime scheduleTimeRef;
        private DateTime scheduleTimeInterval;
        

        private int rs232_addr = 0;
        private string rs232Buffer = "";

        private bool screenDispDefance;

        /// <summary>
        /// 256 entries, one output byte for each possible 8-bit input value.
        /// </summary>
        private byte[] lut = new byte[256];


        private bool seasonNewStart;
        private bool seaon_on_off_flag = true;

        private bool isSeasonPlay = false;
        private bool isPlaypress = false;

        //---- 이벤트 관련 ------
        private bool eventStatus = false;  // true: 이벤트 영상 출력 중, false: 이벤트 영상 출력중 아님.
        private int eventPlayNum = 0;
        private bool eventStartFlag = false;
        private bool eventStopFlag = false;

        private bool next_squence_flg = false;

        //--- 에어 설정 ---
        private bool air_disp = false;
        private int ScreenModeVar;

        private enumDispSchedule ScheduleMode = enumDispSchedule.srbtSquence;
        private string comm_disp = "$COMM_OFF";

        // -- 이벤트 영상 저장 ---
        private bool normalEvent = true;

        List<DateTime> seasonList = new List<DateTime>();
        List<DateTime> eventList = new List<DateTime>();

        private bool init_save_en = false;
        private bool init_file_chk = false;
        private int airConfigHoldCnt = 0;
        /// <summary>
        /// 0 means by date and time, 1 means by hour, 2 means by the set interval.
        /// </summary>
        private int event_select_status = 0; //0: 일시 기준, 1: 시 단위, 2: 설정한 시간간격
        //-------------- 이벤트 영상 --------------------
        private bool prev_on_start_fouce_play_flag = true;
        private bool first_file_close_flag = false;
        //-------------- 이벤트 영상 --------------------

        private int _intMonitorNumberCnt;
        private int prev_volume;


        /// <summary>
        /// Set from the registry build number at load; the volume trackbar is described to users as
        /// working only on Windows 11.
        /// </summary>
        private bool isWin11 = true;

        private bool isImage = false;
        private int frameCount = 0;
        private int framesToSkip = 0;
        private bool shouldRecalculate = false;

        private int _intBmpJpgHoldTimeCnt = 0;
        private int _intBmpJpgHoldTimeCurrenrCnt = 0;
        private DateTime movie_StartTime;


        private bool _boolLogSelect = false;

        // 윈도우 API
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, UInt32 wParam, ref COPYDATASTRUCT lParam);
        /// <summary>
        /// Message id for WM_COPYDATA used with SendMessage to pass data to another window.
        /// </summary>
        const int WM_COPYDATA = 0x4A;

        private bool comportOneTime = false;

        private int current_status_save_cnt = 0;

        private bool blink = false;

        //---- Expire 관련 ------
        private int expireYear = 2015;
        private int expireMonth = 12;
        private int expireDate = 31;

        private bool _boolScrollPlay = false;
        private int _intScrollXpos = 0;
        private int _intFontWidthTotal = 0;

        string _strFontConvText = "";

        //--------------Weather --------------------
        string _weatherText = "";

        /// <summary>
        /// Held while src is read or replaced so the frame is not used by two threads at once.
        /// </summary>
        private readonly object srcLock = new object();

        private double blueFactor = 2.0;
        private double greenFactor = 2.0;
        private double redFactor = 2.0;

        private float bright = 255;
        private float speed = 1;

        private string strFileInfo = "";
        private string _strPathLog = "";
        private string _strTextLog = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rbtCommunication;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeInterval;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeStart;
        private System.Windows.Forms.RadioButton rbtMonth;
        private System.Windows.Forms.RadioButton rbtDayOfWeek;
        private System.Windows.Forms.RadioButton rbtTime;
        private System.Windows.Forms.RadioButton rbtSquence;
        private System.Windows.Forms.Button btnMovieOpen;
        private System.Windows.Forms.Button btnMovieClose;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbox_speed;
        private System.Windows.Forms.ComboBox cbox_bright;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labFrame;
        private System.Windows.Forms.DateTimePicker dateTimePickerBmpHoldTime;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRs232Connect;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label 포트;
        private System.Windows.Forms.ComboBox cboxBaudrate;
        private System.Windows.Forms.ComboBox cboxComPort;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox cboxScheduleEnable;
        private System.Windows.Forms.CheckBox cboxTime2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeStart2;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeEnd2;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeStart1;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeEnd1;
        private System.Windows.Forms.CheckBox cboxTime1;
        private System.Windows.Forms.CheckBox cboxDateSet;
        private System.Windows.Forms.CheckBox cboxSunday;
        private System.Windows.Forms.DateTimePicker dateTimePickerDateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePickerDateEnd;
        private System.Windows.Forms.CheckBox cboxAllDay;
        private System.Windows.Forms.CheckBox cboxSaturday;
        private System.Windows.Forms.CheckBox cBoxMonday;
        private System.Windows.Forms.CheckBox cBoxTuesday;
        private System.Windows.Forms.CheckBox cboxWednesday;
        private System.Windows.Forms.CheckBox cboxThursday;
        private System.Windows.Forms.CheckBox cboxFriday;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labMultiMonitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lboxNewFile;
        private System.Windows.Forms.Label lboxOpen;
        private System.Windows.Forms.Label lBoxScreenOff;
        private System.Windows.Forms.Label lboxPause;
        private System.Windows.Forms.Label lboxStop;
        private System.Windows.Forms.Label lboxPlay;
        private System.Windows.Forms.Label lboxSave;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 열ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 불러오기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 열기ㅐToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 저장SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 다른이름으로저장AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 컨트롤CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 표출ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 정지ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 일시중지ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 화면끄기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 화면모니터이동ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 설치SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 화면설치SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 시리얼포트ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 연결ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 취소ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 도구TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 그림ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 워드WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 파워포인트ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drasaNexProgrammerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 언어LangAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 한국어ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 도움말EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mimeTorToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton rbtSeason;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtSeasonEnd;
        private System.Windows.Forms.DateTimePicker dtSeasonStart;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cboxEvent;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btn4SeasonSet;
        private System.Windows.Forms.Panel panStatus;
        private System.Windows.Forms.Label lbtDispSeson;
        private System.Windows.Forms.Label lbtDispTime;
        private System.Windows.Forms.Label lbtDispTime2;
        private System.Windows.Forms.Label lbtDispFileName;
        private System.Windows.Forms.Label lbtDispEvent;
        private System.Windows.Forms.Label lbtDispNormal;
        private System.Windows.Forms.ComboBox cboxApplyedEvent;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.PictureBox picConfig;
        private System.Windows.Forms.PictureBox picCon4;
        private System.Windows.Forms.PictureBox picCon2;
        private System.Windows.Forms.PictureBox picCon3;
        private System.Windows.Forms.PictureBox picCon1;
        private System.Windows.Forms.ComboBox cBoxAirConfig;
        private System.Windows.Forms.Label lblAirConfig;
        private System.Windows.Forms.GroupBox gbComm;
        private System.Windows.Forms.Button btnRs232Cancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbZoom;
        private System.Windows.Forms.RadioButton rbStretchImage;
        private System.Windows.Forms.RadioButton rbCenterImage;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ComboBox cboxNorDayTime;
        private System.Windows.Forms.Button btnAutoInc;
        private System.Windows.Forms.Button btnNow;
        private System.Windows.Forms.ComboBox cboxR;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboxB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboxG;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pboxScreen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cBoxTime1Status;
        private System.Windows.Forms.ComboBox cBoxCity;
        private System.Windows.Forms.ToolStripMenuItem ezsign3ToolStripMenuItem;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.RadioButton rbtOneReapeat;
        private System.Windows.Forms.CheckBox cBoxFixScrDisp;

        public Form1()
        {
            InitializeComponent();
        }

        [STAThread]
        private void Form1_Load(object sender, EventArgs e)
        {
            System.Windows.Clipboard.SetText("CLIPBOARD_KEY_PLACEHOLDER");

            var registryPaths = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";

            using (RegistryKey os_ver = Registry.LocalMachine.OpenSubKey(registryPaths))
            {
                // If the key cannot be opened, isWin11 keeps its field default of true.
                if (os_ver != null)
                {
                    string productName = os_ver.GetValue("ProductName")?.ToString();
                    string currentBuild = os_ver.GetValue("CurrentBuild")?.ToString();

                    Console.WriteLine($"Product Name: {productName}");
                    Console.WriteLine($"Current Build: {currentBuild}");

                    // Windows 11 reports itself with ProductName still reading Windows 10, so the
                    // build number is the test: builds 22000 and above count as Windows 11. A
                    // missing or non-numeric CurrentBuild falls to the else branch and clears
                    // isWin11.
                    if (int.TryParse(currentBuild, out int build) && build >= 22000)
                    {
                        Console.WriteLine("Detected OS: Windows 11");
                        isWin11 = true;
                    }
                    else
                    {
                        Console.WriteLine("Detected OS: Windows 10 or older");
                        isWin11 = false;
                    }
                }
                else
                {
                    Console.WriteLine("Unable to read registry.");
                }
            }

            axWindowsMediaPlayer1.Visible = false;
            axWindowsMediaPlayer1.settings.enableErrorDialogs = false;
            rbStretchImage.Checked = true;
            // Alpha 0 makes these status labels fully transparent over their parent.
            lbtDispSeson.BackColor = Color.FromArgb(0, 0, 0, 0 );
            lbtDispTime.BackColor = Color.FromArgb(0, 0, 0, 0);
            lbtDispEvent.BackColor = Color.FromArgb(0, 0, 0, 0);
            lbtDispFileName.BackColor = Color.FromArgb(0, 0, 0, 0);
            lbtDispNormal.BackColor = Color.FromArgb(0, 0, 0, 0);
            lbtDispTime2.BackColor = Color.FromArgb(0, 0, 0, 0);

            dateTimePickerBmpHoldTime.ShowUpDown = true;
            dateTimePickerBmpHoldTime.Format = DateTimePickerFormat.Custom;
            // Only minutes and seconds are shown, so the image hold time can be set up to 59
            // minutes 59 seconds.
            dateTimePickerBmpHoldTime.CustomFormat = "mm분 ss초";

            cBoxAirConfig.SelectedIndex = 0;
            cboxNorDayTime.SelectedIndex = 0;
            cboxApplyedEvent.SelectedIndex = 0;

            // Index 20 of the brightness list and index 12 of the speed list are the start-up
            // selections; both need lists long enough to hold them, or the assignment throws.
            cbox_bright.SelectedIndex = 20;
            cbox_speed.SelectedIndex = 12;

            rbStretchImage.Checked = true;

            ScreenModeVar = 1;

            // Fixed splitter position in pixels for the main layout.
            splitContainer2.SplitterDistance = 503;

            cBoxCity.SelectedIndex = 0;
            // Index 3 is the start-up state for time slot 1.
            cBoxTime1Status.SelectedIndex = 3;

            rbtSquence.Checked = true;
            //===> 기본 영상 파일을 전달.
            string s = @"5,C:\Program Files (x86)\DrasaNex\DrasaNex Media Fasade Player\sample movie\a.mp4,C:\Program Files (x86)\DrasaNex\DrasaNex Media Fasade Player\sample movie\b.mp4,C:\Program Files (x86)\DrasaNex\DrasaNex Media Fasade Player\sample movie\c.mp4,C:\Program Files (x86)\DrasaNex\DrasaNex Media Fasade Player\sample movie\RGB.mp4,C:\Program Files (x86)\DrasaNex\DrasaNex Media Fasade Player\sample movie\rgb_dimming.mp4";
            // The default playlist string starts with the number of entries, followed by that many
            // comma-separated file paths.
            string[] arry = stringToArry(s);
            listView1.Clear();
            // arry[0] is the item count and the paths follow from index 1, so the loop reads
            // arry[i + 1]; a count larger than the number of paths would index past the end of the
            // array.
            for (int i = 0; i < Convert.ToInt32(arry[0]); i++)
            {
                ListViewItem lvi = new ListViewItem(new[] { "", arry[i + 1] });
                listView1.Items.Add(lvi);
            }

            DirectoryInfo di = new DirectoryInfo(configPath);
            if (!di.Exists) { di.Create(); }

            strConfigPathFile = configPath + @"\config.sys";


            bool boolExpireCheckFlag = false; /* Expire 불러오기 */
            // On first run there is no per-user config yet, so the one shipped beside the
            // executable is copied in and the key prompt is shown instead of the expiry check.
            if (!File.Exists(strConfigPathFile))
            {
                // File.Copy throws if the shipped config.sys is missing from the startup folder,
                // which stops the load here.
                File.Copy(Application.StartupPath + @"\\" + "config.sys", strConfigPathFile);
                //파일이 없을 경우 새로 만든다.   
               
                programLockCompare("KEY 값을 입력하세요.", true);
                boolExpireCheckFlag = true;
                // Marks that expiry values were not read from a saved file on this start.
                boolExpireReadProhibit = true;

            }
            else
            {
                // 부팅 시 파일 읽어오기

               FileLoadAlldata(strConfigPathFile);
            }
            
            // FileLoadAlldata may already have set the font from the saved config; the default
            // applies only when it did not.
            if (pFont == null)
                this.pFont = new Font("굴림", 12, FontStyle.Regular);

            // The expiry check runs only when an existing config was loaded, because a fresh copy
            // has just gone through the key prompt.
            if (!boolExpireCheckFlag)
            {

                // Expire Program 체크 - 윈도우 워치독(보안 프로그램)체크
                if (isAliveWatchDogProgram())
                {
                    // Any running process with this name is stopped before the expiry date is
                    // compared; only the first match is killed.
                    System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName("DrasaNexWachdog");
                    if (p.GetLength(0) > 0)
                    {
                        p[0].Kill();

                    }

                }

                if (!expireDateCheck())
                {

                    // 사용 날짜 초과시 프로그램 중단으로 변경
                    programLockCompare("사용 기간이 만료되었습니다. KEY 값을 입력하세요.", false);
                }
            }

            logProc("프로그램이 ", "시작 되었습니다.");

            dlg.eventDelScreenMode += Dlg_eventDelScreenMode;
            dlg.ScreenModeSelect(_strScreenMode);
            dlg.StartBootSet(_boolBootStatus);

            Version ver = Assembly.GetEntryAssembly().GetName().Version;

            this.Text = String.Format("{0} Ver.{1}.{2} / Build Time ({3})", "DrasaNex Media Fasade Player", ver.Major, ver.Minor, GetBuildDataTime(ver));

            toolTip1.SetToolTip(this.lboxNewFile, "새 파일을 추가합니다.");
            toolTip1.SetToolTip(this.lboxOpen, "스케줄 파일을 엽니다.");
            toolTip1.SetToolTip(this.lboxPause, "영상 출력을 일시 정지합니다.");
            toolTip1.SetToolTip(this.lboxStop, "영상 출력을 중지합니다.");
            toolTip1.SetToolTip(this.lboxPlay, "영상을 실행합니다.");
            toolTip1.SetToolTip(this.lboxSave, "스케줄 파일을 저장합니다.");
            toolTip1.SetToolTip(this.lBoxScreenOff, "화면을 끕니다.");

            toolTip1.SetToolTip(this.cboxScheduleEnable, "현재 스케줄을 활성화합니다.");
            toolTip1.SetToolTip(this.dateTimePickerBmpHoldTime, "BMP 및 JPG 이미지 표출 시 유지 시간을 설정합니다.");

            toolTip1.SetToolTip(this.btnMovieOpen, "파일을 불러옵니다.");
            toolTip1.SetToolTip(this.btnMovieClose, "파일을 삭제합니다.");
            toolTip1.SetToolTip(this.btnDown, "파일을 아래로 이동합니다.");
            toolTip1.SetToolTip(this.btnUp, "파일을 위로 이동합니다.");
            toolTip1.SetToolTip(this.btnCopy, "파일을 복사합니다.");
            toolTip1.SetToolTip(this.labMultiMonitor, "다중 디스플레이 환경에서 출력 화면을 다음 모니터로 이동합니다.");

            toolTip1.SetToolTip(this.cboxComPort, "RS232 통신 포트를 선택합니다.");
            toolTip1.SetToolTip(this.cboxBaudrate, "RS232 통신 속도를 설정합니다.");
            toolTip1.SetToolTip(this.btnRs232Connect, "RS232 통신 포트를 연결합니다.");
            toolTip1.SetToolTip(this.btnRs232Cancel, "RS232 통신 포트를 닫습니다.");

            #region 표출 및 일시정지 상세 탭

            toolTip1.SetToolTip(this.rbtOneReapeat, "선택한 영상을 반복 재생합니다.");
            toolTip1.SetToolTip(this.rbtSquence, "영상이 순차적으로 재생합니다.");
            toolTip1.SetToolTip(this.rbtTime, "영상이 설정된 시간에 따라 재생합니다.");
            toolTip1.SetToolTip(this.rbtDayOfWeek, "요일별로 영상을 재생합니다.");
            toolTip1.SetToolTip(this.rbtMonth, "월 단위로 영상을 재생합니다.");
            toolTip1.SetToolTip(this.rbtCommunication, "RS232 통신으로 영상을 재생합니다.");
            toolTip1.SetToolTip(this.dateTimePickerTimeStart, "시간별 재생 시 시작 시간을 설정합니다.");
            toolTip1.SetToolTip(this.rbtSeason, "사용 기간을 설정해 영상을 재생합니다.");
            toolTip1.SetToolTip(this.dateTimePickerTimeInterval, "시간별 재생 시 간격을 설정합니다.");
            toolTip1.SetToolTip(this.cboxEvent, "체크 시 이벤트 영상이 우선적으로 재생됩니다.");
            toolTip1.SetToolTip(this.btn4SeasonSet, "체크 시 1~4번째 영상을 4계절에 맞춰 자동으로 설정합니다.");
            toolTip1.SetToolTip(this.btnAutoInc, "시작 시간과 끝 시간의 간격을 자동으로 적용합니다.");
            toolTip1.SetToolTip(this.btnReset, "날짜와 시간을 초기화합니다.");

            #endregion

            toolTip1.SetToolTip(this.btnConfig, "순차 재생 시 대기 영상을 스케줄에 등록합니다.");
            toolTip1.SetToolTip(this.cBoxAirConfig, "순차 재생을 제외한 동작에서 선택 시간마다 대기 영상을 표시합니다. 유지 시간은 이미지 유지 시간으로 설정됩니다.");
            toolTip1.SetToolTip(this.lblAirConfig, "순차 재생을 제외한 동작에서 선택 시간마다 대기 영상을 표시합니다. 유지 시간은 이미지 유지 시간으로 설정됩니다.");
            toolTip1.SetToolTip(this.cBoxCity, "현재 위치를 설정합니다. 근처 도시를 선택하세요.");
            toolTip1.SetToolTip(this.cBoxTime1Status, "시간 지정 1의 상태를 설정합니다.");
            toolTip1.SetToolTip(this.trackBar1, "이 컨트롤을 사용하여 음량을 조절할 수 있습니다. (※Windows 11에서만 사용 가능합니다.)");
            toolTip1.SetToolTip(this.cboxNorDayTime, "평상시 계절 선택 시, 일시(날짜 시간) 또는 시(시간)을 설정할 수 있습니다.");
            toolTip1.SetToolTip(this.cboxApplyedEvent, "이벤트를 선택할 때, 일시(날짜 및 시간), 시(시간), 혹은 시간 간격을 기준으로 설정할 수 있습니다..");
            toolTip1.SetToolTip(this.cBoxFixScrDisp, "고정된 화면을 켜거나 끕니다.");

            gbComm.Visible = true;
            cboxComPort.Visible = true;
            cboxBaudrate.Visible = true;
            btnRs232Cancel.Visible = true;
            btnRs232Connect.Visible = true;
            rbtCommunication.Visible = true;

            dateTimePickerTimeStart1.ShowUpDown = true;
            dateTimePickerTimeEnd1.ShowUpDown = true;

            // With an interval of 1 ms the WinForms timer fires as fast as the message loop
            // allows; it stays disabled until playback enables it.
            timerMoviePlay.Interval = 1;
            timerMoviePlay.Enabled = false;  // movie_checkbox 용도
            timerMoviePlay.Tick += new EventHandler(this.TimerMoviePlay_Tick);

            // 지역 선택
            cboxLoction_SelectedIndexChanged(this, null);

            System.Windows.Forms.Timer timerTimeClock = new System.Windows.Forms.Timer();
            // Fires every 10 seconds.
            timerTimeClock.Interval = 10000;
            timerTimeClock.Start();
            timerTimeClock.Tick += new EventHandler(this.TimerWeatherRead_Tick);

            System.Windows.Forms.Timer watchDogTimeClock = new System.Windows.Forms.Timer();
            // Fires every second.
            watchDogTimeClock.Interval = 1000;
            watchDogTimeClock.Start();
            watchDogTimeClock.Tick += new EventHandler(this.TimerWatchDog_Tick);

            Screen[] screens = Screen.AllScreens;
            // The saved monitor index can point past the screens now attached, for example index 2
            // with only two screens, so it falls back to the first screen.
            if (_intMonitorNumberCnt > (screens.Length - 1))
            {
                _intMonitorNumberCnt = 0;
            }
            screenCommon(screens);

            // A newly copied config is written back once so the settings applied during this load
            // are stored in the per-user file.
            if (boolExpireCheckFlag)
            {
                FileSave(strConfigPathFile);

            }



            dateTimePickerTimeStart.ShowUpDown = true;
            dateTimePickerTimeStart.Format = DateTimePickerFormat.Custom;
            dateTimePickerTimeStart.CustomFormat = "HH:mm";
            dateTimePickerTimeInterval.ShowUpDown = true;
            dateTimePickerTimeInterval.Format = DateTimePickerFormat.Custom;
            dateTimePickerTimeInterval.CustomFormat = "HH:mm";


            

            listView1.View = System.Windows.Forms.View.Details;
            listView1.GridLines = true;
            listView1.FullRowSelect = true;

            listView2.View = System.Windows.Forms.View.Details;
            listView2.GridLines = true;
            listView2.FullRowSelect = true;

            listView2.Columns.Add("이벤트", 200);
            listView2.Columns.Add("파일명", 1500);

            pboxScreen.SizeMode = PictureBoxSizeMode.Normal;

            dtSeasonStart.Format = DateTimePickerFormat.Custom;
            dtSeasonEnd.Format = DateTimePickerFormat.Custom;
            // The tt and hh pair gives a 12-hour clock with an AM/PM marker; the year is not
            // shown.
            dtSeasonStart.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
            dtSeasonEnd.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";

            // Runs after the config load and the screen setup, since it reads the schedule fields
            // they fill.
            scheduleProc();

            listViewColorSet(normalEvent);

            ScreenMode(ScreenModeVar);

            // 프로그램 Watch DOG on/off 체크
            TimerWatchProgramOn();
            // Set after the initial control values are applied, so the change handlers fired
            // during load can tell they should not save yet.
            init_save_en = true;

            System.Windows.Forms.Timer timerMainScheduleCheck = new System.Windows.Forms.Timer();
            // The main schedule is checked twice a second, so a start or end time is acted on
            // within about half a second.
            timerMainScheduleCheck.Interval = 500;
            timerMainScheduleCheck.Start();
            timerMainScheduleCheck.Tick += new EventHandler(this.TimerTimeMovie_Tick);

            // Text scrolling advances every 100 ms.
            timerTextScroll.Interval = 100;
            timerTextScroll.Start();
            timerTextScroll.Tick += new EventHandler(TimerTextScroll_Tick);

            // 유지시간 표시창의 스핀버튼 시간 설정

            bmpHoldTimeSpinRange();

            // The time zone is looked up from the selected city before sunrise and sunset are
            // computed, which depend on it.
            GetCityTimeZone(cBoxCity.Text);

            senrise_sunset();

            schedule_reEvent();

            cboxApplyedEvent_SelectedIndexChanged(this, null);

            
        }

        /// <summary>
        /// The int argument is not used; the alpha and RGB channels are copied unchanged into a WPF
        /// color.
        /// </summary>
        public System.Windows.Media.Color _Convert(int v, System.Drawing.Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// Shows the start-time and interval pickers used by time-based scheduling and clears the
        /// playlist columns.
        /// </summary>
        private void schduleTimeInit()
        {
            listView1.Columns.Clear();
            label13.Visible = true;
            label14.Visible = true;
            dateTimePickerTimeStart.Visible = true;
            dateTimePickerTimeInterval.Visible = true;

            dtSersonStartEndDisp();
        }

        /// <summary>
        /// Hides the time-based scheduling pickers for the other modes and clears the playlist
        /// columns.
        /// </summary>
        private void schduleBasicInit()
        {
            listView1.Columns.Clear();

            label13.Visible = false;
            label14.Visible = false;
            dateTimePickerTimeStart.Visible = false;
            dateTimePickerTimeInterval.Visible = false;

            dtSersonStartEndDisp();
            listView1.Columns.Clear();
        }
    }
}
