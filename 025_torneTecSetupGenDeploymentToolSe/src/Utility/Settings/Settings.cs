namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings
{
    using System.Collections.Generic;

    /// <summary>
    /// The class envelopes all settings.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Gets or sets the default patch sources.
        /// </summary>
        public List<string> DefaultPatchSources
        {
            get;
            // Used for a new file and whenever the YAML omits the key, so a missing entry falls
            // back to the downloads folder.
            set;
        } = new List<string> { Global.DownloadsFolder };

        /// <summary>
        /// Gets oder sets the default editors.
        /// </summary>
        public List<EditorSettings>? DefaultEditors
        {
            // Null until GetDefaultEditor first runs; that call fills in defaults for yaml and
            // html and writes them back.
            get;
            set;
        }
    }
}
