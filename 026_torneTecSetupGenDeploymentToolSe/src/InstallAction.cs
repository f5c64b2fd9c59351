namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Possible values for definition of the timing of an install action
    /// </summary>
    public enum Action
    {
        /// <summary>
        /// The action should be executed before installation
        /// </summary>
        PreInstall,
        /// <summary>
        /// The action should be executed after installation
        /// </summary>
        PostInstall,
        /// <summary>
        /// The action should be executed after copying
        /// </summary>
        PostCopy,
        /// <summary>
        /// The action should be executed after the validation.
        /// </summary>
        PostValidate,
        // Names that the tool set core (025) uses for the install timings.
        Pre = PreInstall,
        Post = PostInstall,
        Install = PreInstall
    }

    /// <summary>
    /// Undefined is the default value, so an action that leaves this unset is treated as Undefined.
    /// </summary>
    public enum ErrorActionPreference
    {
        Undefined,
        Continue,
        Stop,
        /// <summary>
        /// A failing action stops the run, whether it runs before or after the installation.
        /// </summary>
        Error
    }

    /// <summary>
    /// Defines an install action
    /// </summary>
    public class InstallAction
    {
        private string _executable;

        /// <summary>
        /// The actual action
        /// </summary>
        public Action Action { get; set; }

        /// <summary>
        /// File path of the executable to be started
        /// </summary>
        public string Executable
        {
            get => this._executable;
            // Only the executable path is expanded; Arguments is stored exactly as given.
            set => this._executable = Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// Executable arguments
        /// </summary>
        public string Arguments { get; set; }

        /// <summary>
        /// Allowed return codes of this executable
        /// </summary>
        public int[] AllowedExitCodes { get; set; }

        /// <summary>
        /// Indicates wether this action was processed
        /// </summary>
        public bool IsInstalled { get; set; }

        /// <summary>
        /// Controls how the executable will be started and processed in case the script stopped or exited (undefined=non zero exitcode)
        /// </summary>
        public ErrorActionPreference ErrorActionPreference { get; set; }
    }
}
