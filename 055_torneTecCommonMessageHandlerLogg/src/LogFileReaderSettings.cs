namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Log file reader settings
    /// </summary>
    public class LogFileReaderSettings
    {
        #region Constant and field declaration

        DateTime startTimeAfter;
        DateTime messageTimeAfter;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the maximal number of sessions to be read per product.
        /// If value is 0, all sessions of each product will be read (if they meet the product and start time conditions).
        /// The default value is 0.
        /// </summary>
        public int MaximalSessionCount { get; set; }

        /// <summary>
        /// Gets or sets the start time (UTC) for log sessions to be read.
        /// If the value is 0, no time filter is applied.
        /// All sessions with a higher of equal start time will be taken.
        /// The default value is 0 (no filter).
        /// </summary>
        /// <remarks>The kind of the <see cref="DateTime"/> provided must be <see cref="DateTimeKind.Utc"/>.</remarks>
        /// <exception cref="ArgumentException">Provided <see cref="DateTime"/> value does not have <see cref="DateTimeKind"/>.Utc as Kind.</exception>
        public DateTime StartTimeAfter
        {
            get { return this.startTimeAfter; }
            set
            {
                // Only UTC values are accepted, so a zero value must also be created with UTC
                // kind.
                if (value.Kind != DateTimeKind.Utc)
                {
                    throw new ArgumentException(Resource.NotAnUTCTimeError);
                }

                this.startTimeAfter = value;
            }
        }

        /// <summary>
        /// Gets or sets the start time (UTC) for log messages to be read.
        /// If the value is 0, no time filter is applied.
        /// All messages with a later time stamp or the same time stamps will be taken.
        /// The default value is 0 (no filter).
        /// </summary>
        /// <remarks>The kind of the <see cref="DateTime"/> provided must be <see cref="DateTimeKind.Utc"/>.</remarks>
        /// <exception cref="ArgumentException">Provided <see cref="DateTime"/> value does not have <see cref="DateTimeKind"/>.Utc as Kind.</exception>
        public DateTime MessageTimeAfter
        {
            get { return this.messageTimeAfter; }
            set
            {
                if (value.Kind != DateTimeKind.Utc)
                {
                    throw new ArgumentException(Resource.NotAnUTCTimeError);
                }

                this.messageTimeAfter = value;
            }
        }

        /// <summary>
        /// Deprecated, use <see cref="DirectoryNames"/> instead.
        /// </summary>
        [Obsolete("Deprecated, use DirectoryNames instead.")]
        public string DirectoryName { get; set; }

        /// <summary>
        /// Gets a collection with names of products whose measurement data shall be
        /// collected.
        /// </summary>
        public List<string> Products { get; } = [];

        /// <summary>
        /// Gets a collection of directory names with measurement files.
        /// </summary>
        public List<string> DirectoryNames { get; } = [];

        /// <summary>
        /// Gets or sets an array of log file names. If provided, other settings will be ignored, and only the
        /// content of the log files will be returned.
        /// </summary>
        public string[] LogFileNames { get; set; }

        #endregion Properties

        /// <summary>
        /// The deprecated single folder is appended to a copy so the public DirectoryNames list is
        /// not changed.
        /// </summary>
        internal LogFileReaderSettingsTransfer GetSettings()
        {
            List<string> dirNames = this.DirectoryNames;
            if (!string.IsNullOrEmpty(this.DirectoryName))
            {
                dirNames = new List<string>(this.DirectoryNames);
                dirNames.Add(this.DirectoryName);
            }

            return new LogFileReaderSettingsTransfer(
                this.Products,
                this.MaximalSessionCount,
                this.StartTimeAfter,
                this.MessageTimeAfter,
                dirNames,
                this.LogFileNames);
        }
    }
}
