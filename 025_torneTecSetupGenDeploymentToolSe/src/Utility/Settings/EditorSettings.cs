namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings
{
    /// <summary>
    /// The class envelopes editor settings.
    /// </summary>
    public class EditorSettings
    {
        /// <summary>
        /// Initializes a new instance of the object <see cref="EditorSettings"/>.
        /// </summary>
        public EditorSettings()
        { }

        /// <summary>
        /// Initializes a new instance of the object <see cref="EditorSettings"/>.
        /// </summary>
        /// <param name="fileType">File type which should be opened by the editor.</param>
        /// <param name="editor">Editor or default system viewer or editor.</param>
        public EditorSettings(string fileType, string editor)
        {
            // Both values may still be null when the object comes from YAML through the
            // parameterless constructor.
            FileType = fileType;
            Editor = editor;
        }

        /// <summary>
        /// Gets or sets the file type.
        /// </summary>
        public string? FileType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the path to the editor or the default viewer or editor of the operating system.
        /// </summary>
        public string? Editor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the file should be opened automatically. Default value is true.
        /// </summary>
        public bool OpenFileAutomatically
        {
            // Stays true when the YAML omits this key, because the deserializer keeps the
            // initializer value.
            get;
            set;
        } = true;
    }
}
