using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompuScaleContents of the AUTOSAR model.
    /// </summary>
    public interface ICompuScaleContents : IAutosarObject
    {
    }
}
