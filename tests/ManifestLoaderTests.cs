/*
 * Tests the shared loader Instance against a temporary text manifest where ui depends on common
 * and common depends on core. xUnit runs the constructor before each test, so each test starts
 * with that manifest loaded.
 */
using System;
using System.IO;
using Xunit;
using static SoulEngine.SAssetBundleManifestLoader;

public class ManifestLoaderTests
{
    private readonly string _path = Path.GetTempFileName();

    public ManifestLoaderTests()
    {
        File.WriteAllText(_path, "AssetBundleManifest\nui common\ncommon core\ncore");
        Assert.NotNull(Instance.Load(_path));
    }

    [Fact]
    public void LoadKeepsManifestGivingAllDependencies()
    {
        // Dependencies are followed through: ui gives common, then common's own dependency core.
        Assert.Equal(new[] { "common", "core" }, GetDependences("ui"));
    }

    [Fact]
    public void UnLoadManifestDestroysItUntilLoadRunsAgain()
    {
        UnLoadManifest();
        Assert.Throws<NullReferenceException>(() => GetDependences("ui"));
        Instance.Load(_path);
        Assert.Equal(new[] { "core" }, GetDependences("common"));
    }

    [Fact]
    public void DebuggerLogsEveryBundle()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Instance.Debugger();
        // The expected order follows the manifest file's lines.
        Assert.Equal("Asset [0]: ui\nAsset [1]: common\nAsset [2]: core\n", output.ToString());
    }
}
