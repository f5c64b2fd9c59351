namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Swc-implementation.</summary>
  [GuidAttribute("50D9B8B2-9C91-4760-9FF0-4F261DEAECC0")]
  public interface ISwcImplementation : IAutosarReferrableObject, IIdentifiable, IPackageableElement, IImplementation
  {
    /// <summary>Gets Behavior-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwcInternalBehavior"/>.</value>
    ISwcInternalBehaviorObjectRef BehaviorRef { get; }

    /// <summary>Gets Per-instance-memory-size : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IPerInstanceMemorySizeCollection.</value>
    IPerInstanceMemorySizeCollection PerInstanceMemorySizes { get; }

    /// <summary>Gets or sets Required-rte-vendor element type value.</summary>
    /// <value>A String to set.</value>
    string RequiredRteVendor { get; set; }

  }

  /// <summary>Swc-implementation-object-ref.</summary>
  [GuidAttribute("EA91119D-8BE7-4232-B6C8-E425DD732DD7")]
  public interface ISwcImplementationObjectRef : IAutosarObjectRef, IRef
  {
    /// <summary>Gets or sets Swcimplementationsubtypesenum type value.</summary>
    /// <value>A SwcImplementationSubtypesEnum type value to set.</value>
    new SwcImplementationSubtypesEnum Dest { get; set; }

    /// <summary>Gets or sets the IAutosarReferrableObject object in memory identified by this ISwcImplementation.</summary>
    /// <value>An object of IAutosarReferrableObject type.</value>
    new ISwcImplementation Target { get; set; }
  }

}
