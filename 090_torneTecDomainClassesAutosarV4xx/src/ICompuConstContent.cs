using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the fact that the constant value of the computation method can be numerical or textual.
    /// </summary>
    public interface ICompuConstContent : IAutosarObject
    {
    }
}
