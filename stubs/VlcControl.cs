// Replacement for Vlc.DotNet.Forms' VlcControl: a WinForms control that plays media into its own
// window, with the members that src/VideoPlayer.cs calls. LibVLCSharp and the machine's libvlc do
// the work; the player's events are raised on this control's UI thread.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using LibVLCSharp.Shared;
using Vlc.DotNet.Core;
using Vlc.DotNet.Core.Interops.Signatures;

namespace Vlc.DotNet.Forms
{
    public class VlcControl : Control, ISupportInitialize
    {
        private LibVLC libVlc;
        private MediaPlayer player;

        public DirectoryInfo VlcLibDirectory { get; set; }
        public string[] VlcMediaplayerOptions { get; set; }

        public AudioManagement Audio { get; private set; }
        public VideoManagement Video { get; private set; }

        public event EventHandler<VlcMediaPlayerPositionChangedEventArgs> PositionChanged;
        public event EventHandler<VlcMediaPlayerLengthChangedEventArgs> LengthChanged;
        public event EventHandler<VlcMediaPlayerEndReachedEventArgs> EndReached;
        public event EventHandler<VlcMediaPlayerPlayingEventArgs> Playing;
        public event EventHandler<VlcMediaPlayerPausedEventArgs> Paused;
        public event EventHandler<VlcMediaPlayerStoppedEventArgs> Stopped;
        public event EventHandler<VlcMediaPlayerOpeningEventArgs> Opening;
        public event EventHandler<VlcMediaPlayerMediaChangedEventArgs> MediaChanged;
        public event EventHandler<VlcMediaPlayerVideoOutChangedEventArgs> VideoOutChanged;

        public void BeginInit() { }

        /// <summary>
        /// Builds the player with VlcMediaplayerOptions, drawing into this control's window.
        /// libvlc is loaded from VlcLibDirectory on Windows, and from the system elsewhere.
        /// </summary>
        public void EndInit()
        {
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            LibVLCSharp.Shared.Core.Initialize(windows ? VlcLibDirectory?.FullName : null);
            libVlc = new LibVLC(VlcMediaplayerOptions ?? new string[0]);
            player = new MediaPlayer(libVlc);
            if (windows) { player.Hwnd = Handle; } else { player.XWindow = (uint)Handle; }
            Audio = new AudioManagement(player);
            Video = new VideoManagement(player);

            // libvlc's new position is dropped here, so these arguments carry no position, unlike
            // Vlc.DotNet, whose arguments give it as NewPosition; a handler must read Time
            // instead.
            player.PositionChanged += (s, e) => post(() => PositionChanged?.Invoke(this, new VlcMediaPlayerPositionChangedEventArgs()));
            player.LengthChanged += (s, e) => post(() => LengthChanged?.Invoke(this, new VlcMediaPlayerLengthChangedEventArgs(e.Length)));
            player.EndReached += (s, e) => post(() => EndReached?.Invoke(this, new VlcMediaPlayerEndReachedEventArgs()));
            player.Playing += (s, e) => post(() => Playing?.Invoke(this, new VlcMediaPlayerPlayingEventArgs()));
            player.Paused += (s, e) => post(() => Paused?.Invoke(this, new VlcMediaPlayerPausedEventArgs()));
            // libvlc follows EndReached with Stopped; the end of the media is told by EndReached alone.
            player.Stopped += (s, e) => post(() => { if (State != MediaStates.Ended) Stopped?.Invoke(this, new VlcMediaPlayerStoppedEventArgs()); });
            player.Opening += (s, e) => post(() => Opening?.Invoke(this, new VlcMediaPlayerOpeningEventArgs()));
            // The new media is not passed on, unlike Vlc.DotNet, whose arguments carry it as
            // NewMedia; GetCurrentMedia gives it instead.
            player.MediaChanged += (s, e) => post(() => MediaChanged?.Invoke(this, new VlcMediaPlayerMediaChangedEventArgs()));
            player.Vout += (s, e) => post(() => VideoOutChanged?.Invoke(this, new VlcMediaPlayerVideoOutChangedEventArgs()));
        }

        /// <summary>
        /// libvlc raises its events on its own thread, where a call back into the player can
        /// deadlock, so they are handed to the UI thread.
        /// </summary>
        private void post(Action raise)
        {
            if (IsHandleCreated && !IsDisposed) { BeginInvoke(raise); }
        }

        public bool IsPlaying { get { return player.IsPlaying; } }

        /// <summary>The position in ms.</summary>
        public long Time { get { return player.Time; } set { player.Time = value; } }

        /// <summary>The length of the media in ms.</summary>
        public long Length { get { return player.Length; } }

        public MediaStates State { get { return (MediaStates)player.State; } }

        public void Play() { player.Play(); }

        /// <summary>
        /// This always pauses and never resumes, unlike Vlc.DotNet's Pause, which calls libvlc's
        /// pause and so toggles between paused and playing.
        /// </summary>
        public void Pause() { player.SetPause(true); }

        public void Stop() { player.Stop(); }

        public void SetMedia(FileInfo file)
        {
            using (var media = new Media(libVlc, file.FullName, FromType.FromPath)) { player.Media = media; }
        }

        /// <summary>Sets the media at an MRL; an empty one leaves the player with no media.</summary>
        public void SetMedia(string mrl)
        {
            if (mrl.Length == 0) { player.Media = null; return; }
            using (var media = new Media(libVlc, mrl, FromType.FromLocation)) { player.Media = media; }
        }

        public VlcMedia GetCurrentMedia()
        {
            using (var media = player.Media)
            {
                return media == null ? null : new VlcMedia(media.Meta(MetadataType.Title));
            }
        }

        public void TakeSnapshot(FileInfo file) { player.TakeSnapshot(0, file.FullName, 0, 0); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && player != null)
            {
                player.Stop();
                player.Dispose();
                libVlc.Dispose();
                player = null;
            }
            base.Dispose(disposing);
        }
    }

    public class AudioManagement
    {
        private readonly MediaPlayer player;

        internal AudioManagement(MediaPlayer player) { this.player = player; }

        public int Volume { get { return player.Volume; } set { player.Volume = value; } }
        public bool IsMute { get { return player.Mute; } }
        public void ToggleMute() { player.ToggleMute(); }
    }

    public class VideoManagement
    {
        internal VideoManagement(MediaPlayer player) { Adjustments = new AdjustmentsManagement(player); }

        public AdjustmentsManagement Adjustments { get; }
    }

    public class AdjustmentsManagement
    {
        private readonly MediaPlayer player;

        internal AdjustmentsManagement(MediaPlayer player) { this.player = player; }

        public float Brightness { get { return player.AdjustFloat(VideoAdjustOption.Brightness); } set { player.SetAdjustFloat(VideoAdjustOption.Brightness, value); } }
        public float Contrast { get { return player.AdjustFloat(VideoAdjustOption.Contrast); } set { player.SetAdjustFloat(VideoAdjustOption.Contrast, value); } }
        public float Saturation { get { return player.AdjustFloat(VideoAdjustOption.Saturation); } set { player.SetAdjustFloat(VideoAdjustOption.Saturation, value); } }
        public float Hue { get { return player.AdjustFloat(VideoAdjustOption.Hue); } set { player.SetAdjustFloat(VideoAdjustOption.Hue, value); } }
        public float Gamma { get { return player.AdjustFloat(VideoAdjustOption.Gamma); } set { player.SetAdjustFloat(VideoAdjustOption.Gamma, value); } }
    }
}
