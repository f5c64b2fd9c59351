namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings
{
    /// <summary>
    /// Defines settings for each file type
    /// </summary>
    public class EditorSettings
    {
        /// <summary>
        /// type of the file
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// path to the default editor like vs code, note pad etc.
        /// </summary>
        public string Editor { get; set; }
        /// <summary>
        /// if true, after summary generation, show the summary in the editor
        /// </summary>
        public bool OpenFileAutomatically { get; set; } = true;

        /// <summary>
        /// default constructor
        /// </summary>
        public EditorSettings()
        {
        }
        /// <summary>
        /// constructor with file type and editor path
        /// </summary>
        /// <param name="fileType">type of the file</param>
        /// <param name="editor">path to the default editor</param>
        public EditorSettings(string fileType, string editor)
        {
            // The file type is compared against extensions without the dot, such as "yaml" or
            // "html".
            this.FileType = fileType;
            this.Editor = editor;
        }
    }
}
