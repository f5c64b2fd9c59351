using System.Diagnostics;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// This class contains methods to migrate torneTec licenses between different CodemMeter produce and firm codes as well as products and
    /// dongle types.
    /// </summary>
    public static class DongleMigration
    {
        /// <summary>
        /// Starts the cmu32.exe for updating firmware to next higher version. The update is only executed, if the firmware
        /// version of the local firmware file is higher than the current version of the dongles firmware.
        /// This method triggers no firmware update, if the container is not a CmDongle or if the serial number does not start with "3-".
        /// All other containers are not supported, because only some 5-x CmDongles are based on CmUdongle33 firmware.
        /// </summary>
        /// <param name="dongle3">Any 3-x dongle container to be updated.</param>
        /// <returns>Result of the operation.</returns>
        internal static CallResult ApplyFirmwareUpdate(CmContainer dongle3)
        {
            // The checks run before any process starts, and each one returns a ClientError result
            // instead of throwing.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(DongleMigration), " Start.", nameof(ApplyFirmwareUpdate));
                SessionManagerLogging.WriteInfoLogEntry($"Specified container: '{dongle3.SerialNumber}'.");

                if (dongle3.Type != CmContainerType.CmDongle)
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                            typeof(DongleMigration),
                            $" The specified CmContainer is not a CmDongle. Method does nothing.",
                            nameof(ApplyFirmwareUpdate));
                    return new CallResult(CallResultType.ClientError, "The specified CmContainer is not a CmDongle. No firmware upate possible.");
                }

                // Only serial numbers beginning with "3-" pass; "3-1234567" passes and "2-1234567"
                // does not.
                if (!dongle3.SerialNumber.StartsWith("3-"))
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                            typeof(DongleMigration),
                            $" The specified CmContainer is not supported for firmware update because it does not have the serial number '3-x'. Method does nothing.",
                            nameof(ApplyFirmwareUpdate));
                    return new CallResult(CallResultType.ClientError, "The specified CmContainer does not have the serial number '3-x'. No firmware upate possible.");
                }

                // The comparison between the container's firmware and the local file is made by
                // the container, not here.
                if (!dongle3.FirmwareUpdatePossible)
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                            typeof(DongleMigration),
                            $" The specified CmContainer has a higher firmware version than the version of the local firmware update file of the InstallationManager. Method does nothing.",
                            nameof(ApplyFirmwareUpdate));
                    return new CallResult(
                            CallResultType.ClientError,
                            "The specified CmContainer has a higher firmware version than the version of the local firmware update file of the InstallationManager. No firmware update possible. Note that a newer firmware version may be available online via the CodeMeter Control Center than the one provided by the InstallationManager.");
                }

                // The registry is read again on every call, so the result reflects the current
                // runtime installation.
                string filename = Constants.CodeMeterCmuExecutablePath;

                // Check if CodeMeter runtime tool exists.
                if (string.IsNullOrEmpty(filename))
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        typeof(DongleMigration),
                        " The data of the registry value 'ExePath' is not a string as expected.",
                        nameof(ApplyFirmwareUpdate));
                    return new CallResult(CallResultType.ClientError, "Could not find the required CodeMeter runtime tool to perform the firmware update. No firmware upate possible.");
                }

                // Quotes are removed from the serial and the file path before they are wrapped in
                // quotes, so neither value can close its argument and split into extra ones. With
                // UseShellExecute true, CreateNoWindow has no effect and WindowStyle Hidden does
                // the hiding.
                ProcessStartInfo processStartInfo = new ProcessStartInfo
                                                    {
                                                        CreateNoWindow = true,
                                                        UseShellExecute = true,
                                                        FileName = filename,
                                                        WindowStyle = ProcessWindowStyle.Hidden,
                                                        Arguments = $"--firmware-update --serial \"{dongle3.SerialNumber.Replace("\"", string.Empty)}\" --file \"{Constants.FirmwareUpdateFile.Replace("\"", string.Empty)}\""
                                                    };

                int exitCode = 0;

                using (Process process = Process.Start(processStartInfo))
                {
                    if (process != null)
                    {
                        // Blocks the calling thread without a timeout until cmu32 exits.
                        process.WaitForExit();
                        exitCode = process.ExitCode;
                    }
                }

                // Any nonzero exit code counts as failure, and the code is passed on in the result
                // message.
                if (exitCode != 0)
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        typeof(DongleMigration),
                        $" An error occurred while trying to update the firmware. The CodeMeter tool 'cmu32.exe' returned with exit code '{exitCode}'.",
                        nameof(ApplyFirmwareUpdate));
                    return new CallResult(
                            CallResultType.ClientError,
                            $"An error occurred while trying to update the firmware on the CmContainer '{dongle3.SerialNumber}'. The CodeMeter tool 'cmu32.exe' reported an error with error code '{exitCode}'.");
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(DongleMigration), " End.", nameof(ApplyFirmwareUpdate));

                return new CallResult(CallResultType.Ok);
            }
            catch (System.Exception ex)
            {
                string message = $"An error occurred while trying to update the firmware of the CmContainer '{dongle3.SerialNumber}'.";
                SessionManagerLogging.WriteExceptionLogEntry(true, message, ex);
                return new CallResult(CallResultType.ClientError, message, ex);
            }
        }
    }
}
