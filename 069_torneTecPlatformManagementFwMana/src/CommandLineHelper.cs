/*
 * Turns the raw command-line arguments into a validated CommandOptions object, or into one marked
 * invalid. GetCommandOptions first looks for the help switches. Otherwise CreateCommandOptions
 * reads the arguments one at a time into option flags and values. GetCommandOptions then fills in
 * default choices, and CommandOptionsCheck enforces which options each command accepts and
 * normalises some values. Every failure is raised as a CommandOptionException and caught in
 * GetCommandOptions. Parse errors add a message to the caller's list, while check errors are
 * printed and logged through FailWith.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using torneTec.Common.MessageHandler;
using torneTec.PlatformManagement.FwManagerCmd.Messages;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    internal static class CommandLineHelper
    {
        /// <summary>
        /// Static, so one accessor is shared by every caller in the process; the property below
        /// just reads and writes this same field.
        /// </summary>
        internal static MessageHandlerAccessor msgHandlerAccessor;

        public static MessageHandlerAccessor MsgHandlerAccessor
        {
            get
            {
                return msgHandlerAccessor;
            }
            set
            {
                msgHandlerAccessor = value;
            }
        }

        /// <summary>
        /// Parses the command-line arguments and checks the resulting options
        /// </summary>
        /// <returns>The parsed command options</returns>
        internal static CommandOptions GetCommandOptions(string[] args, ref List<BaseMessage> messageList)
        {
            // Starts with every flag unset, so anything not given on the command line stays false
            // or null.
            CommandOptions commandOptions = new CommandOptions();

            // Short help ("/?" or "-?") is tested before the "??" forms, so if both appear the
            // full help wins and none of the other arguments are parsed.
            if (args.Contains("/?") || args.Contains("-?"))
            {
                commandOptions.IsValid = false;
                commandOptions.HelpRequired = true;
                commandOptions.HelpShortRequired = false;
            }
            else if (args.Contains("/??") || args.Contains("-??"))
            {
                commandOptions.IsValid = false;
                commandOptions.HelpRequired = true;
                commandOptions.HelpShortRequired = true;
            }
            else
            {
                try
                {
                    // Throws CommandOptionException on the first unknown argument, missing value
                    // or repeated option, which skips all the defaulting below.
                    CreateCommandOptions(args, ref commandOptions, ref messageList);

                    commandOptions.PlatformConnectionRequired = false;
                    // Viewing only an archive with no hardware and no platform name, or restoring
                    // boot firmware, lets the user pick a platform type instead of connecting.
                    // Every other command except supportinfo needs a connected platform.
                    // Supportinfo gets neither flag.
                    if ((commandOptions.CmdView && commandOptions.AttribArchive && !commandOptions.AttribHardware && commandOptions.PlatformString == null) || commandOptions.CmdRestoreBfw)
                    {
                        commandOptions.PlatformTypeUserSelect = true;
                    }
                    else if (!commandOptions.CmdSupportInfo && !commandOptions.CmdRestoreBfw)
                    {
                        commandOptions.PlatformConnectionRequired = true;
                    }

                    // update is the default command
                    if (!commandOptions.CmdUpdate && !commandOptions.CmdRestoreBfw && !commandOptions.CmdProgram && !commandOptions.CmdView && !commandOptions.CmdRepair)
                    {
                        // This also fires for a lone supportinfo request, which is why
                        // CommandOptionsCheck clears CmdUpdate again for supportinfo.
                        commandOptions.CmdUpdate = true;
                    }

                    // without a given platform the platforms are listed
                    if (commandOptions.PlatformConnectionRequired && !commandOptions.CmdRestoreBfw && string.IsNullOrEmpty(commandOptions.PlatformString))
                    {
                        // For example, "-u" alone gives CmdUpdate, a required connection and no
                        // platform string, so AttribList becomes true and the platforms are listed
                        // instead of updated.
                        commandOptions.AttribList = true;
                    }

                    // Runs after the defaults so that the flags set automatically are checked too;
                    // for supportinfo it also clears the defaults again.
                    CommandOptionsCheck(commandOptions);

                    // Set only after the check, so the "silent"/"supersilent" conflict rule fires
                    // only when the user typed both.
                    if (commandOptions.AttribSupersilent)
                    {
                        commandOptions.AttribSilent = true;
                    }

                    commandOptions.IsValid = true;
                }
                catch (CommandOptionException)
                {
                    // The details have already been reported either in messageList or on the
                    // console, so only validity is recorded here.
                    commandOptions.IsValid = false;
                }
            }

            return commandOptions;
        }

        /// <summary>
        /// Checks that the given options can be combined and that their values are valid
        /// </summary>
        internal static void CommandOptionsCheck(CommandOptions commandOptions)
        {
            // The defaults set for supportinfo are cleared before the combination test, so that
            // only options the user actually gave can make it fail.
            if (commandOptions.CmdSupportInfo)
            {
                commandOptions.AttribList = false;
                commandOptions.CmdUpdate = false;
                // validCheck returns the name of an option outside the allowed set, or null; here
                // the allowed set holds only supportinfo itself.
                if (commandOptions.validCheck(new CommandOptions.Options[] { CommandOptions.Options.CmdSupportInfo }) != null)
                {
                    FailWith("Option 'supportinfo' can not be combined with any other option.");
                }
            }

            if (commandOptions.CmdProgram)
            {
                // Program allows select, allow_partial and all, which update and repair do not;
                // the pairwise rules below then forbid mixing select with the silent modes, all or
                // allow_partial.
                CheckAllowedOptions(commandOptions, "Option 'program'",
                    CommandOptions.Options.CmdProgram, CommandOptions.Options.ArchiveFileNameSet, CommandOptions.Options.PlatformStringSet,
                    CommandOptions.Options.AttribList, CommandOptions.Options.AttribSelect, CommandOptions.Options.AttribAllowPartial,
                    CommandOptions.Options.AttribRepair, CommandOptions.Options.AttribSilent, CommandOptions.Options.AttribSupersilent,
                    CommandOptions.Options.AttribArcSelect);
                // An explicit platform and a list request exclude each other; the automatic list
                // flag is set only when no platform string exists, so it never triggers this.
                CheckNotCombined(commandOptions.PlatformStringSet, commandOptions.AttribList, "platform", "list");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribSilent, "select", "silent");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribSupersilent, "select", "supersilent");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribRepair, "select", "all");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribAllowPartial, "select", "allow_partial");
                CheckNotCombined(commandOptions.AttribSilent, commandOptions.AttribSupersilent, "silent", "supersilent");
                CheckNotCombined(commandOptions.AttribArcSelect, commandOptions.ArchiveFileNameSet, "arcselect", "arcfile");
            }

            if (commandOptions.CmdRepair)
            {
                // Repair accepts the same options as program except allow_partial and all, and the
                // same pairwise exclusions apply.
                CheckAllowedOptions(commandOptions, "Option 'repair'",
                    CommandOptions.Options.CmdRepair, CommandOptions.Options.ArchiveFileNameSet, CommandOptions.Options.PlatformStringSet,
                    CommandOptions.Options.AttribList, CommandOptions.Options.AttribSelect, CommandOptions.Options.AttribSilent,
                    CommandOptions.Options.AttribSupersilent, CommandOptions.Options.AttribArcSelect);
                CheckNotCombined(commandOptions.PlatformStringSet, commandOptions.AttribList, "platform", "list");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribSilent, "select", "silent");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribSupersilent, "select", "supersilent");
                CheckNotCombined(commandOptions.AttribSilent, commandOptions.AttribSupersilent, "silent", "supersilent");
                CheckNotCombined(commandOptions.AttribArcSelect, commandOptions.ArchiveFileNameSet, "arcselect", "arcfile");
            }

            if (commandOptions.CmdUpdate)
            {
                // Update is the only command that accepts overwrite_custom and preserve_custom.
                CheckAllowedOptions(commandOptions, "Option 'update'",
                    CommandOptions.Options.CmdUpdate, CommandOptions.Options.ArchiveFileNameSet, CommandOptions.Options.PlatformStringSet,
                    CommandOptions.Options.AttribList, CommandOptions.Options.AttribSilent, CommandOptions.Options.AttribSupersilent,
                    CommandOptions.Options.AttribArcSelect, CommandOptions.Options.AttribOverwriteCustom, CommandOptions.Options.AttribPreserveCustom);
                CheckNotCombined(commandOptions.PlatformStringSet, commandOptions.AttribList, "platform", "list");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribSilent, "select", "silent");
                CheckNotCombined(commandOptions.AttribSelect, commandOptions.AttribSupersilent, "select", "supersilent");
                CheckNotCombined(commandOptions.AttribSilent, commandOptions.AttribSupersilent, "silent", "supersilent");
                CheckNotCombined(commandOptions.AttribArcSelect, commandOptions.ArchiveFileNameSet, "arcselect", "arcfile");
            }

            if (commandOptions.CmdView)
            {
                // View is the only command that accepts archive, hardware and platform_type
                // together, but platform_type may not be combined with hardware or with platform.
                CheckAllowedOptions(commandOptions, "Option 'view'",
                    CommandOptions.Options.CmdView, CommandOptions.Options.ArchiveFileNameSet, CommandOptions.Options.PlatformStringSet,
                    CommandOptions.Options.AttribList, CommandOptions.Options.PlatformTypeSet, CommandOptions.Options.AttribArchive,
                    CommandOptions.Options.AttribHardware, CommandOptions.Options.AttribSilent, CommandOptions.Options.AttribArcSelect);
                CheckNotCombined(commandOptions.PlatformStringSet, commandOptions.AttribList, "platform", "list");
                CheckNotCombined(commandOptions.PlatformTypeSet, commandOptions.AttribHardware, "platform_type", "hardware");
                CheckNotCombined(commandOptions.PlatformTypeSet, commandOptions.PlatformStringSet, "platform_type", "platform");

                if (commandOptions.PlatformTypeSet)
                {
                    // The comparison ignores case, so "scalexio" is accepted here and then
                    // uppercased on the next line.
                    if (!IsOneOf(commandOptions.PlatformType, "MABX", "DS1104", "DS1202", "SCALEXIO", "DS1203", "DS1403"))
                    {
                        FailWith("Invalid value for option 'platform_type': {0}.", commandOptions.PlatformType);
                    }
                    // Stored in upper case so that later exact comparisons, such as
                    // Equals("DS1104") in CmdView, match whatever case the user typed.
                    commandOptions.PlatformType = commandOptions.PlatformType.ToUpperInvariant();
                }

                // View must show something: the archive, the hardware, or both.
                if (!commandOptions.AttribHardware && !commandOptions.AttribArchive)
                {
                    FailWith("Option 'view' has to be combined with either option 'archive' or option 'hardware' (or both of them).");
                }

                CheckNotCombined(commandOptions.AttribArcSelect, commandOptions.ArchiveFileNameSet, "arcselect", "arcfile");
            }

            if (commandOptions.CmdRestoreBfw)
            {
                // Restoring boot firmware takes its own option set, with IP address, port address
                // and serial number, and accepts none of the list, select or archive-view options.
                CheckAllowedOptions(commandOptions, "Command 'RestoreBfw'",
                    CommandOptions.Options.CmdRestoreBfw, CommandOptions.Options.NetClientSet, CommandOptions.Options.PortAddressSet,
                    CommandOptions.Options.ArchiveFileNameSet, CommandOptions.Options.PlatformTypeSet, CommandOptions.Options.SerialNumberSet,
                    CommandOptions.Options.AttribSilent);

                // The allowed types differ from view: DS1006 is allowed here, while SCALEXIO,
                // DS1202, DS1203 and DS1403 are not.
                if (commandOptions.PlatformTypeSet)
                {
                    if (!IsOneOf(commandOptions.PlatformType, "MABX", "DS1104", "DS1006"))
                    {
                        FailWith("Invalid value for option 'platform_type': {0}.", commandOptions.PlatformType);
                    }
                    commandOptions.PlatformType = commandOptions.PlatformType.ToUpperInvariant();
                }
                else
                {
                    // FailWith throws, so past this if/else PlatformType is always set and upper
                    // case.
                    FailWith("Option 'restore_bfw' cannot be used without option 'platform_type'.");
                }

                // Because of the check above, the type here is DS1104, MABX or, in the final else
                // branch, DS1006.
                if (commandOptions.PlatformType.Equals("DS1104", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!commandOptions.SerialNumberSet)
                    {
                        FailWith("For bootfirmware restore of platform {0}, the platform's serial number has to be specified using the 'serial_number' option.", commandOptions.PlatformType);
                    }
                    if (commandOptions.PortAddressSet)
                    {
                        FailWith("Option 'port_address' is invalid for platform {0}.", commandOptions.PlatformType);
                    }
                    if (!new Regex("[0-9]+").IsMatch(commandOptions.SerialNumber))
                    {
                        FailWith("Invalid serial number: {0}.", commandOptions.SerialNumber);
                    }
                }
                else if (commandOptions.PlatformType.Equals("MABX", StringComparison.InvariantCultureIgnoreCase))
                {
                    // For MABX the IP address and the serial number are alternative ways of naming
                    // the board, and both are optional.
                    if (commandOptions.NetClientSet && commandOptions.SerialNumberSet)
                    {
                        FailWith("For bootfirmware restore of platform {0}, options 'ip_address' and 'serial_number' cannot be used at the same time.", commandOptions.PlatformType);
                    }
                    if (commandOptions.SerialNumberSet && !new Regex("[0-9]+").IsMatch(commandOptions.SerialNumber))
                    {
                        FailWith("Invalid serial number: {0}.", commandOptions.SerialNumber);
                    }
                }
                else
                {
                    // DS1006 needs a port address and takes no serial number.
                    if (!commandOptions.PortAddressSet)
                    {
                        FailWith("For bootfirmware restore of platform {0}, the platform's port address has to be specified using the 'port_address' option.", commandOptions.PlatformType);
                    }
                    if (commandOptions.SerialNumberSet)
                    {
                        FailWith("Option 'serial_number' is invalid for platform {0}.", commandOptions.PlatformType);
                    }

                    // Accepts "0x" followed by two to four hexadecimal digits whose last digit is
                    // 0. Group 1 holds the digits without the prefix, for example "300" from
                    // "0x300".
                    Match portAddressMatch = new Regex(@"^0x([0-9,A-F,a-f][0-9,A-F,a-f][0-9,A-F,a-f][0]|[0-9,A-F,a-f][0-9,A-F,a-f][0]|[0-9,A-F,a-f][0])$").Match(commandOptions.PortAddress);
                    if (!portAddressMatch.Success)
                    {
                        FailWith("Invalid port address: {0}. Format is 0xXYZ0 (where XYZ0 is the port address in hexadecimal format).", commandOptions.PortAddress);
                    }

                    // the port address is passed on as decimal number
                    int portAddress = int.Parse(portAddressMatch.Groups[1].Value, NumberStyles.HexNumber);
                    // Example: "0x300" gives group "300", which parses as hex to 768, so
                    // PortAddress becomes the string "768".
                    commandOptions.PortAddress = portAddress.ToString();
                }

                if (commandOptions.NetClientSet)
                {
                    // The pattern requires four dot-separated digit groups, and TryParse
                    // additionally rejects values the pattern lets through, such as groups above
                    // 255.
                    bool invalidIpAddress = !new Regex(@"^[0-9]+\.[0-9]+\.[0-9]+\.[0-9]+$").IsMatch(commandOptions.NetClient)
                        || !IPAddress.TryParse(commandOptions.NetClient, out _);

                    if (invalidIpAddress)
                    {
                        FailWith("Invalid IP address: {0}.", commandOptions.NetClient);
                    }
                }
            }
        }

        /// <summary>
        /// Consumes a working copy of the arguments from the front: each option name is removed,
        /// and value options also remove their value through GetOptionValue. Flags are set on the
        /// shared commandOptions, and the first bad argument stops parsing with a
        /// CommandOptionException.
        /// </summary>
        private static void CreateCommandOptions(IEnumerable<string> args, ref CommandOptions commandOptions, ref List<BaseMessage> messageList)
        {
            if (args == null)
            {
                // Null arguments leave every option unset, so GetCommandOptions falls through to
                // its defaults.
                return;
            }

            // A copy, so removing consumed items never alters the caller's sequence.
            List<string> remainingArgs = new List<string>(args);

            while (remainingArgs.Count > 0)
            {
                string option = remainingArgs[0];
                remainingArgs.RemoveAt(0);

                // A bare value with no preceding option, such as a stray word, is reported as an
                // invalid argument.
                if (!IsOptionName(option))
                {
                    messageList.Add(new InvalidArgFoundError(option));
                    throw new CommandOptionException();
                }

                // Matching is on the lower-cased text, so "/UPDATE" and "-update" are the same
                // option; "-" and "/" prefixes are interchangeable.
                switch (option.ToLower())
                {
                    case "-platform": case "/platform": case "-pl": case "/pl":
                        // Each option is guarded by the flag it sets, so a long and a short
                        // spelling of the same option (e.g. "-u -update") also count as a repeat.
                        CheckOptionNotYetUsed(commandOptions.PlatformStringSet, option);
                        commandOptions.PlatformString = GetOptionValue(remainingArgs, option, messageList);

                        // the platform name may consist of several words, up to the next option
                        while (remainingArgs.Count > 0 && !string.IsNullOrEmpty(remainingArgs[0]) && !IsOptionName(remainingArgs[0]))
                        {
                            // Example: "-pl My Board 2 -u" gives PlatformString "My Board 2", and
                            // "-u" is left for the next loop pass.
                            commandOptions.PlatformString = commandOptions.PlatformString + " " + remainingArgs[0];
                            remainingArgs.RemoveAt(0);
                        }
                        break;

                    case "-pt": case "/pt": case "-platform_type": case "/platform_type":
                        CheckOptionNotYetUsed(commandOptions.PlatformTypeSet, option);
                        commandOptions.PlatformType = GetOptionValue(remainingArgs, option, messageList);
                        break;

                    case "-as": case "/as": case "-arcselect": case "/arcselect":
                        CheckOptionNotYetUsed(commandOptions.AttribArcSelect, option);
                        commandOptions.AttribArcSelect = true;
                        break;

                    case "-arcfile": case "/arcfile": case "-f": case "/f":
                        CheckOptionNotYetUsed(commandOptions.ArchiveFileNameSet, option);
                        commandOptions.ArchiveFileName = GetOptionValue(remainingArgs, option, messageList);
                        break;

                    case "-v": case "/v": case "-view": case "/view":
                        CheckOptionNotYetUsed(commandOptions.CmdView, option);
                        commandOptions.CmdView = true;
                        break;

                    case "-s": case "/s": case "-supportinfo": case "/supportinfo":
                        CheckOptionNotYetUsed(commandOptions.CmdSupportInfo, option);
                        commandOptions.CmdSupportInfo = true;
                        break;

                    case "-program": case "/program": case "-p": case "/p":
                        CheckOptionNotYetUsed(commandOptions.CmdProgram, option);
                        commandOptions.CmdProgram = true;
                        break;

                    case "-r": case "/r": case "-repair": case "/repair":
                        CheckOptionNotYetUsed(commandOptions.CmdRepair, option);
                        commandOptions.CmdRepair = true;
                        break;

                    case "-u": case "/u": case "-update": case "/update":
                        CheckOptionNotYetUsed(commandOptions.CmdUpdate, option);
                        commandOptions.CmdUpdate = true;
                        break;

                    case "-ar": case "/ar": case "-archive": case "/archive":
                        CheckOptionNotYetUsed(commandOptions.AttribArchive, option);
                        commandOptions.AttribArchive = true;
                        break;

                    case "-hardware": case "/hardware": case "-hw": case "/hw":
                        CheckOptionNotYetUsed(commandOptions.AttribHardware, option);
                        commandOptions.AttribHardware = true;
                        break;

                    case "-se": case "/se": case "-select": case "/select":
                        CheckOptionNotYetUsed(commandOptions.AttribSelect, option);
                        commandOptions.AttribSelect = true;
                        break;

                    case "-ap": case "/ap": case "-allow_partial": case "/allow_partial":
                        CheckOptionNotYetUsed(commandOptions.AttribAllowPartial, option);
                        commandOptions.AttribAllowPartial = true;
                        break;

                    case "-si": case "/si": case "-silent": case "/silent":
                        CheckOptionNotYetUsed(commandOptions.AttribSilent, option);
                        commandOptions.AttribSilent = true;
                        break;

                    case "-oc": case "/oc": case "-overwrite_custom": case "/overwrite_custom":
                        CheckOptionNotYetUsed(commandOptions.AttribOverwriteCustom, option);
                        commandOptions.AttribOverwriteCustom = true;
                        break;

                    case "-pc": case "/pc": case "-preserve_custom": case "/preserve_custom":
                        CheckOptionNotYetUsed(commandOptions.AttribPreserveCustom, option);
                        commandOptions.AttribPreserveCustom = true;
                        break;

                    case "-su": case "/su": case "-supersilent": case "/supersilent":
                        CheckOptionNotYetUsed(commandOptions.AttribSupersilent, option);
                        commandOptions.AttribSupersilent = true;
                        break;

                    case "-l": case "/l": case "-list": case "/list":
                        CheckOptionNotYetUsed(commandOptions.AttribList, option);
                        commandOptions.AttribList = true;
                        break;

                    case "-a": case "/a": case "-all": case "/all":
                        CheckOptionNotYetUsed(commandOptions.AttribRepair, option);
                        commandOptions.AttribRepair = true;
                        break;

                    case "-rb": case "/rb": case "-restore_bfw": case "/restore_bfw":
                        CheckOptionNotYetUsed(commandOptions.CmdRestoreBfw, option);
                        commandOptions.CmdRestoreBfw = true;
                        break;

                    case "-ip": case "/ip": case "-ip_address": case "/ip_address":
                        CheckOptionNotYetUsed(commandOptions.NetClientSet, option);
                        commandOptions.NetClient = GetOptionValue(remainingArgs, option, messageList);
                        break;

                    case "-pa": case "/pa": case "-port_address": case "/port_address":
                        CheckOptionNotYetUsed(commandOptions.PortAddressSet, option);
                        commandOptions.PortAddress = GetOptionValue(remainingArgs, option, messageList);
                        break;

                    case "-sn": case "/sn": case "-serial_number": case "/serial_number":
                        CheckOptionNotYetUsed(commandOptions.SerialNumberSet, option);
                        commandOptions.SerialNumber = GetOptionValue(remainingArgs, option, messageList);
                        break;

                    // Any dash or slash word that is not a known option ends parsing with an
                    // invalid-argument message.
                    default:
                        messageList.Add(new InvalidArgFoundError(option));
                        throw new CommandOptionException();
                }
            }
        }

        #region Helpers

        /// <summary>
        /// Only the first character decides, so a value that begins with "-" or "/" is treated as
        /// an option name.
        /// </summary>
        private static bool IsOptionName(string argument)
        {
            return argument.StartsWith("-") || argument.StartsWith("/");
        }

        /// <summary>
        /// Takes the value following an option from the remaining arguments
        /// </summary>
        private static string GetOptionValue(List<string> remainingArgs, string option, List<BaseMessage> messageList)
        {
            // The value is the next remaining argument; it must exist, be non-empty and not look
            // like an option, otherwise a missing-value message is added and parsing stops.
            string value = remainingArgs.FirstOrDefault();

            if (string.IsNullOrEmpty(value) || IsOptionName(value))
            {
                messageList.Add(new ValueOfTheOptionNotFoundError(option));
                throw new CommandOptionException();
            }

            remainingArgs.RemoveAt(0);
            return value;
        }

        /// <summary>
        /// alreadySet is the flag the option would set; if it is already true the option was given
        /// before, and FailWith throws.
        /// </summary>
        private static void CheckOptionNotYetUsed(bool alreadySet, string option)
        {
            if (alreadySet)
            {
                FailWith("Option {0} was used more than once.", option.ToLower());
            }
        }

        /// <summary>
        /// Fails with a message naming the command and the first disallowed option that validCheck
        /// reports.
        /// </summary>
        private static void CheckAllowedOptions(CommandOptions commandOptions, string commandText, params CommandOptions.Options[] allowedOptions)
        {
            string invalidOption = commandOptions.validCheck(allowedOptions);

            if (invalidOption != null)
            {
                FailWith(commandText + " can not be combined with option '" + invalidOption + "'.");
            }
        }

        /// <summary>
        /// Fails only when both flags are set; either flag alone passes.
        /// </summary>
        private static void CheckNotCombined(bool firstSet, bool secondSet, string firstOption, string secondOption)
        {
            if (firstSet && secondSet)
            {
                FailWith("Options '" + firstOption + "' and '" + secondOption + "' can not be combined.");
            }
        }

        /// <summary>
        /// Case-insensitive membership test; for example, "mabx" matches "MABX".
        /// </summary>
        private static bool IsOneOf(string value, params string[] allowedValues)
        {
            return allowedValues.Any(allowedValue => value.Equals(allowedValue, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Prints and logs the formatted message, then always throws, so code after a FailWith call
        /// runs only when the check passed.
        /// </summary>
        private static void FailWith(string message, params object[] args)
        {
            ConsoleOutput.errorOutputAndLog(message, args);
            throw new CommandOptionException();
        }

        #endregion Helpers
    }
}
