using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MimeTor.Tests
{
    /// <summary>Picture settings: brightness and channels, speed, fill mode.</summary>
    public class PictureTests
    {
        /// <summary>
        /// With a 200-grey frame, this test expects red at 0 and green and blue at 100 once bright
        /// index 10 and cboxR index 0 are applied.
        /// </summary>
        [OpenCvFact]
        public void BrightnessAndChannelStepsDarkenThePlayedFrame()
        {
            using (FormHost host = new FormHost())
            {
                host.SetList("listView1", Media.Image("gray.bmp", 200, 200, 200));
                host.Mode("rbtSquence");
                host.Get<ComboBox>("cbox_bright").SelectedIndex = 10;
                host.Get<ComboBox>("cboxR").SelectedIndex = 0;
                host.Call("Dlg_eventDelScreen", host.Form, true);
                host.Call("TimerTimeMovie_Tick", host.Form, EventArgs.Empty);

                host.Raise("lboxPlay_Click");
                PictureBox preview = host.Get<PictureBox>("pboxScreen");
                // The preview is read only after Pump sees an image in it, not straight after the
                // click.
                host.Pump(() => preview.Image != null);

                Color pixel = ((Bitmap)preview.Image).GetPixel(10, 10);
                Assert.Equal(Color.FromArgb(0, 100, 100).ToArgb(), pixel.ToArgb());
            }
        }

        [Fact]
        public void SpeedItemSetsFrameTimeAndPlayerRate()
        {
            using (FormHost host = new FormHost())
            {
                // Index 16 is expected to give a frame-time factor of 0.5 and a player rate of 2,
                // its inverse.
                host.Get<ComboBox>("cbox_speed").SelectedIndex = 16;

                Assert.Equal(0.5f, host.Get<float>("speed"));
                Assert.Equal(2, host.Get<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1").settings.rate);
            }
        }

        [Fact]
        public void FillModeRadioSetsThePreviewSizeMode()
        {
            using (FormHost host = new FormHost())
            {
                host.Get<RadioButton>("rbZoom").Checked = true;
                Assert.Equal(PictureBoxSizeMode.Zoom, host.Get<PictureBox>("pboxScreen").SizeMode);
                host.Get<RadioButton>("rbNormal").Checked = true;
                Assert.Equal(PictureBoxSizeMode.Normal, host.Get<PictureBox>("pboxScreen").SizeMode);
                // The Normal fill mode is also kept as 0 in ScreenModeVar.
                Assert.Equal(0, host.Get<int>("ScreenModeVar"));
            }
        }
    }
}
