/*
 * Drives a VideoPlayer's playback in a live Host through its public methods, its buttons and,
 * where WinForms raises no event for a change made in code, its private handlers through
 * Host.Call. Most tests start from playing(), which waits until the static IsPlaying turns true.
 * Because VLC reports position and state asynchronously, checks on time poll with WaitFor and
 * allow about 300 ms either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DalteRex;
using Vlc.DotNet.Core.Interops.Signatures;
using Xunit;

namespace VideoPlayerTests
{
    public class PlaybackTests
    {
        private static Host playing()
        {
            var host = new Host();
            host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, false));
            host.WaitFor(() => VideoPlayer.IsPlaying, "playback");
            return host;
        }

        [Fact]
        public void LoadAndPlayVideoPlaysTheClipAndAnEmptyPathChangesNothing()
        {
            using (var host = playing())
            {
                // Null and empty paths, even with the brighter flag, leave playback running and
                // brightness at 1.
                host.Do(() => { host.Player.LoadAndPlayVideo(null, true); host.Player.LoadAndPlayVideo("", true); });
                Assert.True(host.Get(() => VideoPlayer.IsPlaying));
                Assert.Equal(1m, host.Get(() => host.Find<NumericUpDown>("brightnessUpDown").Value));
            }
        }

        [Fact]
        public void LoadVideoShowsThePreviewAndPlayLoadsTheFile()
        {
            using (var host = new Host())
            {
                var preview = new Bitmap(8, 8);
                var next = new Bitmap(4, 4);
                var box = host.Find<PictureBox>("videoPreviewPictureBox");
                // With a preview image the picture box shows it at child index 0, the top of the
                // z-order, while no media is loaded yet.
                host.Do(() => host.Player.LoadVideo(Host.Clip, false, false, preview));
                Assert.Same(preview, host.Get(() => box.Image));
                Assert.Equal(0, host.Get(() => host.Player.Controls.GetChildIndex(box)));
                Assert.Null(host.Get(() => host.Vlc.GetCurrentMedia()));

                host.Do(() => host.Player.UpdatePreviewImage(next));
                Assert.Same(next, host.Get(() => box.Image));

                // Play then loads the file, so the media title becomes its file name.
                host.Do(host.Player.Play);
                host.WaitFor(() => VideoPlayer.IsPlaying, "playback after Play");
                Assert.Equal("clip.mp4", host.Get(() => host.Vlc.GetCurrentMedia().Title));
            }
        }

        [Fact]
        public void PlayButtonTogglesAndThePublicCallsDriveThePlayer()
        {
            using (var host = playing())
            {
                var button = host.Find<Button>("playButton");
                // Image index 0 is the pause image shown while playing, 1 the play image shown
                // while paused.
                host.WaitFor(() => button.ImageIndex == 0, "pause image while playing");
                host.Click("playButton");
                host.WaitFor(() => !VideoPlayer.IsPlaying && button.ImageIndex == 1, "paused, with the play image");
                host.Click("playButton");
                host.WaitFor(() => VideoPlayer.IsPlaying && button.ImageIndex == 0, "playing again");

                host.Do(host.Player.Pause);
                host.WaitFor(() => host.Vlc.State == MediaStates.Paused, "Pause");
                host.Do(host.Player.Play);
                host.WaitFor(() => VideoPlayer.IsPlaying, "Play");
                host.Do(host.Player.Stop);
                host.WaitFor(() => host.Vlc.State == MediaStates.Stopped, "Stop");
                host.Do(host.Player.Unload);
                Assert.Null(host.Get(() => host.Vlc.GetCurrentMedia()));
            }
        }

        [Fact]
        public void StopButtonPauses()
        {
            using (var host = playing())
            {
                // The stop button is expected to pause, not stop, unlike the Stop method checked
                // above.
                host.Click("stopButton");
                host.WaitFor(() => host.Vlc.State == MediaStates.Paused, "paused");
            }
        }

        [Fact]
        public void SeekBarFollowsThePositionAndSeeks()
        {
            using (var host = playing())
            {
                var bar = host.Find<TrackBar>("videoTrackBar");
                // Maximum equals the length, so one bar unit is one millisecond; over 10000 means
                // the clip runs longer than ten seconds.
                host.WaitFor(() => bar.Maximum > 10000 && bar.Maximum == host.Vlc.Length, "Maximum at the length in ms");
                host.WaitFor(() => bar.Value > 500 && bar.Value < bar.Maximum, "the bar following the position");
                // Pausing keeps the time where each seek puts it.
                host.Do(host.Player.Pause);

                host.Do(() => bar.Value = 8000);
                // Setting Value in code raises no Scroll event, so the handler is called directly.
                host.Call("videoTrackBar_Scroll", bar, EventArgs.Empty);
                host.WaitFor(() => Math.Abs(host.Vlc.Time - 8000) < 300, "the time scrolled to");

                // A click a quarter of the way along should seek to a quarter of the length, for a
                // 12000 ms clip about 3000; the tolerance covers the bar's margins.
                var click = new MouseEventArgs(MouseButtons.Left, 1, host.Get(() => bar.Width) / 4, 5, 0);
                host.Call("videoTrackBar_MouseDown", bar, click);
                long quarter = host.Get(() => host.Vlc.Length) / 4;
                Assert.InRange(host.Get(() => bar.Value), quarter - 300, quarter + 300);
                host.WaitFor(() => Math.Abs(host.Vlc.Time - quarter) < 300, "the time clicked");
            }
        }

        /// <summary>Clicks the button and returns the player's time from just before, and the bar's value after.</summary>
        private static Tuple<long, int> step(Host host, string button)
        {
            // The time is read and the button clicked in one UI call, so no position update can
            // land between them.
            var result = host.Get(() =>
            {
                long before = host.Vlc.Time;
                host.Find<Button>(button).PerformClick();
                return Tuple.Create(before, host.Find<TrackBar>("videoTrackBar").Value);
            });
            host.WaitFor(() => Math.Abs(host.Vlc.Time - result.Item2) < 300, "the time stepped to");
            return result;
        }

        [Fact]
        public void RewindAndForwardStepFiveSecondsWithinTheBar()
        {
            using (var host = playing())
            {
                var bar = host.Find<TrackBar>("videoTrackBar");
                host.WaitFor(() => bar.Maximum > 10000 && host.Vlc.Time > 500, "a second of playback");

                var forward = step(host, "forwardButton");
                // Forward adds 5000 ms to the time just before the click.
                Assert.InRange(forward.Item2, forward.Item1 + 4900, forward.Item1 + 5100);
                // A step leaves the player paused, which holds the time still for the steps that
                // follow.
                host.WaitFor(() => !VideoPlayer.IsPlaying, "paused after the step");
                var rewind = step(host, "rewindButton");
                Assert.InRange(rewind.Item2, rewind.Item1 - 5100, rewind.Item1 - 4900);
                // From about 1000 ms rewinding would go below zero, so the bar stops at 0.
                Assert.Equal(0, step(host, "rewindButton").Item2);

                step(host, "forwardButton");
                step(host, "forwardButton");
                // From 0 the steps reach 5000 and 10000; the third would reach 15000 and stops at
                // Maximum, which holds for a clip between 10 and 15 seconds.
                Assert.Equal(host.Get(() => bar.Maximum), step(host, "forwardButton").Item2);
            }
        }

        [Fact]
        public void EndOfClipWaitsForPlayOrLoops()
        {
            using (var host = playing())
            {
                var bar = host.Find<TrackBar>("videoTrackBar");
                host.WaitFor(() => bar.Maximum > 10000, "the length");
                // Seeks to one second before the end so Ended arrives quickly.
                host.Do(() => host.Vlc.Time = bar.Maximum - 1000);
                host.WaitFor(() => host.Vlc.State == MediaStates.Ended && bar.Value == bar.Maximum, "the bar at its end");
                // After the end, Play starts the clip again from the beginning.
                host.Do(host.Player.Play);
                host.WaitFor(() => VideoPlayer.IsPlaying && host.Vlc.Time < 3000, "the clip again from the start");

                host.Do(() => host.Find<CheckBox>("loopCheckbox").Checked = true);
                host.Do(() => host.Vlc.Time = bar.Maximum - 1000);
                // Waiting for the seek first keeps the under-3000 check below from passing on the
                // time before it.
                host.WaitFor(() => host.Vlc.Time > bar.Maximum - 2000, "the seek near the end");
                host.WaitFor(() => VideoPlayer.IsPlaying && host.Vlc.Time >= 0 && host.Vlc.Time < 3000, "the loop from the start");
            }
        }

        [Fact]
        public void VolumeSliderSetsTheVolumeAndMuteDisablesIt()
        {
            using (var host = playing())
            {
                var slider = host.Find<TrackBar>("volumeTrackBar");
                var mute = host.Find<CheckBox>("volumeCheckbox");
                host.Do(() => slider.Value = 40);
                // As with the seek bar, a Value set in code raises no Scroll.
                host.Call("volumeTrackBar_Scroll", slider, EventArgs.Empty);
                host.WaitFor(() => host.Vlc.Audio.Volume == 40, "the volume from the slider");

                // Checked set in code raises CheckedChanged, so mute needs no direct handler call.
                host.Do(() => mute.Checked = true);
                host.WaitFor(() => host.Vlc.Audio.IsMute, "mute");
                Assert.False(host.Get(() => slider.Enabled));
                host.Do(() => mute.Checked = false);
                host.WaitFor(() => !host.Vlc.Audio.IsMute, "unmute");
                Assert.True(host.Get(() => slider.Enabled));
            }
        }
    }
}
