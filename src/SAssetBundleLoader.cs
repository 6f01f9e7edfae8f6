/*
 * Keeps the path given at construction and loads the AssetBundle from that file on each
 * LoadAssetBundle call.
 */
using UnityEngine;

namespace SoulEngine
{
    /// <summary> Loads one AssetBundle file</summary>
    public class SAssetBundleLoader
    {
        private string _path;

        public SAssetBundleLoader(string path)
        {
            _path = path;
        }

        public AssetBundle LoadAssetBundle()
        {
            return AssetBundle.LoadFromFile(_path);
        }
    }
}
