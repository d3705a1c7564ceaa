/*
 * Drives Form1 through a real Windows Forms message loop. ShownForm writes one two-pixel frame per
 * camera device into a temp folder, points WEBCAM_FRAMES at it and shows the form. NextPicture
 * then pumps messages until a new image lands in LeftImage, so each assertion sees a frame made
 * after the preceding click or checkbox change. Parallel runs are disabled because the tests share
 * that environment variable, the temp folder and Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _3DGenerator
{
    // These need a display: run them under Xvfb.
    public class FormTests
    {
        static readonly Color A = Color.FromArgb(200, 10, 20);
        static readonly Color B = Color.FromArgb(50, 60, 70);

        // The stand-in's device 0, the left camera, shows A then B in a row; device 1, the right one, B then A.
        static Form1 ShownForm()
        {
            string folder = Path.Combine(Path.GetTempPath(), "3DGenerator-frames");
            SaveFrame(Path.Combine(folder, "0"), A, B);
            SaveFrame(Path.Combine(folder, "1"), B, A);
            // Set before the form exists, so it is already in place whenever capture starts and
            // reads it.
            Environment.SetEnvironmentVariable("WEBCAM_FRAMES", folder);
            var form = new Form1();
            form.Show();
            return form;
        }

        static void SaveFrame(string folder, params Color[] row)
        {
            Directory.CreateDirectory(folder);
            using (Bitmap frame = Images.Row(row))
                frame.Save(Path.Combine(folder, "frame.png"));
        }

        static void Click(Form form, string button) => ((Button)form.Controls[button]).PerformClick();

        static PictureBox Picture(Form form) => (PictureBox)form.Controls["LeftImage"];

        /// <summary>
        /// Stops as soon as done returns true or the time limit passes; a timeout is not an error
        /// here, and the caller's assertions catch it.
        /// </summary>
        static void Pump(int milliseconds, Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < milliseconds)
                Application.DoEvents();
        }

        static Bitmap NextPicture(Form form)
        {
            // Clearing the picture first makes the wait end only on a newly assigned image; if
            // none comes within five seconds, null is returned.
            Picture(form).Image = null;
            Pump(5000, () => Picture(form).Image != null);
            return (Bitmap)Picture(form).Image;
        }

        [Fact]
        public void MainOpensTheFormWithItsControls()
        {
            string[] texts = null;
            // Main blocks in the message loop until the form closes, so this timer, started
            // beforehand, reads the control texts and closes the form from inside that loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Form form = Application.OpenForms.OfType<Form1>().Single();
                texts = form.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                form.Close();
            };
            timer.Start();
            typeof(Form1).Assembly.GetType("_3DGenerator.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal(new[] { "Right inverse", "Left inverse", "BtnStop", "BtnStart", "", "" }, texts);
        }

        [Fact]
        public void BtnStartShowsTheMixAndEachCheckboxMirrorsItsView()
        {
            using (Form1 form = ShownForm())
            {
                Click(form, "BtnStart");
                Bitmap mix = NextPicture(form);
                // Left frame A,B and right frame B,A: red from the left and green and blue from
                // the right give (200,60,70) then (50,10,20).
                Assert.Equal(Images.Argb(Color.FromArgb(A.R, B.G, B.B), Color.FromArgb(B.R, A.G, A.B)), Images.Argb(mix));

                ((CheckBox)form.Controls["IsLInverse"]).Checked = true;
                // Mirroring the left frame makes it B,A, so its reds pair with the right frame's
                // own greens and blues, and the result is exactly B,A.
                Assert.Equal(Images.Argb(B, A), Images.Argb(NextPicture(form)));

                ((CheckBox)form.Controls["IsLInverse"]).Checked = false;
                ((CheckBox)form.Controls["IsRInverse"]).Checked = true;
                Assert.Equal(Images.Argb(A, B), Images.Argb(NextPicture(form)));
                Click(form, "BtnStop");
            }
        }

        [Fact]
        public void BtnStopKeepsTheLastMix()
        {
            using (Form1 form = ShownForm())
            {
                Click(form, "BtnStart");
                Image last = NextPicture(form);
                Click(form, "BtnStop");
                Pump(300, () => false);
                Assert.Same(last, Picture(form).Image);
            }
        }
    }
}
