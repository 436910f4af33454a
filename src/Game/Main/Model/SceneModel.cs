using System.Collections.Generic;
using System.IO;
using Game.Component;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// The data of the scene being played: the items of the map, of the storage box and of the
    /// three vehicles, read from the save or filled from the map's layout. The storage box, the
    /// elevator (101), the estate car (102) and the cable car (103) are shared by every map, so
    /// they are kept in one shared file; each map keeps its own items and camera x. The next item
    /// index is shared too, so an item moved between maps keeps a unique index.
    /// </summary>
    public class SceneModel : Singleton<SceneModel>
    {
        private const uint FIRST_ITEM_INDEX = 10000;

        public List<ItemArchiveData> itemArchiveData = new List<ItemArchiveData>();
        public List<ItemArchiveData> storageboxData = new List<ItemArchiveData>();
        public List<ItemArchiveData> elevatorData = new List<ItemArchiveData>();
        public List<ItemArchiveData> estateCarData = new List<ItemArchiveData>();
        public List<ItemArchiveData> cableCarData = new List<ItemArchiveData>();
        public bool isSBArchiveExist;
        public bool isEmptyScene;
        public float cameraX;
        public uint maxItemIndex = FIRST_ITEM_INDEX;
        public bool isElevatorTransfer;
        public bool isEstateCarTransfer;
        public bool isCableCarTransfer;

        [System.Serializable]
        private class SharedArchive
        {
            public uint maxItemIndex;
            public List<ItemArchiveData> storageboxData;
            public List<ItemArchiveData> elevatorData;
            public List<ItemArchiveData> estateCarData;
            public List<ItemArchiveData> cableCarData;
        }

        [System.Serializable]
        private class MapArchive
        {
            public float cameraX;
            public List<ItemArchiveData> items;
        }

        public void InitData()
        {
            itemArchiveData.Clear();
            storageboxData.Clear();
            elevatorData.Clear();
            estateCarData.Clear();
            cableCarData.Clear();
            isSBArchiveExist = false;
            isEmptyScene = true;
            cameraX = 0;
        }

        public uint GenerateItemIndex()
        {
            return ++maxItemIndex;
        }

        public ItemData GetItemData(string id)
        {
            return Singleton<ConfigManager>.Instance.GetItemData(id);
        }

        public List<ComposeData> GetComposeData(string id)
        {
            return Singleton<ConfigManager>.Instance.GetComposeData(id);
        }

        /// <summary>
        /// The first loaded archive entry of an item id, wherever it lies (a custom object such as
        /// a character exists once).
        /// </summary>
        public ItemArchiveData GetItemArchiveData(string id)
        {
            foreach (List<ItemArchiveData> list in new[] { itemArchiveData, storageboxData, elevatorData, estateCarData, cableCarData })
            {
                ItemArchiveData data = list.Find(d => d.itemData.id == id);
                if (data != null)
                {
                    return data;
                }
            }
            return null;
        }

        private static string ArchiveFolder
        {
            get { return Path.Combine(Application.persistentDataPath, "archive"); }
        }

        private static string MapFile(int mapId)
        {
            return Path.Combine(ArchiveFolder, "map" + mapId + ".json");
        }

        private static string SharedFile
        {
            get { return Path.Combine(ArchiveFolder, "shared.json"); }
        }

        private static T Read<T>(string file) where T : class
        {
            return File.Exists(file) ? JsonUtility.FromJson<T>(File.ReadAllText(file)) : null;
        }

        private static void Write(string file, object data)
        {
            Directory.CreateDirectory(ArchiveFolder);
            File.WriteAllText(file, JsonUtility.ToJson(data));
        }

        /// <summary>
        /// Entries whose item id is no longer in the config are dropped.
        /// </summary>
        private List<ItemArchiveData> Link(List<ItemArchiveData> list)
        {
            List<ItemArchiveData> linked = new List<ItemArchiveData>();
            if (list != null)
            {
                foreach (ItemArchiveData data in list)
                {
                    data.itemData = GetItemData(data.id);
                    if (data.itemData != null)
                    {
                        linked.Add(data);
                    }
                }
            }
            return linked;
        }

        public void LoadArchiveData(int mapId)
        {
            InitData();
            SharedArchive shared = Read<SharedArchive>(SharedFile);
            if (shared != null)
            {
                maxItemIndex = shared.maxItemIndex;
                isSBArchiveExist = shared.storageboxData != null;
                storageboxData = Link(shared.storageboxData);
                elevatorData = Link(shared.elevatorData);
                estateCarData = Link(shared.estateCarData);
                cableCarData = Link(shared.cableCarData);
            }
            MapArchive map = Read<MapArchive>(MapFile(mapId));
            if (map != null)
            {
                isEmptyScene = false;
                cameraX = map.cameraX;
                itemArchiveData = Link(map.items);
            }
        }

        /// <summary>
        /// Box items (layer 9) go to the shared box list and vehicle passengers (101, 102, 103) to
        /// their vehicle's list when that vehicle is in this map; the saved lists of vehicles that
        /// are not here are kept as they are.
        /// </summary>
        public void SaveArchiveData(int mapId, List<BaseItem> items, float cameraX, uint maxItemIndex)
        {
            MapArchive map = new MapArchive { cameraX = cameraX, items = new List<ItemArchiveData>() };
            List<ItemArchiveData> box = new List<ItemArchiveData>();
            Dictionary<int, List<ItemArchiveData>> vehicles = new Dictionary<int, List<ItemArchiveData>>();
            foreach (BaseItem item in items)
            {
                ItemArchiveData data = item.archiveData;
                data.id = item.itemData.id;
                data.x = item.transform.position.x;
                data.y = item.transform.position.y;
                if (data.layer == 9)
                {
                    box.Add(data);
                }
                else if (data.mapId >= 101 && data.mapId <= 103)
                {
                    if (!vehicles.ContainsKey(data.mapId))
                    {
                        vehicles.Add(data.mapId, new List<ItemArchiveData>());
                    }
                    vehicles[data.mapId].Add(data);
                }
                else
                {
                    map.items.Add(data);
                }
            }
            BaseItem elevator = items.Find(i => i.itemData.scriptType == 73);
            BaseItem estateCar = items.Find(i => i.itemData.scriptType == 153);
            BaseItem cableCar = items.Find(i => i.itemData.scriptType == 185);
            if (elevator != null) elevatorData = vehicles.ContainsKey(101) ? vehicles[101] : new List<ItemArchiveData>();
            if (estateCar != null) estateCarData = vehicles.ContainsKey(102) ? vehicles[102] : new List<ItemArchiveData>();
            if (cableCar != null) cableCarData = vehicles.ContainsKey(103) ? vehicles[103] : new List<ItemArchiveData>();
            // the box's column runs from the top down
            box.Sort((a, b) => b.y.CompareTo(a.y));
            storageboxData = box;
            this.maxItemIndex = maxItemIndex;
            SaveShared();
            Write(MapFile(mapId), map);
        }

        private void SaveShared()
        {
            foreach (List<ItemArchiveData> list in new[] { storageboxData, elevatorData, estateCarData, cableCarData })
            {
                list.ForEach(d => d.id = d.itemData.id);
            }
            Write(SharedFile, new SharedArchive
            {
                maxItemIndex = maxItemIndex,
                storageboxData = storageboxData,
                elevatorData = elevatorData,
                estateCarData = estateCarData,
                cableCarData = cableCarData,
            });
        }

        /// <summary>
        /// Removes every saved map, the box and the vehicles, so each map comes back from its
        /// layout.
        /// </summary>
        public void ClearArchiveData()
        {
            if (Directory.Exists(ArchiveFolder))
            {
                Directory.Delete(ArchiveFolder, true);
            }
            maxItemIndex = FIRST_ITEM_INDEX;
            Trace.Log("Archive cleared: every map comes back from its layout");
        }

        /// <summary>
        /// An item removed from the scene may be linked to an item that is not loaded: one saved in
        /// another map, or the passenger of a vehicle that is not in this map. That saved entry
        /// loses its link to otherIndex: CreateIndex drops otherIndex from the creator's list,
        /// CreateParentIndex clears the created item's parent.
        /// </summary>
        public void CheckRedundantData(int mapId, uint index, RedundantData.DataType type, uint otherIndex,
            bool isElevatorExist, bool isEstateCarExist, bool isCableCarExist)
        {
            List<List<ItemArchiveData>> unloaded = new List<List<ItemArchiveData>>();
            if (!isElevatorExist) unloaded.Add(elevatorData);
            if (!isEstateCarExist) unloaded.Add(estateCarData);
            if (!isCableCarExist) unloaded.Add(cableCarData);
            foreach (List<ItemArchiveData> list in unloaded)
            {
                if (Unlink(list, index, type, otherIndex))
                {
                    SaveShared();
                    return;
                }
            }
            if (!Directory.Exists(ArchiveFolder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(ArchiveFolder, "map*.json"))
            {
                if (file == MapFile(mapId))
                {
                    continue;
                }
                MapArchive map = Read<MapArchive>(file);
                if (map != null && Unlink(map.items, index, type, otherIndex))
                {
                    Write(file, map);
                    return;
                }
            }
        }

        private static bool Unlink(List<ItemArchiveData> list, uint index, RedundantData.DataType type, uint otherIndex)
        {
            ItemArchiveData data = list == null ? null : list.Find(d => d.index == index);
            if (data == null)
            {
                return false;
            }
            if (type == RedundantData.DataType.CreateIndex)
            {
                data.createIndexs.Remove(otherIndex);
            }
            else if (data.createParentIndex == otherIndex)
            {
                data.createParentIndex = 0;
            }
            return true;
        }
    }
}
