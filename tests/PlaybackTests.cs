using DalteRex;
using Xunit;

namespace VideoPlayerTests
{
    public class PlaybackTests
    {
        [Fact]
        public void LoadAndPlayVideoPlaysTheClip()
        {
            using (var host = new Host())
            {
                host.Do(() => host.Player.LoadAndPlayVideo(Host.Clip, false));
                host.WaitFor(() => VideoPlayer.IsPlaying, "playback");
            }
        }
    }
}
