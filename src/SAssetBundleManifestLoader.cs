/*
 * Loads a manifest asset bundle, keeps it and the AssetBundleManifest read from it on a lazily
 * created shared instance, and answers dependency queries from it. Load must run first, since the
 * other methods read fields only Load sets.
 */
using UnityEngine;

namespace SoulEngine
{
    public class SAssetBundleManifestLoader
    {
        private AssetBundleManifest    _assetManifest;      //AssetBundleManifest资源文件包对象
        private string                 _manifestPath;       //ab清单文件的路径父级路径
        private AssetBundle            _manifestBundle;     //manifest的主体AssetBundle资源对象
        private static SAssetBundleManifestLoader _instance = null;

        /// <summary> Asset Bundle Manifest  Loader</summary>
        public static SAssetBundleManifestLoader Instance
        {
            get
            {
                // Created on first read and reused; instances made through the public constructor
                // are never seen by the static methods.
                return _instance ?? (_instance = new SAssetBundleManifestLoader());
            }
        }

        public SAssetBundleManifestLoader()
        {
            _assetManifest = null;
            _manifestBundle = null;
        }

        /// <summary> Loader AssetBundleManifest File</summary>
        public AssetBundle Load(string manifestName)
        {
            _manifestBundle = new SAssetBundleLoader(manifestName).LoadAssetBundle();
            // Looked up by the fixed asset name; the as cast leaves the field null if that asset
            // is another type.
            _assetManifest =
                _manifestBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;

            return _manifestBundle;
        }

        /// <summary> 获取依赖数组</summary>
        public static string[] GetDependences(string bundleName)
        {
            // Includes indirect dependencies, not only direct ones.
            return Instance._assetManifest.GetAllDependencies(bundleName);
        }

        /// <summary> unload Manifest </summary>
        public static void UnLoadManifest()
        {
            // Passing true also destroys objects already loaded from this bundle, including the
            // manifest.
            Instance._manifestBundle.Unload(true);
        }

        /// <summary>
        /// 调试
        /// </summary>
        public void Debugger()
        {
            string[] files = _assetManifest.GetAllAssetBundles();
            for (var i = 0; i < files.Length; i++)
            {
                Log.Debug(string.Format("Asset [{0}]: {1}", i, files[i]));
            }
        }
    }
}
