namespace torneTec.SetupGen.PreMastersetup.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.SetupGen.PreMastersetup.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Aborting_torneTec_Setup_
        {
            get
            {
                return ResourceManager.GetString("Aborting_torneTec_Setup_", resourceCulture);
            }
        }

        internal static string AdminRestart_An_automatic_restart_of_torneTec_Setup_is_not_supported
        {
            get
            {
                return ResourceManager.GetString("AdminRestart_An_automatic_restart_of_torneTec_Setup_is_not_supported", resourceCulture);
            }
        }

        internal static string BtnToolTip_Closes_the_setup
        {
            get
            {
                return ResourceManager.GetString("BtnToolTip_Closes_the_setup", resourceCulture);
            }
        }

        internal static string BtnToolTip_IgnorePendingRestart
        {
            get
            {
                return ResourceManager.GetString("BtnToolTip_IgnorePendingRestart", resourceCulture);
            }
        }

        internal static string BtnToolTip_Installs_the_redistributable
        {
            get
            {
                return ResourceManager.GetString("BtnToolTip_Installs_the_redistributable", resourceCulture);
            }
        }

        internal static string BtnToolTip_Load_Restarts_the_computer
        {
            get
            {
                return ResourceManager.GetString("BtnToolTip_Load_Restarts_the_computer", resourceCulture);
            }
        }

        internal static string Could_not_find_the_file
        {
            get
            {
                return ResourceManager.GetString("Could_not_find_the_file", resourceCulture);
            }
        }

        internal static string Tornetec
        {
            get
            {
                return ResourceManager.GetString("Tornetec", resourceCulture);
            }
        }

        internal static string torneTec_Setup
        {
            get
            {
                return ResourceManager.GetString("torneTec_Setup", resourceCulture);
            }
        }

        internal static string HelpStringCommands_Gui_Variant
        {
            get
            {
                return ResourceManager.GetString("HelpStringCommands_Gui_Variant", resourceCulture);
            }
        }

        internal static string MessageBoxWrapper_ShowMsgBoxOkCancel_
        {
            get
            {
                return ResourceManager.GetString("MessageBoxWrapper_ShowMsgBoxOkCancel_", resourceCulture);
            }
        }

        internal static string Name_PreMastersetup
        {
            get
            {
                return ResourceManager.GetString("Name_PreMastersetup", resourceCulture);
            }
        }

        internal static string PreMastersetupGui_AskRedistInstallRequiredGui_User_skipped_installing_the_redistributable_by_using_the__0__parameter_
        {
            get
            {
                return ResourceManager.GetString("PreMastersetupGui_AskRedistInstallRequiredGui_User_skipped_installing_the_redistributable_by_using_the__0__parameter_", resourceCulture);
            }
        }

        internal static string PreMastersetupGui_OnRedistInstallRestartRequired_torneTec_Setup_is_restarting_the_computer___
        {
            get
            {
                return ResourceManager.GetString("PreMastersetupGui_OnRedistInstallRestartRequired_torneTec_Setup_is_restarting_the_computer___", resourceCulture);
            }
        }

        internal static string PreMastersetupGui_OnRedistInstallRestartRequired_Please_Restart_the_computer_manually_
        {
            get
            {
                return ResourceManager.GetString("PreMastersetupGui_OnRedistInstallRestartRequired_Please_Restart_the_computer_manually_", resourceCulture);
            }
        }

        internal static string PreMastersetupGui_OnRestartRequest_torneTec_Setup_could_not_restart_the_computer__Reason___0__
        {
            get
            {
                return ResourceManager.GetString("PreMastersetupGui_OnRestartRequest_torneTec_Setup_could_not_restart_the_computer__Reason___0__", resourceCulture);
            }
        }

        internal static string PreMastersetupGui_OnRestartRequest_torneTec_Setup_is_restarting_the_computer___
        {
            get
            {
                return ResourceManager.GetString("PreMastersetupGui_OnRestartRequest_torneTec_Setup_is_restarting_the_computer___", resourceCulture);
            }
        }

        internal static string PreMastersetupGui_OnRestartRequest_Please_restart_the_computer_manually_
        {
            get
            {
                return ResourceManager.GetString("PreMastersetupGui_OnRestartRequest_Please_restart_the_computer_manually_", resourceCulture);
            }
        }

        internal static string PreMsInstallRedist_ShowRedistDialog_User_do_not_want_to_install_the_redistributable_
        {
            get
            {
                return ResourceManager.GetString("PreMsInstallRedist_ShowRedistDialog_User_do_not_want_to_install_the_redistributable_", resourceCulture);
            }
        }

        internal static string PreMsRestart_PendingRestart_Ignored_By_Parameter
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_PendingRestart_Ignored_By_Parameter", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_Creating_a_RunOnce_value_in_the_registry___
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_Creating_a_RunOnce_value_in_the_registry___", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_Found_a_pending_restart_as_administrator_
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_Found_a_pending_restart_as_administrator_", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_Make_sure_that
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_Make_sure_that", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_User_do_not_want_to_restart_the_computer_
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_User_do_not_want_to_restart_the_computer_", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_User_Ignores_PendingRestart
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_User_Ignores_PendingRestart", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_User_want_to_restart_torneTec_Setup_automatically_after_computer_restart_
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_User_want_to_restart_torneTec_Setup_automatically_after_computer_restart_", resourceCulture);
            }
        }

        internal static string PreMsRestart_ShowRestartDlg_User_want_to_restart_the_computer_
        {
            get
            {
                return ResourceManager.GetString("PreMsRestart_ShowRestartDlg_User_want_to_restart_the_computer_", resourceCulture);
            }
        }

        internal static string Program_Main_PreMastersetup_is_already_running_
        {
            get
            {
                return ResourceManager.GetString("Program_Main_PreMastersetup_is_already_running_", resourceCulture);
            }
        }

        internal static string RedistributableInstallDialog_btnOK_Click_Installing_redistributable___
        {
            get
            {
                return ResourceManager.GetString("RedistributableInstallDialog_btnOK_Click_Installing_redistributable___", resourceCulture);
            }
        }

        internal static string RestartRequiredDialog_RestartRequiredDialog_Load_Found_a_pending_restart
        {
            get
            {
                return ResourceManager.GetString("RestartRequiredDialog_RestartRequiredDialog_Load_Found_a_pending_restart", resourceCulture);
            }
        }

        internal static string The_option_for_RunOnce_is_not_available
        {
            get
            {
                return ResourceManager.GetString("The_option_for_RunOnce_is_not_available", resourceCulture);
            }
        }
    }
}
