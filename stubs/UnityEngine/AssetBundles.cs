// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// asset bundles read from the stand-in's own JSON files, their requests, AssetBundleManifest, TextAsset.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle => m_Bundle;
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset => m_Asset;
    }

    public class TextAsset : Object
    {
        public TextAsset() : this("") { }
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
    }

    public class AssetBundleManifest : Object
    {
        internal readonly Dictionary<string, string[]> m_Dependencies = new Dictionary<string, string[]>();

        public string[] GetAllDependencies(string assetBundleName)
        {
            var result = new List<string>();
            Walk(assetBundleName, result);
            result.Remove(assetBundleName);
            return result.ToArray();
        }

        void Walk(string bundle, List<string> result)
        {
            if (!m_Dependencies.TryGetValue(bundle, out var deps)) return;
            foreach (var d in deps)
                if (!result.Contains(d)) { result.Add(d); Walk(d, result); }
        }
    }

    public class AssetBundle : Object
    {
        readonly List<Object> m_Assets = new List<Object>();
        readonly List<string> m_Keys = new List<string>();   // asset names in the file (a prefab's object keeps its node name)

        /// <summary>
        /// The bundle is read in full before the request is returned, whereas Unity loads it in the
        /// background and the request may still be running when handed back.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) => new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path) };

        /// <summary>Reads a bundle file in the stand-in's JSON format; null (and an error log) when missing or unreadable.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            JsonDocument doc;
            try { doc = JsonDocument.Parse(File.ReadAllText(path)); }
            catch (System.Exception e) when (e is IOException || e is JsonException || e is System.UnauthorizedAccessException || e is System.ArgumentException)
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            var bundle = new AssetBundle { name = BundleName(path) };
            using (doc)
            {
                var entries = new List<JsonElement>();
                if (doc.RootElement.TryGetProperty("assets", out var assets))
                    foreach (var a in assets.EnumerateArray()) entries.Add(a);
                var slots = new Object[entries.Count];
                for (int i = 0; i < entries.Count; i++) slots[i] = bundle.ReadAsset(entries[i]);
                bundle.m_Assets.AddRange(slots);
                for (int i = 0; i < entries.Count; i++)
                    if (Str(entries[i], "type") == "GameObject" && entries[i].TryGetProperty("object", out var node))
                        slots[i] = bundle.BuildNode(node, null);
                bundle.m_Assets.Clear();
                for (int i = 0; i < entries.Count; i++)
                    if ((object)slots[i] != null) { bundle.m_Assets.Add(slots[i]); bundle.m_Keys.Add(Str(entries[i], "name") ?? ""); }
            }
            return bundle;
        }

        static string BundleName(string path)
        {
            var rel = Path.GetRelativePath(Path.GetFullPath(Application.streamingAssetsPath), Path.GetFullPath(path)).Replace('\\', '/');
            return rel.StartsWith("..") ? Path.GetFileName(path) : rel;
        }

        static string Str(JsonElement e, string key) =>
            e.ValueKind == JsonValueKind.Object && e.TryGetProperty(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;

        Object ReadAsset(JsonElement e)
        {
            string assetName = Str(e, "name") ?? "", type = Str(e, "type");
            switch (type)
            {
                case "GameObject": return null;   // built in a second pass, once sprites exist
                case "Sprite": return new Sprite(assetName);
                case "TextAsset": return new TextAsset(Str(e, "text") ?? "") { name = assetName };
                case "AudioClip":
                    return new AudioClip(assetName, e.TryGetProperty("length", out var len) ? len.GetSingle() : 0f);
                case "AssetBundleManifest":
                    var manifest = new AssetBundleManifest { name = assetName };
                    if (e.TryGetProperty("dependencies", out var deps))
                        foreach (var p in deps.EnumerateObject())
                        {
                            var list = new List<string>();
                            foreach (var d in p.Value.EnumerateArray()) list.Add(d.GetString());
                            manifest.m_Dependencies[p.Name] = list.ToArray();
                        }
                    return manifest;
                default:
                    Debug.LogWarning("AssetBundle " + name + ": unknown asset type " + type + " for " + assetName);
                    return null;
            }
        }

        GameObject BuildNode(JsonElement n, Transform parent)
        {
            var go = new GameObject(Str(n, "name") ?? "GameObject", false);
            var t = go.transform;
            if (n.TryGetProperty("active", out var active)) go.m_Active = active.GetBoolean();
            if (n.TryGetProperty("layer", out var layer)) go.layer = layer.GetInt32();
            if (n.TryGetProperty("position", out var pos)) t.localPosition = (Vector3)Convert(pos, typeof(Vector3));
            if (n.TryGetProperty("scale", out var scale)) t.localScale = (Vector3)Convert(scale, typeof(Vector3));
            if (n.TryGetProperty("rotation", out var rot)) t.localRotation = Quaternion.Euler(0, 0, rot.GetSingle());
            if (parent != null) { t.m_Parent = parent; parent.m_Children.Add(t); }
            if (n.TryGetProperty("components", out var comps))
                foreach (var c in comps.EnumerateArray()) AddComponent(go, c);
            if (n.TryGetProperty("children", out var children))
                foreach (var c in children.EnumerateArray()) BuildNode(c, t);
            return go;
        }

        void AddComponent(GameObject go, JsonElement c)
        {
            string typeName = Str(c, "type");
            var type = ComponentType(typeName);
            if (type == null) { Debug.LogWarning("AssetBundle " + name + ": unknown component type " + typeName); return; }
            var comp = go.AddComponent(type);
            foreach (var p in c.EnumerateObject())
            {
                if (p.Name == "type") continue;
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
                var field = type.GetField(p.Name, flags);
                var prop = field == null ? type.GetProperty(p.Name, flags) : null;
                var memberType = field?.FieldType ?? (prop != null && prop.CanWrite ? prop.PropertyType : null);
                object value = memberType == null ? null : Convert(p.Value, memberType);
                if (value == null && memberType != typeof(string))
                {
                    Debug.LogWarning("AssetBundle " + name + ": can't set " + type.Name + "." + p.Name);
                    continue;
                }
                if (field != null) field.SetValue(comp, value); else prop.SetValue(comp, value);
            }
        }

        static readonly Dictionary<string, System.Type> s_Types = new Dictionary<string, System.Type>();

        static System.Type ComponentType(string typeName)
        {
            if (typeName == null) return null;
            if (s_Types.TryGetValue(typeName, out var found)) return found;
            foreach (var asm in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                System.Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (var t in types)
                    if (t != null && !t.IsAbstract && typeof(Component).IsAssignableFrom(t) && (t.FullName == typeName || (found == null && t.Name == typeName)))
                    {
                        found = t;
                        if (t.FullName == typeName) break;
                    }
                if (found != null && found.FullName == typeName) break;
            }
            if (found != null) s_Types[typeName] = found;
            return found;
        }

        object Convert(JsonElement v, System.Type t)
        {
            try
            {
                if (t == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
                if (t == typeof(bool)) return v.GetBoolean();
                if (t.IsEnum) return v.ValueKind == JsonValueKind.String ? System.Enum.Parse(t, v.GetString(), true) : System.Enum.ToObject(t, v.GetInt64());
                if (t.IsPrimitive) return System.Convert.ChangeType(v.GetDouble(), t, CultureInfo.InvariantCulture);
                if (t == typeof(Sprite))
                {
                    var spriteName = v.GetString();
                    foreach (var a in m_Assets)
                        if (a is Sprite s && string.Equals(s.name, spriteName, System.StringComparison.OrdinalIgnoreCase)) return s;
                    return new Sprite(spriteName);
                }
                var f = new List<float>();
                foreach (var x in v.EnumerateArray()) f.Add(x.GetSingle());
                float At(int i, float d) => i < f.Count ? f[i] : d;
                if (t == typeof(Vector2)) return new Vector2(At(0, 0), At(1, 0));
                if (t == typeof(Vector3)) return new Vector3(At(0, 0), At(1, 0), At(2, 0));
                if (t == typeof(Color)) return new Color(At(0, 0), At(1, 0), At(2, 0), At(3, 1));
            }
            catch (System.Exception e) when (e is System.InvalidOperationException || e is System.FormatException
                                             || e is System.ArgumentException || e is System.OverflowException) { }
            return null;
        }

        public Object LoadAsset(string name) => LoadAsset<Object>(name);

        /// <summary>By asset name, case-insensitive; the name may leave out the extension.</summary>
        public T LoadAsset<T>(string name) where T : Object
        {
            for (int i = 0; i < m_Assets.Count; i++)
                if (m_Assets[i] is T t && (string.Equals(m_Keys[i], name, System.StringComparison.OrdinalIgnoreCase)
                                           || string.Equals(Path.GetFileNameWithoutExtension(m_Keys[i]), name, System.StringComparison.OrdinalIgnoreCase)))
                    return t;
            return null;
        }

        /// <summary>
        /// As with LoadFromFileAsync, the asset is looked up at once and the request already holds
        /// it, whereas in Unity the load goes on over later frames.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync(string name) => new AssetBundleRequest { m_Asset = LoadAsset(name) };

        public T[] LoadAllAssets<T>() where T : Object
        {
            var list = new List<T>();
            foreach (var a in m_Assets)
                if (a is T t) list.Add(t);
            return list.ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (var a in m_Assets)
                {
                    if (a is GameObject go)
                        foreach (var t in go.GetComponentsInChildren<Transform>(true))
                        {
                            t.gameObject.m_Destroyed = true;
                            foreach (var c in t.gameObject.m_Components) c.m_Destroyed = true;
                        }
                    a.m_Destroyed = true;
                }
            m_Assets.Clear();
            m_Keys.Clear();
            m_Destroyed = true;
        }
    }
}
