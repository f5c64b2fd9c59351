using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// begin restrict to CP This meta-class represents the ability to attach with the symbol attribute a symbolic name that is conform to C language requirements to another meta-class, e.g. AtomicSwComponentType, that is a potential subject to a name clash on the level of RTE source code. end restrict to CP begin restrict to AP This meta-class represents the ability to contribute a part of a namespace. end restrict to AP begin restrict to FO If applied to Classic Platform: This meta-class represents the ability to attach with the symbol attribute a symbolic name that is conform to C language requirements to another meta-class, e.g. AtomicSwComponentType, that is a potential subject to a name clash on the level of RTE source code. If applied to Adaptive Platform: This meta-class represents the ability to contribute a part of a namespace. end restrict to FO
    /// </summary>
    public interface ISymbolProps : IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
