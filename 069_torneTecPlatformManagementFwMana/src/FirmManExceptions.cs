#region Namespaces
using System;
#endregion

namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// The base class for FwManagerCmd exceptions.
    /// </summary>
    public abstract class FwManagerCmdException : Exception
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public FwManagerCmdException()
            : base(string.Empty, null)
        {
        }
        
        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public FwManagerCmdException(Exception innerException)
            : base(string.Empty, innerException)
        {
        }

        #endregion
    }

    /// <summary>
    /// The occurred error is related to the DOS box size.
    /// </summary>
    public class DosBoxSizeException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public DosBoxSizeException()
           : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to MessageHandler.
    /// </summary>
    public class MessageHandlerException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public MessageHandlerException()
           : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to PlatformManagement.
    /// </summary>
    public class PlatformManagementException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public PlatformManagementException()
           : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to a PlatformManagement product context.
    /// </summary>
    public class PlatformManagementProductContextException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public PlatformManagementProductContextException()
           : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related a temporary directory. 
    /// </summary>
    public class TempDirectoryProviderException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public TempDirectoryProviderException()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to transaction mechanism.
    /// </summary>
    public class TransactionHelperException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public TransactionHelperException()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error occurs if the platform is busy.
    /// </summary>
    public class PlatformAllocatedByOtherTool : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public PlatformAllocatedByOtherTool()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// A DLL is not accessible and necessary for further processing and therefore terminated.
    /// </summary>
    public class FwUpdateManagerDllLoadException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public FwUpdateManagerDllLoadException()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// A specific exception type which is thrown if a user selection of a supported platform type is selected.
    /// </summary>
    public class ArchiveSupportedPlatformUserSelectException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public ArchiveSupportedPlatformUserSelectException()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// A specific exception type which is thrown if a user selection of a connected platform type is selected.
    /// </summary>
    public class ConnectedPlatformUserSelectException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public ConnectedPlatformUserSelectException()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// A specific exception type which is thrown if a user selection of a specified platform type is selected.
    /// </summary>
    public class RegisterSpecifiedPlatformException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public RegisterSpecifiedPlatformException()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to an initialization.
    /// </summary>
    public class InitializationException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public InitializationException()
            : base()
        {
        }

        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public InitializationException(Exception innerException)
            : base(innerException)
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to a buildup information view.
    /// </summary>
    public class ViewVersionsException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public ViewVersionsException()
            : base()
        {
        }
        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public ViewVersionsException(Exception innerException)
            : base(innerException)
        {
        }

        #endregion
    }

    /// <summary>
    /// The occurred error is related to the software maintenance 'Program' command.
    /// </summary>
    public class ProgramException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public ProgramException()
            : base()
        {
        }

        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public ProgramException(Exception innerException)
            : base(innerException)
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to the software maintenance 'Repair' command.
    /// </summary>
    public class RepairException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public RepairException()
            : base()
        {
        }

        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public RepairException(Exception innerException)
            : base(innerException)
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to the software maintenance 'Update' command.
    /// </summary>
    public class UpdateException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public UpdateException()
            : base()
        {
        }

        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public UpdateException(Exception innerException)
            : base(innerException)
        {
        }
        #endregion
    }

    /// <summary>
    /// The occurred error is related to the 'RestoreBfw' command.
    /// </summary>
    public class BfwRestoreException : FwManagerCmdException
    {
        #region Constructors

        /// <summary>
        /// A default constructor that does not set a message that is not empty.
        /// </summary>
        public BfwRestoreException()
            : base()
        {
        }
        /// <summary>
        /// A constructor that does not set a message that is not empty.
        /// </summary>
        /// <param name="innerException">Inner exception.</param>
        public BfwRestoreException(Exception innerException)
            : base(innerException)
        {
        }
        #endregion
    }
}
