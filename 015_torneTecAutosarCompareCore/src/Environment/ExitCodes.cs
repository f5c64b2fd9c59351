namespace torneTec.AutosarCompare.Core.Environment
{
    /// <summary>
    /// Contains all official tool exit codes.
    /// </summary>
    public static class ExitCodes
    {
        /// <summary>
        /// The execution succeeded.
        /// </summary>
        public const int Success = 0;

        /// <summary>
        /// Something went terribly wrong.
        /// </summary>
        public const int SomethingWentTerriblyWrong = 1;

        /// <summary>
        /// The comparison was not successful because of insufficient arguments:
        /// Most likely the left and right files have not been specified.
        /// </summary>
        public const int NotEnoughArguments = 2;

        /// <summary>
        /// The comparison was not successful because of an invalid license.
        /// </summary>
        public const int InvalidLicense = 3;


        //---------------------------------------------------
        // 1xx
        //---------------------------------------------------

        /// <summary>
        /// The comparison was successful, but diffs were present.
        /// </summary>
        public const int DiffsFound = 100;

        /// <summary>
        /// The comparison was successful, but only minor diffs were present.
        /// </summary>
        public const int OnlyMinorDiffsFound = 101;

        /// <summary>
        /// The specified minor differences configuration name does not exist
        /// </summary>
        public const int InvalidMinorDifferencesName = 102;


        //---------------------------------------------------
        // 2xx
        //---------------------------------------------------

        /// <summary>
        /// The merge operation was not successful.
        /// </summary>
        public const int MergeFailed = 201;

        /// <summary>
        /// The defaultSelectedSide is anything other than null or one of the AutosarFiles.Sides values.
        /// </summary>
        public const int InvalidDefaultSelectedSide = 202;


        //---------------------------------------------------
        // Specific codes are 3xx
        //---------------------------------------------------

        /// <summary>
        /// Accessing the specified left file was not successful.
        /// </summary>
        public const int ErrorWhileAccessingLeftFile = 300;

        /// <summary>
        /// Accessing the specified right file was not successful.
        /// </summary>
        public const int ErrorWhileAccessingRightFile = 301;

        /// <summary>
        /// The specified left file does not exists.
        /// </summary>
        public const int LeftFileNotFound = 302;

        /// <summary>
        /// The specified right file does not exists.
        /// </summary>
        public const int RightFileNotFound = 303;

        /// <summary>
        /// The specified left file cannot be loaded because of invalid content.
        /// </summary>
        public const int CannotReadLeftFile = 304;

        /// <summary>
        /// The specified right file cannot be loaded because of invalid content.
        /// </summary>
        public const int CannotReadRightFile = 305;

        /// <summary>
        /// The conflict file could not be processed.
        /// </summary>
        public const int CannotProcessConflictFile = 306;


        //---------------------------------------------------
        // Specific codes are 4xx
        //---------------------------------------------------

        /// <summary>
        /// Accessing the specified config file was not successful.
        /// </summary>
        public const int ErrorWhileAccessingConfigFile = 400;

        /// <summary>
        /// The specified config file does not exists.
        /// </summary>
        public const int ConfigFileNotFound = 401;

        /// <summary>
        /// The specified config file cannot be loaded because of invalid content.
        /// </summary>
        public const int CannotReadConfigFile = 402;


        //---------------------------------------------------
        // Specific codes are 5xx
        //---------------------------------------------------

        public const int DiffReportFilePathNotValid = 500;

        /// <summary>
        /// Codes 500 to 505 come in pairs, an invalid path followed by a failure to create the
        /// file, first for the diff report, then the merge report, then the diff report after
        /// merge.
        /// </summary>
        public const int CannotCreateDiffReportFile = 501;

        public const int MergeReportFilePathNotValid = 502;

        public const int CannotCreateMergeReportFile = 503;

        public const int DiffReportAfterMergeFilePathNotValid = 504;

        public const int CannotCreateDiffReportAfterMergeFile = 505;


        //---------------------------------------------------
        // Specific codes are 6xx
        //---------------------------------------------------
        public const int LeftOutputFilePathNotValid = 600;

        /// <summary>
        /// Codes 600 to 603 cover the left and right output files: invalid paths first, then
        /// failures to create them.
        /// </summary>
        public const int RightOutputFilePathNotValid = 601;

        public const int CannotCreateLeftOutputFile = 602;

        public const int CannotCreateRightOutputFile = 603;


        //---------------------------------------------------
        // Specific codes are 7xx
        //---------------------------------------------------
        public const int ErrorWhileAccessingRulesFile = 700;

        /// <summary>
        /// The rules file codes follow the pattern of the config file codes (access, not found,
        /// unreadable), plus a schema check failure.
        /// </summary>
        public const int RulesFileNotFound = 701;

        public const int CannotReadRulesFile = 702;

        public const int RulesFileSchemaValidationFailed = 703;
    }
}
