/*
 * Plays audio clips, each loaded once by name and then kept in a cache. GetClip either hands back
 * a cached clip at once or loads it from the sound path and calls back when it arrives; PlaySound,
 * PlayMusic and PlayAudio all wait on it. Sound channels are AudioSources on one root object,
 * added as higher channel numbers are asked for. Players made by CreateAudioPlayer are tracked so
 * UpdateAudioPlayers can drop those whose source is gone and set spatial volume from the camera's
 * x.
 */
using System.Collections.Generic;
using Game.Const;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// Plays named clips, each loaded once from its own sound bundle: sounds on a few channels,
    /// the music looping on its own source, and audio players that belong to objects.
    /// </summary>
    public class AudioManager : Singleton<AudioManager>
    {
        // distance from the camera at which a spatial player falls silent
        private const float HEARING_RANGE = 15f;

        private GameObject root;
        private AudioSource music;
        private List<AudioSource> channels = new List<AudioSource>();
        private List<AudioPlayer> players = new List<AudioPlayer>();
        private Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

        public AudioManager()
        {
            root = new GameObject("AudioManager");
            music = root.AddComponent<AudioSource>();
            music.loop = true;
        }

        /// <summary>
        /// A cached clip calls onLoaded before GetClip returns; otherwise the call comes after the
        /// load. Two requests for the same uncached name each start their own loader, and the later
        /// result overwrites the cache.
        /// </summary>
        private void GetClip(string name, System.Action<AudioClip> onLoaded)
        {
            AudioClip clip;
            if (clips.TryGetValue(name, out clip))
            {
                onLoaded(clip);
                return;
            }
            ResourceLoader loader = new ResourceLoader(PathConst.SOUND + name, name);
            loader.Bind(LoadEvent.LOAD_COMPLETE, (evt) =>
            {
                // A resource that is not an AudioClip is cached as null by the as cast.
                clips[name] = loader.resource as AudioClip;
                loader.Destroy();
                onLoaded(clips[name]);
            });
            loader.Load();
        }

        public void PlaySound(string name, int channel)
        {
            // Channels are made on demand: PlaySound(name, 2) with no channels adds three sources,
            // numbers 0 to 2. A negative channel adds none and the indexer throws.
            while (channels.Count <= channel)
            {
                channels.Add(root.AddComponent<AudioSource>());
            }
            AudioSource source = channels[channel];
            // PlayOneShot lets sounds on one channel overlap instead of cutting each other off.
            GetClip(name, (clip) => source.PlayOneShot(clip));
        }

        public void PlayMusic(string name)
        {
            GetClip(name, (clip) =>
            {
                // The same clip that is already playing is not restarted.
                if (music.clip != clip || !music.isPlaying)
                {
                    music.clip = clip;
                    music.Play();
                }
            });
        }

        public AudioPlayer CreateAudioPlayer(Transform parent, bool isSpatial)
        {
            GameObject go = new GameObject("AudioPlayer");
            go.transform.SetParent(parent, false);
            AudioPlayer player = new AudioPlayer(go.AddComponent<AudioSource>(), isSpatial);
            players.Add(player);
            return player;
        }

        public void PlayAudio(string name, bool loop, AudioPlayer player)
        {
            GetClip(name, (clip) =>
            {
                // The player's object may have been destroyed while the clip loaded; Unity's null
                // check then skips it.
                if (player.source != null)
                {
                    player.source.clip = clip;
                    player.source.loop = loop;
                    player.source.Play();
                }
            });
        }

        public void StopAudio(AudioPlayer player)
        {
            if (player != null && player.source != null)
            {
                player.source.Stop();
            }
        }

        public void UpdateAudioPlayers(float cameraX)
        {
            // Walks backward so RemoveAt does not shift an unvisited player into the current
            // index.
            for (int i = players.Count - 1; i >= 0; i--)
            {
                AudioPlayer player = players[i];
                if (player.source == null)
                {
                    players.RemoveAt(i);
                }
                else if (player.isSpatial)
                {
                    // Volume falls linearly with horizontal distance: 6 units away gives 1 - 6/15
                    // = 0.6; 15 or more gives 0.
                    player.source.volume = Mathf.Clamp01(1 - Mathf.Abs(player.source.transform.position.x - cameraX) / HEARING_RANGE);
                }
            }
        }

        /// <summary>
        /// Stops and forgets every audio player; the music and sound channels go on.
        /// </summary>
        public void Clear()
        {
            foreach (AudioPlayer player in players)
            {
                StopAudio(player);
            }
            players.Clear();
        }
    }
}
