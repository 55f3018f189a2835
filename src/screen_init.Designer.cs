namespace MimeTor
{
    partial class screen_init
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(screen_init));
            this.cboxBoot = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkbox_ScreenOnOff = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericHeight = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numeric_Y_start = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numeric_X_start = new System.Windows.Forms.NumericUpDown();
            this.numericWidth = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnNormal = new System.Windows.Forms.RadioButton();
            this.rbtnZoom = new System.Windows.Forms.RadioButton();
            this.rbtnStretchImage = new System.Windows.Forms.RadioButton();
            this.rbtnCenterImage = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Y_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_X_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboxBoot
            // 
            this.cboxBoot.AutoSize = true;
            this.cboxBoot.Location = new System.Drawing.Point(25, 35);
            this.cboxBoot.Name = "cboxBoot";
            this.cboxBoot.Size = new System.Drawing.Size(160, 16);
            this.cboxBoot.TabIndex = 0;
            this.cboxBoot.Text = "컴퓨터 시작 시 자동 시작";
            this.cboxBoot.UseVisualStyleBackColor = true;
            this.cboxBoot.CheckedChanged += new System.EventHandler(this.cboxBoot_CheckedChanged);
            // 
            // chkbox_ScreenOnOff
            // 
            this.chkbox_ScreenOnOff.AutoSize = true;
            this.chkbox_ScreenOnOff.Location = new System.Drawing.Point(280, 35);
            this.chkbox_ScreenOnOff.Name = "chkbox_ScreenOnOff";
            this.chkbox_ScreenOnOff.Size = new System.Drawing.Size(76, 16);
            this.chkbox_ScreenOnOff.TabIndex = 0;
            this.chkbox_ScreenOnOff.Text = "화면 표출";
            this.chkbox_ScreenOnOff.UseVisualStyleBackColor = true;
            this.chkbox_ScreenOnOff.CheckedChanged += new System.EventHandler(this.chkbox_ScreenOnOff_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericHeight);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numeric_Y_start);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numeric_X_start);
            this.groupBox1.Controls.Add(this.numericWidth);
            this.groupBox1.Location = new System.Drawing.Point(25, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 92);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "화면 크기";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "시작 Y :";
            // 
            // numericHeight
            // 
            this.numericHeight.Location = new System.Drawing.Point(226, 52);
            this.numericHeight.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.numericHeight.Name = "numericHeight";
            this.numericHeight.Size = new System.Drawing.Size(89, 21);
            this.numericHeight.TabIndex = 2;
            this.numericHeight.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericHeight.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.numericHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(176, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "높이 :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "시작 X :";
            // 
            // numeric_Y_start
            // 
            this.numeric_Y_start.Location = new System.Drawing.Point(226, 20);
            this.numeric_Y_start.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.numeric_Y_start.Name = "numeric_Y_start";
            this.numeric_Y_start.Size = new System.Drawing.Size(89, 21);
            this.numeric_Y_start.TabIndex = 2;
            this.numeric_Y_start.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numeric_Y_start.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.numeric_Y_start.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "너비 :";
            // 
            // numeric_X_start
            // 
            this.numeric_X_start.Location = new System.Drawing.Point(65, 22);
            this.numeric_X_start.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.numeric_X_start.Name = "numeric_X_start";
            this.numeric_X_start.Size = new System.Drawing.Size(89, 21);
            this.numeric_X_start.TabIndex = 2;
            this.numeric_X_start.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numeric_X_start.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.numeric_X_start.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_ValueChanged);
            // 
            // numericWidth
            // 
            this.numericWidth.Location = new System.Drawing.Point(65, 54);
            this.numericWidth.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.numericWidth.Name = "numericWidth";
            this.numericWidth.Size = new System.Drawing.Size(89, 21);
            this.numericWidth.TabIndex = 2;
            this.numericWidth.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericWidth.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.numericWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnNormal);
            this.groupBox2.Controls.Add(this.rbtnZoom);
            this.groupBox2.Controls.Add(this.rbtnStretchImage);
            this.groupBox2.Controls.Add(this.rbtnCenterImage);
            this.groupBox2.Location = new System.Drawing.Point(25, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 95);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "화면 형태";
            // 
            // rbtnNormal
            // 
            this.rbtnNormal.AutoSize = true;
            this.rbtnNormal.Location = new System.Drawing.Point(13, 40);
            this.rbtnNormal.Name = "rbtnNormal";
            this.rbtnNormal.Size = new System.Drawing.Size(47, 16);
            this.rbtnNormal.TabIndex = 5;
            this.rbtnNormal.TabStop = true;
            this.rbtnNormal.Text = "노말";
            this.rbtnNormal.UseVisualStyleBackColor = true;
            this.rbtnNormal.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rbtnZoom
            // 
            this.rbtnZoom.AutoSize = true;
            this.rbtnZoom.Location = new System.Drawing.Point(281, 40);
            this.rbtnZoom.Name = "rbtnZoom";
            this.rbtnZoom.Size = new System.Drawing.Size(35, 16);
            this.rbtnZoom.TabIndex = 9;
            this.rbtnZoom.TabStop = true;
            this.rbtnZoom.Text = "줌";
            this.rbtnZoom.UseVisualStyleBackColor = true;
            this.rbtnZoom.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rbtnStretchImage
            // 
            this.rbtnStretchImage.AutoSize = true;
            this.rbtnStretchImage.Location = new System.Drawing.Point(95, 40);
            this.rbtnStretchImage.Name = "rbtnStretchImage";
            this.rbtnStretchImage.Size = new System.Drawing.Size(59, 16);
            this.rbtnStretchImage.TabIndex = 6;
            this.rbtnStretchImage.TabStop = true;
            this.rbtnStretchImage.Text = "늘리기";
            this.rbtnStretchImage.UseVisualStyleBackColor = true;
            this.rbtnStretchImage.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rbtnCenterImage
            // 
            this.rbtnCenterImage.AutoSize = true;
            this.rbtnCenterImage.Location = new System.Drawing.Point(188, 40);
            this.rbtnCenterImage.Name = "rbtnCenterImage";
            this.rbtnCenterImage.Size = new System.Drawing.Size(59, 16);
            this.rbtnCenterImage.TabIndex = 8;
            this.rbtnCenterImage.TabStop = true;
            this.rbtnCenterImage.Text = "가운데";
            this.rbtnCenterImage.UseVisualStyleBackColor = true;
            this.rbtnCenterImage.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // screen_init
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(385, 308);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkbox_ScreenOnOff);
            this.Controls.Add(this.cboxBoot);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "screen_init";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "화면설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.screen_init_FormClosed);
            this.Load += new System.EventHandler(this.screen_init_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Y_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_X_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cboxBoot;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkbox_ScreenOnOff;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericHeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numeric_Y_start;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numeric_X_start;
        private System.Windows.Forms.NumericUpDown numericWidth;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnNormal;
        private System.Windows.Forms.RadioButton rbtnZoom;
        private System.Windows.Forms.RadioButton rbtnStretchImage;
        private System.Windows.Forms.RadioButton rbtnCenterImage;
    }
}
