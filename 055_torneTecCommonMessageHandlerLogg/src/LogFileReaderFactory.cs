namespace torneTec.Common.MessageHandler.Logging
{
    public static class LogFileReaderFactory
    {
        /// <summary>
        /// Create a reader for the given settings. If the given settings are <see langword="null"/> default settings will be used.
        /// </summary>
        /// <param name="settings">Optional reader settings to select and filter the messages to be read.</param>
        /// <returns>A new instance of a torneTec log file reader.</returns>
        public static ILogFileReader CreateReader(LogFileReaderSettings settings = null)
        {
            return new LogFileReader(settings?.GetSettings());
        }

        /// <summary>
        /// Creates an observer for the observation of latest log files and the observation of running sessions.
        /// </summary>
        /// <param name="isActive">Indicates if the observer is used by a GUI application.</param>
        /// <returns>An instance of the observer for the observation of latest log files</returns>
        public static ILogFileObserver CreateObserver(bool isActive = false)
        {
            return new LogFileObserver(isActive);
        }

        /// <summary>
        /// Creates a reader for a XML log file exchange file.
        /// </summary>
        /// <param name="fileName">Name of the log file exchange XML file.</param>
        /// <returns>An instance of a log file reader which provides the data of the log file exchange XML file via <see cref="ILogFileReader"/>.</returns>
        public static ILogFileReader CreateXmlReader(string fileName)
        {
            return new LogFileExchangeReader(fileName);
        }
    }
}
