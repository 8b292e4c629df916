using System;
using System.Configuration;
using System.IO;
using TORVORIA.WinUI.Recorder;
using Xunit;

namespace TORVORIA.Tests.Recorder
{
    /// <summary>
    /// These tests write the test host's configuration file, so they run alone.
    /// </summary>
    [CollectionDefinition("DPM recorder", DisableParallelization = true)]
    public class DpmRecorderCollection
    {
    }

    /// <summary>
    /// The recorder jobs of FenreRo (detect, authorize, download) on the simulated Philips DPM
    /// recorder: a folder named by the appSettings key DPMDeviceFolder. The DS2, DS330 and DS2000
    /// drivers find no vendor DLL here and so no recorder.
    /// </summary>
    [Collection("DPM recorder")]
    public class DVRManagerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "dpm-" + Guid.NewGuid().ToString("N"));
        private readonly string configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        private readonly string configText;

        public DVRManagerTests()
        {
            Directory.CreateDirectory(folder);
            configText = File.Exists(configFile) ? File.ReadAllText(configFile) : null;
        }

        public void Dispose()
        {
            if (configText == null)
            {
                File.Delete(configFile);
            }
            else
            {
                ReplaceConfig(next => File.WriteAllText(next, configText));
            }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Names the recorder's folder in the program's configuration file, as a user of the
        /// simulated recorder does.
        /// </summary>
        internal static void SetDeviceFolder(string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove("DPMDeviceFolder");
            config.AppSettings.Settings.Add("DPMDeviceFolder", value);
            ReplaceConfig(next => config.SaveAs(next, ConfigurationSaveMode.Modified));
        }

        /// <summary>
        /// Writes the configuration file as a new file put in its place: the recorder stand-in reads it
        /// while it polls, and Mono empties a file it then refuses to open for writing.
        /// </summary>
        internal static void ReplaceConfig(Action<string> write)
        {
            string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            string next = path + ".new";
            File.Delete(next);
            write(next);
            File.Replace(next, path, null);
        }

        /// <summary>
        /// A DSS file whose header holds end date 2024-03-15, end time 13:45:01, length 00:02:30 and
        /// the priority flag.
        /// </summary>
        private static byte[] DssFile()
        {
            byte[] data = new byte[1024];
            System.Text.Encoding.ASCII.GetBytes("240315134501000230").CopyTo(data, 50);
            data[793] = 1;
            return data;
        }

        [Fact]
        public void DetectsAuthorizesAndDownloadsTheDpmRecorder()
        {
            byte[] dss = DssFile();
            File.WriteAllBytes(Path.Combine(folder, "DPM0001.dss"), dss);
            File.WriteAllBytes(Path.Combine(folder, "DPM0002.wav"), new byte[44]);
            SetDeviceFolder(folder);

            DVRManager dvr = new DVRManager();
            Assert.True(dvr.Connect(IntPtr.Zero));
            Assert.Equal(new[] { "Philips DPM" }, dvr.ConnectionInfo());
            Assert.True(dvr.IsConnected());
            Assert.Equal(0, dvr.GetRecorderInfo());
            Assert.True(dvr.SetRecorderInfo("1234"));
            Assert.Equal(1234, dvr.GetRecorderInfo());
            Assert.True(dvr.SetSystemTime());

            Assert.Equal(2, dvr.GetNumberFilesTotal());
            Assert.Equal(dss, dvr.ReadFile(1, 1));
            Assert.Equal(".dss", dvr.FileExtension);
            Assert.Equal("03152024", dvr.FileEndDate);
            Assert.Equal("134501", dvr.FileEndTime);
            Assert.Equal("00:02:30", dvr.FileLength);
            Assert.True(dvr.FilePriority);

            Assert.True(dvr.DeleteFile(1, 1));
            Assert.False(File.Exists(Path.Combine(folder, "DPM0001.dss")));
            Assert.Equal(1, dvr.GetNumberFiles(1));
            Assert.True(dvr.Close());

            // The author ID stays on the recorder: the next detection reads it back.
            DVRManager again = new DVRManager();
            Assert.True(again.Connect(IntPtr.Zero));
            Assert.Equal(1234, again.GetRecorderInfo());
        }

        [Fact]
        public void FindsNoRecorderWhenNoneIsAttached()
        {
            SetDeviceFolder(Path.Combine(folder, "unplugged"));

            DVRManager dvr = new DVRManager();
            Assert.False(dvr.Connect(IntPtr.Zero));
            Assert.Equal(0, dvr.Connections());
            Assert.False(dvr.IsConnected());
            Assert.Equal(0, dvr.GetNumberFilesTotal());
            Assert.Empty(dvr.ReadFile(1, 1));
        }
    }
}
