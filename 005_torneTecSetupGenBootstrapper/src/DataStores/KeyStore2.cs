/*
 * Marks every feature in Globals.Features.Features as licensed and to be installed.
 * SetActionResultsFromXml calls this once the unattended input has passed its checks.
 */
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.Datastores
{
    public static class KeyStore2
    {       
        /// <summary>
        /// Selects all features for install.
        /// </summary>
        public static void SelectAllFeatures()
        {
            foreach (var feature in Globals.Features.Features)
            {                
                feature.LicenseOk = true;
                feature.ToBeInstalled = true;
            }
        }
    }
}
