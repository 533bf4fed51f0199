/*
 * Exercises JsonConfigFileUpdater and mapped-key configuration against real files in a temp
 * folder. The updater tests check three things: merging into existing JSON and creating a missing
 * file along with its folder, not writing when nothing is pending, and keeping pending values
 * after a failed save. The mapping test checks how a MappedKeyConfigurationSource renames another
 * configuration's keys and how it layers with earlier sources.
 */
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Client.Infrastructure;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Tests;

public sealed class ConfigurationTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for every test, so each test gets its own temp directory, which
    /// Dispose deletes recursively.
    /// </summary>
    readonly string m_Root = Directory.CreateTempSubdirectory("config-updater").FullName;

    public void Dispose() => Directory.Delete(m_Root, true);

    [Fact]
    public void UpdaterMergesIntoAnExistingFileAndCreatesAMissingOne()
    {
        var existing = Path.Combine(m_Root, "existing.json");
        File.WriteAllText(existing, "{\"keep\":1,\"flag\":false}");
        // The "sub" directory does not exist yet, so saving must create the parent folder as well
        // as the file.
        var missing = Path.Combine(m_Root, "sub", "missing.json");

        // The same chained update is applied to both paths, each with a fresh updater, and TrySave
        // must report success for both.
        foreach (var path in new[] { existing, missing })
        {
            using var updater = new JsonConfigFileUpdater(path, new LocalFileSystem());
            Assert.True(updater.AddOrUpdate("flag", true).AddOrUpdate("name", "n").TrySave(out _));
        }

        // The existing file keeps its untouched "keep" key, while "flag" is overwritten and "name"
        // is appended.
        var merged = JObject.Parse(File.ReadAllText(existing));
        Assert.Equal(1, (int)merged["keep"]!);
        Assert.True((bool)merged["flag"]!);
        Assert.Equal("n", (string?)merged["name"]);
        // JToken.EqualityComparer compares structure, so the property order in the written file
        // does not matter.
        Assert.Equal(JObject.Parse("{\"flag\":true,\"name\":\"n\"}"), JObject.Parse(File.ReadAllText(missing)), JToken.EqualityComparer);
    }

    [Fact]
    public void UpdaterLeavesTheFileAloneWithNothingPendingAndKeepsValuesAfterAFailedSave()
    {
        var path = Path.Combine(m_Root, "broken.json");
        // The updater is created over invalid JSON before anything is saved.
        File.WriteAllText(path, "not json");
        using var updater = new JsonConfigFileUpdater(path, new LocalFileSystem());

        var missing = Path.Combine(m_Root, "missing.json");
        // An updater with no pending changes reports success but must not create its file.
        using (var idle = new JsonConfigFileUpdater(missing, new LocalFileSystem()))
        {
            Assert.True(idle.TrySave(out _));
        }
        // Nothing is pending on the broken file either, so the save succeeds and the bad content
        // stays as it was.
        Assert.True(updater.TrySave(out _));
        Assert.False(File.Exists(missing));
        Assert.Equal("not json", File.ReadAllText(path));

        // With a pending value the save has to read the file; it fails, and the error text names
        // the path.
        Assert.False(updater.AddOrUpdate("flag", true).TrySave(out var error));
        Assert.Contains(path, error);
        Assert.Equal("not json", File.ReadAllText(path));

        // The value that failed to save is written by the next save.
        File.WriteAllText(path, "{}");
        // Once the file is valid JSON, the retained "flag" is written without being added again.
        Assert.True(updater.TrySave(out _));
        Assert.True((bool)JObject.Parse(File.ReadAllText(path))["flag"]!);
    }

    [Fact]
    public void MappedKeysExposeAnotherConfigurationUnderNewNames()
    {
        var source = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["SOURCE_A"] = "a",
        }).Build();
        // The mapped source is added after the in-memory one, so it overrides "a"; "b" keeps the
        // earlier value because SOURCE_B is absent from the source.
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["b"] = "earlier", ["SOURCE_A"] = "unmapped" })
            .AddConfigurationToMappedKey(new MappedKeyConfigurationSource(source).AddMapping("SOURCE_A", "a").AddMapping("SOURCE_B", "b"))
            .Build();

        Assert.Equal("a", configuration["a"]);
        // A mapped key missing from the source leaves earlier sources' value in place.
        Assert.Equal("earlier", configuration["b"]);
        // The source's own key names are not published: SOURCE_A still reads the in-memory value.
        Assert.Equal("unmapped", configuration["SOURCE_A"]);
    }
}
