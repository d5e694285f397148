using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Options: the options are written on exit (Settings.SaveToXmlFile) and read at the
    /// next start (LoadFromXmlFile). ApplicationData is pointed at a temporary folder.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly string m_savedConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "SettingsTests-" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            Directory.CreateDirectory(m_dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_dir);
            Settings.Instance = new Settings();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_savedConfigHome);
            Settings.Instance = new Settings();
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Options changed in ToolOptionForm survive exit and restart; a new Settings (as at
        /// start) resets them first, so only the file can bring them back.
        /// </summary>
        [Fact]
        public void SaveOnExit_LoadAtStart_KeepsChangedOptions()
        {
            Settings.Instance.SnapRange = 17;
            Settings.Instance.ActionNormalLineColor = Color.Red;
            Settings.Instance.EnableSoftLimitCoax = true;

            Settings.SaveToXmlFile();
            Settings.Instance = new Settings();
            Settings.LoadFromXmlFile();

            Assert.Single(Directory.GetFiles(m_dir, "*.config", SearchOption.AllDirectories));
            Assert.Equal(17, Settings.Instance.SnapRange);
            Assert.Equal(Color.Red, Settings.Instance.ActionNormalLineColor);
            Assert.True(Settings.Instance.EnableSoftLimitCoax);
        }

        /// <summary>At the first start there is no file: the current options stay as they are.</summary>
        [Fact]
        public void LoadWithoutFile_KeepsCurrentOptions()
        {
            var current = Settings.Instance;
            current.SnapRange = 17;

            Settings.LoadFromXmlFile();

            Assert.Same(current, Settings.Instance);
            Assert.Equal(17, Settings.Instance.SnapRange);
        }
    }
}
