namespace torneTec.Common.Help.HelpAbsLayerHelper.Logging
{
    using System;
    using System.IO;

    /// <summary>
    /// <para>Tries to find the directory to use when writing log files.</para>
    /// <para>Overcomes some problems caused by wrong configuration of the <see cref="FileLogger"/> and therefore not being able to write logs.<see cref="FileLogger"/> is not able to use the log directory and creates one if required.</para>
    /// </summary>
    /// <remarks>Should only be used when options for the <see cref="FileLogger"/> have been validated.</remarks>
    public class LogDirectory
    {
        private readonly ILogger logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogDirectory"/> class.
        /// </summary>
        /// <param name="logger">The <see cref="ILogger"/> instance to use.</param>
        public LogDirectory(ILogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Gets a physical path to a directory.
        /// </summary>
        /// <returns>A path if it could be resolved.</returns>
        public string GetPath()
        {
            string path;

            try
            {
                // A machine-level DS_HELP_LOG_DIR wins only when the directory already exists; it
                // is never created.
                path = Environment.GetEnvironmentVariable("DS_HELP_LOG_DIR", EnvironmentVariableTarget.Machine);

                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    return path;
                }

                var defaultPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "torneTec",
                    "38033EBA-3AB8-4483-B347-FFAF55D0B520");

                // The default folder under the common application data folder is created on
                // demand.
                if (!Directory.Exists(defaultPath))
                {
                    Directory.CreateDirectory(defaultPath);
                }

                path = defaultPath;
            }
            catch (Exception e)
            {
                this.logger.Log($"Unable to read default logging directory environment variable: {e}", MessageType.Error);

                // Used when reading the variable or creating the default folder throws. This path
                // is returned without checking that it exists.
                var fallbackPath = Path.GetFullPath(@"C:\ProgramData\torneTec\38033EBA-3AB8-4483-B347-FFAF55D0B520");

                this.logger.Log($"Using fallback for logging directory: {fallbackPath}", MessageType.Error);

                path = fallbackPath;
            }

            return path;
        }
    }
}
