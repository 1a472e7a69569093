using System.Media;

namespace GALRARIX.Common {
    /// <summary>
    /// Plays a sound file over and over until stopped. No location means no sound.
    /// </summary>
    public class PlaySound
    {
        private readonly SoundPlayer m_oPlayer = new SoundPlayer();

        public string SoundLocation { get; set; }

        public bool IsLooping { get; private set; }

        public void PlayLooping()
        {
            if (string.IsNullOrEmpty(SoundLocation)) {
                return;
            }
            m_oPlayer.SoundLocation = SoundLocation;
            m_oPlayer.PlayLooping();
            IsLooping = true;
        }

        public void StopPlaying()
        {
            m_oPlayer.Stop();
            IsLooping = false;
        }
    }
}
