using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwManagerCmd.Messages
{
    /// <summary>
    /// Arc and Platform are Mismatch message class that can be instantiated in the code
    /// and captured by the message handler
    /// </summary>
    public class ARC_AND_PLATFORM_MISMATCH : BaseMessage
    {
        /// <summary>
        /// Takes no parameters, so the message carries no details of its own. Any detail has to
        /// come from the message text tied to code 31.
        /// </summary>
        public ARC_AND_PLATFORM_MISMATCH() : base(Severity.ERROR)
        {
            // ModuleName is the same literal in every class. Changing it in just one place would
            // make that message report a different module from the rest of this file.
            ModuleName = "FwManagerCmd";
            // Every message in this file shares MainModuleNumber 6 and SubModuleNumber 1839, so
            // only MessageCode tells them apart within the module.
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            // Codes in this file run from 31 to 50, one per class, with no gaps. A new message
            // should take the next free code, 51. Reusing a code would give two different messages
            // the same identity.
            MessageCode = 31;
            // Every message in this file uses the same flags, so each one is written to the output
            // window and also listed in the error list.
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Initialization Error message class that can be instantiated in the code and capturedby the
    /// message handler
    /// </summary>
    public class INITIALIZATION_ERROR : BaseMessage
    {
        public INITIALIZATION_ERROR() : base(Severity.ERROR)
        {
            // The constructor body matches the other classes except for MessageCode 32. The module
            // numbers and display flags are copied here, not inherited.
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 32;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);

        }
    }

    /// <summary>
    /// Fw versions display error message class that can be instantiated in the code and captured 
    /// by the message handler.
    /// </summary>
    public class FW_VERSIONS_DISPLAY_ERROR : BaseMessage
    {
        public FW_VERSIONS_DISPLAY_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 33;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);

        }
    }

    /// <summary>
    /// Program error message class that can be instantiated in the code and captured
    /// by the message handler
    /// </summary>
    public class FW_PROGRAM_ERROR : BaseMessage
    {
        public FW_PROGRAM_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 34;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Repair error message class that can be instantiated in the code and captured
    /// by the messagehandler.
    /// </summary>
    public class FW_REPAIR_ERROR : BaseMessage
    {
        public FW_REPAIR_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 35;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Update error message class that can be instantiated in the code and captured
    /// by the message handler.
    /// </summary>
    public class FW_UPDATE_ERROR : BaseMessage
    {
        public FW_UPDATE_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 36;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Backup firmware restore error message class that can be instantiated in the code
    /// and captured by the message handler.
    /// </summary>
    public class BFW_RESTORE_ERROR : BaseMessage
    {
        /// <summary>
        /// Code 37 covers restoring backup firmware. It is kept separate from FW_UPDATE_ERROR (36)
        /// and FW_REPAIR_ERROR (35) so each operation can be told apart by its code.
        /// </summary>
        public BFW_RESTORE_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 37;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Command window initialization error message class that can be instantiated in the code
    /// and captured by the message handler
    /// </summary>
    public class CMD_WIN_INIT_ERROR : BaseMessage
    {
        /// <summary>
        /// Codes 38 through 43 each cover one initialization step: command window, message handler,
        /// platform manager, production context, temp directory and transaction helper.
        /// INITIALIZATION_ERROR (32) has no step attached.
        /// </summary>
        public CMD_WIN_INIT_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 38;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message handler initialization error message class that can be instantiated in the code
    /// and captured by the message handler
    /// </summary>
    public class MSG_HANDLER_INIT_ERROR : BaseMessage
    {
        /// <summary>
        /// Reports a failure to set up the message handler, yet it is itself delivered through
        /// BaseMessage. How it reaches the user when the handler failed depends on code outside
        /// this file.
        /// </summary>
        public MSG_HANDLER_INIT_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 39;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Platform Manager initialization error message class that can be instantiated in the
    /// code and capturedby the message handler 
    /// </summary>
    public class PLATFORM_MGR_INIT_ERROR : BaseMessage
    {
        public PLATFORM_MGR_INIT_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 40;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Production Context initialization error message class that can be instantiated in the
    /// code and capturedby the message handler 
    /// </summary>
    public class PROD_CONTEXT_INIT_ERROR : BaseMessage
    {
        public PROD_CONTEXT_INIT_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 41;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Temp Directory initialization error message class that can be instantiated in the
    /// code and capturedby the message handler 
    /// </summary>
    public class TEMP_DIR_INIT_ERROR : BaseMessage
    {
        public TEMP_DIR_INIT_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 42;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Transaction helper initialization error message class that can be instantiated in the
    /// code and capturedby the message handler 
    /// </summary>
    public class TRANSACTION_HELPER_INIT_ERROR : BaseMessage
    {
        public TRANSACTION_HELPER_INIT_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 43;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// PF is allocated error message class that can be instantiated in the code and captured by
    /// the message handler
    /// </summary>
    public class PF_ALLOCATED_ERROR : BaseMessage
    {
        /// <summary>
        /// Code 44 is for a platform that is already allocated. It stays separate from
        /// PF_SELECTION_ERROR (47) and PF_REGISTER_ERROR (48).
        /// </summary>
        public PF_ALLOCATED_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 44;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// FWUPD dll load error message class that can be instantiated in the code and captured by
    /// the message handler
    /// </summary>
    public class FWUPD_DLL_LOAD_ERROR : BaseMessage
    {
        /// <summary>
        /// Code 45 is raised when the FWUPD dll fails to load.
        /// </summary>
        public FWUPD_DLL_LOAD_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 45;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// ARC info error message class that can be instantiated in the code and captured by
    /// the message handler
    /// </summary>
    public class ARC_INFO_ERROR : BaseMessage
    {
        public ARC_INFO_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 46;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Selected platform for selection error message class that can be instantiated in 
    /// the code and captured by the message handler
    /// </summary>
    public class PF_SELECTION_ERROR : BaseMessage
    {
        public PF_SELECTION_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 47;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Platform register error message class that can be instantiated in the code and captured by 
    /// the message handler 
    /// </summary>
    public class PF_REGISTER_ERROR : BaseMessage
    {
        public PF_REGISTER_ERROR() : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 48;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Common error message class that can be instantiated in the code and captured by 
    /// the message handler
    /// </summary>
    public class COMMON_ERROR_STRING : BaseMessage
    {
        /// <summary>
        /// A caller with a specific failure should use that dedicated class rather than this one,
        /// because every use of this class reports the same code, 49.
        /// </summary>
        public COMMON_ERROR_STRING(string param1) : base(Severity.ERROR)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 49;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);

            // Only this class and COMMON_INFO_STRING take a parameter. The caller's text is
            // attached as the single parameter, so one code (49) can report any error string.
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Common information message class that can be instantiated in the code and captured by
    /// the message handler
    /// </summary>
    public class COMMON_INFO_STRING : BaseMessage
    {
        /// <summary>
        /// This is the only class in the file not created with Severity.ERROR.
        /// </summary>
        public COMMON_INFO_STRING(string param1) : base(Severity.INFORMATION)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 50;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);

            // Works like COMMON_ERROR_STRING but is created with Severity.INFORMATION, under code
            // 50. Its flags still include ShowInErrorList, so an info entry also shows up in the
            // error list.
            AddParameter(param1);
        }
    }
}
