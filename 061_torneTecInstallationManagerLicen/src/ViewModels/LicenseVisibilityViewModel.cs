/*
 * Keeps the license overview visibility toggles in step with the application's saved settings. The
 * base class creates the shared toggles, and this class adds a Unit Counter toggle. The
 * constructor loads every toggle's Value from Settings.Default and arranges for the values to be
 * written back and saved when the WPF application exits. Reset restores the settings defaults and
 * loads them back into the toggles. Errors in either direction are logged and never thrown.
 */
using torneTec.InstallationManager.ViewModels;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using System.Windows;
using System;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents the license visibility view model.
    /// </summary>
    public class LicenseVisibilityViewModel : LicenseVisisbilityBaseViewModel
    {
        public LicenseVisibilityViewModel() : base()
        {
            // Unit Counter is the one toggle the base class does not create; adding it to
            // PropertyItems puts it last in the list shown to the user.
            UnitCounter = new BoolPropertyViewModel(nameof(UnitCounter), true, "Unit Counter");

            PropertyItems.Add(UnitCounter);

            // Must run after UnitCounter exists: LoadSettings assigns UnitCounter.Value last, and
            // a null there would throw, leaving that toggle at its constructor default with only a
            // log entry.
            LoadSettings();

            // The handler keeps a reference to this instance until the application exits, and
            // every instance built this way adds its own handler, so each one writes its values on
            // exit.
            Application.Current.Exit += (_, _) => SaveSettings();
        }

        public BoolPropertyViewModel UnitCounter { get; }

        /// <summary>
        /// Copies each persisted flag into the matching toggle. If any read throws, the toggles
        /// before it keep their loaded values, the rest keep their constructor defaults, and the
        /// exception is only logged.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                LicenseName.Value = Settings.Default.LicenseOverview_Name_Visible;
                Id.Value = Settings.Default.LicenseOverview_Id_Visible;
                ModuleItemsInfo.Value = Settings.Default.LicenseOverview_ModuleItemsInfo_Visible;
                Type.Value = Settings.Default.LicenseOverview_Type_Visible;
                CmContainer.Value = Settings.Default.LicenseOverview_CmContainer_Visible;
                CmContainerName.Value = Settings.Default.LicenseOverview_CmContainerName_Visible;
                Location.Value = Settings.Default.LicenseOverview_Location_Visible;
                BorrowType.Value = Settings.Default.LicenseOverview_BorrowType_Visible;
                BorrowExpirationTime.Value = Settings.Default.LicenseOverview_BorrowExpirationTime_Visible;
                BorrowSourceCmContainer.Value = Settings.Default.LicenseOverview_BorrowSourceCmContainer_Visible;
                CmContainerType.Value = Settings.Default.LicenseOverview_CmContainerType_Visible;
                LicenseQuantity.Value = Settings.Default.LicenseOverview_LicenseQuantity_Visible;
                MaintenancePeriodEnd.Value = Settings.Default.LicenseOverview_MaintenancePeriodEnd_Visible;
                UsagePeriodStart.Value = Settings.Default.LicenseOverview_UsagePeriodStart_Visible;
                UsagePeriodEnd.Value = Settings.Default.LicenseOverview_UsagePeriodEnd_Visible;
                UsagePeriod.Value = Settings.Default.LicenseOverview_UsagePeriod_Visible;
                ExpirationTime.Value = Settings.Default.LicenseOverview_ExpirationTime_Visible;
                ServerName.Value = Settings.Default.LicenseOverview_ServerName_Visible;
                Accessibility.Value = Settings.Default.LicenseOverview_Accessibility_Visible;
                TicketIdentification.Value = Settings.Default.LicenseOverview_TicketIdentification_Visible;
                ProductCode.Value = Settings.Default.LicenseOverview_ProductCode_Visible;
                LingerTime.Value = Settings.Default.LicenseOverview_LingerTime_Visible;
                UnitCounter.Value = Settings.Default.LicenseOverview_UnitCounter_Visible;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Writes every toggle back into Settings.Default and then calls Save once. If an
        /// assignment throws, Save is skipped and none of the changes from this session are
        /// persisted.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.LicenseOverview_Name_Visible = LicenseName.Value;
                Settings.Default.LicenseOverview_Id_Visible = Id.Value;
                Settings.Default.LicenseOverview_ModuleItemsInfo_Visible = ModuleItemsInfo.Value;
                Settings.Default.LicenseOverview_Type_Visible = Type.Value;
                Settings.Default.LicenseOverview_CmContainer_Visible = CmContainer.Value;
                Settings.Default.LicenseOverview_CmContainerName_Visible = CmContainerName.Value;
                Settings.Default.LicenseOverview_Location_Visible = Location.Value;
                Settings.Default.LicenseOverview_BorrowType_Visible = BorrowType.Value;
                Settings.Default.LicenseOverview_BorrowExpirationTime_Visible = BorrowExpirationTime.Value;
                Settings.Default.LicenseOverview_BorrowSourceCmContainer_Visible = BorrowSourceCmContainer.Value;
                Settings.Default.LicenseOverview_CmContainerType_Visible = CmContainerType.Value;
                Settings.Default.LicenseOverview_LicenseQuantity_Visible = LicenseQuantity.Value;
                Settings.Default.LicenseOverview_MaintenancePeriodEnd_Visible = MaintenancePeriodEnd.Value;
                Settings.Default.LicenseOverview_UsagePeriodStart_Visible = UsagePeriodStart.Value;
                Settings.Default.LicenseOverview_UsagePeriodEnd_Visible = UsagePeriodEnd.Value;
                Settings.Default.LicenseOverview_UsagePeriod_Visible = UsagePeriod.Value;
                Settings.Default.LicenseOverview_ExpirationTime_Visible = ExpirationTime.Value;
                Settings.Default.LicenseOverview_ServerName_Visible = ServerName.Value;
                Settings.Default.LicenseOverview_Accessibility_Visible = Accessibility.Value;
                Settings.Default.LicenseOverview_TicketIdentification_Visible = TicketIdentification.Value;
                Settings.Default.LicenseOverview_ProductCode_Visible = ProductCode.Value;
                Settings.Default.LicenseOverview_LingerTime_Visible = LingerTime.Value;
                Settings.Default.LicenseOverview_UnitCounter_Visible = UnitCounter.Value;

                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Called through the base class's ResetCommand. The settings are first restored to their
        /// defaults, then LoadSettings copies those defaults into the toggles so the bound UI shows
        /// them; in the other order the toggles would keep the old values.
        /// </summary>
        protected override void Reset()
        {
            Settings.Default.Reset();
            LoadSettings();
        }
    }
}
