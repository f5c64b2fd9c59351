// Stand-in for the product's native board access library (CLIB) wrapper: the device side of the
// firmware update engine. Written from the engine's calls.
namespace torneTec.Common.ClibAccessWrapper
{
    public interface IClibAccessManagement : System.IDisposable
    {
    }

    public class DsCClibAccessManagementWrapper : IClibAccessManagement
    {
        public void Dispose()
        {
        }
    }

    public class DsCClibAccessWrapperFactory
    {
        public IClibAccessManagement Create()
        {
            return new DsCClibAccessManagementWrapper();
        }
    }
}
