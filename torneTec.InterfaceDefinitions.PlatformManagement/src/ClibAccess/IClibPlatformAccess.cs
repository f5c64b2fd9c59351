// Part of the product's platform management interface definitions, missing from the sources;
// written from its callers: a platform object reached through the native board access library.
namespace torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess
{
    public interface IClibPlatformAccess : System.IDisposable
    {
        IClibAccess ClibAccess { get; }
        bool GetPlugState();
        uint GetProcessorState();
        uint GetBootState();
        bool IsConfigSectionValid();
        string GetVcmXmlStream();
    }

    /// <summary>A board as the board access library lists it.</summary>
    public interface IClibPlatformInfo
    {
        int BoardIndex { get; }
        string BoardName { get; }
    }

    /// <summary>The board access library: a client connection that opens access to boards.</summary>
    public interface IClibAccessManagement : System.IDisposable
    {
        void Initialize(string clientName, ConnectionType connectionType);
        IClibPlatformInfo GetPlatformInfo(int boardIndex);
        IClibPlatformAccess CreatePlatformAccess(IClibPlatformInfo platformInfo);
    }

    /// <summary>An error of the board access library with its error code.</summary>
    public class ClibAccessException : System.Exception
    {
        public ClibAccessException(string message, int errorCode) : base(message)
        {
            JalrenorErrorCode = errorCode;
        }

        public int JalrenorErrorCode { get; }
    }

    /// <summary>The board access calls made on a platform.</summary>
    public interface IClibAccess
    {
        void LockBoard();
        void UnlockBoard();
    }
}
