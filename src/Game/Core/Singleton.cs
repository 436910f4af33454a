/*
 * Provides one lazily created instance of T per type argument, built with T's parameterless
 * constructor on the first read of Instance.
 */
namespace Game.Core
{
    public class Singleton<T> : EventObject where T : new()
    {
        private static T m_Instance;
        private static readonly object m_Lock = new object();
        public static T Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    // Double-checked lock: racing first reads create only one instance, and later
                    // reads skip the lock.
                    lock (m_Lock)
                    {
                        if (m_Instance == null)
                        {
                            m_Instance = new T();
                        }
                    }
                }
                return m_Instance;
            }
        }
    }
}
