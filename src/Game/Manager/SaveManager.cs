/*
 * Stores four on/off flags in PlayerPrefs as the ints 1 and 0 under their property names; each
 * getter gives its default when the key is absent, and each setter writes to disk at once.
 */
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// Flags kept across runs in PlayerPrefs. IsUnlock is set only by a paid purchase.
    /// </summary>
    public class SaveManager : Singleton<SaveManager>
    {
        public bool IsEnterFreeScene
        {
            get { return GetBool("IsEnterFreeScene", false); }
            set { SetBool("IsEnterFreeScene", value); }
        }

        public bool IsMapViewLampOpen
        {
            get { return GetBool("IsMapViewLampOpen", false); }
            set { SetBool("IsMapViewLampOpen", value); }
        }

        public bool IsMapViewSun
        {
            // The only flag that defaults to true.
            get { return GetBool("IsMapViewSun", true); }
            set { SetBool("IsMapViewSun", value); }
        }

        public bool IsUnlock
        {
            get { return GetBool("IsUnlock", false); }
            set { SetBool("IsUnlock", value); }
        }

        private static bool GetBool(string key, bool defaultValue)
        {
            // Any stored value other than 1 reads as false.
            return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
        }

        private static void SetBool(string key, bool value)
        {
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            // Saving on every set keeps the flag even if the app is killed before it quits
            // normally.
            PlayerPrefs.Save();
        }
    }
}
