// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// Camera (orthographic mapping only), Sprite, SpriteRenderer, AudioClip, AudioSource (no sound device).
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public float aspect => (float)Screen.width / Screen.height;

        /// <summary>
        /// Unlike Unity, which returns the first enabled camera tagged "MainCamera", this stub
        /// ignores tags and returns the first enabled camera it meets in an active hierarchy,
        /// walking the root objects in order.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (var root in EngineHost.roots)
                    foreach (var cam in root.GetComponentsInChildren<Camera>())
                        if (cam.enabled) return cam;
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            var c = transform.position;
            return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect,
                               c.y + (p.y / Screen.height - 0.5f) * 2 * orthographicSize,
                               c.z + p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var c = transform.position;
            return new Vector3(((p.x - c.x) / (2 * orthographicSize * aspect) + 0.5f) * Screen.width,
                               ((p.y - c.y) / (2 * orthographicSize) + 0.5f) * Screen.height,
                               p.z - c.z);
        }
    }

    public sealed class Sprite : Object
    {
        internal Sprite(string name) { this.name = name; }
    }

    public sealed class SpriteRenderer : Behaviour
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class AudioClip : Object
    {
        internal AudioClip(string name, float length) { this.name = name; this.length = length; }
        public float length { get; }
    }

    public sealed class AudioSource : Behaviour
    {
        double m_EndAt, m_OneShotEndAt;
        bool m_Playing;
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }

        public bool isPlaying => (m_Playing && (loop || EngineHost.Now < m_EndAt)) || EngineHost.Now < m_OneShotEndAt;

        public void Play()
        {
            if (clip == null) return;
            m_Playing = true;
            m_EndAt = EngineHost.Now + clip.length;
        }

        public void Stop()
        {
            m_Playing = false;
            m_OneShotEndAt = 0;
        }

        public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip != null) m_OneShotEndAt = System.Math.Max(m_OneShotEndAt, EngineHost.Now + clip.length);
        }
    }
}
