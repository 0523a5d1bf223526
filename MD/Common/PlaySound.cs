using System;
using System.Media;

namespace MD.Common
{
    /// <summary>
    /// Plays a wave file through SoundPlayer. An empty SoundLocation plays nothing, and a missing or
    /// unplayable file is silently skipped. IsLooping stays true from PlayLooping to StopPlaying.
    /// </summary>
    public class PlaySound
    {
        private readonly SoundPlayer m_Player = new SoundPlayer();

        public string SoundLocation { get; set; } = "";
        public bool IsLooping { get; private set; }

        public void PlayOnce() => Play(p => p.Play());

        public void PlayLooping()
        {
            IsLooping = true;
            Play(p => p.PlayLooping());
        }

        public void StopPlaying()
        {
            IsLooping = false;
            m_Player.Stop();
        }

        private void Play(Action<SoundPlayer> play)
        {
            if (string.IsNullOrEmpty(SoundLocation)) return;
            try
            {
                if (m_Player.SoundLocation != SoundLocation) m_Player.SoundLocation = SoundLocation;
                // Loaded here, on the caller's thread: Mono loads inside its play thread otherwise, where a
                // missing file would be an unhandled exception.
                m_Player.Load();
                play(m_Player);
            }
            catch (Exception)
            {
                // A sound that cannot be played is not worth interrupting the match for.
            }
        }
    }
}
