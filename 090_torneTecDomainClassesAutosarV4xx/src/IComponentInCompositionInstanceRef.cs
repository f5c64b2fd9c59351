using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represents the ability to reference a PortPrototype that is aggregated within the context of a composition component and the context of a recursively contained component.
  /// </summary>
  public interface IComponentInCompositionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
  {
    /// <summary>
    /// The list of SwComponentPrototypes defining the context to the outermost component.
    /// </summary>
    ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
    /// <summary>
    /// The target component the port is contained in.
    /// </summary>
    ISwComponentPrototypeObjectRef TargetComponentRef { get; }
  }
}
