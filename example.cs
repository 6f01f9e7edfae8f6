/*
 * Loads the manifest from the first argument, then prints each further bundle's dependencies.
 */
#:project src
using static SoulEngine.SAssetBundleManifestLoader;

Instance.Load(args[0]);
Instance.Debugger();
foreach (var bundle in args[1..])
{
    Console.WriteLine(bundle + ": " + string.Join(" ", GetDependences(bundle)));
}
UnLoadManifest();
