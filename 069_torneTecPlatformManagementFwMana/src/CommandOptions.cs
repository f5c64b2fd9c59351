namespace torneTec.PlatformManagement.FwManagerCmd
{
    #region Namespaces
    using System;
    using System.Collections.Generic;

    #endregion

    #region Classes
    /// <summary>
    /// Implementation of possible command options.
    /// </summary>
    /// <remarks>
    /// An instance of the class is not dedicated to a specific command.
    /// </remarks>
    internal class CommandOptions
    {
        /// <summary>
        /// Enumeration of possible command parameters
        /// </summary>
        internal enum Options
        {
            /// <summary>
            /// "supportinfo" command option.
            /// </summary>
            CmdSupportInfo = 0,

            /// <summary>
            /// "program" command option.
            /// </summary>
            CmdProgram,

            /// <summary>
            /// "repair" command option.
            /// </summary>
            CmdRepair,

            /// <summary>
            /// "update" command option.
            /// </summary>
            CmdUpdate,

            /// <summary>
            /// "view" command option.
            /// </summary>
            CmdView,

            /// <summary>
            /// "restore_bfw" command option.
            /// </summary>
            CmdRestoreBfw,

            /// <summary>
            /// "silent" attribute.
            /// </summary>
            AttribSilent,

            /// <summary>
            /// "supersilent" attribute.
            /// </summary>
            AttribSupersilent,

            /// <summary>
            /// "allow_partial" attribute.
            /// </summary>
            AttribAllowPartial,

            /// <summary>
            /// "archive" attribute.
            /// </summary>
            AttribArchive,

            /// <summary>
            /// "hardware" attribute.
            /// </summary>
            AttribHardware,

            /// <summary>
            /// "list" attribute.
            /// </summary>
            AttribList,

            /// <summary>
            /// "repair" attribute.
            /// </summary>
            AttribRepair,

            /// <summary>
            /// "select" attribute.
            /// </summary>
            AttribSelect,

            /// <summary>
            /// "nc" attribute including value
            /// </summary>
            NetClientSet,

            /// <summary>
            /// "pa" attribute including value
            /// </summary>
            PortAddressSet,

            /// <summary>
            /// "arcfile" attribute including value
            /// </summary>
            ArchiveFileNameSet,

            /// <summary>
            /// "b" attribute including value
            /// </summary>
            PlatformStringSet,

            /// <summary>
            /// "platform_type" attribute including value
            /// </summary>
            PlatformTypeSet,

            /// <summary>
            /// "sn" attribute including value
            /// </summary>
            SerialNumberSet,

            /// <summary>
            /// "arcsel" attribute.
            /// </summary>
            AttribArcSelect,

            /// <summary>
            /// "overwrite_custom" attribute.
            /// </summary>
            AttribOverwriteCustom,

            /// <summary>
            /// "preserve_custom" attribute.
            /// </summary>
            AttribPreserveCustom,
        };

        #region Fields
        /// <summary>
        /// The output level
        /// </summary>
        private OutputLevel outputLevel;

        /// <summary>
        /// The remote control port number.
        /// </summary>
        private string netClient;

        /// <summary>
        /// The remote control port address.
        /// </summary>
        private string portAddress;

        /// <summary>
        /// The serial number of the target platform.
        /// </summary>
        private string serialNumber;

        /// <summary>
        /// The name of the archive file.
        /// </summary>
        private string archiveFileName;

        /// <summary>
        /// The string which characterizes the target platform.
        /// </summary>
        private string platformString;

        /// <summary>
        /// The platform type
        /// </summary>
        private string platformType;

        /// <summary>
        /// Dictionary to check existence of options.
        /// </summary>
        private Dictionary<Options, bool> optionMemory = new Dictionary<Options, bool>();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the level of output.
        /// </summary>
        internal OutputLevel OutputLevel
        {
            get
            {
                return outputLevel;
            }

            set
            {
                // Only the numeric range 0..5 is accepted. Any other integer cast to OutputLevel
                // falls back to the level 4 member instead of being stored unchecked.
                if ((int)value < 0 || (int)value > 5)
                {
                    outputLevel = OutputLevel.OL_4_Error_ChkError_Warning_CmdLoader;
                }
                else
                {
                    outputLevel = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the command line includes no errors and no unknown options.
        /// </summary>
        internal bool IsValid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the command line includes an option which requests a help output
        /// </summary>
        internal bool HelpRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the command line includes an option which requests a help output,
        /// which shows only available commands.
        /// </summary>
        internal bool HelpShortRequired { get; set; }

        /// <summary>
        /// Property of "program" command. The usage of the command was requested.
        /// </summary>
        internal bool CmdProgram
        {
            get
            {
                // The stored value is always true and is discarded; presence of the key alone
                // decides the result.
                return this.optionMemory.TryGetValue(Options.CmdProgram, out _);
            }

            set
            {
                // Dictionary.Add throws ArgumentException if the key already exists. Setting this
                // flag to true a second time without clearing it in between raises an exception,
                // so callers must set each flag at most once.
                if (value == true)
                {
                    this.optionMemory.Add(Options.CmdProgram, true);
                }
                else
                {
                    // Clearing removes the key. The getter only tests key presence, so absence is
                    // what makes it read false.
                    this.optionMemory.Remove(Options.CmdProgram);
                }
            }
        }

        /// <summary>
        /// Property of "repair" command. The usage of the command was requested.
        /// </summary>
        internal bool CmdRepair
        {
            get
            {
                return optionMemory.TryGetValue(Options.CmdRepair, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.CmdRepair, true);
                }
                else
                {
                    optionMemory.Remove(Options.CmdRepair);
                }
            }
        }

        /// <summary>
        /// Property of "update" command. The usage of the command was requested.
        /// </summary>
        internal bool CmdUpdate
        {
            get
            {
                return optionMemory.TryGetValue(Options.CmdUpdate, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.CmdUpdate, true);
                }
                else
                {
                    optionMemory.Remove(Options.CmdUpdate);
                }
            }
        }

        /// <summary>
        /// Property of "view" command. The usage of the command was requested.
        /// </summary>
        internal bool CmdView
        {
            get
            {
                return optionMemory.TryGetValue(Options.CmdView, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.CmdView, true);
                }
                else
                {
                    optionMemory.Remove(Options.CmdView);
                }
            }
        }

        /// <summary>
        /// Property of "supportinfo" command. The usage of the command was requested.
        /// </summary>
        internal bool CmdSupportInfo
        {
            get
            {
                return optionMemory.TryGetValue(Options.CmdSupportInfo, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.CmdSupportInfo, true);
                }
                else
                {
                    optionMemory.Remove(Options.CmdSupportInfo);
                }
            }
        }

        /// <summary>
        /// Property of "restore_bfw" command. The usage of the command was requested.
        /// </summary>
        internal bool CmdRestoreBfw
        {
            get
            {
                return optionMemory.TryGetValue(Options.CmdRestoreBfw, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.CmdRestoreBfw, true);
                }
                else
                {
                    optionMemory.Remove(Options.CmdRestoreBfw);
                }
            }
        }

        /// <summary>
        /// Property of "select" attribute for each command. The management of highlighted images were requested.
        /// </summary>
        internal bool AttribSelect
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribSelect, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribSelect, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribSelect);
                }
            }
        }

        /// <summary>
        /// Property of "allow_partial" attribute for each command. The management of highlighted images in combination
        /// with buildups that are not contained in the BSP were requested.
        /// </summary>
        internal bool AttribAllowPartial
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribAllowPartial, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribAllowPartial, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribAllowPartial);
                }
            }
        }

        /// <summary>
        /// Property of "silent" attribute for each command. The usage of the command was requested in silent mode.
        /// </summary>
        internal bool AttribSilent
        {
            get
            {
                // AttribSilent and AttribSupersilent are stored separately, and both may be
                // present at the same time.
                return optionMemory.TryGetValue(Options.AttribSilent, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribSilent, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribSilent);
                }
            }
        }

        /// <summary>
        /// Property of "supersilent" attribute for each command. The usage of the command was requested in supersilent mode.
        /// </summary>
        internal bool AttribSupersilent
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribSupersilent, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribSupersilent, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribSupersilent);
                }
            }
        }

        /// <summary>
        /// Property of "overwrite_custom" attribute for each command. Custom buildups shall be overwritten without additional query.
        /// </summary>
        internal bool AttribOverwriteCustom
        {
            get
            {
                // Nothing here stops AttribOverwriteCustom and AttribPreserveCustom from both
                // being set; any exclusion must come from the allowed lists passed to validCheck.
                return optionMemory.TryGetValue(Options.AttribOverwriteCustom, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribOverwriteCustom, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribOverwriteCustom);
                }
            }
        }

        /// <summary>
        /// Property of "preserve_custom" attribute for each command. Custom buildups shall be preserved without additional query.
        /// </summary>
        internal bool AttribPreserveCustom
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribPreserveCustom, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribPreserveCustom, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribPreserveCustom);
                }
            }
        }

        /// <summary>
        /// Property of "list" attribute for each command. Specified output configuration shall be applied.
        /// </summary>
        internal bool AttribList
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribList, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory[Options.AttribList] = true;
                }
                else
                {
                    optionMemory.Remove(Options.AttribList);
                }
            }
        }

        /// <summary>
        /// Property of "archive" attribute for each command. Archive specific options are used.
        /// </summary>
        internal bool AttribArchive
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribArchive, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribArchive, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribArchive);
                }
            }
        }

        /// <summary>
        /// Property of "repair" attribute for each command. Repair specific options are used.
        /// </summary>
        internal bool AttribRepair
        {
            get
            {
                // AttribRepair shares its name with CmdRepair but uses a separate key, so the two
                // can be set independently.
                return optionMemory.TryGetValue(Options.AttribRepair, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribRepair, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribRepair);
                }
            }
        }

        /// <summary>
        /// Property of "arcsel" attribute for each command. archive or hardware specific options are used.
        /// </summary>
        internal bool AttribArcSelect
        {
            get
            {
                // AttribArcSelect and AttribHardware are independent keys; nothing in this class
                // prevents both from being set.
                return optionMemory.TryGetValue(Options.AttribArcSelect, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribArcSelect, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribArcSelect);
                }
            }
        }

        /// <summary>
        /// Property of "hardware" attribute for each command. The hardware is requested exclusively.
        /// </summary>
        internal bool AttribHardware
        {
            get
            {
                return optionMemory.TryGetValue(Options.AttribHardware, out _);
            }

            set
            {
                if (value == true)
                {
                    optionMemory.Add(Options.AttribHardware, true);
                }
                else
                {
                    optionMemory.Remove(Options.AttribHardware);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an option "nc" is used.
        /// </summary>
        internal bool NetClientSet
        {
            // Read-only. The flag changes only as a side effect of assigning NetClient, so it is
            // also what validCheck sees for the "nc" option.
            get
            {
                return optionMemory.TryGetValue(Options.NetClientSet, out _);
            }
        }

        /// <summary>
        /// Gets or sets the port number.
        /// </summary>
        internal string NetClient
        {
            get
            {
                return this.netClient;
            }

            set
            {
                this.netClient = value;
                // A null value leaves NetClientSet unchanged. Once a non-null value has been set,
                // assigning null later clears the text but NetClientSet still reads true.
                if (this.netClient != null)
                {
                    // The key is removed before being added again because Dictionary.Add rejects
                    // an existing key. This lets the value be replaced any number of times without
                    // throwing, unlike the boolean flags.
                    bool contained = optionMemory.TryGetValue(Options.NetClientSet, out _);
                    if (contained)
                    {
                        optionMemory.Remove(Options.NetClientSet);
                    }

                    optionMemory.Add(Options.NetClientSet, true);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an option "pa" is used.
        /// </summary>
        internal bool PortAddressSet
        {
            get
            {
                return optionMemory.TryGetValue(Options.PortAddressSet, out _);
            }
        }

        /// <summary>
        /// Gets or sets the port address.
        /// </summary>
        internal string PortAddress
        {
            get
            {
                return this.portAddress;
            }

            set
            {
                this.portAddress = value;
                // Same rule as NetClient: only a non-null address marks "pa" as used, and a later
                // null does not unmark it.
                if (this.portAddress != null)
                {
                    bool contained = optionMemory.TryGetValue(Options.PortAddressSet, out _);
                    if (contained)
                    {
                        optionMemory.Remove(Options.PortAddressSet);
                    }

                    optionMemory.Add(Options.PortAddressSet, true);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an option "sn" is used.
        /// </summary>
        internal bool SerialNumberSet
        {
            get
            {
                return optionMemory.TryGetValue(Options.SerialNumberSet, out _);
            }
        }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        internal string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }

            set
            {
                this.serialNumber = value;
                // Only a non-null serial number marks "sn" as used. An empty string still counts
                // as set.
                if (this.serialNumber != null)
                {
                    bool contained = optionMemory.TryGetValue(Options.SerialNumberSet, out _);
                    if (contained)
                    {
                        optionMemory.Remove(Options.SerialNumberSet);
                    }

                    optionMemory.Add(Options.SerialNumberSet, true);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an option "arcfile" is used.
        /// </summary>
        internal bool ArchiveFileNameSet
        {
            get
            {
                return optionMemory.TryGetValue(Options.ArchiveFileNameSet, out _);
            }
        }

        /// <summary>
        /// Gets or sets the archive file name.
        /// </summary>
        internal string ArchiveFileName
        {
            get
            {
                return this.archiveFileName;
            }

            set
            {
                this.archiveFileName = value;
                // A non-null file name, including an empty one, marks "arcfile" as used; null
                // leaves the flag as it was.
                if (this.archiveFileName != null)
                {
                    bool contained = optionMemory.TryGetValue(Options.ArchiveFileNameSet, out _);
                    if (contained)
                    {
                        optionMemory.Remove(Options.ArchiveFileNameSet);
                    }

                    optionMemory.Add(Options.ArchiveFileNameSet, true);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an option "b" is used.
        /// </summary>
        internal bool PlatformStringSet
        {
            get
            {
                return optionMemory.TryGetValue(Options.PlatformStringSet, out _);
            }
        }

        /// <summary>
        /// Gets or sets the platform string.
        /// </summary>
        internal string PlatformString
        {
            get
            {
                return this.platformString;
            }

            set
            {
                this.platformString = value;
                // Only a non-null platform string marks "b" as used; a later null does not clear
                // the flag.
                if (this.platformString != null)
                {
                    bool contained = optionMemory.TryGetValue(Options.PlatformStringSet, out _);
                    if (contained)
                    {
                        optionMemory.Remove(Options.PlatformStringSet);
                    }

                    optionMemory.Add(Options.PlatformStringSet, true);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an option "platform_type" is used.
        /// </summary>
        internal bool PlatformTypeSet
        {
            get
            {
                return optionMemory.TryGetValue(Options.PlatformTypeSet, out _);
            }
        }

        /// <summary>
        /// Gets or sets the platform type option.
        /// </summary>
        internal string PlatformType
        {
            get
            {
                return platformType;
            }

            set
            {
                platformType = value;
                // Only a non-null platform type marks "platform_type" as used; a later null does
                // not clear the flag.
                if (platformType != null)
                {
                    bool contained = optionMemory.TryGetValue(Options.PlatformTypeSet, out _);
                    if (contained)
                    {
                        optionMemory.Remove(Options.PlatformTypeSet);
                    }

                    optionMemory.Add(Options.PlatformTypeSet, true);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user selects the platform type directly.
        /// </summary>
        internal bool PlatformTypeUserSelect { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the output shall be directed to a connected platform if the option
        /// "platform_type" is set.
        /// </summary>
        internal bool PlatformConnectionRequired { get; set; }

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Starts with no options recorded and IsValid false, so a parser must explicitly mark the
        /// result valid.
        /// </summary>
        internal CommandOptions()
        {
            // Goes through the property setter, so the range check runs here as well.
            this.OutputLevel = OutputLevel.OL_4_Error_ChkError_Warning_CmdLoader;
            this.IsValid = false;
            this.HelpRequired = false;
            // Setting a flag to false calls Dictionary.Remove, which just returns false for a
            // missing key. All these calls therefore leave optionMemory empty without throwing.
            this.CmdProgram = false;
            this.CmdRepair = false;
            this.CmdUpdate = false;
            this.CmdView = false;
            this.CmdSupportInfo = false;
            this.CmdRestoreBfw = false;
            this.AttribSelect = false;
            this.AttribAllowPartial = false;
            this.AttribSilent = false;
            this.AttribSupersilent = false;
            this.AttribList = false;
            this.AttribRepair = false;
            // Assigning null to a value option stores null but does not add its "...Set" key. A
            // fresh instance therefore reports every value option as not set.
            this.NetClient = null;
            this.PortAddress = null;
            this.ArchiveFileName = null;
            this.PlatformString = null;
            // SerialNumber is not assigned here; its field keeps the default null and
            // SerialNumberSet starts as false.
            this.PlatformType = null;
            this.PlatformTypeUserSelect = false;
            this.PlatformConnectionRequired = false;
            this.AttribOverwriteCustom = false;
            this.AttribPreserveCustom = false;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Converts CommandOption to the corresponding string for command lines. (cmd argument specific)
        /// </summary>
        /// <param name="opt">The command option.</param>
        /// <returns>A string which contains a corresponding command line string.</returns>
        internal string optStrGet(Options opt)
        {
            // Returns the command-line spelling without any prefix character.
            string ret = string.Empty;
            switch (opt)
            {
                case Options.PlatformStringSet:
                    ret = "b";
                    break;
                case Options.PlatformTypeSet:
                    ret = "platform_type";
                    break;
                case Options.ArchiveFileNameSet:
                    ret = "arcfile";
                    break;

                case Options.CmdView:
                    ret = "view";
                    break;
                case Options.CmdSupportInfo:
                    ret = "supportinfo";
                    break;
                case Options.CmdProgram:
                    ret = "program";
                    break;
                case Options.CmdRepair:
                    ret = "repair";
                    break;
                case Options.CmdUpdate:
                    ret = "update";
                    break;

                case Options.AttribArchive:
                    ret = "archive";
                    break;
                case Options.AttribHardware:
                    ret = "hardware";
                    break;
                case Options.AttribSelect:
                    ret = "select";
                    break;
                case Options.AttribAllowPartial:
                    ret = "allow_partial";
                    break;
                case Options.AttribSilent:
                    ret = "silent";
                    break;
                case Options.AttribSupersilent:
                    ret = "supersilent";
                    break;
                case Options.AttribList:
                    ret = "list";
                    break;
                case Options.AttribRepair:
                    // AttribRepair is written on the command line as "all", not "repair". The
                    // string "repair" belongs only to CmdRepair, so the two never collide.
                    ret = "all";
                    break;
                case Options.AttribOverwriteCustom:
                    ret = "overwrite_custom";
                    break;
                case Options.AttribPreserveCustom:
                    ret = "preserve_custom";
                    break;

                case Options.CmdRestoreBfw:
                    ret = "restore_bfw";
                    break;

                case Options.NetClientSet:
                    ret = "nc";
                    break;
                case Options.PortAddressSet:
                    ret = "pa";
                    break;
                case Options.SerialNumberSet:
                    ret = "sn";
                    break;
                // Any enum member added later without a case here maps to an empty string, and
                // validCheck would then report it as an empty option name.
                default:
                    ret = string.Empty;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Checks if only allowed options are set. If not, a string with the result is generated.
        /// An option is valid if it is present in allowedOptions.
        /// All other options are invalid.
        /// </summary>
        /// <param name="allowedOptions">The allowed options.</param>
        /// <returns>
        /// Null if all set options are allowed. Otherwise a string is returned, containing the last invalid option.
        /// </returns>
        internal string validCheck(params Options[] allowedOptions)
        {
            // Null means every recorded option was allowed; a non-null result, even an empty
            // string, means at least one was not.
            string ret = null;
            // Walks every enum member in declaration order, so the returned string belongs to the
            // invalid option that comes latest in the enum, not the one given first on the command
            // line. For example, if both "silent" and "sn" are set but not allowed, the result is
            // "sn".
            foreach (Options opt in Enum.GetValues(typeof(Options)))
            {
                bool contained = optionMemory.TryGetValue(opt, out _);
                // An option counts as set only by being a key in optionMemory; the stored bool is
                // never read. An empty allowedOptions array therefore rejects every option that is
                // set, and an empty optionMemory always yields null.
                if (contained && Array.IndexOf(allowedOptions, opt) == -1)
                {
                    // optStrGet maps AttribRepair to "all", so that string is reported for it
                    // rather than "repair". An enum member without a case yields an empty string,
                    // which differs from the null returned when everything is valid.
                    ret = optStrGet(opt);
                }
            }

            return ret;
        }
        #endregion Methods
    }
    #endregion Classes
}
