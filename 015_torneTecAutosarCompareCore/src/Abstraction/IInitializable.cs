/*
 * Contract for objects whose setup runs through a single parameterless Initialize call.
 */
namespace torneTec.AutosarCompare.Core.Abstraction
{
    public interface IInitializable
    {
        void Initialize();
    }
}
