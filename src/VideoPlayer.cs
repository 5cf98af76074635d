using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Vlc.DotNet.Forms;
using System.IO;
using System.Drawing;

namespace DalteRex
{
    public partial class VideoPlayer : UserControl
    {
        /// <summary>
        /// libvlc is looked up under the current working directory, not the executable's folder.
        /// </summary>
        private string vlcLibraryPath = Path.Combine(Environment.CurrentDirectory, "libvlc\\win-x86");    // 32-bit VLC

        private string currentVideoFilePath = string.Empty;

        private const double BRIGHTNESS_DEFAULT = 1.0;
        private const double BRIGHTNESS_BRIGHTER = 1.3;
        private const double CONTRAST_DEFAULT = 1.0;
        private const double CONTRAST_BRIGHTER = 1.6;

        private bool brightenVideo;
        bool videoLoaded;
        /// <summary>
        /// The field is static, so every VideoPlayer in the process shares one VLC control.
        /// initVideoPlayer on any instance replaces it for all of them, and IsPlaying reports on
        /// whichever was built last.
        /// </summary>
        static VlcControl vlcControl;
        public static bool IsPlaying { get { return vlcControl != null && vlcControl.IsPlaying; } }
        public int VideoHeight { get { return this.videoPanel.Height; } }
        private void initVideoPlayer(string[] options = null)
        {
            this.SuspendLayout();
            // Any earlier VLC control is disposed, which frees its player, and removed from the panel
            // before the new one is added.
            foreach (Control oldControl in this.videoPanel.Controls.Cast<Control>().ToArray()) { oldControl.Dispose(); }
            this.videoPanel.Controls.Clear();
            vlcControl = new VlcControl
            {
                Dock = DockStyle.Fill,
                VlcLibDirectory = new DirectoryInfo(this.vlcLibraryPath),
                VlcMediaplayerOptions = this.buildVlcOptions(options)
            };
            this.addEventHandlers();

            // BeginInit and EndInit wrap the setup; the control is built with its lib directory
            // and options already set.
            vlcControl.BeginInit();
            vlcControl.Dock = DockStyle.Fill;
            vlcControl.EndInit();

            this.videoPanel.Controls.Add(vlcControl);
            vlcControl.BringToFront();
            // The volume slider is synced with the new player's volume.
            this.volumeTrackBar.Value = vlcControl.Audio.Volume;
            this.ResumeLayout();
        }

        private void addEventHandlers()
        {
            vlcControl.PositionChanged += vlcControl_PositionChanged;
            vlcControl.LengthChanged += vlcControl_LengthChanged;
            vlcControl.EndReached += vlcControl_EndReached;
            vlcControl.Playing += vlcControl_Playing;
            vlcControl.Paused += vlcControl_Paused;
            vlcControl.Stopped += vlcControl_Stopped;
            vlcControl.Opening += vlcControl_Opening;
            vlcControl.MediaChanged += vlcControl_MediaChanged;
            vlcControl.VideoOutChanged += vlcControl_VideoOutChanged;
            vlcControl.VisibleChanged += vlcControl_VisibleChanged;
        }

        public VideoPlayer(DockStyle dock, string[] options)
        {
            InitializeComponent();
            // The player takes the dock, and builds its own VLC control with these options.
            this.Dock = dock;
            this.initVideoPlayer(options);
        }

        public VideoPlayer()
        {
            InitializeComponent();
            // We cannot initialize a VLC player in the normal way during the component setup; it must be done after the primary initialization step.
            this.initVideoPlayer();
            vlcControlsPanel.Hide();
        }

        /// <summary>
        /// Build a set of VLC options for the instance.
        /// </summary>
        /// <param name="otherOptions"></param>
        /// <returns></returns>
        private string[] buildVlcOptions(string[] otherOptions = null)
        {
            return new string[]
            {
                "--no-video-title-show",
                "--video-filter=adjust",
                "--brightness=" + Math.Max(0, Math.Min((double)this.brightnessUpDown.Value, 2)),
                "--contrast=" + Math.Max(0, Math.Min((double)this.contrastUpDown.Value, 2)),
                "--saturation=" + Math.Max(0, Math.Min((double)this.saturationUpDown.Value, 3)),
                "--hue=" + Math.Max(0, Math.Min((double)this.hueUpDown.Value, 360)),
                "--gamma=" + Math.Max(0, Math.Min((double)this.gammaUpDown.Value, 10))
            }.Concat(otherOptions ?? new string[0]).ToArray();
        }

        private void playButton_Click(object sender, EventArgs e)
        {
            if (vlcControl.IsPlaying)
            {
                this.Pause();
            }
            else
            {
                this.Play();
            }
        }

        /// <summary>
        /// Load and start playing video.
        /// </summary>
        /// <param name="videoPath"></param>
        /// <param name="brightenVideo"></param>
        public void LoadAndPlayVideo(string videoPath, bool brightenVideo)
        {
            this.LoadVideo(videoPath, brightenVideo, true, null);
        }

        private void loadAndPlayVideo(string videoPath, bool brightenVideo)
        {
            // A null or empty path does nothing: the current media is kept and no error is shown.
            if (string.IsNullOrEmpty(videoPath))
            {
                return;
            }
            try
            {
                // Stop first if currently playing.
                if (vlcControl.IsPlaying)
                {
                    vlcControl.Stop();
                }
                // The brighter or default preset is written to the up-downs. Each write raises
                // ValueChanged, which applies the new value through adjustVideo.
                if (brightenVideo)
                {
                    this.brightnessUpDown.Value = (decimal)BRIGHTNESS_BRIGHTER;
                    this.contrastUpDown.Value = (decimal)CONTRAST_BRIGHTER;
                }
                else
                {
                    this.brightnessUpDown.Value = (decimal)BRIGHTNESS_DEFAULT;
                    this.contrastUpDown.Value = (decimal)CONTRAST_DEFAULT;
                }
                // The path is saved before SetMedia so that a later Play can reload this same
                // file.
                currentVideoFilePath = videoPath;
                vlcControl.SetMedia(new FileInfo(videoPath));
                this.videoLoaded = true;

                // Hack. Not sure why this is needed to force the newly loaded video (which we are about to play()) to note that
                // the CPB (Coded PicBuffer(?)) Timing info is not present in the stream. This message appears as an error in the log
                // when playing back h.265 video. Without this hack, the VideoLan LibVLC code segfaults on calls to SeekTo() and
                // anything else associated with the CPB Info
                vlcControl.Time = 1;

                this.Play();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                Console.Write(exception);
            }
        }
        public void UpdatePreviewImage(Image previewImage)
        {
            if (previewImage != null) { this.videoPreviewPictureBox.Image = previewImage; }
        }

        /// <summary>
        /// Provide a way to call this method from an external controller to load the next video.
        /// </summary>
        /// <param name="videoPath"></param>
        /// <param name="brightenVideo"></param>
        public void LoadVideo(string videoPath, bool brightenVideo, bool startPlayingImmediately, Image previewImage)
        {
            // A null or empty path returns before any state changes, so the previous file and
            // preview stay in place.
            if (videoPath == null || videoPath.Length == 0) { return; }
            this.SuspendLayout();
            if (previewImage != null)
            {
                this.videoPreviewPictureBox.Image = previewImage;
                this.videoPreviewPictureBox.Show();
                this.videoPreviewPictureBox.BringToFront();
            }
            currentVideoFilePath = videoPath;
            this.brightenVideo = brightenVideo;
            this.ResumeLayout();
            if (startPlayingImmediately)
            {
                this.loadAndPlayVideo(videoPath, brightenVideo);
            }
            else
            {
                // With startPlayingImmediately off, only the path is stored. Clearing videoLoaded
                // makes the next Play load the file first.
                this.videoLoaded = false;
            }
        }

        public void Unload()
        {
            if (this.videoLoaded)
            {
                vlcControl.Stop();
                // The media is cleared only if a video was loaded, so Unload with nothing loaded
                // does nothing.
                vlcControl.SetMedia("");
            }
        }

        public void Stop()
        {
            if (vlcControl.IsPlaying)
            {
                vlcControl.Stop();
            }
        }

        public void Pause()
        {
            vlcControl.Pause();
        }

        public void Play()
        {
            // The preview still goes behind the video panel so that playback is visible.
            this.videoPreviewPictureBox.SendToBack();
            this.videoPanel.BringToFront();
            // With no media set yet, or after the end of the clip, the current path is loaded
            // again with the saved brighten setting. Otherwise play resumes on the media already
            // loaded.
            if (!this.videoLoaded || vlcControl.State == Vlc.DotNet.Core.Interops.Signatures.MediaStates.Ended)
            {
                this.loadAndPlayVideo(this.currentVideoFilePath, this.brightenVideo);
            }
            else
            {
                try
                {
                    // When the bar sits at Maximum, the clip is treated as finished: playback
                    // stops, Time is reset to 0, and play restarts from the beginning instead of
                    // resuming at the end.
                    if(this.videoTrackBar.Value == this.videoTrackBar.Maximum)
                    {
                        this.Stop();
                        vlcControl.Time = 0;
                        vlcControl.Play();
                    }
                    else
                    {
                        vlcControl.Play();
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Console.Write(ex);
                }
            }
        }

        private void videoBrighterButton_Click(object sender, EventArgs e)
        {
            this.brightnessUpDown.Value = (decimal)BRIGHTNESS_BRIGHTER;
            this.contrastUpDown.Value = (decimal)CONTRAST_BRIGHTER;
        }

        private void adjustVideo()
        {
#pragma warning disable IDE0058 // Disable "Expression value is never used" because these are assignments to the VLC data model and they do not update properly until each update is run sequentially.


            vlcControl.Video.Adjustments.Brightness = (float)this.brightnessUpDown.Value;
            vlcControl.Video.Adjustments.Contrast = (float)this.contrastUpDown.Value;
            vlcControl.Video.Adjustments.Saturation = (float)this.saturationUpDown.Value;
            vlcControl.Video.Adjustments.Hue = (float)this.hueUpDown.Value;
            vlcControl.Video.Adjustments.Gamma = (float)this.gammaUpDown.Value;
#pragma warning restore
        }

        private void vlcResetButton_Click(object sender, EventArgs e)
        {
            // Hard-coded defaults

            this.brightnessUpDown.Value = (decimal)BRIGHTNESS_DEFAULT;
            this.contrastUpDown.Value = (decimal)CONTRAST_DEFAULT;
            this.saturationUpDown.Value = 1.0m;
            this.hueUpDown.Value = 0m;
            this.gammaUpDown.Value = 1.0m;
        }

        private void vlcMagnifyButton_Click(object sender, EventArgs e)
        {
            this.Stop();
            // The brighter preset is recognised only by Brightness matching BRIGHTNESS_BRIGHTER
            // within 0.001. Contrast is not checked, so a hand-set brightness of 1.3 also counts
            // as brighter.
            bool brightenVideo = Math.Abs(vlcControl.Video.Adjustments.Brightness - BRIGHTNESS_BRIGHTER) < 0.001;
            // This rebuilds the player with the magnify filter. Because buildVlcOptions reads the
            // up-down values, the current adjustments carry into the new instance, which then
            // reloads the current file from the start.
            this.initVideoPlayer(new string[] { "--video-filter=adjust:magnify" });
            this.LoadAndPlayVideo(this.currentVideoFilePath, brightenVideo);
        }

        private void vlcSnapshotButton_Click(object sender, EventArgs e)
        {
            // This work runs on a pool thread, so no control properties are read here. Only
            // vlcControl and the file system are touched.
            ThreadPool.QueueUserWorkItem(arg =>
            {
                var media = vlcControl == null ? null : vlcControl.GetCurrentMedia();
                if (media != null)
                {
                    var saveLocation = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + Path.DirectorySeparatorChar + "Snapshots" + Path.DirectorySeparatorChar;
                    if (!Directory.Exists(saveLocation)) { Directory.CreateDirectory(saveLocation); }

                    // The snapshot file is named after the current media title and saved under
                    // Pictures\Snapshots. If that name is taken, a numeric suffix " [n]" is added,
                    // starting at 1 and counting up to the first free name.
                    saveLocation += Path.GetFileNameWithoutExtension(media.Title);
                    string extension = ".jpg";
                    if (File.Exists(saveLocation + extension))
                    {
                        int snapshotId = 1;
                        while (File.Exists(saveLocation + " [" + snapshotId + "]" + extension))
                        {
                            snapshotId++;
                        }

                        saveLocation = saveLocation + " [" + snapshotId + "]" + extension;
                    }
                    else
                    {
                        saveLocation += extension;
                    }

                    vlcControl.TakeSnapshot(new FileInfo(saveLocation));
                }
            });
        }
        private void anyUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.adjustVideo();
        }

        private void vlcControl_PositionChanged(object sender, Vlc.DotNet.Core.VlcMediaPlayerPositionChangedEventArgs e)
        {
            try
            {
                // Time is capped at the bar Maximum because a TrackBar throws when Value is out of
                // range. The empty catch drops any remaining out-of-range or cross-thread failure,
                // so a missed position update leaves the bar unchanged.
                this.videoTrackBar.Value = Math.Min(this.videoTrackBar.Maximum, (int)vlcControl.Time);
            }
#pragma warning disable RCS1075 // Avoid empty catch clause that catches System.Exception.
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The bar Maximum is the new length in ms, floored at 0, so that the bar counts ms like
        /// Time. Every Value written to the bar elsewhere is first capped to this Maximum or the
        /// write throws.
        /// </summary>
        private void vlcControl_LengthChanged(object sender, Vlc.DotNet.Core.VlcMediaPlayerLengthChangedEventArgs e) { this.videoTrackBar.Maximum = Math.Max(0, (int)e.NewLength); }

        private void vlcControl_EndReached(object sender, Vlc.DotNet.Core.VlcMediaPlayerEndReachedEventArgs e)
        {
            // This is posted to the control's own thread, to run after the event has returned. If
            // loop is on, it rewinds and plays again. If not, it moves the bar to its end so that
            // Play will restart the clip.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                if (vlcControl != null)
                {
                    if (this.loopCheckbox.Checked)
                    {
                        this.videoTrackBar.Value = this.videoTrackBar.Minimum;
                        vlcControl.Time = 0;
                        this.Stop();
                        this.Play();
                    }
                    else
                    {
                        this.videoTrackBar.Value = this.videoTrackBar.Maximum;
                    }
                    this.updatePlayButton();
                }
            }));
        }

        private void videoTrackBar_Scroll(object sender, EventArgs e)
        {
            TrackBar scrollBar = (TrackBar)sender;

            vlcControl.Time = scrollBar.Value;
        }

        private void vlcControl_Playing(object sender, Vlc.DotNet.Core.VlcMediaPlayerPlayingEventArgs e) { this.updatePlayButton(); }
        private void vlcControl_Paused(object sender, Vlc.DotNet.Core.VlcMediaPlayerPausedEventArgs e) { this.updatePlayButton(); }
        private void vlcControl_Stopped(object sender, Vlc.DotNet.Core.VlcMediaPlayerStoppedEventArgs e)
        {
            this.updatePlayButton();
            // On stop, both the bar and the player time return to the bar Minimum.
            this.videoTrackBar.Value = this.videoTrackBar.Minimum;
            vlcControl.Time = this.videoTrackBar.Minimum;
        }
        private void vlcControl_Opening(object sender, Vlc.DotNet.Core.VlcMediaPlayerOpeningEventArgs e) { this.updatePlayButton(); }

        private void vlcControl_VideoOutChanged(object sender, Vlc.DotNet.Core.VlcMediaPlayerVideoOutChangedEventArgs e) { this.updatePlayButton(); }

        private void vlcControl_MediaChanged(object sender, Vlc.DotNet.Core.VlcMediaPlayerMediaChangedEventArgs e) { this.updatePlayButton(); }

        /// <summary>
        /// Hiding the VLC control pauses playback.
        /// </summary>
        private void vlcControl_VisibleChanged(object sender, EventArgs e) { if (!vlcControl.Visible) this.Pause(); }

        private void updatePlayButton()
        {
            if (vlcControl != null && vlcControl.IsPlaying)
            {
                this.playButton.ImageIndex = 0;
            }
            else
            {
                this.playButton.ImageIndex = 1;
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            this.Pause();
        }

        private void videoPreviewPictureBox_VisibleChanged(object sender, EventArgs e)
        {
            // This checks the control's own Visibility, not the picture box's.
            if (!this.Visible) this.Pause();
        }

        private void volumeTrackBar_Scroll(object sender, EventArgs e)
        {
            int volume = this.volumeTrackBar.Value;
            ThreadPool.QueueUserWorkItem(arg =>
            {
                if (vlcControl != null)
                {
                    // Set the vlcControl's Volume by scrolling.
                    vlcControl.Audio.Volume = volume;
                }
            });
        }

        private void volumeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // The mute state is read before ToggleMute runs, so this branch handles the change
            // that is about to happen. The volume is reapplied from the slider when unmuting.
            if (vlcControl.Audio.IsMute)
            {
                // if vlcControl is muted, it is about to be unmuted, so volumeCheckbox image will be volume icon.
                volumeCheckbox.ImageIndex = 1;
                volumeTrackBar.Enabled = true;
                vlcControl.Audio.Volume = this.volumeTrackBar.Value;
            }
            else
            {
                // if vlcControl is not muted, it is about to be muted, so volumeCheckbox image will be muted icon.
                volumeCheckbox.ImageIndex = 0;
                volumeTrackBar.Enabled = false;
            }
            // toggle the mute status everytime volumeCheckbox is checked.
            vlcControl.Audio.ToggleMute();
        }

        private void rewindButton_Click(object sender, EventArgs e)
        {
            // A very rough implementation of rewind

            if (vlcControl.Time == -1)
            {
                /// This is a workaround. Some video files exhibit problems when attempting to seek while paused from start. Unclear why. Seek works
                /// to the extent that the video timeline updates with the new position, but the screen doesn't update unless the video is played first then paused.
                vlcControl.Play();
                vlcControl.Pause();
            }
            // Rewind steps back 5000 ms, floored at the bar Minimum. The step ends paused, so a
            // rewind made while playing leaves the player stopped at the new spot.
            int newTime = Math.Max(this.videoTrackBar.Minimum, (int)(vlcControl.Time - 5000));
            vlcControl.Time = newTime;
            this.videoTrackBar.Value = newTime;
            if (vlcControl.IsPlaying)
            {
                this.Pause();
            }
        }

        private void forwardButton_Click(object sender, EventArgs e)
        {
            // A very rough implementation of fast forward

            if (vlcControl.Time == -1)
            {
                /// This is a workaround. Some video files exhibit problems when attempting to seek while paused from start. Unclear why. Seek works
                /// to the extent that the video timeline updates with the new position, but the screen doesn't update unless the video is played first then paused.
                vlcControl.Play();
                vlcControl.Pause();
            }
            // Forward steps ahead 5000 ms, capped at the bar Maximum. It ends paused in the same
            // way as rewind.
            int newTime = Math.Min(this.videoTrackBar.Maximum, (int)(vlcControl.Time + 5000));
            vlcControl.Time = newTime;
            this.videoTrackBar.Value = newTime;
            if (vlcControl.IsPlaying)
            {
                this.Pause();
            }
        }

        private void videoTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Maps the click's x offset to a time: fraction of the bar width times Length, capped
            // at the bar Maximum. For example, a click at x=429 on an 858-wide bar of a 60000 ms
            // clip gives 30000.
            long newTime = (long)Math.Min((e.X / (decimal)this.videoTrackBar.Width) * vlcControl.Length, this.videoTrackBar.Maximum);
            this.videoTrackBar.Value = (int)newTime;
            vlcControl.Time = newTime;
        }
    }
}
