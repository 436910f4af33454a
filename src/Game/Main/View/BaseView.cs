using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// A view made from a UI prefab: the prefab is loaded, copied under the parent, and then
    /// OnLoaded lets the view find its children. Destroy removes the copy.
    /// </summary>
    public class BaseView : EventObject
    {
        public string viewName;
        public Transform transform;
        private Transform parent;
        private ResourceLoader loader;

        public BaseView(string prefabPath, Transform parent)
        {
            this.parent = parent;
            loader = new ResourceLoader(prefabPath, prefabPath.Substring(prefabPath.LastIndexOf('/') + 1) + ".prefab");
            loader.Bind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            loader.Load();
        }

        private void OnLoadComplete(BaseEvent evt)
        {
            GameObject go = Object.Instantiate(loader.resource) as GameObject;
            go.name = viewName;
            transform = go.transform;
            transform.SetParent(parent, false);
            loader.Destroy();
            loader = null;
            OnLoaded();
        }

        protected virtual void OnLoaded()
        {
        }

        public Transform GetChild(string path)
        {
            return transform.Find(path);
        }

        /// <summary>
        /// A view closed before its prefab arrived is never shown.
        /// </summary>
        public override void Destroy()
        {
            if (loader != null)
            {
                loader.UnBind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
                loader = null;
            }
            if (transform != null)
            {
                Object.Destroy(transform.gameObject);
                transform = null;
            }
            base.Destroy();
        }
    }
}
