/*
 * Checks the picture controls of a VideoPlayer shown in a live Host. Each test opens a Host inside
 * using so its form is disposed, loads Host.Clip, then clicks named buttons or sets named up-downs
 * and reads the VLC control back through Host.Get. Playback waits go through Host.WaitFor because
 * VLC changes state asynchronously.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalteRex;
using Xunit;

namespace VideoPlayerTests
{
    public class AdjustmentTests
    {
        /// <summary>A host whose test panel, hidden by the default constructor, is shown.</summary>
        private static Host withTestPanel()
        {
            var host = new Host();
            // Button.PerformClick does nothing on a control that cannot be selected, so the
            // buttons in this panel need it visible for Host.Click to reach them.
            host.Do(() => host.Find<Panel>("vlcControlsPanel").Show());
            return host;
        }

        /// <summary>
        /// Returns the five values in the order brightness, contrast, saturation, hue, gamma that
        /// every expected array uses; the neutral set is 1, 1, 1, 0, 1.
        /// </summary>
        private static float[] adjustments(Host host)
        {
            return host.Get(() =>
            {
                var a = host.Vlc.Video.Adjustments;
                return new[] { a.Brightness, a.Contrast, a.Saturation, a.Hue, a.Gamma };
            });
        }

        [Fact]
        public void BrighterResetAndUpDownsSetThePlayersAdjustments()
        {
            using (var host = withTestPanel())
            {
                // True loads with brightness 1.3 and contrast 1.6; loading again with false brings
                // all five back to neutral.
                host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, true));
                Assert.Equal(new[] { 1.3f, 1.6f, 1f, 0f, 1f }, adjustments(host));
                host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, false));
                Assert.Equal(new[] { 1f, 1f, 1f, 0f, 1f }, adjustments(host));

                // The brighter button applies the same pair as the true flag.
                host.Click("videoBrighterButton");
                Assert.Equal(new[] { 1.3f, 1.6f, 1f, 0f, 1f }, adjustments(host));
                host.Do(() =>
                {
                    // Values set in code raise ValueChanged, so each up-down reaches its
                    // adjustment while brightness and contrast keep the brighter pair.
                    host.Find<NumericUpDown>("saturationUpDown").Value = 2.5m;
                    host.Find<NumericUpDown>("hueUpDown").Value = 90;
                    host.Find<NumericUpDown>("gammaUpDown").Value = 2;
                });
                Assert.Equal(new[] { 1.3f, 1.6f, 2.5f, 90f, 2f }, adjustments(host));
                host.Click("vlcResetButton");
                Assert.Equal(new[] { 1f, 1f, 1f, 0f, 1f }, adjustments(host));
            }
        }

        [Fact]
        public void MagnifyRebuildsThePlayerWithTheFilterAndPlaysFromTheStart()
        {
            using (var host = withTestPanel())
            {
                host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, true));
                // Passing 2000 ms lets the check under 2000 below tell a restart from playback
                // that simply went on.
                host.WaitFor(() => VideoPlayer.IsPlaying && host.Vlc.Time > 2000, "two seconds of playback");
                var before = host.Vlc;

                host.Click("vlcMagnifyButton");
                // Magnify builds a new VlcControl carrying the filter instead of changing the one
                // kept above.
                Assert.NotSame(before, host.Vlc);
                Assert.Contains("--video-filter=adjust:magnify", host.Vlc.VlcMediaplayerOptions);
                host.WaitFor(() => VideoPlayer.IsPlaying && host.Vlc.Time >= 0 && host.Vlc.Time < 2000, "playback from the start");
                // Brightness 1.3 from the true flag survives the rebuild.
                Assert.Equal(1.3f, adjustments(host)[0]);
            }
        }

        [Fact]
        public void SnapshotSavesUnderPicturesNamedAfterTheMedia()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "Snapshots");
            var taken = new HashSet<string>(Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName) : new string[0]);
            // Takes the first two names the folder lacks, from clip.jpg then clip [1].jpg onward;
            // if clip.jpg exists they are clip [1].jpg and clip [2].jpg, so the finally block
            // deletes only files this test made.
            var names = new[] { "clip.jpg" }.Concat(Enumerable.Range(1, 100).Select(n => "clip [" + n + "].jpg"))
                .Where(name => !taken.Contains(name)).Take(2).Select(name => Path.Combine(folder, name)).ToArray();
            using (var host = withTestPanel())
            {
                host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, false));
                host.WaitFor(() => VideoPlayer.IsPlaying && host.Vlc.Time > 500, "a picture on screen");
                try
                {
                    foreach (string name in names)
                    {
                        host.Click("vlcSnapshotButton");
                        // A file can exist before it is written, so the wait also needs a nonzero
                        // length.
                        host.WaitFor(() => File.Exists(name) && new FileInfo(name).Length > 0, name);
                    }
                }
                finally
                {
                    foreach (string name in names) { File.Delete(name); }
                }
            }
        }

        [Fact]
        public void PlayerBuiltWithOptionsTakesTheDockAndItsOwnControl()
        {
            // NotSame shows the player given options built its own control rather than reusing the
            // first host's.
            using (var first = new Host())
            using (var host = new Host(() => new VideoPlayer(DockStyle.Left, new[] { "--video-filter=magnify" })))
            {
                Assert.Equal(DockStyle.Left, host.Player.Dock);
                Assert.NotSame(first.Vlc, host.Vlc);
                Assert.Contains("--video-filter=magnify", host.Vlc.VlcMediaplayerOptions);
                host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, false));
                // IsPlaying is static, so the second check ties playback to this host's control.
                host.WaitFor(() => VideoPlayer.IsPlaying && host.Vlc.IsPlaying, "playback through its own control");
            }
        }
    }
}
