// Replacement for the Vlc.DotNet.Core types that src/VideoPlayer.cs uses: the event arguments of
// VlcControl's events, the media it reports, and VLC's player states.
using System;

namespace Vlc.DotNet.Core
{
    public class VlcMediaPlayerPositionChangedEventArgs : EventArgs { }
    public class VlcMediaPlayerEndReachedEventArgs : EventArgs { }
    public class VlcMediaPlayerPlayingEventArgs : EventArgs { }
    public class VlcMediaPlayerPausedEventArgs : EventArgs { }
    public class VlcMediaPlayerStoppedEventArgs : EventArgs { }
    public class VlcMediaPlayerOpeningEventArgs : EventArgs { }
    public class VlcMediaPlayerMediaChangedEventArgs : EventArgs { }
    public class VlcMediaPlayerVideoOutChangedEventArgs : EventArgs { }

    public class VlcMediaPlayerLengthChangedEventArgs : EventArgs
    {
        public VlcMediaPlayerLengthChangedEventArgs(long newLength) { NewLength = newLength; }

        /// <summary>The new length of the media, in ms.</summary>
        public long NewLength { get; }
    }

    public class VlcMedia
    {
        public VlcMedia(string title) { Title = title; }

        public string Title { get; }
    }
}

namespace Vlc.DotNet.Core.Interops.Signatures
{
    /// <summary>VLC's player states, in libvlc's order.</summary>
    public enum MediaStates { NothingSpecial, Opening, Buffering, Playing, Paused, Stopped, Ended, Error }
}
