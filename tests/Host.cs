using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalteRex;
using Vlc.DotNet.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoPlayerTests
{
    /// <summary>
    /// A Form holding one VideoPlayer, as a host program has it, on a WinForms thread shared by
    /// all the tests; calls reach the control on that thread.
    /// </summary>
    sealed class Host : IDisposable
    {
        public static readonly string Clip = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clip.mp4");
        private static readonly Control ui = startUiThread();
        private readonly Form form;
        public readonly VideoPlayer Player;

        public Host(Func<VideoPlayer> make = null)
        {
            this.Player = this.Get(make ?? (() => new VideoPlayer { Dock = DockStyle.Fill }));
            this.form = this.Get(() => new Form { Width = 880, Height = 620 });
            this.Do(() => { this.form.Controls.Add(this.Player); this.form.Show(); });
        }

        private static Control startUiThread()
        {
            // As under a debugger on .NET, a control's window touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            var ready = new ManualResetEvent(false);
            Control control = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                // A thread that cannot reach the display hands its failure on, rather than leave the tests waiting.
                try { control = new Control(); control.CreateControl(); }
                catch (Exception e) { failure = e; }
                ready.Set();
                if (failure == null) { Application.Run(); }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            if (failure != null) { throw new InvalidOperationException("the UI thread could not start", failure); }
            return control;
        }

        public T Get<T>(Func<T> f) { return (T)ui.Invoke(f); }

        public void Do(Action a) { ui.Invoke(a); }

        /// <summary>The VLC control that the player has built into its video panel.</summary>
        public VlcControl Vlc { get { return (VlcControl)this.Find<Panel>("videoPanel").Controls[0]; } }

        public T Find<T>(string name) where T : Control { return (T)this.Player.Controls.Find(name, true)[0]; }

        public void Click(string name) { this.Do(() => this.Find<Button>(name).PerformClick()); }

        /// <summary>Calls a private handler of the control, where WinForms has no public way to fire it.</summary>
        public void Call(string handler, params object[] args)
        {
            this.Do(() => typeof(VideoPlayer).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.Player, args));
        }

        public void WaitFor(Func<bool> condition, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!this.Get(condition))
            {
                Assert.True(watch.Elapsed.TotalSeconds < 15, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        public void Dispose() { this.Do(this.form.Dispose); }
    }
}
