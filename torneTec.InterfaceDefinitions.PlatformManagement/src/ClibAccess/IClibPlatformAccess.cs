// Part of the product's platform management interface definitions, missing from the sources;
// written from its callers: a platform object reached through the native board access library.
namespace torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess
{
    public interface IClibPlatformAccess
    {
        IClibAccess ClibAccess { get; }
    }

    /// <summary>The board access calls made on a platform.</summary>
    public interface IClibAccess
    {
        void LockBoard();
        void UnlockBoard();
    }
}
