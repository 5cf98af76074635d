using System;
using System.Windows.Forms;
using DalteRex;

namespace Example
{
    /// <summary>
    /// Opens a window holding one VideoPlayer and plays the video file named on the command line.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { Text = "VideoPlayer", Width = 880, Height = 620 };
            var player = new VideoPlayer { Dock = DockStyle.Fill };
            form.Controls.Add(player);
            form.Shown += (sender, e) => player.LoadAndPlayVideo(args.Length > 0 ? args[0] : null, false);
            Application.Run(form);
        }
    }
}
