/*
 * Checks that a language which loaded once keeps its first translations after the file changes,
 * while a failed load is not kept and is retried against the file's new contents.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace LocalizationCache.Tests
{
    public class CacheTests
    {
        static CacheTests()
        {
            // The static constructor runs Awake once, before any test in this class runs.
            typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
        }

        [Fact]
        public void LoadedLanguageIsServedFromCacheAfterFileChanges()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "key,Cached\nhello,Old\n");
            var localization = new Localization(path);
            Assert.True(localization.LoadCSV("Cached"));
            File.WriteAllText(path, "key,Cached\nhello,New\n");
            // The file now maps hello to New, yet the assertion below expects the Old value from
            // the first load.
            Assert.True(localization.LoadCSV("Cached"));
            Assert.Equal("Old", localization.m_translations["hello"]);
        }

        [Fact]
        public void FailedLoadIsNotStored()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "key,Other\nhello,Other\n");
            var localization = new Localization(path);
            // The header row has no Missing column, so this load must report false.
            Assert.False(localization.LoadCSV("Missing"));
            File.WriteAllText(path, "key,Missing\nhello,Found\n");
            // After the rewrite, Missing is the header's second cell, so a fresh read finds hello
            // mapped to Found.
            Assert.True(localization.LoadCSV("Missing"));
            Assert.Equal("Found", localization.m_translations["hello"]);
        }
    }
}
