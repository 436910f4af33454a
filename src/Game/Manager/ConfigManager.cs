/*
 * Loads the config text resource, parses it with JsonUtility and builds three lookups: items by
 * id, compositions by each ingredient id and maps by id. Init starts the load; OnConfigLoaded
 * fills the lookups and fires "game.parse_config", so the getters return null until that event.
 */
using System.Collections.Generic;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using Game.Main.Model;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// Reads the config bundle (one JSON text of items, compositions and maps) and fires
    /// "game.parse_config" once it is parsed.
    /// </summary>
    public class ConfigManager : Singleton<ConfigManager>
    {
        /// <summary>
        /// JsonUtility fills these fields by name, so they must match the JSON keys items, composes
        /// and maps.
        /// </summary>
        [System.Serializable]
        private class ConfigData
        {
            public List<ItemData> items;
            public List<ComposeData> composes;
            public List<MapData> maps;
        }

        private Dictionary<string, ItemData> itemDatas = new Dictionary<string, ItemData>();
        private Dictionary<string, List<ComposeData>> composeDatas = new Dictionary<string, List<ComposeData>>();
        private Dictionary<int, MapData> mapDatas = new Dictionary<int, MapData>();

        public override void Init()
        {
            ResourceLoader loader = new ResourceLoader("config", "config");
            loader.Bind(LoadEvent.LOAD_COMPLETE, OnConfigLoaded);
            loader.Load();
        }

        private void OnConfigLoaded(BaseEvent evt)
        {
            ResourceLoader loader = evt.sender as ResourceLoader;
            ConfigData config = JsonUtility.FromJson<ConfigData>((loader.resource as TextAsset).text);
            loader.Destroy();
            // Clearing first makes a second load replace the lookups instead of merging into them.
            itemDatas.Clear();
            composeDatas.Clear();
            mapDatas.Clear();
            foreach (ItemData item in config.items)
            {
                // A repeated id keeps the later entry.
                itemDatas[item.id] = item;
            }
            // A composition is found from either of its two ingredients.
            foreach (ComposeData compose in config.composes)
            {
                // A composition whose two ids are equal is added twice to that one list.
                AddCompose(compose.id1, compose);
                AddCompose(compose.id2, compose);
            }
            foreach (MapData map in config.maps)
            {
                mapDatas[map.id] = map;
            }
            Fire(new BaseEvent("game.parse_config"));
        }

        private void AddCompose(string id, ComposeData compose)
        {
            if (!composeDatas.ContainsKey(id))
            {
                composeDatas.Add(id, new List<ComposeData>());
            }
            composeDatas[id].Add(compose);
        }

        public ItemData GetItemData(string id)
        {
            ItemData data;
            // A null id gives null here, since Dictionary.TryGetValue throws on a null key.
            return id != null && itemDatas.TryGetValue(id, out data) ? data : null;
        }

        public List<ComposeData> GetComposeData(string id)
        {
            List<ComposeData> list;
            // Returns the shared list itself, not a copy; a null id throws ArgumentNullException.
            return composeDatas.TryGetValue(id, out list) ? list : null;
        }

        public MapData GetMapData(int id)
        {
            MapData data;
            return mapDatas.TryGetValue(id, out data) ? data : null;
        }
    }
}
