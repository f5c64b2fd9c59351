using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This is an abstract class that is implemented explicitly for all sub types of CompositionSwComponentTypes.
  /// </summary>
  public interface ICompositionPortToExecutablePortMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, IPackageableElement
  {
    /// <summary>
    /// Gets the child element 'ProcessDesignRef'.
    /// This reference identifies the ProcessDesign used for the mapping at Software Executable level.
    /// </summary>
    IProcessDesignObjectRef ProcessDesignRef { get; }
  }
}
