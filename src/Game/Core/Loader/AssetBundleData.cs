/*
 * Two records for bundle loading. AssetBundleData is one shared entry in
 * AssetBundleManager.loadedResources, reference-counted by quoteNum. AssetBundleRequestData is
 * what a single ResourceLoader keeps for each dependency so it can give its count back later.
 */
using UnityEngine;

namespace Game.Core.Loader
{
    public class AssetBundleData
    {
        public int quoteNum;    //引用数
        public AssetBundleCreateRequest www;    //www下载内容
        public AssetBundle assetBundle;         //资源束
        public AssetBundleRequest request;      //资源
        public UnityEngine.Object resource;     //资源
        public Sprite[] sprites;                //图块资源

        public AssetBundleData(AssetBundleCreateRequest www, int quoteNum = 1)
        {
            this.quoteNum = quoteNum;
            this.www = www;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            if (assetBundle)
            {
                // Unload(false) frees the bundle but leaves assets already loaded from it, such as
                // resource, alive for whoever still holds them.
                assetBundle.Unload(false);
            }
            assetBundle = null;

            if (www != null)
            {
                www = null;
            }
            request = null;
            resource = null;
            sprites = null;
        }
    }

    internal class AssetBundleRequestData
    {
        public AssetBundleCreateRequest www;    //加载数据
        public string url;                      //资源url
        public bool dontDestroy;                //销毁资源

        public AssetBundleRequestData(AssetBundleCreateRequest www, string url, bool dontDestroy)
        {
            this.www = www;
            this.url = url;
            this.dontDestroy = dontDestroy;
        }
    }
}
