namespace MimeTor
{
    partial class Form1
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.열ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.불러오기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.열기ㅐToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.저장SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.다른이름으로저장AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.컨트롤CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.표출ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.정지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.일시중지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.화면끄기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.화면모니터이동ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.설치SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.화면설치SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.시리얼포트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.연결ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.취소ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.도구TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.그림ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.워드WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.파워포인트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drasaNexProgrammerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ezsign3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.언어LangAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.한국어ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.도움말EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mimeTorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lboxNewFile = new System.Windows.Forms.Label();
            this.lboxOpen = new System.Windows.Forms.Label();
            this.lboxSave = new System.Windows.Forms.Label();
            this.lboxPlay = new System.Windows.Forms.Label();
            this.lboxPause = new System.Windows.Forms.Label();
            this.lboxStop = new System.Windows.Forms.Label();
            this.lBoxScreenOff = new System.Windows.Forms.Label();
            this.labMultiMonitor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.cBoxCity = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cBoxTime1Status = new System.Windows.Forms.ComboBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView1 = new System.Windows.Forms.ListView();
            this.listView2 = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbComm = new System.Windows.Forms.GroupBox();
            this.포트 = new System.Windows.Forms.Label();
            this.cboxComPort = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboxBaudrate = new System.Windows.Forms.ComboBox();
            this.btnRs232Connect = new System.Windows.Forms.Button();
            this.btnRs232Cancel = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.rbtOneReapeat = new System.Windows.Forms.RadioButton();
            this.rbtSquence = new System.Windows.Forms.RadioButton();
            this.rbtTime = new System.Windows.Forms.RadioButton();
            this.rbtDayOfWeek = new System.Windows.Forms.RadioButton();
            this.rbtMonth = new System.Windows.Forms.RadioButton();
            this.rbtSeason = new System.Windows.Forms.RadioButton();
            this.rbtCommunication = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.btnMovieOpen = new System.Windows.Forms.Button();
            this.btnMovieClose = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.dateTimePickerTimeStart = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.dateTimePickerTimeInterval = new System.Windows.Forms.DateTimePicker();
            this.lblAirConfig = new System.Windows.Forms.Label();
            this.cBoxAirConfig = new System.Windows.Forms.ComboBox();
            this.pboxScreen = new System.Windows.Forms.PictureBox();
            this.picConfig = new System.Windows.Forms.PictureBox();
            this.picCon1 = new System.Windows.Forms.PictureBox();
            this.picCon2 = new System.Windows.Forms.PictureBox();
            this.picCon3 = new System.Windows.Forms.PictureBox();
            this.picCon4 = new System.Windows.Forms.PictureBox();
            this.panStatus = new System.Windows.Forms.Panel();
            this.lbtDispSeson = new System.Windows.Forms.Label();
            this.lbtDispTime = new System.Windows.Forms.Label();
            this.lbtDispTime2 = new System.Windows.Forms.Label();
            this.lbtDispFileName = new System.Windows.Forms.Label();
            this.lbtDispEvent = new System.Windows.Forms.Label();
            this.lbtDispNormal = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbStretchImage = new System.Windows.Forms.RadioButton();
            this.rbCenterImage = new System.Windows.Forms.RadioButton();
            this.rbZoom = new System.Windows.Forms.RadioButton();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.cbox_bright = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboxR = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboxG = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxB = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbox_speed = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTimePickerBmpHoldTime = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.labFrame = new System.Windows.Forms.Label();
            this.cBoxFixScrDisp = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.cboxScheduleEnable = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboxDateSet = new System.Windows.Forms.CheckBox();
            this.dateTimePickerDateStart = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePickerDateEnd = new System.Windows.Forms.DateTimePicker();
            this.cboxAllDay = new System.Windows.Forms.CheckBox();
            this.cBoxMonday = new System.Windows.Forms.CheckBox();
            this.cBoxTuesday = new System.Windows.Forms.CheckBox();
            this.cboxWednesday = new System.Windows.Forms.CheckBox();
            this.cboxThursday = new System.Windows.Forms.CheckBox();
            this.cboxFriday = new System.Windows.Forms.CheckBox();
            this.cboxSaturday = new System.Windows.Forms.CheckBox();
            this.cboxSunday = new System.Windows.Forms.CheckBox();
            this.cboxTime1 = new System.Windows.Forms.CheckBox();
            this.dateTimePickerTimeStart1 = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePickerTimeEnd1 = new System.Windows.Forms.DateTimePicker();
            this.cboxTime2 = new System.Windows.Forms.CheckBox();
            this.dateTimePickerTimeStart2 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePickerTimeEnd2 = new System.Windows.Forms.DateTimePicker();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cboxEvent = new System.Windows.Forms.CheckBox();
            this.cboxApplyedEvent = new System.Windows.Forms.ComboBox();
            this.cboxNorDayTime = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.dtSeasonStart = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.dtSeasonEnd = new System.Windows.Forms.DateTimePicker();
            this.btnNow = new System.Windows.Forms.Button();
            this.btnAutoInc = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btn4SeasonSet = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbComm.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panStatus.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.열ToolStripMenuItem,
            this.컨트롤CToolStripMenuItem,
            this.설치SToolStripMenuItem,
            this.도구TToolStripMenuItem,
            this.언어LangAToolStripMenuItem,
            this.도움말EToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // 열ToolStripMenuItem
            // 
            this.열ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.불러오기ToolStripMenuItem,
            this.열기ㅐToolStripMenuItem,
            this.저장SToolStripMenuItem,
            this.다른이름으로저장AToolStripMenuItem});
            this.열ToolStripMenuItem.Name = "열ToolStripMenuItem";
            this.열ToolStripMenuItem.Text = "파일(&F)";
            // 
            // 불러오기ToolStripMenuItem
            // 
            this.불러오기ToolStripMenuItem.Name = "불러오기ToolStripMenuItem";
            this.불러오기ToolStripMenuItem.Text = "불러오기";
            this.불러오기ToolStripMenuItem.Click += new System.EventHandler(this.btnMovieOpen_Click);
            // 
            // 열기ㅐToolStripMenuItem
            // 
            this.열기ㅐToolStripMenuItem.Name = "열기ㅐToolStripMenuItem";
            this.열기ㅐToolStripMenuItem.Text = "열기(&O)";
            this.열기ㅐToolStripMenuItem.Click += new System.EventHandler(this.lboxOpen_Click);
            // 
            // 저장SToolStripMenuItem
            // 
            this.저장SToolStripMenuItem.Name = "저장SToolStripMenuItem";
            this.저장SToolStripMenuItem.Text = "저장(&S)";
            this.저장SToolStripMenuItem.Click += new System.EventHandler(this.lboxSave_Click);
            // 
            // 다른이름으로저장AToolStripMenuItem
            // 
            this.다른이름으로저장AToolStripMenuItem.Name = "다른이름으로저장AToolStripMenuItem";
            this.다른이름으로저장AToolStripMenuItem.Text = "다른 이름으로 저장(&A)";
            this.다른이름으로저장AToolStripMenuItem.Click += new System.EventHandler(this.다른이름으로저장AToolStripMenuItem_Click);
            // 
            // 컨트롤CToolStripMenuItem
            // 
            this.컨트롤CToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.표출ToolStripMenuItem,
            this.정지ToolStripMenuItem,
            this.일시중지ToolStripMenuItem,
            this.화면끄기ToolStripMenuItem,
            this.화면모니터이동ToolStripMenuItem});
            this.컨트롤CToolStripMenuItem.Name = "컨트롤CToolStripMenuItem";
            this.컨트롤CToolStripMenuItem.Text = "컨트롤(&C)";
            // 
            // 표출ToolStripMenuItem
            // 
            this.표출ToolStripMenuItem.Name = "표출ToolStripMenuItem";
            this.표출ToolStripMenuItem.Text = "표출";
            this.표출ToolStripMenuItem.Click += new System.EventHandler(this.lboxPlay_Click);
            // 
            // 정지ToolStripMenuItem
            // 
            this.정지ToolStripMenuItem.Name = "정지ToolStripMenuItem";
            this.정지ToolStripMenuItem.Text = "정지";
            this.정지ToolStripMenuItem.Click += new System.EventHandler(this.lboxStop_Click);
            // 
            // 일시중지ToolStripMenuItem
            // 
            this.일시중지ToolStripMenuItem.Name = "일시중지ToolStripMenuItem";
            this.일시중지ToolStripMenuItem.Text = "일시중지";
            this.일시중지ToolStripMenuItem.Click += new System.EventHandler(this.lboxPause_Click);
            // 
            // 화면끄기ToolStripMenuItem
            // 
            this.화면끄기ToolStripMenuItem.Name = "화면끄기ToolStripMenuItem";
            this.화면끄기ToolStripMenuItem.Text = "화면 끄기";
            this.화면끄기ToolStripMenuItem.Click += new System.EventHandler(this.화면끄기ToolStripMenuItem_Click);
            // 
            // 화면모니터이동ToolStripMenuItem
            // 
            this.화면모니터이동ToolStripMenuItem.Name = "화면모니터이동ToolStripMenuItem";
            this.화면모니터이동ToolStripMenuItem.Text = "화면 모니터 이동";
            this.화면모니터이동ToolStripMenuItem.Click += new System.EventHandler(this.화면모니터이동ToolStripMenuItem_Click);
            // 
            // 설치SToolStripMenuItem
            // 
            this.설치SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.화면설치SToolStripMenuItem,
            this.toolStripSeparator3,
            this.시리얼포트ToolStripMenuItem});
            this.설치SToolStripMenuItem.Name = "설치SToolStripMenuItem";
            this.설치SToolStripMenuItem.Text = "설정(&S)";
            // 
            // 화면설치SToolStripMenuItem
            // 
            this.화면설치SToolStripMenuItem.Name = "화면설치SToolStripMenuItem";
            this.화면설치SToolStripMenuItem.Text = "화면 설정(&S)";
            this.화면설치SToolStripMenuItem.Click += new System.EventHandler(this.화면설치SToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 시리얼포트ToolStripMenuItem
            // 
            this.시리얼포트ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.연결ToolStripMenuItem,
            this.취소ToolStripMenuItem});
            this.시리얼포트ToolStripMenuItem.Name = "시리얼포트ToolStripMenuItem";
            this.시리얼포트ToolStripMenuItem.Text = "시리얼 포트";
            // 
            // 연결ToolStripMenuItem
            // 
            this.연결ToolStripMenuItem.Name = "연결ToolStripMenuItem";
            this.연결ToolStripMenuItem.Text = "연결";
            this.연결ToolStripMenuItem.Click += new System.EventHandler(this.btnRs232Connect_Click);
            // 
            // 취소ToolStripMenuItem
            // 
            this.취소ToolStripMenuItem.Name = "취소ToolStripMenuItem";
            this.취소ToolStripMenuItem.Text = "닫기";
            this.취소ToolStripMenuItem.Click += new System.EventHandler(this.btnRs232Cancel_Click);
            // 
            // 도구TToolStripMenuItem
            // 
            this.도구TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.그림ToolStripMenuItem,
            this.워드WToolStripMenuItem,
            this.파워포인트ToolStripMenuItem,
            this.drasaNexProgrammerToolStripMenuItem,
            this.ezsign3ToolStripMenuItem});
            this.도구TToolStripMenuItem.Name = "도구TToolStripMenuItem";
            this.도구TToolStripMenuItem.Text = "도구(&T)";
            // 
            // 그림ToolStripMenuItem
            // 
            this.그림ToolStripMenuItem.Name = "그림ToolStripMenuItem";
            this.그림ToolStripMenuItem.Text = "그림";
            // 
            // 워드WToolStripMenuItem
            // 
            this.워드WToolStripMenuItem.Name = "워드WToolStripMenuItem";
            this.워드WToolStripMenuItem.Text = "워드(&W)";
            // 
            // 파워포인트ToolStripMenuItem
            // 
            this.파워포인트ToolStripMenuItem.Name = "파워포인트ToolStripMenuItem";
            this.파워포인트ToolStripMenuItem.Text = "파워포인트";
            // 
            // drasaNexProgrammerToolStripMenuItem
            // 
            this.drasaNexProgrammerToolStripMenuItem.Name = "drasaNexProgrammerToolStripMenuItem";
            this.drasaNexProgrammerToolStripMenuItem.Text = "Programmer";
            // 
            // ezsign3ToolStripMenuItem
            // 
            this.ezsign3ToolStripMenuItem.Name = "ezsign3ToolStripMenuItem";
            this.ezsign3ToolStripMenuItem.Text = "ezsign3";
            // 
            // 언어LangAToolStripMenuItem
            // 
            this.언어LangAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.한국어ToolStripMenuItem});
            this.언어LangAToolStripMenuItem.Name = "언어LangAToolStripMenuItem";
            this.언어LangAToolStripMenuItem.Text = "언어(&A)";
            // 
            // 한국어ToolStripMenuItem
            // 
            this.한국어ToolStripMenuItem.Name = "한국어ToolStripMenuItem";
            this.한국어ToolStripMenuItem.Text = "한국어";
            // 
            // 도움말EToolStripMenuItem
            // 
            this.도움말EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mimeTorToolStripMenuItem});
            this.도움말EToolStripMenuItem.Name = "도움말EToolStripMenuItem";
            this.도움말EToolStripMenuItem.Text = "도움말(&E)";
            // 
            // mimeTorToolStripMenuItem
            // 
            this.mimeTorToolStripMenuItem.Name = "mimeTorToolStripMenuItem";
            this.mimeTorToolStripMenuItem.Text = "정보";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cBoxTime1Status);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.cBoxCity);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.trackBar1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labMultiMonitor);
            this.panel1.Controls.Add(this.lBoxScreenOff);
            this.panel1.Controls.Add(this.lboxStop);
            this.panel1.Controls.Add(this.lboxPause);
            this.panel1.Controls.Add(this.lboxPlay);
            this.panel1.Controls.Add(this.lboxSave);
            this.panel1.Controls.Add(this.lboxOpen);
            this.panel1.Controls.Add(this.lboxNewFile);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 56);
            this.panel1.TabIndex = 1;
            // 
            // lboxNewFile
            // 
            this.lboxNewFile.Image = global::MimeTor.Properties.Resources.ic_create_new_folder_36pt;
            this.lboxNewFile.Location = new System.Drawing.Point(6, 3);
            this.lboxNewFile.Name = "lboxNewFile";
            this.lboxNewFile.Size = new System.Drawing.Size(48, 48);
            this.lboxNewFile.Click += new System.EventHandler(this.lboxNewFile_Click);
            this.lboxNewFile.MouseLeave += new System.EventHandler(this.lboxNewFile_leave);
            this.lboxNewFile.MouseHover += new System.EventHandler(this.lboxNewFile_hover);
            // 
            // lboxOpen
            // 
            this.lboxOpen.Image = global::MimeTor.Properties.Resources.ic_folder_open_36pt;
            this.lboxOpen.Location = new System.Drawing.Point(58, 3);
            this.lboxOpen.Name = "lboxOpen";
            this.lboxOpen.Size = new System.Drawing.Size(48, 48);
            this.lboxOpen.Click += new System.EventHandler(this.lboxOpen_Click);
            this.lboxOpen.MouseLeave += new System.EventHandler(this.lboxOpen_leave);
            this.lboxOpen.MouseHover += new System.EventHandler(this.lboxOpen_hover);
            // 
            // lboxSave
            // 
            this.lboxSave.Image = global::MimeTor.Properties.Resources.ic_save_36pt;
            this.lboxSave.Location = new System.Drawing.Point(110, 3);
            this.lboxSave.Name = "lboxSave";
            this.lboxSave.Size = new System.Drawing.Size(48, 48);
            this.lboxSave.Click += new System.EventHandler(this.lboxSave_Click);
            this.lboxSave.MouseLeave += new System.EventHandler(this.lboxSave_leave);
            this.lboxSave.MouseHover += new System.EventHandler(this.lboxSave_hover);
            // 
            // lboxPlay
            // 
            this.lboxPlay.Image = global::MimeTor.Properties.Resources.ic_play_circle_filled_36pt;
            this.lboxPlay.Location = new System.Drawing.Point(162, 3);
            this.lboxPlay.Name = "lboxPlay";
            this.lboxPlay.Size = new System.Drawing.Size(48, 48);
            this.lboxPlay.Click += new System.EventHandler(this.lboxPlay_Click);
            this.lboxPlay.MouseLeave += new System.EventHandler(this.lboxPlay_leave);
            this.lboxPlay.MouseHover += new System.EventHandler(this.lboxPlay_hover);
            // 
            // lboxPause
            // 
            this.lboxPause.Image = global::MimeTor.Properties.Resources.ic_pause_black_36dp;
            this.lboxPause.Location = new System.Drawing.Point(214, 3);
            this.lboxPause.Name = "lboxPause";
            this.lboxPause.Size = new System.Drawing.Size(48, 48);
            this.lboxPause.Click += new System.EventHandler(this.lboxPause_Click);
            this.lboxPause.MouseLeave += new System.EventHandler(this.lboxPause_leave);
            this.lboxPause.MouseHover += new System.EventHandler(this.lboxPause_hover);
            // 
            // lboxStop
            // 
            this.lboxStop.Image = global::MimeTor.Properties.Resources.ic_stop_black_36dp;
            this.lboxStop.Location = new System.Drawing.Point(266, 3);
            this.lboxStop.Name = "lboxStop";
            this.lboxStop.Size = new System.Drawing.Size(48, 48);
            this.lboxStop.Click += new System.EventHandler(this.lboxStop_Click);
            this.lboxStop.MouseLeave += new System.EventHandler(this.lboxStop_leave);
            this.lboxStop.MouseHover += new System.EventHandler(this.lboxStop_hover);
            // 
            // lBoxScreenOff
            // 
            this.lBoxScreenOff.Image = global::MimeTor.Properties.Resources.ic_stop_screen_share_black_36dp;
            this.lBoxScreenOff.Location = new System.Drawing.Point(318, 3);
            this.lBoxScreenOff.Name = "lBoxScreenOff";
            this.lBoxScreenOff.Size = new System.Drawing.Size(48, 48);
            this.lBoxScreenOff.Click += new System.EventHandler(this.lBoxScreenOff_Click);
            this.lBoxScreenOff.MouseLeave += new System.EventHandler(this.event_screen_stop_leave);
            this.lBoxScreenOff.MouseHover += new System.EventHandler(this.event_screen_stop_hover);
            // 
            // labMultiMonitor
            // 
            this.labMultiMonitor.Image = global::MimeTor.Properties.Resources.ic_screen_share_black_36dp;
            this.labMultiMonitor.Location = new System.Drawing.Point(370, 3);
            this.labMultiMonitor.Name = "labMultiMonitor";
            this.labMultiMonitor.Size = new System.Drawing.Size(48, 48);
            this.labMultiMonitor.Click += new System.EventHandler(this.label9_Click);
            this.labMultiMonitor.MouseLeave += new System.EventHandler(this.labMultiMonitor_MouseLeave);
            this.labMultiMonitor.MouseHover += new System.EventHandler(this.labMultiMonitor_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 20);
            this.label1.Name = "label1";
            this.label1.Text = "음량";
            // 
            // trackBar1
            // 
            this.trackBar1.Maximum = 10;
            this.trackBar1.Minimum = 0;
            this.trackBar1.Location = new System.Drawing.Point(466, 4);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(140, 45);
            this.trackBar1.TabIndex = 9;
            this.trackBar1.Value = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(622, 20);
            this.label3.Name = "label3";
            this.label3.Text = "지역";
            // 
            // cBoxCity
            // 
            this.cBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxCity.Items.AddRange(cityNames);
            this.cBoxCity.Location = new System.Drawing.Point(656, 16);
            this.cBoxCity.Name = "cBoxCity";
            this.cBoxCity.Size = new System.Drawing.Size(80, 20);
            this.cBoxCity.TabIndex = 11;
            this.cBoxCity.SelectedIndexChanged += new System.EventHandler(this.cboxLoction_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(750, 20);
            this.label23.Name = "label23";
            this.label23.Text = "시간 지정 1";
            // 
            // cBoxTime1Status
            // 
            this.cBoxTime1Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxTime1Status.Items.AddRange(new object[] {
            "일출~일몰", "일몰~일출", "일몰~종료 시간", "시간 지정"});
            this.cBoxTime1Status.Location = new System.Drawing.Point(826, 16);
            this.cBoxTime1Status.Name = "cBoxTime1Status";
            this.cBoxTime1Status.Size = new System.Drawing.Size(130, 20);
            this.cBoxTime1Status.TabIndex = 13;
            this.cBoxTime1Status.SelectedIndexChanged += new System.EventHandler(this.cBoxTime1Status_SelectedIndexChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer2.Panel1.Controls.Add(this.panel7);
            this.splitContainer2.Panel2.Controls.Add(this.panel9);
            this.splitContainer2.Panel2.Controls.Add(this.panel6);
            this.splitContainer2.Panel2.Controls.Add(this.panel4);
            this.splitContainer2.Panel2.Controls.Add(this.axWindowsMediaPlayer1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel2.Controls.Add(this.panStatus);
            this.splitContainer2.Panel2.Controls.Add(this.picCon4);
            this.splitContainer2.Panel2.Controls.Add(this.picCon3);
            this.splitContainer2.Panel2.Controls.Add(this.picCon2);
            this.splitContainer2.Panel2.Controls.Add(this.picCon1);
            this.splitContainer2.Panel2.Controls.Add(this.picConfig);
            this.splitContainer2.Panel2.Controls.Add(this.pboxScreen);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 80);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new System.Drawing.Size(1264, 580);
            this.splitContainer2.Panel1MinSize = 25;
            this.splitContainer2.Panel2MinSize = 25;
            this.splitContainer2.SplitterDistance = 503;
            this.splitContainer2.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel5);
            this.panel7.Controls.Add(this.panel2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 354);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(503, 226);
            this.panel7.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(503, 354);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.splitContainer1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(497, 348);
            this.panel8.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listView1);
            this.splitContainer1.Panel2.Controls.Add(this.listView2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(497, 348);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            // 
            // listView2
            // 
            this.listView2.AllowDrop = true;
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Name = "listView2";
            this.listView2.TabIndex = 0;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView2_ColumnClick);
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            this.listView2.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView2_DragDrop);
            this.listView2.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView2_DragEnter);
            this.listView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbComm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 170);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(503, 56);
            this.panel2.TabIndex = 0;
            // 
            // gbComm
            // 
            this.gbComm.Controls.Add(this.btnRs232Cancel);
            this.gbComm.Controls.Add(this.btnRs232Connect);
            this.gbComm.Controls.Add(this.cboxBaudrate);
            this.gbComm.Controls.Add(this.label22);
            this.gbComm.Controls.Add(this.cboxComPort);
            this.gbComm.Controls.Add(this.포트);
            this.gbComm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbComm.Name = "gbComm";
            this.gbComm.TabIndex = 0;
            this.gbComm.TabStop = false;
            this.gbComm.Text = "RS232";
            // 
            // 포트
            // 
            this.포트.AutoSize = true;
            this.포트.Location = new System.Drawing.Point(10, 26);
            this.포트.Name = "포트";
            this.포트.Text = "포트";
            // 
            // cboxComPort
            // 
            this.cboxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxComPort.Location = new System.Drawing.Point(44, 22);
            this.cboxComPort.Name = "cboxComPort";
            this.cboxComPort.Size = new System.Drawing.Size(90, 20);
            this.cboxComPort.TabIndex = 1;
            this.cboxComPort.DropDown += new System.EventHandler(this.cboxComPort_DropDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(146, 26);
            this.label22.Name = "label22";
            this.label22.Text = "속도";
            // 
            // cboxBaudrate
            // 
            this.cboxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxBaudrate.Items.AddRange(new object[] {
            "9600", "19200", "38400", "57600", "115200"});
            this.cboxBaudrate.Location = new System.Drawing.Point(180, 22);
            this.cboxBaudrate.Name = "cboxBaudrate";
            this.cboxBaudrate.Size = new System.Drawing.Size(90, 20);
            this.cboxBaudrate.TabIndex = 3;
            // 
            // btnRs232Connect
            // 
            this.btnRs232Connect.Location = new System.Drawing.Point(282, 20);
            this.btnRs232Connect.Name = "btnRs232Connect";
            this.btnRs232Connect.Size = new System.Drawing.Size(75, 25);
            this.btnRs232Connect.TabIndex = 4;
            this.btnRs232Connect.Text = "연결";
            this.btnRs232Connect.Click += new System.EventHandler(this.btnRs232Connect_Click);
            // 
            // btnRs232Cancel
            // 
            this.btnRs232Cancel.Location = new System.Drawing.Point(363, 20);
            this.btnRs232Cancel.Name = "btnRs232Cancel";
            this.btnRs232Cancel.Size = new System.Drawing.Size(75, 25);
            this.btnRs232Cancel.TabIndex = 5;
            this.btnRs232Cancel.Text = "닫기";
            this.btnRs232Cancel.Click += new System.EventHandler(this.btnRs232Cancel_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cBoxAirConfig);
            this.panel5.Controls.Add(this.lblAirConfig);
            this.panel5.Controls.Add(this.dateTimePickerTimeInterval);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.dateTimePickerTimeStart);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.btnConfig);
            this.panel5.Controls.Add(this.btnCopy);
            this.panel5.Controls.Add(this.btnDown);
            this.panel5.Controls.Add(this.btnUp);
            this.panel5.Controls.Add(this.btnMovieClose);
            this.panel5.Controls.Add(this.btnMovieOpen);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.rbtCommunication);
            this.panel5.Controls.Add(this.rbtSeason);
            this.panel5.Controls.Add(this.rbtMonth);
            this.panel5.Controls.Add(this.rbtDayOfWeek);
            this.panel5.Controls.Add(this.rbtTime);
            this.panel5.Controls.Add(this.rbtSquence);
            this.panel5.Controls.Add(this.rbtOneReapeat);
            this.panel5.Controls.Add(this.label17);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 6);
            this.label17.Name = "label17";
            this.label17.Text = "재생 모드";
            // 
            // rbtOneReapeat
            // 
            this.rbtOneReapeat.AutoSize = true;
            this.rbtOneReapeat.Location = new System.Drawing.Point(10, 24);
            this.rbtOneReapeat.Name = "rbtOneReapeat";
            this.rbtOneReapeat.TabIndex = 1;
            this.rbtOneReapeat.Text = "한번 반복";
            this.rbtOneReapeat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtOneReapeat_MouseClick);
            // 
            // rbtSquence
            // 
            this.rbtSquence.AutoSize = true;
            this.rbtSquence.Location = new System.Drawing.Point(110, 24);
            this.rbtSquence.Name = "rbtSquence";
            this.rbtSquence.TabIndex = 2;
            this.rbtSquence.Text = "순차 재생";
            this.rbtSquence.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtSquence_MouseClick);
            // 
            // rbtTime
            // 
            this.rbtTime.AutoSize = true;
            this.rbtTime.Location = new System.Drawing.Point(210, 24);
            this.rbtTime.Name = "rbtTime";
            this.rbtTime.TabIndex = 3;
            this.rbtTime.Text = "시간별";
            this.rbtTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtTime_MouseClick);
            // 
            // rbtDayOfWeek
            // 
            this.rbtDayOfWeek.AutoSize = true;
            this.rbtDayOfWeek.Location = new System.Drawing.Point(300, 24);
            this.rbtDayOfWeek.Name = "rbtDayOfWeek";
            this.rbtDayOfWeek.TabIndex = 4;
            this.rbtDayOfWeek.Text = "요일별";
            this.rbtDayOfWeek.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtDayOfWeek_MouseClick);
            // 
            // rbtMonth
            // 
            this.rbtMonth.AutoSize = true;
            this.rbtMonth.Location = new System.Drawing.Point(390, 24);
            this.rbtMonth.Name = "rbtMonth";
            this.rbtMonth.TabIndex = 5;
            this.rbtMonth.Text = "월별";
            this.rbtMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtMonth_MouseClick);
            // 
            // rbtSeason
            // 
            this.rbtSeason.AutoSize = true;
            this.rbtSeason.Location = new System.Drawing.Point(10, 46);
            this.rbtSeason.Name = "rbtSeason";
            this.rbtSeason.TabIndex = 6;
            this.rbtSeason.Text = "계절별(일시)";
            this.rbtSeason.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtSeason_MouseClick);
            // 
            // rbtCommunication
            // 
            this.rbtCommunication.AutoSize = true;
            this.rbtCommunication.Location = new System.Drawing.Point(130, 46);
            this.rbtCommunication.Name = "rbtCommunication";
            this.rbtCommunication.TabIndex = 7;
            this.rbtCommunication.Text = "RS232 통신";
            this.rbtCommunication.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtCommunication_MouseClick);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 72);
            this.label18.Name = "label18";
            this.label18.Text = "파일 목록";
            // 
            // btnMovieOpen
            // 
            this.btnMovieOpen.Location = new System.Drawing.Point(8, 88);
            this.btnMovieOpen.Name = "btnMovieOpen";
            this.btnMovieOpen.Size = new System.Drawing.Size(75, 25);
            this.btnMovieOpen.TabIndex = 9;
            this.btnMovieOpen.Text = "불러오기";
            this.btnMovieOpen.Click += new System.EventHandler(this.btnMovieOpen_Click);
            // 
            // btnMovieClose
            // 
            this.btnMovieClose.Location = new System.Drawing.Point(89, 88);
            this.btnMovieClose.Name = "btnMovieClose";
            this.btnMovieClose.Size = new System.Drawing.Size(75, 25);
            this.btnMovieClose.TabIndex = 10;
            this.btnMovieClose.Text = "삭제";
            this.btnMovieClose.Click += new System.EventHandler(this.btnMovieClose_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(170, 88);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 25);
            this.btnUp.TabIndex = 11;
            this.btnUp.Text = "위로";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(251, 88);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 25);
            this.btnDown.TabIndex = 12;
            this.btnDown.Text = "아래로";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(332, 88);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 25);
            this.btnCopy.TabIndex = 13;
            this.btnCopy.Text = "복사";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new System.Drawing.Point(413, 88);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(70, 25);
            this.btnConfig.TabIndex = 14;
            this.btnConfig.Text = "대기";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 128);
            this.label13.Name = "label13";
            this.label13.Text = "시작 시간";
            // 
            // dateTimePickerTimeStart
            // 
            this.dateTimePickerTimeStart.CustomFormat = "HH:mm";
            this.dateTimePickerTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTimeStart.Location = new System.Drawing.Point(66, 124);
            this.dateTimePickerTimeStart.Name = "dateTimePickerTimeStart";
            this.dateTimePickerTimeStart.Size = new System.Drawing.Size(70, 21);
            this.dateTimePickerTimeStart.TabIndex = 16;
            this.dateTimePickerTimeStart.ShowUpDown = true;
            this.dateTimePickerTimeStart.Value = new System.DateTime(2010, 1, 1, 9, 0, 0, 0);
            this.dateTimePickerTimeStart.ValueChanged += new System.EventHandler(this.dateTimePickerTimeStart_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(146, 128);
            this.label14.Name = "label14";
            this.label14.Text = "간격";
            // 
            // dateTimePickerTimeInterval
            // 
            this.dateTimePickerTimeInterval.CustomFormat = "HH:mm";
            this.dateTimePickerTimeInterval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTimeInterval.Location = new System.Drawing.Point(180, 124);
            this.dateTimePickerTimeInterval.Name = "dateTimePickerTimeInterval";
            this.dateTimePickerTimeInterval.Size = new System.Drawing.Size(70, 21);
            this.dateTimePickerTimeInterval.TabIndex = 18;
            this.dateTimePickerTimeInterval.ShowUpDown = true;
            this.dateTimePickerTimeInterval.Value = new System.DateTime(2010, 1, 1, 1, 0, 0, 0);
            this.dateTimePickerTimeInterval.ValueChanged += new System.EventHandler(this.dateTimePickerTimeInterval_ValueChanged);
            // 
            // lblAirConfig
            // 
            this.lblAirConfig.AutoSize = true;
            this.lblAirConfig.Location = new System.Drawing.Point(270, 128);
            this.lblAirConfig.Name = "lblAirConfig";
            this.lblAirConfig.Text = "대기 화면";
            // 
            // cBoxAirConfig
            // 
            this.cBoxAirConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxAirConfig.Items.AddRange(new object[] {
            "사용 안함", "1분", "2분", "5분", "10분", "15분", "20분", "30분", "1시간", "2시간", "3시간", "4시간", "6시간", "8시간", "12시간"});
            this.cBoxAirConfig.Location = new System.Drawing.Point(332, 124);
            this.cBoxAirConfig.Name = "cBoxAirConfig";
            this.cBoxAirConfig.Size = new System.Drawing.Size(100, 20);
            this.cBoxAirConfig.TabIndex = 20;
            // 
            // pboxScreen
            // 
            this.pboxScreen.BackColor = System.Drawing.Color.Black;
            this.pboxScreen.Location = new System.Drawing.Point(6, 6);
            this.pboxScreen.Name = "pboxScreen";
            this.pboxScreen.Size = new System.Drawing.Size(600, 330);
            this.pboxScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picConfig
            // 
            this.picConfig.Location = new System.Drawing.Point(6, 6);
            this.picConfig.Name = "picConfig";
            this.picConfig.Size = new System.Drawing.Size(600, 330);
            this.picConfig.Visible = false;
            // 
            // picCon1
            // 
            this.picCon1.Location = new System.Drawing.Point(6, 6);
            this.picCon1.Name = "picCon1";
            this.picCon1.Size = new System.Drawing.Size(600, 330);
            this.picCon1.Visible = false;
            // 
            // picCon2
            // 
            this.picCon2.Location = new System.Drawing.Point(6, 6);
            this.picCon2.Name = "picCon2";
            this.picCon2.Size = new System.Drawing.Size(600, 330);
            this.picCon2.Visible = false;
            // 
            // picCon3
            // 
            this.picCon3.Location = new System.Drawing.Point(6, 6);
            this.picCon3.Name = "picCon3";
            this.picCon3.Size = new System.Drawing.Size(600, 330);
            this.picCon3.Visible = false;
            // 
            // picCon4
            // 
            this.picCon4.Location = new System.Drawing.Point(6, 6);
            this.picCon4.Name = "picCon4";
            this.picCon4.Size = new System.Drawing.Size(600, 330);
            this.picCon4.Visible = false;
            // 
            // panStatus
            // 
            this.panStatus.Controls.Add(this.lbtDispNormal);
            this.panStatus.Controls.Add(this.lbtDispEvent);
            this.panStatus.Controls.Add(this.lbtDispFileName);
            this.panStatus.Controls.Add(this.lbtDispTime2);
            this.panStatus.Controls.Add(this.lbtDispTime);
            this.panStatus.Controls.Add(this.lbtDispSeson);
            this.panStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panStatus.Location = new System.Drawing.Point(612, 6);
            this.panStatus.Name = "panStatus";
            this.panStatus.Size = new System.Drawing.Size(140, 150);
            this.panStatus.TabIndex = 6;
            // 
            // lbtDispSeson
            // 
            this.lbtDispSeson.AutoSize = true;
            this.lbtDispSeson.Location = new System.Drawing.Point(8, 6);
            this.lbtDispSeson.Name = "lbtDispSeson";
            this.lbtDispSeson.Text = "계절";
            // 
            // lbtDispTime
            // 
            this.lbtDispTime.AutoSize = true;
            this.lbtDispTime.Location = new System.Drawing.Point(8, 30);
            this.lbtDispTime.Name = "lbtDispTime";
            this.lbtDispTime.Text = "시간1";
            // 
            // lbtDispTime2
            // 
            this.lbtDispTime2.AutoSize = true;
            this.lbtDispTime2.Location = new System.Drawing.Point(8, 54);
            this.lbtDispTime2.Name = "lbtDispTime2";
            this.lbtDispTime2.Text = "시간2";
            // 
            // lbtDispFileName
            // 
            this.lbtDispFileName.AutoSize = true;
            this.lbtDispFileName.Location = new System.Drawing.Point(8, 78);
            this.lbtDispFileName.Name = "lbtDispFileName";
            this.lbtDispFileName.Text = "파일";
            // 
            // lbtDispEvent
            // 
            this.lbtDispEvent.AutoSize = true;
            this.lbtDispEvent.Location = new System.Drawing.Point(8, 102);
            this.lbtDispEvent.Name = "lbtDispEvent";
            this.lbtDispEvent.Text = "이벤트";
            // 
            // lbtDispNormal
            // 
            this.lbtDispNormal.AutoSize = true;
            this.lbtDispNormal.Location = new System.Drawing.Point(8, 126);
            this.lbtDispNormal.Name = "lbtDispNormal";
            this.lbtDispNormal.Text = "평상시";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbZoom);
            this.groupBox2.Controls.Add(this.rbCenterImage);
            this.groupBox2.Controls.Add(this.rbStretchImage);
            this.groupBox2.Controls.Add(this.rbNormal);
            this.groupBox2.Location = new System.Drawing.Point(612, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 110);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "화면 형태";
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Location = new System.Drawing.Point(14, 20);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.TabIndex = 0;
            this.rbNormal.Text = "노말";
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbScreenMode_CheckedChanged);
            // 
            // rbStretchImage
            // 
            this.rbStretchImage.AutoSize = true;
            this.rbStretchImage.Location = new System.Drawing.Point(14, 42);
            this.rbStretchImage.Name = "rbStretchImage";
            this.rbStretchImage.TabIndex = 1;
            this.rbStretchImage.Text = "늘리기";
            this.rbStretchImage.CheckedChanged += new System.EventHandler(this.rbScreenMode_CheckedChanged);
            // 
            // rbCenterImage
            // 
            this.rbCenterImage.AutoSize = true;
            this.rbCenterImage.Location = new System.Drawing.Point(14, 64);
            this.rbCenterImage.Name = "rbCenterImage";
            this.rbCenterImage.TabIndex = 2;
            this.rbCenterImage.Text = "가운데";
            this.rbCenterImage.CheckedChanged += new System.EventHandler(this.rbScreenMode_CheckedChanged);
            // 
            // rbZoom
            // 
            this.rbZoom.AutoSize = true;
            this.rbZoom.Location = new System.Drawing.Point(14, 86);
            this.rbZoom.Name = "rbZoom";
            this.rbZoom.TabIndex = 3;
            this.rbZoom.Text = "줌";
            this.rbZoom.CheckedChanged += new System.EventHandler(this.rbScreenMode_CheckedChanged);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(612, 276);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(140, 60);
            this.axWindowsMediaPlayer1.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cBoxFixScrDisp);
            this.panel4.Controls.Add(this.labFrame);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.dateTimePickerBmpHoldTime);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.cbox_speed);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.cboxB);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cboxG);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.cboxR);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.cbox_bright);
            this.panel4.Controls.Add(this.label20);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(6, 342);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(746, 60);
            this.panel4.TabIndex = 9;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 10);
            this.label20.Name = "label20";
            this.label20.Text = "밝기";
            // 
            // cbox_bright
            // 
            this.cbox_bright.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_bright.Items.AddRange(new object[] {
            "0%", "5%", "10%", "15%", "20%", "25%", "30%", "35%", "40%", "45%", "50%", "55%", "60%", "65%", "70%", "75%", "80%", "85%", "90%", "95%", "100%"});
            this.cbox_bright.Location = new System.Drawing.Point(40, 6);
            this.cbox_bright.Name = "cbox_bright";
            this.cbox_bright.Size = new System.Drawing.Size(62, 20);
            this.cbox_bright.TabIndex = 1;
            this.cbox_bright.SelectedIndexChanged += new System.EventHandler(this.cbox_bright_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(112, 10);
            this.label15.Name = "label15";
            this.label15.Text = "R";
            // 
            // cboxR
            // 
            this.cboxR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxR.Items.AddRange(new object[] {
            "0%", "5%", "10%", "15%", "20%", "25%", "30%", "35%", "40%", "45%", "50%", "55%", "60%", "65%", "70%", "75%", "80%", "85%", "90%", "95%", "100%"});
            this.cboxR.Location = new System.Drawing.Point(128, 6);
            this.cboxR.Name = "cboxR";
            this.cboxR.Size = new System.Drawing.Size(62, 20);
            this.cboxR.TabIndex = 3;
            this.cboxR.SelectedIndexChanged += new System.EventHandler(this.cbox_bright_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(200, 10);
            this.label10.Name = "label10";
            this.label10.Text = "G";
            // 
            // cboxG
            // 
            this.cboxG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxG.Items.AddRange(new object[] {
            "0%", "5%", "10%", "15%", "20%", "25%", "30%", "35%", "40%", "45%", "50%", "55%", "60%", "65%", "70%", "75%", "80%", "85%", "90%", "95%", "100%"});
            this.cboxG.Location = new System.Drawing.Point(216, 6);
            this.cboxG.Name = "cboxG";
            this.cboxG.Size = new System.Drawing.Size(62, 20);
            this.cboxG.TabIndex = 5;
            this.cboxG.SelectedIndexChanged += new System.EventHandler(this.cbox_bright_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 10);
            this.label2.Name = "label2";
            this.label2.Text = "B";
            // 
            // cboxB
            // 
            this.cboxB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxB.Items.AddRange(new object[] {
            "0%", "5%", "10%", "15%", "20%", "25%", "30%", "35%", "40%", "45%", "50%", "55%", "60%", "65%", "70%", "75%", "80%", "85%", "90%", "95%", "100%"});
            this.cboxB.Location = new System.Drawing.Point(304, 6);
            this.cboxB.Name = "cboxB";
            this.cboxB.Size = new System.Drawing.Size(62, 20);
            this.cboxB.TabIndex = 7;
            this.cboxB.SelectedIndexChanged += new System.EventHandler(this.cbox_bright_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(378, 10);
            this.label9.Name = "label9";
            this.label9.Text = "속도";
            // 
            // cbox_speed
            // 
            this.cbox_speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_speed.Items.AddRange(new object[] {
            "0.4", "0.45", "0.5", "0.55", "0.6", "0.65", "0.7", "0.75", "0.8", "0.85", "0.9", "0.95", "1", "1.25", "1.5", "1.75", "2"});
            this.cbox_speed.Location = new System.Drawing.Point(412, 6);
            this.cbox_speed.Name = "cbox_speed";
            this.cbox_speed.Size = new System.Drawing.Size(62, 20);
            this.cbox_speed.TabIndex = 9;
            this.cbox_speed.SelectedIndexChanged += new System.EventHandler(this.cbox_speed_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(486, 10);
            this.label11.Name = "label11";
            this.label11.Text = "이미지 유지 시간";
            // 
            // dateTimePickerBmpHoldTime
            // 
            this.dateTimePickerBmpHoldTime.CustomFormat = "mm분 ss초";
            this.dateTimePickerBmpHoldTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerBmpHoldTime.Location = new System.Drawing.Point(590, 6);
            this.dateTimePickerBmpHoldTime.Name = "dateTimePickerBmpHoldTime";
            this.dateTimePickerBmpHoldTime.Size = new System.Drawing.Size(100, 21);
            this.dateTimePickerBmpHoldTime.TabIndex = 11;
            this.dateTimePickerBmpHoldTime.ShowUpDown = true;
            this.dateTimePickerBmpHoldTime.Value = new System.DateTime(2010, 1, 1, 0, 0, 10, 0);
            this.dateTimePickerBmpHoldTime.ValueChanged += new System.EventHandler(this.dateTimePickerBmpHoldTime_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 38);
            this.label12.Name = "label12";
            this.label12.Text = "프레임";
            // 
            // labFrame
            // 
            this.labFrame.AutoSize = true;
            this.labFrame.Location = new System.Drawing.Point(52, 38);
            this.labFrame.Name = "labFrame";
            this.labFrame.Text = "-";
            // 
            // cBoxFixScrDisp
            // 
            this.cBoxFixScrDisp.AutoSize = true;
            this.cBoxFixScrDisp.Location = new System.Drawing.Point(486, 36);
            this.cBoxFixScrDisp.Name = "cBoxFixScrDisp";
            this.cBoxFixScrDisp.TabIndex = 14;
            this.cBoxFixScrDisp.Text = "고정 화면";
            this.cBoxFixScrDisp.CheckedChanged += new System.EventHandler(this.cBoxFixScrDisp_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dateTimePickerTimeEnd2);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.dateTimePickerTimeStart2);
            this.panel6.Controls.Add(this.cboxTime2);
            this.panel6.Controls.Add(this.dateTimePickerTimeEnd1);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.dateTimePickerTimeStart1);
            this.panel6.Controls.Add(this.cboxTime1);
            this.panel6.Controls.Add(this.cboxSunday);
            this.panel6.Controls.Add(this.cboxSaturday);
            this.panel6.Controls.Add(this.cboxFriday);
            this.panel6.Controls.Add(this.cboxThursday);
            this.panel6.Controls.Add(this.cboxWednesday);
            this.panel6.Controls.Add(this.cBoxTuesday);
            this.panel6.Controls.Add(this.cBoxMonday);
            this.panel6.Controls.Add(this.cboxAllDay);
            this.panel6.Controls.Add(this.dateTimePickerDateEnd);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.dateTimePickerDateStart);
            this.panel6.Controls.Add(this.cboxDateSet);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.cboxScheduleEnable);
            this.panel6.Controls.Add(this.label21);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(6, 408);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(370, 168);
            this.panel6.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 8);
            this.label21.Name = "label21";
            this.label21.Text = "스케줄";
            // 
            // cboxScheduleEnable
            // 
            this.cboxScheduleEnable.AutoSize = true;
            this.cboxScheduleEnable.Location = new System.Drawing.Point(96, 6);
            this.cboxScheduleEnable.Name = "cboxScheduleEnable";
            this.cboxScheduleEnable.TabIndex = 1;
            this.cboxScheduleEnable.Text = "스케줄 사용";
            this.cboxScheduleEnable.CheckedChanged += new System.EventHandler(this.cboxScheduleEnable_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(96, 30);
            this.label7.Name = "label7";
            this.label7.Text = "시작";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(226, 30);
            this.label8.Name = "label8";
            this.label8.Text = "종료";
            // 
            // cboxDateSet
            // 
            this.cboxDateSet.AutoSize = true;
            this.cboxDateSet.Location = new System.Drawing.Point(6, 50);
            this.cboxDateSet.Name = "cboxDateSet";
            this.cboxDateSet.TabIndex = 4;
            this.cboxDateSet.Text = "날짜 지정";
            this.cboxDateSet.CheckedChanged += new System.EventHandler(this.cboxDateSet_CheckedChanged);
            // 
            // dateTimePickerDateStart
            // 
            this.dateTimePickerDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDateStart.Location = new System.Drawing.Point(96, 47);
            this.dateTimePickerDateStart.Name = "dateTimePickerDateStart";
            this.dateTimePickerDateStart.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerDateStart.TabIndex = 5;
            this.dateTimePickerDateStart.ValueChanged += new System.EventHandler(this.cboxDateSet_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 51);
            this.label4.Name = "label4";
            this.label4.Text = "~";
            // 
            // dateTimePickerDateEnd
            // 
            this.dateTimePickerDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDateEnd.Location = new System.Drawing.Point(226, 47);
            this.dateTimePickerDateEnd.Name = "dateTimePickerDateEnd";
            this.dateTimePickerDateEnd.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerDateEnd.TabIndex = 7;
            this.dateTimePickerDateEnd.ValueChanged += new System.EventHandler(this.cboxDateSet_CheckedChanged);
            // 
            // cboxAllDay
            // 
            this.cboxAllDay.AutoSize = true;
            this.cboxAllDay.Location = new System.Drawing.Point(6, 79);
            this.cboxAllDay.Name = "cboxAllDay";
            this.cboxAllDay.TabIndex = 8;
            this.cboxAllDay.Text = "요일 지정";
            this.cboxAllDay.CheckedChanged += new System.EventHandler(this.cboxAllDay_CheckedChanged);
            // 
            // cBoxMonday
            // 
            this.cBoxMonday.AutoSize = true;
            this.cBoxMonday.Location = new System.Drawing.Point(96, 79);
            this.cBoxMonday.Name = "cBoxMonday";
            this.cBoxMonday.TabIndex = 9;
            this.cBoxMonday.Text = "월";
            this.cBoxMonday.CheckedChanged += new System.EventHandler(this.cBoxMonday_CheckedChanged);
            // 
            // cBoxTuesday
            // 
            this.cBoxTuesday.AutoSize = true;
            this.cBoxTuesday.Location = new System.Drawing.Point(134, 79);
            this.cBoxTuesday.Name = "cBoxTuesday";
            this.cBoxTuesday.TabIndex = 10;
            this.cBoxTuesday.Text = "화";
            this.cBoxTuesday.CheckedChanged += new System.EventHandler(this.cBoxTuesday_CheckedChanged);
            // 
            // cboxWednesday
            // 
            this.cboxWednesday.AutoSize = true;
            this.cboxWednesday.Location = new System.Drawing.Point(172, 79);
            this.cboxWednesday.Name = "cboxWednesday";
            this.cboxWednesday.TabIndex = 11;
            this.cboxWednesday.Text = "수";
            this.cboxWednesday.CheckedChanged += new System.EventHandler(this.cboxWednesday_CheckedChanged);
            // 
            // cboxThursday
            // 
            this.cboxThursday.AutoSize = true;
            this.cboxThursday.Location = new System.Drawing.Point(210, 79);
            this.cboxThursday.Name = "cboxThursday";
            this.cboxThursday.TabIndex = 12;
            this.cboxThursday.Text = "목";
            this.cboxThursday.CheckedChanged += new System.EventHandler(this.cboxThursday_CheckedChanged);
            // 
            // cboxFriday
            // 
            this.cboxFriday.AutoSize = true;
            this.cboxFriday.Location = new System.Drawing.Point(248, 79);
            this.cboxFriday.Name = "cboxFriday";
            this.cboxFriday.TabIndex = 13;
            this.cboxFriday.Text = "금";
            this.cboxFriday.CheckedChanged += new System.EventHandler(this.cboxFriday_CheckedChanged);
            // 
            // cboxSaturday
            // 
            this.cboxSaturday.AutoSize = true;
            this.cboxSaturday.Location = new System.Drawing.Point(286, 79);
            this.cboxSaturday.Name = "cboxSaturday";
            this.cboxSaturday.TabIndex = 14;
            this.cboxSaturday.Text = "토";
            this.cboxSaturday.CheckedChanged += new System.EventHandler(this.cboxSaturday_CheckedChanged);
            // 
            // cboxSunday
            // 
            this.cboxSunday.AutoSize = true;
            this.cboxSunday.Location = new System.Drawing.Point(324, 79);
            this.cboxSunday.Name = "cboxSunday";
            this.cboxSunday.TabIndex = 15;
            this.cboxSunday.Text = "일";
            this.cboxSunday.CheckedChanged += new System.EventHandler(this.cboxSunday_CheckedChanged);
            // 
            // cboxTime1
            // 
            this.cboxTime1.AutoSize = true;
            this.cboxTime1.Location = new System.Drawing.Point(6, 108);
            this.cboxTime1.Name = "cboxTime1";
            this.cboxTime1.TabIndex = 16;
            this.cboxTime1.Text = "시간 지정 1";
            this.cboxTime1.CheckedChanged += new System.EventHandler(this.cboxTime1_CheckedChanged);
            // 
            // dateTimePickerTimeStart1
            // 
            this.dateTimePickerTimeStart1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeStart1.Location = new System.Drawing.Point(96, 105);
            this.dateTimePickerTimeStart1.Name = "dateTimePickerTimeStart1";
            this.dateTimePickerTimeStart1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerTimeStart1.TabIndex = 17;
            this.dateTimePickerTimeStart1.ShowUpDown = true;
            this.dateTimePickerTimeStart1.ValueChanged += new System.EventHandler(this.cboxTime1_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 109);
            this.label5.Name = "label5";
            this.label5.Text = "~";
            // 
            // dateTimePickerTimeEnd1
            // 
            this.dateTimePickerTimeEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeEnd1.Location = new System.Drawing.Point(226, 105);
            this.dateTimePickerTimeEnd1.Name = "dateTimePickerTimeEnd1";
            this.dateTimePickerTimeEnd1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerTimeEnd1.TabIndex = 19;
            this.dateTimePickerTimeEnd1.ShowUpDown = true;
            this.dateTimePickerTimeEnd1.ValueChanged += new System.EventHandler(this.cboxTime1_CheckedChanged);
            // 
            // cboxTime2
            // 
            this.cboxTime2.AutoSize = true;
            this.cboxTime2.Location = new System.Drawing.Point(6, 137);
            this.cboxTime2.Name = "cboxTime2";
            this.cboxTime2.TabIndex = 20;
            this.cboxTime2.Text = "시간 지정 2";
            this.cboxTime2.CheckedChanged += new System.EventHandler(this.cboxTime2_CheckedChanged);
            // 
            // dateTimePickerTimeStart2
            // 
            this.dateTimePickerTimeStart2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeStart2.Location = new System.Drawing.Point(96, 134);
            this.dateTimePickerTimeStart2.Name = "dateTimePickerTimeStart2";
            this.dateTimePickerTimeStart2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerTimeStart2.TabIndex = 21;
            this.dateTimePickerTimeStart2.ShowUpDown = true;
            this.dateTimePickerTimeStart2.ValueChanged += new System.EventHandler(this.cboxTime2_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 138);
            this.label6.Name = "label6";
            this.label6.Text = "~";
            // 
            // dateTimePickerTimeEnd2
            // 
            this.dateTimePickerTimeEnd2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeEnd2.Location = new System.Drawing.Point(226, 134);
            this.dateTimePickerTimeEnd2.Name = "dateTimePickerTimeEnd2";
            this.dateTimePickerTimeEnd2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerTimeEnd2.TabIndex = 23;
            this.dateTimePickerTimeEnd2.ShowUpDown = true;
            this.dateTimePickerTimeEnd2.ValueChanged += new System.EventHandler(this.cboxTime2_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btn4SeasonSet);
            this.panel9.Controls.Add(this.btnReset);
            this.panel9.Controls.Add(this.btnAutoInc);
            this.panel9.Controls.Add(this.btnNow);
            this.panel9.Controls.Add(this.dtSeasonEnd);
            this.panel9.Controls.Add(this.label16);
            this.panel9.Controls.Add(this.dtSeasonStart);
            this.panel9.Controls.Add(this.label24);
            this.panel9.Controls.Add(this.cboxNorDayTime);
            this.panel9.Controls.Add(this.cboxApplyedEvent);
            this.panel9.Controls.Add(this.cboxEvent);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(382, 408);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(370, 168);
            this.panel9.TabIndex = 11;
            // 
            // cboxEvent
            // 
            this.cboxEvent.AutoSize = true;
            this.cboxEvent.Location = new System.Drawing.Point(6, 10);
            this.cboxEvent.Name = "cboxEvent";
            this.cboxEvent.TabIndex = 0;
            this.cboxEvent.Text = "이벤트 우선";
            this.cboxEvent.CheckedChanged += new System.EventHandler(this.cboxEvent_CheckedChanged);
            // 
            // cboxApplyedEvent
            // 
            this.cboxApplyedEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxApplyedEvent.Items.AddRange(new object[] {
            "일간(시간)", "일시(날짜, 시간)", "10분 간격", "30분 간격", "1시간 간격"});
            this.cboxApplyedEvent.Location = new System.Drawing.Point(100, 6);
            this.cboxApplyedEvent.Name = "cboxApplyedEvent";
            this.cboxApplyedEvent.Size = new System.Drawing.Size(128, 20);
            this.cboxApplyedEvent.TabIndex = 1;
            this.cboxApplyedEvent.SelectedIndexChanged += new System.EventHandler(this.cboxApplyedEvent_SelectedIndexChanged);
            // 
            // cboxNorDayTime
            // 
            this.cboxNorDayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxNorDayTime.Items.AddRange(new object[] {
            "시간", "일시(날짜, 시간)"});
            this.cboxNorDayTime.Location = new System.Drawing.Point(234, 6);
            this.cboxNorDayTime.Name = "cboxNorDayTime";
            this.cboxNorDayTime.Size = new System.Drawing.Size(128, 20);
            this.cboxNorDayTime.TabIndex = 2;
            this.cboxNorDayTime.SelectedIndexChanged += new System.EventHandler(this.cboxNorDayTime_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 44);
            this.label24.Name = "label24";
            this.label24.Text = "시작";
            // 
            // dtSeasonStart
            // 
            this.dtSeasonStart.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
            this.dtSeasonStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSeasonStart.Location = new System.Drawing.Point(40, 40);
            this.dtSeasonStart.Name = "dtSeasonStart";
            this.dtSeasonStart.Size = new System.Drawing.Size(236, 21);
            this.dtSeasonStart.TabIndex = 4;
            this.dtSeasonStart.ShowUpDown = true;
            this.dtSeasonStart.ValueChanged += new System.EventHandler(this.dtSeasonEnd_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 74);
            this.label16.Name = "label16";
            this.label16.Text = "종료";
            // 
            // dtSeasonEnd
            // 
            this.dtSeasonEnd.CustomFormat = "  MM월 dd일  tt hh시 mm분 ss초";
            this.dtSeasonEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSeasonEnd.Location = new System.Drawing.Point(40, 70);
            this.dtSeasonEnd.Name = "dtSeasonEnd";
            this.dtSeasonEnd.Size = new System.Drawing.Size(236, 21);
            this.dtSeasonEnd.TabIndex = 6;
            this.dtSeasonEnd.ShowUpDown = true;
            this.dtSeasonEnd.ValueChanged += new System.EventHandler(this.dtSeasonEnd_ValueChanged);
            // 
            // btnNow
            // 
            this.btnNow.Location = new System.Drawing.Point(284, 38);
            this.btnNow.Name = "btnNow";
            this.btnNow.Size = new System.Drawing.Size(75, 25);
            this.btnNow.TabIndex = 7;
            this.btnNow.Text = "현재";
            this.btnNow.Click += new System.EventHandler(this.btnNow_Click);
            // 
            // btnAutoInc
            // 
            this.btnAutoInc.Location = new System.Drawing.Point(284, 68);
            this.btnAutoInc.Name = "btnAutoInc";
            this.btnAutoInc.Size = new System.Drawing.Size(75, 25);
            this.btnAutoInc.TabIndex = 8;
            this.btnAutoInc.Text = "자동 증가";
            this.btnAutoInc.Click += new System.EventHandler(this.btnAutoInc_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(40, 104);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 25);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "초기화";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btn4SeasonSet
            // 
            this.btn4SeasonSet.Location = new System.Drawing.Point(121, 104);
            this.btn4SeasonSet.Name = "btn4SeasonSet";
            this.btn4SeasonSet.Size = new System.Drawing.Size(75, 25);
            this.btn4SeasonSet.TabIndex = 10;
            this.btn4SeasonSet.Text = "4계절";
            this.btn4SeasonSet.Click += new System.EventHandler(this.btn4SeasonSet_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 660);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MimeTor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panStatus.ResumeLayout(false);
            this.panStatus.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.gbComm.ResumeLayout(false);
            this.gbComm.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
