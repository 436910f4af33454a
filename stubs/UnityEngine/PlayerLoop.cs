// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// the player loop (EngineHost — driven by the host and tests), Time, coroutines and yield instructions.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// A frame-counted player loop driven by tests and the host. Each Step advances the frame and
    /// starts newly live behaviours. It then sends Update, resumes coroutines, sends LateUpdate and
    /// OnGUI, and resumes end-of-frame waits. Last, it runs queued destroys until none remain.
    /// Messages are looked up by reflection on name and argument count and cached per type, and a
    /// thrown exception is reported while the loop goes on. UpdateState keeps Awake, OnEnable and
    /// OnDisable in step with an object's activity. Time values derive from the frame count at
    /// sixty frames per second.
    /// </summary>
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// The operation completes one frame after it is made and reports progress only as 0 or 1,
        /// while Unity's operations take as long as their work and report progress in between.
        /// </summary>
        readonly int m_DoneFrame = EngineHost.frame + 1;   // done from the next frame on
        public bool isDone => EngineHost.frame >= m_DoneFrame;
        public float progress => isDone ? 1f : 0f;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal object m_Wait;
        internal double m_ResumeAt;
        internal int m_Frame;     // frame of the last step
        internal bool m_Done;
    }

    public class Time
    {
        /// <summary>
        /// Fixed at one sixtieth of a second in this stub, where Unity gives the measured length of
        /// the last frame.
        /// </summary>
        public static float deltaTime => 1f / 60f;
        public static float time => (float)EngineHost.Now;
        public static int frameCount => EngineHost.frame;
        /// <summary>
        /// Follows the frame count exactly like time in this stub, where Unity's
        /// realtimeSinceStartup tracks real elapsed time whether or not frames advance.
        /// </summary>
        public static float realtimeSinceStartup => (float)EngineHost.Now;
    }

    /// <summary>The stand-in's player loop; the host and tests drive it.</summary>
    public static class EngineHost
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> pending = new List<Object>();
        static readonly Dictionary<(System.Type, string), MethodInfo> methods = new Dictionary<(System.Type, string), MethodInfo>();
        internal static readonly Dictionary<MonoBehaviour, List<string>> guiLabels = new Dictionary<MonoBehaviour, List<string>>();
        internal static MonoBehaviour guiOwner;
        internal static System.Action<System.Exception> exceptionHandler;   // set by BuglyAgent
        internal static int frame;
        internal static double Now => frame / 60.0;

        public static void Step()
        {
            frame++;
            Input.BeginFrame();
            foreach (var mb in behaviours.ToArray())
                if (mb.m_Live && !mb.m_Started && !mb.m_Destroyed) { mb.m_Started = true; Call(mb, "Start"); }
            // No FixedUpdate pass runs in this stub, unlike Unity, which sends FixedUpdate on its
            // fixed timestep.
            Each("Update");
            ResumeCoroutines(false);
            Each("LateUpdate");
            guiLabels.Clear();
            foreach (var mb in behaviours.ToArray())
                if (mb.m_Live && mb.m_Started && !mb.m_Destroyed) { guiOwner = mb; Call(mb, "OnGUI"); guiOwner = null; }
            ResumeCoroutines(true);
            while (pending.Count > 0)
            {
                var list = pending.ToArray();
                pending.Clear();
                foreach (var o in list) DestroyNow(o);
            }
            behaviours.RemoveAll(b => b.m_Destroyed);
        }

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++) Step();
        }

        public static void Focus(bool focus)
        {
            foreach (var mb in behaviours.ToArray())
                if (mb.m_Live && !mb.m_Destroyed) Call(mb, "OnApplicationFocus", focus);
        }

        public static void Quit()
        {
            foreach (var root in roots.ToArray()) DestroyNow(root);
            pending.Clear();
            behaviours.RemoveAll(b => b.m_Destroyed);
        }

        public static void Reset()
        {
            foreach (var root in roots) Mark(root.transform);
            roots.Clear();
            behaviours.Clear();
            coroutines.Clear();
            pending.Clear();
            guiLabels.Clear();
            exceptionHandler = null;
            frame = 0;
            Input.Reset();
            Screen.SetDevice(1280, 720);
            EventSystems.EventSystem.current = null;
            Shader.s_Globals.Clear();
            GUI.backgroundColor = Color.white;
            Random.s_Rng = new System.Random(1);
        }
        static void Mark(Transform t)
        {
            t.m_GameObject.m_Destroyed = true;
            foreach (var c in t.m_GameObject.m_Components) c.m_Destroyed = true;
            foreach (var child in t.m_Children) Mark(child);
        }

        /// <summary>Object at "a/b/c" from a root's name (a plain name also matches at any depth); inactive objects included.</summary>
        public static GameObject Find(string path) => Find(path, true);

        internal static GameObject Find(string path, bool includeInactive)
        {
            if (string.IsNullOrEmpty(path)) return null;
            bool anchored = path.StartsWith("/");
            var parts = path.TrimStart('/').Split('/');
            foreach (var root in roots)
            {
                if (root.name != parts[0] || (!includeInactive && !root.m_Active)) continue;
                var t = root.transform;
                for (int i = 1; i < parts.Length && t != null; i++) t = t.Child(parts[i], includeInactive);
                if (t != null) return t.gameObject;
            }
            if (anchored || parts.Length > 1) return null;
            foreach (var root in roots)
                foreach (var t in root.GetComponentsInChildren<Transform>(includeInactive))
                    if (t.name == path) return t.gameObject;
            return null;
        }

        // ---- behaviour state ----

        internal static void Refresh(GameObject go)
        {
            foreach (var mb in go.GetComponentsInChildren<MonoBehaviour>(true)) UpdateState(mb);
        }

        /// <summary>Brings one behaviour's Awake/OnEnable/OnDisable state in line with its object.</summary>
        internal static void UpdateState(MonoBehaviour mb)
        {
            var go = mb.m_GameObject;
            if (mb.m_Destroyed || go == null) return;
            bool active = go.m_Scene && !go.m_Destroyed && go.activeInHierarchy;
            if (active && !mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Call(mb, "Awake");
                if (mb.m_Destroyed) return;
                active = go.m_Scene && !go.m_Destroyed && go.activeInHierarchy;
            }
            bool want = active && mb.m_Enabled;
            if (want && !mb.m_Live) { mb.m_Live = true; Call(mb, "OnEnable"); }
            else if (!want && mb.m_Live) { mb.m_Live = false; Call(mb, "OnDisable"); }
            if (!go.activeInHierarchy) StopCoroutine(mb, null);
        }

        static void Each(string message)
        {
            foreach (var mb in behaviours.ToArray())
                if (mb.m_Live && mb.m_Started && !mb.m_Destroyed) Call(mb, message);
        }

        /// <summary>Calls a message if the behaviour's class (or a base) declares it; an exception is logged and the loop goes on.</summary>
        static void Call(MonoBehaviour mb, string message, params object[] args)
        {
            var mi = FindMethod(mb.GetType(), message, args.Length);
            if (mi == null) return;
            try
            {
                var result = mi.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, args, null);
                if (result is IEnumerator routine) StartCoroutine(mb, routine);
            }
            catch (System.Exception e) { Report(e); }
        }

        static MethodInfo FindMethod(System.Type type, string name, int argCount)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == argCount) { found = m; break; }
            return methods[(type, name)] = found;
        }

        internal static void Report(System.Exception e)
        {
            // Like Unity's console: the message, then the game's frames (the stand-in's own calls cut off).
            var frames = new List<string>();
            foreach (var f in (e.StackTrace ?? "").Split('\n'))
            {
                if (f.Contains("InvokeStub_") || f.Contains("UnityEngine.EngineHost.") || f.Contains("System.Reflection.")) break;
                frames.Add(f.TrimEnd());
            }
            Debug.LogError(e.GetType().Name + ": " + e.Message + (frames.Count > 0 ? "\n" + string.Join("\n", frames) : ""));
            exceptionHandler?.Invoke(e);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new System.NullReferenceException("routine is null");
            if (owner.m_Destroyed || !owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { m_Owner = owner, m_Routine = routine };
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        /// <summary>Stops one coroutine of the owner, or all of them when routine is null.</summary>
        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            foreach (var c in coroutines.ToArray())
                if (ReferenceEquals(c.m_Owner, owner) && (routine == null || c == routine)) { c.m_Done = true; coroutines.Remove(c); }
        }

        static void Advance(Coroutine c)
        {
            c.m_Frame = frame;
            bool more;
            try { more = c.m_Routine.MoveNext(); }
            catch (System.Exception e) { Report(e); more = false; }
            if (c.m_Done) return;
            if (!more)
            {
                c.m_Done = true;
                coroutines.Remove(c);
                foreach (var parent in coroutines.ToArray())
                    if (parent.m_Wait == c && !parent.m_Done) Advance(parent);
                return;
            }
            var wait = c.m_Routine.Current;
            if (wait is IEnumerator nested) wait = c.m_Owner.StartCoroutine(nested);
            if (wait is WaitForSeconds w) c.m_ResumeAt = Now + w.m_Seconds - 1e-9;
            c.m_Wait = wait;
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var c in coroutines.ToArray())
            {
                if (c.m_Done) continue;
                if (c.m_Owner.m_Destroyed || !c.m_Owner.m_GameObject.activeInHierarchy) { c.m_Done = true; coroutines.Remove(c); continue; }
                if ((c.m_Wait is WaitForEndOfFrame) != endOfFrame) continue;
                if (!endOfFrame)
                {
                    if (c.m_Frame == frame) continue;
                    bool ready = c.m_Wait switch
                    {
                        WaitForSeconds _ => Now >= c.m_ResumeAt,
                        AsyncOperation op => op.isDone,
                        Coroutine nested => nested.m_Done,
                        _ => true,
                    };
                    if (!ready) continue;
                }
                Advance(c);
            }
        }

        // ---- destruction ----

        internal static void DestroyLater(Object obj)
        {
            if (Object.IsNull(obj) || pending.Contains(obj)) return;
            pending.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
                return;
            }
            if (obj is GameObject go)
            {
                var all = go.GetComponentsInChildren<MonoBehaviour>(true);
                foreach (var mb in all)
                    if (mb.m_Live) { mb.m_Live = false; Call(mb, "OnDisable"); }
                foreach (var mb in all)
                    if (mb.m_Awoken && !mb.m_Destroyed) Call(mb, "OnDestroy");
                if (go.m_Destroyed) return;
                var t = go.transform;
                if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
                else roots.Remove(go);
                Mark(t);
                foreach (var mb in all) StopCoroutine(mb, null);
                return;
            }
            if (obj is MonoBehaviour m)
            {
                if (m.m_Live) { m.m_Live = false; Call(m, "OnDisable"); }
                if (m.m_Awoken) Call(m, "OnDestroy");
                StopCoroutine(m, null);
            }
            if (obj is Component c) c.m_GameObject?.m_Components.Remove(c);
            obj.m_Destroyed = true;
        }

        // ---- hierarchy dump ----

        public static string Tree(string path = null)
        {
            var sb = new StringBuilder();
            if (path == null)
                foreach (var root in roots) Dump(root.transform, 0, sb);
            else
            {
                var go = Find(path, true);
                if (go == null) return "no object at " + path + "\n";
                Dump(go.transform, 0, sb);
            }
            return sb.ToString();
        }

        static void Dump(Transform t, int depth, StringBuilder sb)
        {
            var go = t.gameObject;
            sb.Append(' ', depth * 2).Append(go.name);
            if (!go.activeSelf) sb.Append(" [inactive]");
            sb.Append(" pos=").Append(t.localPosition).Append(" scale=").Append(t.localScale);
            float rot = t.localEulerAngles.z;
            if (rot != 0) sb.Append(" rot=").Append(Mathf.Short(rot));
            if (go.layer != 0) sb.Append(" layer=").Append(go.layer);
            var comps = new List<string>();
            foreach (var c in go.m_Components)
                if (!(c is Transform)) comps.Add(Describe(c));
            if (comps.Count > 0) sb.Append(" : ").Append(string.Join(" ", comps));
            sb.Append('\n');
            foreach (var child in t.m_Children) Dump(child, depth + 1, sb);
        }

        static string Describe(Component c)
        {
            string state = c switch
            {
                UI.Image i => "color=" + i.color + " fill=" + Mathf.Short(i.fillAmount) + (i.sprite != null ? " sprite=" + i.sprite.name : ""),
                UI.Text x => Quote(x.text),
                UI.InputField f => Quote(f.text),
                AudioSource a => "clip=" + (a.clip != null ? a.clip.name : "none") + (a.isPlaying ? " playing" : " stopped"),
                BoxCollider2D b => "size=" + b.size,
                Camera cam => "size=" + Mathf.Short(cam.orthographicSize),
                SpriteRenderer s => s.sprite != null ? "sprite=" + s.sprite.name : "",
                _ => Members(c),
            };
            if (c is MonoBehaviour mb && guiLabels.TryGetValue(mb, out var labels))
                foreach (var l in labels) state += (state.Length > 0 ? " " : "") + "button=" + Quote(l);
            if (c is Behaviour be && !be.enabled) state += (state.Length > 0 ? " " : "") + "off";
            return c.GetType().Name + (state.Length > 0 ? "(" + state + ")" : "");
        }

        static string Members(Component c)
        {
            var parts = new List<string>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
            var t = c.GetType();
            foreach (var f in t.GetFields(flags)) AddMember(parts, f.Name, f.FieldType, () => f.GetValue(c));
            foreach (var p in t.GetProperties(flags))
                if (p.CanRead && p.GetIndexParameters().Length == 0) AddMember(parts, p.Name, p.PropertyType, () => p.GetValue(c));
            return string.Join(" ", parts);
        }

        static void AddMember(List<string> parts, string name, System.Type type, System.Func<object> get)
        {
            if (!(type == typeof(bool) || type == typeof(int) || type == typeof(uint) || type == typeof(float) || type == typeof(string)
                  || type.IsEnum || type == typeof(Vector2) || type == typeof(Vector3))) return;
            object v;
            try { v = get(); } catch { return; }
            if (v == null) return;
            string s = v switch
            {
                bool b => b ? "true" : "false",
                float f => Mathf.Short(f),
                string str => Quote(str),
                _ => System.Convert.ToString(v, CultureInfo.InvariantCulture),
            };
            parts.Add(name + "=" + s);
        }

        static string Quote(string s) => "\"" + (s ?? "").Replace("\n", "\\n") + "\"";
    }
}
