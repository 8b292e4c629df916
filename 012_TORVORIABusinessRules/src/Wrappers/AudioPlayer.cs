using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using log4net;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Wrappers
{
    /// <summary>
    /// Plays dictations through Express Scribe, the transcriptionist's player (foot pedal, speed).
    /// Express Scribe is an outside program: where it is not installed, Play says so by throwing.
    /// The renamed copy of the player (TORVORIAScribe.exe beside scribe.exe) serves the VR jobs,
    /// whose audio the editor takes over from it.
    /// </summary>
    public class AudioPlayer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AudioPlayer));

        private const string ES_DIRECTORY = @"C:\Program Files\NCH Swift Sound\Scribe\";
        private const string ES_NAME = "scribe";
        private const string RENAMED_ES_NAME = "TORVORIAScribe";
        /// <summary>
        /// Where Express Scribe keeps the file it has loaded: a .dat naming it ("file=...") and the
        /// audio as a .wav. The appSettings key ESCacheDir names another folder.
        /// </summary>
        private const string ES_FILE_LOC = @"C:\Documents and Settings\All Users\Application Data\NCH Swift Sound\Scribe\Current";

        private readonly string processName;
        private readonly string esPath;
        private readonly string cacheFolder;
        private readonly Authentication authObject;

        /// <param name="useRenamedScribe">true plays through the renamed copy of Express Scribe</param>
        /// <param name="authObject">the user playing</param>
        public AudioPlayer(bool useRenamedScribe, Authentication authObject)
        {
            this.authObject = authObject;
            processName = useRenamedScribe ? RENAMED_ES_NAME : ES_NAME;
            esPath = (ConfigurationManager.AppSettings["ESDirectory"] ?? ES_DIRECTORY) + processName + ".exe";
            cacheFolder = ConfigurationManager.AppSettings["ESCacheDir"] ?? ES_FILE_LOC;
        }

        public bool IsESInstalled
        {
            get { return File.Exists(esPath); }
        }

        public bool IsESRunning
        {
            get { return Process.GetProcessesByName(processName).Length > 0; }
        }

        /// <summary>
        /// The path of the file Express Scribe has loaded, as its .dat names it; null when it has
        /// none (no cache folder, or other than one .dat in it).
        /// </summary>
        public string ESCurrentFileDat
        {
            get
            {
                if (!Directory.Exists(cacheFolder))
                    return null;
                string[] files = Directory.GetFiles(cacheFolder, "*.dat");
                if (files.Length != 1)
                    return null;

                foreach (string line in File.ReadAllLines(files[0]))
                {
                    if (line.StartsWith("file="))
                        return line.Substring(5).Trim();
                }
                return null;
            }
        }

        /// <summary>
        /// The loaded dictation's audio as a wave file: the one .wav of the cache folder, or the
        /// loaded file itself when it is a .wav; null otherwise.
        /// </summary>
        public string ESCurrentFileWav
        {
            get
            {
                if (Directory.Exists(cacheFolder))
                {
                    string[] files = Directory.GetFiles(cacheFolder, "*.wav");
                    if (files.Length == 1)
                        return files[0];
                }
                string current = ESCurrentFileDat;
                if (current != null && current.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
                    return current;
                return null;
            }
        }

        /// <summary>
        /// Loads a dictation into Express Scribe. With restart false and the player running, the
        /// file it holds plays on; restart closes it and clears its cache first.
        /// </summary>
        public void Play(string path, bool restart)
        {
            if (!IsESInstalled)
                throw new FileNotFoundException("Express Scribe is not installed", esPath);

            if (IsESRunning)
            {
                if (!restart)
                    return;
                Exit();
                System.Threading.Thread.Sleep(250);
            }

            //Clear the Express Scribe Cache - it crashes on a stale one
            if (Directory.Exists(cacheFolder))
                Directory.Delete(cacheFolder, true);

            log.Debug("Playing " + path + " in " + esPath + " for " + (authObject != null ? authObject.Username : ""));
            Process.Start(esPath, "\"" + path + "\"");
        }

        /// <summary>
        /// Closes Express Scribe when it runs.
        /// </summary>
        public void Exit()
        {
            if (IsESInstalled && IsESRunning)
                Process.Start(esPath, "-exit");
        }
    }
}
