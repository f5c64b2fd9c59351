/*
 * Holds the unattended-install input read from a configuration file in static state and applies
 * it. DeserializeBsInput must succeed first: the other two methods check IsInitialized and return
 * false otherwise. ValidateBsInput checks that the file belongs to the running product.
 * SetActionResultsFromXml copies the file's properties into Globals.Properties, checks
 * _BS_INSTANCE_ID, and then selects every feature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SetupGen.Bootstrapper.CommandLineOptions;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.Helpers;

namespace torneTec.SetupGen.Bootstrapper.Datastores
{    
    public static class BsUnattededData
    {                
        /// <summary>
        /// Gets or sets the bs input from the UserConfigurationFile
        /// </summary>
        /// <value>The input.</value>
        public static IDsBootStrapperInput BsInput { get; set; }
        
        internal static bool IsInitialized { get; set; }

        /// <summary>
        /// IsInitialized starts false, so validation and applying both refuse to run until a load
        /// has succeeded.
        /// </summary>
        static BsUnattededData()
        {
            IsInitialized = false;
        }

        /// <summary>
        /// Reads the user input from the configuration file; false (logged) when it can't be read.
        /// </summary>
        public static bool DeserializeBsInput(string configFile)
        {
            try
            {
                BsInput = torneTec.SetupGen.MasterSetup.Core.DsBootStrapperInput.Load(configFile);
                IsInitialized = true;
            }
            catch (Exception ex)
            {
                // Any load failure is only logged. BsInput is cleared and the flag reset, so a
                // failed reload also blocks later calls that an earlier successful load had
                // allowed.
                Logger.Instance.LogErrorMessage(ex.Message);
                BsInput = null;
                IsInitialized = false;
            }
            return IsInitialized;
        }

        /// <summary>
        /// Validates the bs input.
        /// </summary>
        /// <returns></returns>
        public static bool ValidateBsInput()
        {
            if (!IsInitialized)
            {
                Logger.Instance.LogErrorMessage("UserInput unattended data not initialized!");
                return false;
            }

            // The product code from the file is formatted as a braced, hyphenated GUID and
            // compared with the MAINPRODUCTCODE property, ignoring case. A mismatch is logged with
            // the --load path and returns false.
            var mainProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");
            //Check if the Specified product code is the same as the main product code
            if (!mainProductCode.Equals(BsInput.MainProductCode.ToString("B").ToUpper(), StringComparison.OrdinalIgnoreCase))
            {
                Logger.Instance.LogErrorMessage("UserInput unattended data: <MainProductCode> not matching! <{0}>",MsCmdLineArgs.CmdParams["--load"]);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the action results from xml.
        /// </summary>
        /// <returns></returns>
        public static bool SetActionResultsFromXml()
        {
            if (!IsInitialized)
            {
                Logger.Instance.LogErrorMessage("User Input data not initialized!");
                return false;
            }

            try
            {                
                // If copying the properties throws, false is returned before the instance id check
                // and before any feature is selected.
                Globals.Properties.AddProperties(BsInput.DsUserInputProduct.DsBootStrapperProperties);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not read User Input data! Reason: {0}", ex.Message);
                return false;
            }

            var instanceId = Globals.Properties.GetProperty("_BS_INSTANCE_ID");
            //range is (0-9),(A-F)
            var validRange = new List<string>(new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" });

            // The value must be exactly one character from the list, and the comparison is
            // case-sensitive. For example, "7" and "C" pass, while "c", "10" or an empty value
            // fail.
            if (!validRange.Contains(instanceId))
            {
                Logger.Instance.LogErrorMessage("Invalid property _BS_INSTANCE_ID in unattended configuration file: <" + instanceId + ">");
                Logger.Instance.LogErrorMessage("The property _BS_INSTANCE_ID in unattended configuration file must be a hex value between (0-F)");
                return false;
            }

            // Features are selected only after both the property copy and the instance id check
            // have passed.
            KeyStore2.SelectAllFeatures();
            return true;

        }
    }
}
