/*
 * Lookup contract that returns a service instance of any reference type T.
 */
namespace torneTec.AutosarCompare.Core
{
    public interface IServiceProvider
    {
        T GetService<T>() where T : class;
    }
}
