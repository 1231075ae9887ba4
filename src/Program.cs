/*
 * Entry point: turns on visual styles and runs Form1 as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;
namespace tumblr_videos
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
