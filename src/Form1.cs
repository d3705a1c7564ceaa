/*
 * Shows a red/cyan stereo mix of two webcams: Start opens device 0 for the left view and device 1
 * for the right, each capture event stores that camera's newest frame, and every left frame, once
 * a right frame exists, is mixed into the LeftImage box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WebCam_Capture;

namespace _3DGenerator
{
    public partial class Form1 : Form
    {
        private WebCamCapture leftCamera;
        private WebCamCapture rightCamera;

        /// <summary>
        /// Latest frame from each camera; the right one is only stored, so the display refreshes at
        /// the left camera's rate.
        /// </summary>
        Image lImage;
        Image rImage;

        public Form1()
        {
            InitializeComponent();

            leftCamera = new WebCamCapture();
            leftCamera.TimeToCapture_milliseconds = 10;
            leftCamera.ImageCaptured += leftCamera_ImageCaptured;

            rightCamera = new WebCamCapture();
            rightCamera.TimeToCapture_milliseconds = 10;
            rightCamera.ImageCaptured += rightCamera_ImageCaptured;
        }

        void rightCamera_ImageCaptured(object source, WebcamEventArgs e)
        {
            rImage = e.WebCamImage;
        }

        void leftCamera_ImageCaptured(object source, WebcamEventArgs e)
        {
            lImage = e.WebCamImage;
            if (lImage != null && rImage != null)
            {
                Image oldMix = LeftImage.Image;
                LeftImage.Image = StereoMixer.Mix(lImage, rImage, IsLInverse.Checked, IsRInverse.Checked);
                // The previous mix is disposed only after the box already shows the new one.
                if (oldMix != null) oldMix.Dispose();
            }
        }

        private void BtnStart_Click(object sender, EventArgs e)
        {
            // The left view is device index 0, the right one device index 1.
            leftCamera.Start(0);
            rightCamera.Start(1);
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {
            leftCamera.Stop();
            rightCamera.Stop();
        }
    }
}
