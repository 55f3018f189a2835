/*
 * Shows OpenCV frames in a borderless, always-on-top window whose picture box fills the form.
 * PicturePaint converts each Mat to a Bitmap on the UI thread and swaps it into the box, reporting
 * failures through eventDelScreenStopLog. stringDisplay stores a caption that the box's Paint
 * handler draws over the current image on every repaint, and ScreenMode picks how the image is
 * scaled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace MimeTor
{
    public class display : Form
    {
        /// <summary>
        /// Caption state read by pBoxAbsolute_Paint on every repaint; it is set only through
        /// stringDisplay.
        /// </summary>
        private string _strDisp;
        private Font _font;
        private Brush _brushes;
        private float _xPos;
        private float _yPos;

        private IContainer components;
        private PictureBox pBoxAbsolute;

        public display()
        {
            InitializeComponent();
        }

        //Display 화면 이벤트 처리를 위한 델리게이트 선언
        public  delegate int    delScreenStopLog(Object sender, string logStr);
        public  event delScreenStopLog  eventDelScreenStopLog;
        
        public void PicturePaint(Mat imageData)
        {
            try
            {
                if (pBoxAbsolute.InvokeRequired)
                {
                    // Invoke is synchronous, so the caller waits until the UI thread has converted
                    // and shown the frame, and any exception thrown there comes back to this try
                    // block.
                    pBoxAbsolute.Invoke(new Action(() =>
                    {
                        UpdatePictureBox(imageData.ToBitmap());
                    }));
                }
                else
                {
                    UpdatePictureBox(imageData.ToBitmap());
                }
            }
            catch (Exception e)
            {
                // With no subscribers the error is dropped, and the handler's return value is
                // ignored.
                eventDelScreenStopLog?.Invoke(this, "에러 발생: " + e.Message);
            }
        }

        private void UpdatePictureBox(Bitmap bitmap)
        {
            // The box owns its bitmap: the previous frame is disposed before the new one replaces
            // it, so a bitmap passed here must not be used elsewhere afterwards.
            pBoxAbsolute.Image?.Dispose();
            pBoxAbsolute.Image = bitmap;
        }

        public void ScreenMode(string strScreenMode)
        {
            // Any name not listed, including an empty string, leaves the current size mode
            // unchanged.
            switch (strScreenMode)
            {
                case "rbtnNormal" : 
                    pBoxAbsolute.SizeMode = PictureBoxSizeMode.Normal; 
                    break;
                case "rbtnStretchImage" : 
                    pBoxAbsolute.SizeMode = PictureBoxSizeMode.StretchImage; 
                    break;
                case "rbtnAutoSize" : 
                    pBoxAbsolute.SizeMode = PictureBoxSizeMode.AutoSize; 
                    break;
                case "rbtnCenterImage" : 
                    pBoxAbsolute.SizeMode = PictureBoxSizeMode.CenterImage; 
                    break;
                case "rbtnZoom" : 
                    pBoxAbsolute.SizeMode = PictureBoxSizeMode.Zoom; 
                    break;
            }

        }

        /// <summary>
        /// Stores the caption and repaints it over the picture; font and color are kept as
        /// references, not copies.
        /// </summary>
        public void stringDisplay(string str, Font font, Brush color, float x, float y)
        {
            _strDisp = str;
            _font = font;
            _brushes = color;
            _xPos = x;
            _yPos = y;
            pBoxAbsolute.Invalidate();
        }

        private void pBoxAbsolute_Paint(object sender, PaintEventArgs e)
        {
            // A null or empty caption draws nothing; otherwise _font and _brushes must already be
            // set, since DrawString rejects null arguments.
            if (!string.IsNullOrEmpty(_strDisp))
                e.Graphics.DrawString(_strDisp, _font, _brushes, _xPos, _yPos);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(display));
            pBoxAbsolute = new PictureBox();
            ((ISupportInitialize)pBoxAbsolute).BeginInit();
            this.SuspendLayout();
            // 
            // pBoxAbsolute
            // 
            pBoxAbsolute.Dock = DockStyle.Fill;
            pBoxAbsolute.Location = new System.Drawing.Point(0, 0);
            pBoxAbsolute.Name = "pBoxAbsolute";
            pBoxAbsolute.Size = new System.Drawing.Size(206, 195);
            pBoxAbsolute.TabIndex = 0;
            pBoxAbsolute.TabStop = false;
            pBoxAbsolute.Paint += new PaintEventHandler(pBoxAbsolute_Paint);
            // 
            // display
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(206, 195);
            this.Controls.Add(pBoxAbsolute);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = new System.Drawing.Point(16, 16);
            this.Name = "display";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "display";
            this.TopMost = true;
            ((ISupportInitialize)pBoxAbsolute).EndInit();
            this.ResumeLayout(false);
        }
    }
}
