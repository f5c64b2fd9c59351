/*
 * Opens an MSI file through the MsiFile base and checks that ProductCode and MAINPRODUCTCODE are
 * present in its property table. It then loads the action, info and custom property stores from
 * the same installer connection. Next it derives the ProductCode and UpgradeCode values: each MSI
 * code must yield '0' from InstanceGuids.GetLastDigit, and ReplaceLastDigit then swaps in the
 * digit taken from the global MAINPRODUCTCODE property when that is set, or '0' otherwise.
 * Failures set the pre-MSI error level to -100 before logging and throwing. Dispose releases the
 * base MSI resources once and drops the store references.
 */
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Logging;
using System;
using System.Windows.Forms;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    internal class InstallerFile : torneTec.SetupGen.Helpers.MsiFileAccess.MsiFile, IDisposable
    {
        #region constructors and destructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fileName">path of the MSI file</param>
        public InstallerFile(string fileName) : base(fileName)
        {
            // Let's check if the MSI file has all needed properties.
            if (!this.MsiPropertyStore.Properties.ContainsKey("ProductCode"))
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("The mandatory property \"{0}\" is missing.", "ProductCode");
                throw new MsiAccessException("The mandatory property \"ProductCode\" is missing.");
            }

            // Both checks run before any store is built, so an MSI without these properties fails
            // fast with MsiAccessException and leaves the stores null.
            if (!this.MsiPropertyStore.Properties.ContainsKey("MAINPRODUCTCODE"))
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("The mandatory property \"{0}\" is missing.", "MAINPRODUCTCODE");
                throw new MsiAccessException("The mandatory property \"MAINPRODUCTCODE\" is missing.");
            }

            try
            {
                // The three stores share this.MsInstallerConnector and are built in this order; if
                // one throws, those already built are dropped in the catch blocks below.
                this.Actions = new ActionStore(this.MsInstallerConnector);
                this.InfoStore = new InfoStore(this.MsInstallerConnector);
                this.CustomPropertyStore = new CustomPropertyStore(this.MsInstallerConnector);
            }
            catch (NotImplementedException ex)
            {
                this.Actions = null;
                this.InfoStore = null;
                this.CustomPropertyStore = null;
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(ex.Message);
                // NotImplementedException is rethrown with throw; so its type and stack trace are
                // kept, while every other exception is wrapped in MsiAccessException below.
                throw;
            }
            catch (Exception ex)
            {
                this.Actions = null;
                this.InfoStore = null;
                this.CustomPropertyStore = null;
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't get the needed information from MSI file: \"{0}\", exception: \"{1}\".", fileName, ex.Message);
                throw new MsiAccessException("Can't get the needed information from MSI file: \"" + fileName + "\".", ex);
            }

            // These run only after the stores load successfully; each reads its code from
            // MsiPropertyStore, checks it and rewrites its last digit.
            this.ProductCode = this.GetProductCode();
            this.UpgradeCode = this.GetUpgradeCode();
        }
        
        /// <summary>
        /// default constructor
        /// </summary>
        private InstallerFile()
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// container for MSI actions
        /// </summary>
        public ActionStore Actions
        {
            get
            {
                return this.m_Actions;
            }
            private set
            {
                this.m_Actions = value;
            }
        }

        /// <summary>
        /// container for private properties (rt custom actions)
        /// </summary>
        public CustomPropertyStore CustomPropertyStore
        {
            get
            {
                return this.m_CustomPropertyStore;
            }
            private set
            {
                this.m_CustomPropertyStore = value;
            }
        }

        /// <summary>
        /// container for info properties
        /// </summary>
        public InfoStore InfoStore
        {
            get
            {
                return this.m_InfoStore;
            }
            private set
            {
                this.m_InfoStore = value;
            }
        }

        /// <summary>
        /// the product code from the MSI
        /// </summary>
        public string ProductCode
        {
            get
            {
                return this.m_ProductCode;
            }
            internal set
            {
                this.m_ProductCode = value;
            }
        }

        /// <summary>
        /// timestamp from the creation of Bootstrapper.
        /// </summary>
        public string CreationTimeStamp
        {
            get
            {
                // Returns the MSI's CreationTimestamp property when it is present and non-empty,
                // otherwise an empty string, so callers never get null for MSI files built without
                // it.
                if (this.MsiPropertyStore.Properties.ContainsKey("CreationTimestamp"))
                {
                    var timeStamp = this.MsiPropertyStore.Properties["CreationTimestamp"];
                    if (!string.IsNullOrEmpty(timeStamp))
                        return timeStamp;
                }

                // for back compatabilty
                return string.Empty;
            }
        }       

        /// <summary>
        /// the upgrade code from the MSI
        /// </summary>
        public string UpgradeCode
        {
            get
            {
                return this.m_UpgradeCode;
            }
            set
            {
                this.m_UpgradeCode = value;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Reads ProductCode from the MSI, requires GetLastDigit to report '0', then hands the
        /// digit from the global MAINPRODUCTCODE to ReplaceLastDigit.
        /// </summary>
        private string GetProductCode()
        {
            Logger.Instance.LogTraceMessage("GetProductCode");
            if (this.MsiPropertyStore.Properties.ContainsKey("ProductCode"))
            {
                string productCode = this.MsiPropertyStore.Properties["ProductCode"];

                //check if last char is '0' and exit otherwise
                char lastDigit = InstanceGuids.GetLastDigit(productCode);

                if ('0' != lastDigit)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Invalid PRODUCTCODE im MSI file: {0}. Must end with '0'", productCode);
                    Application.Exit();
                }

                // The default '0' is used whenever the global MAINPRODUCTCODE is null or empty;
                // for example, if GetLastDigit reports '5' for the global value, ReplaceLastDigit
                // receives '5', and otherwise it receives '0'.
                lastDigit = '0';
                //check if main product has a productCode and get the lastDigit
                string mainProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");

                // Globals.Properties is read here, not MsiPropertyStore, so the digit comes from
                // the bootstrapper's global properties even though the constructor checked
                // MAINPRODUCTCODE in the MSI.
                if (mainProductCode != null && "" != mainProductCode)
                {
                    lastDigit = InstanceGuids.GetLastDigit(mainProductCode);
                }

                // replace with lastDigit
                productCode = InstanceGuids.ReplaceLastDigit(productCode, lastDigit);
                return productCode;
            }
            // Reached only when ProductCode is absent; the message falls back to "unknown" when
            // MsiFileInfo is null.
            throw new MsiAccessException("There is no property \"ProductCode\" in the MSI file: \"" + (this.MsiFileInfo != null ? this.MsiFileInfo.FullName : "unknown") + "\".");
        }

        /// <summary>
        /// Applies the same steps as GetProductCode to UpgradeCode, including taking the digit from
        /// the global MAINPRODUCTCODE. UpgradeCode is not checked in the constructor, so a missing
        /// value surfaces as the MsiAccessException at the end of this method.
        /// </summary>
        private string GetUpgradeCode()
        {
            Logger.Instance.LogTraceMessage("GetUpgradeCode");
            if (this.MsiPropertyStore.Properties.ContainsKey("UpgradeCode"))
            {
                string upgradeCode = this.MsiPropertyStore.Properties["UpgradeCode"];
                
                //check if last char is '0' and exit otherwise
                char lastDigit;

                lastDigit = InstanceGuids.GetLastDigit(upgradeCode);

                if ('0' != lastDigit)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Invalid UPGRADECODE im MSI file: {0}. Must end with '0'", upgradeCode);
                    Application.Exit();
                }

                lastDigit = '0';
                //check if main product has a productCode and get the lastDigit
                string mainProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");

                if (mainProductCode != null && "" != mainProductCode)
                {
                    lastDigit = InstanceGuids.GetLastDigit(mainProductCode);
                }

                // replace with lastDigit
                upgradeCode = InstanceGuids.ReplaceLastDigit(upgradeCode, lastDigit);
                return upgradeCode;
            }
            throw new MsiAccessException("There is no property \"UpgradeCode\" in the MSI file: \"" + (this.MsiFileInfo != null ? this.MsiFileInfo.FullName : "unknown") + "\".");
        }

        #endregion
        
        // Pointers to objects / resources
        private ActionStore m_Actions = null;
        private CustomPropertyStore m_CustomPropertyStore = null;
        private InfoStore m_InfoStore = null;
        private string m_ProductCode = null;
        private string m_UpgradeCode = null;
        // Dispose flags
        private bool disposed = false;

        // Methods
        protected void CheckDisposed()
        {
            // After the base check, this class's own flag raises ObjectDisposedException carrying
            // this type's full name.
            base.CheckDisposed();
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
        }

        public void Dispose()
        {
            // A second call returns at once, so base.Dispose runs at most once per instance, even
            // when the first call threw.
            if (this.disposed)
            {
                return;
            }

            try
            {
                ////// Release unmanaged resources //////
                base.Dispose();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Error disposing MsiFile, exception: \"{0}\".", ex.Message);
                throw ex;
            }
            finally
            {
                ////// Release managed resources //////

                // Release pointers to objects / close files
                this.Actions = null;
                // This runs in finally, so the store references are cleared and the disposed flag
                // is set even if base.Dispose throws; that exception still propagates after
                // logging.
                this.InfoStore = null;
                this.CustomPropertyStore = null;

                // Prevent multiple disposing
                this.disposed = true;
            }
        }

    }
}
