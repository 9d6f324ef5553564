/*
 * Points the static ConfigFile at a fresh path, writes one key, and checks it comes back both
 * through GetKeyValue and in the file's text.
 */
using System.IO;
using DRAVOLIA.Fee.IBusiness;
using Xunit;

namespace FeeProgram.Tests
{
    // The per-user settings store that keeps the skin choice and the login cache.
    public class SettingsTests
    {
        [Fact]
        public void WrittenSettingIsReadBackAndKeptInTheFile()
        {
            // The random folder does not exist yet, so the passing test shows that WriterKeyValue
            // creates it.
            ConfigurationAppSettingString.ConfigFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "config.ini");
            ConfigurationAppSettingString.WriterKeyValue("Skin", "Black");

            Assert.Equal("Black", ConfigurationAppSettingString.GetKeyValue("Skin"));
            // A key that is absent yields an empty string, not null.
            Assert.Equal(string.Empty, ConfigurationAppSettingString.GetKeyValue("NoSuchKey"));
            Assert.Contains("\"Skin\":\"Black\"", File.ReadAllText(ConfigurationAppSettingString.ConfigFile));
        }
    }
}
