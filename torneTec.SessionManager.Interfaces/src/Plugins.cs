// Interfaces of the session manager's plug-ins (torneTec.SessionManager.Interfaces.Plugins) and
// the product start checks, written from their implementers (part 118: the help and AUTOSAR
// compare session manager plug-ins); no part holds them.
using System.Collections.Generic;

namespace torneTec.SessionManager.Interfaces
{
    /// <summary>Whether a product may start now, and why not.</summary>
    public interface IProductStartupInfo
    {
        bool CanStart { get; }

        string StartupRejectionReason { get; }
    }

    /// <summary>Further data of a start check (e.g. the blocking process under "ProcessID").</summary>
    public interface IProductStartupAdditonalInfo
    {
        IEnumerable<object> AvailableKeys { get; }

        object GetInfoItem(object key);
    }

    /// <summary>Told when the session manager has decrypted a file or is about to remove one.</summary>
    public interface IEncryptionEvents
    {
        void OnFileDecrypted(string filepath, ILogging sessionManagerLogger);

        void OnFileRemoving(string filepath, ILogging sessionManagerLogger);
    }

    /// <summary>Service of the session manager: plug-ins register encryption handlers per file extension.</summary>
    public interface IEncryptionHandlerRegistrar
    {
        void RegisterHandlerForExtension(string extension, IEncryptionEvents handler);
    }
}

namespace torneTec.SessionManager.Interfaces.Plugins
{
    /// <summary>
    /// A plug-in that the session manager loads for an installation set: it is initialized with the
    /// session manager and hands out the products it serves.
    /// </summary>
    public interface IInstallationSet
    {
        void InitPlugin(ISessionManager sessionManager);

        /// <summary>The product of that unique name, or null when this plug-in does not serve it.</summary>
        IProduct GetProduct(string uniqueProductName);
    }

    /// <summary>A product as a plug-in sees it: whether it runs and whether it may start.</summary>
    public interface IProduct
    {
        bool IsRunning { get; }

        IProductStartupInfo CanStart { get; }
    }
}
