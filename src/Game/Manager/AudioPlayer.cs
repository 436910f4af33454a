using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// An audio source made by AudioManager.CreateAudioPlayer. A spatial player is heard more
    /// quietly the farther its object is from the camera.
    /// </summary>
    public class AudioPlayer
    {
        public AudioSource source;
        public bool isSpatial;

        public AudioPlayer(AudioSource source, bool isSpatial)
        {
            this.source = source;
            this.isSpatial = isSpatial;
        }
    }
}
