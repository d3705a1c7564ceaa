/*
 * Starts the Windows Forms message loop with visual styles on and GDI+ compatible text rendering
 * off, running Form1 until closed.
 */
using System;
using System.Windows.Forms;

namespace _3DGenerator
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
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
