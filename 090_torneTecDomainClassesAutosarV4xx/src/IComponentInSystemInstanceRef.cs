using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This represents the ability to reference a SwComponentPrototype that is aggregated as subcomponent in a SystemMapping via its context.
  /// </summary>
  public interface IComponentInSystemInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
  {
    /// <summary>
    /// Reference to the composition in which the target SW component prototype is a direct part.
    /// </summary>
    IRootSwCompositionPrototypeObjectRef ContextCompositionRef { get; }
    /// <summary>
    /// An ordered sequence within SwComponents are nested inside each other containing only SwComponentPrototypes within the context of a SystemMapping. This ordered sequence is used as the context of the Instance Reference.
    /// </summary>
    ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
    /// <summary>
    /// The SwComponent contained within the context of a System.
    /// </summary>
    ISwComponentPrototypeObjectRef TargetComponentRef { get; }
  }
}
