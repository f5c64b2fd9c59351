using System.Collections.Generic;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings
{
    /// <summary>
    /// Defines settings for the app.
    /// </summary>
    public class Settings
    { 
        /// <summary>
        /// A collection of editors for the different type of document. This will help for automatically opening document in the preferred editor.
        /// </summary>
        public List<EditorSettings> DefaultEditors { get; set; }

        /// <summary>
        /// List of folders to search for patch packages (aka patch containers) in the patch process.
        /// </summary>
        public List<string> DefaultPatchSources { get; set; } = new List<string>()
        {
            Global.DownloadsFolder
        };
    }
}
