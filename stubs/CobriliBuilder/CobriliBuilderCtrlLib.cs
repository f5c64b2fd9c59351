// Stand-in for the help builder's COM control as the help installer handler (075) imports it
// (CobriliBuilderCtrlLib.CobriliBuilderControl). The builder belongs to another program and is not
// rebuilt: this plain replacement imports a help set by copying its file into a help set storage
// folder ($COBRILI_HELPSET_STORAGE, else <LocalApplicationData>/Cobrili/HelpSetStorage), deletes
// it from there again, and writes its log lines to the file it is told to log to.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace CobriliBuilderCtrlLib
{
    public interface CobriliBuilderControl
    {
        bool StartLoggingToFile(string path, int level, int maxSizeMb, int append, int flags);

        string GetLastErrorMessage();

        bool ImportMasterHelpset(string path, int showProgressDialog, int overwrite);

        bool ImportHelpset(string path, int showProgressDialog, int overwrite);

        bool DeleteHelpsetWithParam2(string externalId, string name1, string value1, string name2, string value2);

        bool FinalDelete();

        bool MakeDatabaseUpdate(string path, int showProgressDialog, string masterHelpsetId);

        bool GetMasterHelpsetList(int flags, out string list);

        bool Uninit();
    }

    [Guid("F6B7DE49-12AD-42D7-8AAD-25FFA49ED96B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CobriliBuilderControlClass : CobriliBuilderControl
    {
        private const string MasterFolder = "Master";
        private string logPath;
        private string lastError = string.Empty;

        public static string StorageFolder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("COBRILI_HELPSET_STORAGE");
                return string.IsNullOrEmpty(folder)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Cobrili", "HelpSetStorage")
                    : folder;
            }
        }

        public bool StartLoggingToFile(string path, int level, int maxSizeMb, int append, int flags)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                logPath = path;
                Log("logging started");
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return Fail(e.Message);
            }
        }

        public string GetLastErrorMessage() => lastError;

        public bool ImportMasterHelpset(string path, int showProgressDialog, int overwrite) => Import(path, MasterFolder, overwrite != 0);

        public bool ImportHelpset(string path, int showProgressDialog, int overwrite) => Import(path, string.Empty, overwrite != 0);

        /// <summary>
        /// Removes the help set whose file name (without extension) is the external id.
        /// </summary>
        public bool DeleteHelpsetWithParam2(string externalId, string name1, string value1, string name2, string value2)
        {
            var file = Directory.Exists(StorageFolder)
                ? Directory.GetFiles(StorageFolder).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == externalId)
                : null;
            if (file == null)
            {
                return Fail($"Helpset '{externalId}' ({name1}={value1}, {name2}={value2}) is not installed.");
            }

            File.Delete(file);
            Log($"deleted {file}");
            return true;
        }

        public bool FinalDelete()
        {
            if (Directory.Exists(StorageFolder))
            {
                Directory.Delete(StorageFolder, true);
            }

            Log("final delete");
            return true;
        }

        public bool MakeDatabaseUpdate(string path, int showProgressDialog, string masterHelpsetId)
        {
            if (!File.Exists(path))
            {
                return Fail($"No database update file at {path}.");
            }

            Log($"database update {path} for {masterHelpsetId}");
            return true;
        }

        /// <summary>
        /// Lists the installed master help sets, separated by ';'.
        /// </summary>
        public bool GetMasterHelpsetList(int flags, out string list)
        {
            var folder = Path.Combine(StorageFolder, MasterFolder);
            list = Directory.Exists(folder)
                ? string.Join(";", Directory.GetFiles(folder).Select(Path.GetFileNameWithoutExtension))
                : string.Empty;
            return true;
        }

        public bool Uninit()
        {
            Log("uninit");
            return true;
        }

        private bool Import(string path, string subFolder, bool overwrite)
        {
            if (!File.Exists(path))
            {
                return Fail($"No help set file at {path}.");
            }

            var folder = Path.Combine(StorageFolder, subFolder);
            var target = Path.Combine(folder, Path.GetFileName(path));
            if (File.Exists(target) && !overwrite)
            {
                return Fail($"Help set {Path.GetFileName(path)} is already installed.");
            }

            Directory.CreateDirectory(folder);
            File.Copy(path, target, true);
            Log($"imported {path} to {target}");
            return true;
        }

        private bool Fail(string message)
        {
            lastError = message;
            Log("error: " + message);
            return false;
        }

        private void Log(string line)
        {
            if (logPath != null)
            {
                File.AppendAllText(logPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {line}{Environment.NewLine}");
            }
        }
    }
}
