// Stand-in for the Unity engine, which can't run here: only the members that this library calls.
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle
    {
        private string[] _lines;
        private AssetBundleManifest _manifest;

        /// <summary>
        /// Reads the file as plain text lines, where Unity reads a built binary bundle.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            return File.Exists(path) ? new AssetBundle { _lines = File.ReadAllLines(path) } : null;
        }

        public object LoadAsset(string name)
        {
            return name != _lines[0] ? null : _manifest ??= new AssetBundleManifest
            {
                _dependencies = _lines.Skip(1).Select(l => l.Split(' ')).ToDictionary(w => w[0], w => w[1..])
            };
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                _manifest?._dependencies = null;
            }
        }
    }

    public class AssetBundleManifest
    {
        internal Dictionary<string, string[]> _dependencies;

        public string[] GetAllAssetBundles()
        {
            return _dependencies.Keys.ToArray();
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            var found = new List<string>();
            for (var i = -1; i < found.Count; i++)
            {
                found.AddRange(_dependencies[i < 0 ? assetBundleName : found[i]].Except(found).ToArray());
            }
            return found.ToArray();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            // Writes to standard output, unlike Unity, which writes to its own console.
            Console.WriteLine(message);
        }
    }
}
