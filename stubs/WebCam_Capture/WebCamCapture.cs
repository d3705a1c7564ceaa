// Stand-in for the webcam library WebCam_Capture: there is no camera device here, so each
// capture reads its frames from the image files of the subfolder named by its device index in
// the folder WEBCAM_FRAMES, in name order and round again, one new Bitmap a timer tick.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WebCam_Capture
{
    public class WebcamEventArgs : EventArgs
    {
        public Image WebCamImage { get; set; }
    }

    public delegate void WebCamEventHandler(object source, WebcamEventArgs e);

    public class WebCamCapture
    {
        private static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };

        // A Windows Forms timer ticks on the UI thread, so handlers may touch controls.
        private readonly Timer timer = new Timer();
        private string[] frames = new string[0];
        private int next;

        public int TimeToCapture_milliseconds { get; set; }

        public event WebCamEventHandler ImageCaptured;

        public WebCamCapture()
        {
            timer.Tick += (sender, e) => Capture();
        }

        // Device N reads the subfolder named N of the folder WEBCAM_FRAMES.
        public void Start(int device)
        {
            string root = Environment.GetEnvironmentVariable("WEBCAM_FRAMES");
            string folder = root == null ? null : Path.Combine(root, device.ToString());
            if (Directory.Exists(folder))
                frames = Directory.GetFiles(folder)
                    .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                    .OrderBy(f => f, StringComparer.Ordinal).ToArray();
            timer.Interval = TimeToCapture_milliseconds;
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        private void Capture()
        {
            if (frames.Length == 0 || ImageCaptured == null) return;
            string file = frames[next++ % frames.Length];
            // A copy, so that the file is not held open.
            using (Image image = Image.FromFile(file))
                ImageCaptured(this, new WebcamEventArgs { WebCamImage = new Bitmap(image) });
        }
    }
}
