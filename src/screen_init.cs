/*
 * A settings window that turns control edits into events for its owner. The screen on/off box,
 * four position and size spinners, four display-mode radio buttons and a start-at-boot box each
 * raise one of four events. The public setters push values into the controls, and private flags
 * decide which of those changes are echoed back as events. Only the mode event is guarded, so
 * handlers for the other three must be attached before the user or a setter changes a control.
 */
using System;
using System.Windows.Forms;

namespace MimeTor
{
    public partial class screen_init : Form
    {
        /// <summary>
        /// Each event returns an int that this form never reads.
        /// </summary>
        public delegate int delBootScreen(Object sender, bool BootOnOff);
        public delegate int delScreen(Object sender, bool screenOnOff);
        public delegate int delScreenLocSize(Object sender, int x, int y, int width, int height);
        public delegate int delScreenMode(Object sender, string screenMode);

        #region 이벤트 함수
        public event delScreenMode eventDelScreenMode;
        public event delScreenLocSize eventDelScreenLocSize;
        public event delScreen eventDelScreen;
        public event delBootScreen eventDelBootScreen;
        #endregion
        #region 변수
        /// <summary>
        /// Holds the name of the mode button last seen checked, using the same strings
        /// ScreenModeSelect accepts; it stays null until a mode button is checked.
        /// </summary>
        private String _ScreenMode;
        private bool _BootOnOff;
        bool _isScreenOn;
        /// <summary>
        /// False only after the parameterless constructor; then the first screen on/off change
        /// raises no event and just sets this to true.
        /// </summary>
        private bool _enterance;
        /// <summary>
        /// Stays false until LocationWidthHeight has run once, so spinner changes before that are
        /// not reported.
        /// </summary>
        private bool _StartEventProhibit;
        private bool _settingStartInterruptProhibitFlag;    //시작에 인터럽트 금지
        #endregion

        #region 생성자
        public screen_init()
        {            
            InitializeComponent();           
        }
        /// <summary>
        /// Setting Checked to true fires chkbox_ScreenOnOff_CheckedChanged while _enterance is
        /// still false, so it only sets the flag and calls CheckedChanged, whose mode event has no
        /// subscriber yet and ends in its catch.
        /// </summary>
        public screen_init(bool isScreenOn)
        {
            _isScreenOn = isScreenOn;
            InitializeComponent();
    
            if (_isScreenOn)
            {
                chkbox_ScreenOnOff.Checked = true;
            }
            else
            {
                chkbox_ScreenOnOff.Checked = false;
            }
            _enterance = true;
        }
        #endregion

        /// <summary>
        /// Expects at least four items in the order x, y, width, height; a value outside the
        /// spinner's 0–1920 or 0–1080 range throws. On the first call the four assignments raise
        /// nothing, but on later calls each changed spinner raises a location/size event.
        /// </summary>
        public void LocationWidthHeight(int[] locationWidthHeight)
        {
            numeric_X_start.Value = locationWidthHeight[0];
            numeric_Y_start.Value = locationWidthHeight[1];
            numericWidth.Value = locationWidthHeight[2];
            numericHeight.Value = locationWidthHeight[3];

            _StartEventProhibit = true;
        }
        private void screen_init_Load(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cboxBoot, "체크하면 컴퓨터 부팅 후 자동으로 실행됩니다.");
        }

        /// <summary>
        /// 값의 변화에따라 리전
        /// </summary>
        private void numeric_ValueChanged(object sender, EventArgs e)
        {
            // Wired to both ValueChanged and KeyUp, so typing is reported too. Forcing the screen
            // box on first means that, if it was off, its handler raises location/size and on/off
            // events before this one.
            if (_StartEventProhibit)
            {
                chkbox_ScreenOnOff.Checked = true;
                numeric_ValueChangedEvent();
            }


        }

        /// <summary>
        /// 변화시 리전시키기 - 함수처리
        /// </summary>
        private void numeric_ValueChangedEvent()
        {
            // Raising this before a handler is attached throws.
            eventDelScreenLocSize(this,
                Convert.ToInt32(numeric_X_start.Value),
                Convert.ToInt32(numeric_Y_start.Value),
                Convert.ToInt32(numericWidth.Value),
                Convert.ToInt32(numericHeight.Value));

        }

        public void cboxForceCheck()
        {
            if (!chkbox_ScreenOnOff.Checked)
            {
                chkbox_ScreenOnOff.Checked = true;
            }
        }
        public void SetScreenOnOff(bool isChecked)
        {
            chkbox_ScreenOnOff.Checked = isChecked;
        }

        /// <summary>
        /// 체크 되었을떄 이벤트
        /// </summary>
        private void chkbox_ScreenOnOff_CheckedChanged(object sender, EventArgs e)
        {

            // Each effective change reports geometry first and then the on/off state, and always
            // re-sends the current display mode afterwards.
            if (_enterance)
            {
                numeric_ValueChangedEvent();
                eventDelScreen(this,chkbox_ScreenOnOff.Checked);
            }
            else
            {
                _enterance = true;
            }
  

            CheckedChanged(this, null);
        }

        /// <summary>
        /// 디스플레이 모드 변경
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            // Both the button losing the check and the one gaining it fire CheckedChanged, so one
            // switch can raise the mode event twice. If no button is checked, the previous
            // _ScreenMode is sent again.
            if (rbtnNormal.Checked)
            {
                _ScreenMode = "rbtnNormal";
            }
            else if (rbtnStretchImage.Checked)
            {
                _ScreenMode = "rbtnStretchImage";
            }
            else if (rbtnCenterImage.Checked)
            {
                _ScreenMode = "rbtnCenterImage";
            }
            else if (rbtnZoom.Checked)
            {
                _ScreenMode = "rbtnZoom";
            }
            // Any exception is dropped, whether from a missing subscriber or from the handler
            // itself.
            try
            {
                    eventDelScreenMode(this, _ScreenMode);
              
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 부팅시 실행하기 
        /// </summary>
        private void cboxBoot_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is cleared after every change, so it suppresses only one echo.
            if (!_settingStartInterruptProhibitFlag)
            {
                eventDelBootScreen(this, cboxBoot.Checked);
            }
            _settingStartInterruptProhibitFlag = false;
       
        }

        public void ScreenModeSelect(String strScreenMoseSelect)
        {
            
            // Checking a button raises the mode event through CheckedChanged; an unknown name, or
            // a button that is already checked, raises nothing.
            switch (strScreenMoseSelect)
            {
                case "rbtnNormal":
                    rbtnNormal.Checked = true;
                    break;
                case "rbtnStretchImage":
                    rbtnStretchImage.Checked = true;
                    break;
                case "rbtnCenterImage":
                    rbtnCenterImage.Checked = true;
                    break;
                case "rbtnZoom":
                    rbtnZoom.Checked = true;
                    break;
                default:
                    break;
            }

        }
        public void StartBootSet(bool check)
        {
            // Checking a box that is already checked fires no CheckedChanged, so setting the flag
            // in that case would leave it set and swallow the user's next click.
            if(check && !cboxBoot.Checked)
            {
                // Only a programmatic check that changes the box is kept from echoing back as a
                // boot event; unchecking is still forwarded.
                _settingStartInterruptProhibitFlag = true;
            }            
            cboxBoot.Checked = check;
        }

        private void screen_init_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
