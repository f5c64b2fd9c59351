namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Swc-bsw-mapping.</summary>
  [GuidAttribute("BC8FC1C2-4CD0-4a5d-9501-FC5542BDF267")]
  public interface ISwcBswMapping : IAutosarReferrableObject, IIdentifiable, IPackageableElement, IAtpClassifier, IAtpFeature, IAtpStructureElement
  {
    /// <summary>Gets Bsw-behavior-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IBswInternalBehavior"/>.</value>
    IBswInternalBehaviorObjectRef BswBehaviorRef { get; }

    /// <summary>Gets Runnable-mapping : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwcBswRunnableMappingCollection.</value>
    ISwcBswRunnableMappingCollection RunnableMappings { get; }

    /// <summary>Gets Swc-behavior-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwcInternalBehavior"/>.</value>
    ISwcInternalBehaviorObjectRef SwcBehaviorRef { get; }

    /// <summary>Gets Synchronized-mode-group : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwcBswSynchronizedModeGroupPrototypeCollection.</value>
    ISwcBswSynchronizedModeGroupPrototypeCollection SynchronizedModeGroups { get; }

    /// <summary>Gets Synchronized-trigger : an optional collection of child elements.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwcBswSynchronizedTriggerCollection.</value>
    ISwcBswSynchronizedTriggerCollection SynchronizedTriggers { get; }
  }

  /// <summary>Swc-bsw-mapping-object-ref.</summary>
  [GuidAttribute("80996663-A65D-4006-A69B-CB5D1ED69890")]
  public interface ISwcBswMappingObjectRef : IAutosarObjectRef, IRef
  {
    /// <summary>Gets or sets Swcbswmappingsubtypesenum type value.</summary>
    /// <value>A SwcBswMappingSubtypesEnum type value to set.</value>
    new SwcBswMappingSubtypesEnum Dest { get; set; }

    /// <summary>Gets or sets the IAutosarReferrableObject object in memory identified by this ISwcBswMapping.</summary>
    /// <value>An object of IAutosarReferrableObject type.</value>
    new ISwcBswMapping Target { get; set; }
  }

  /// <summary>Swc-bsw-runnable-mapping.</summary>
  [GuidAttribute("5DD11AC7-B616-4e8e-AF7A-81D18B2BBC89")]
  public interface ISwcBswRunnableMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
  {
    /// <summary>Gets Bsw-entity-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IBswModuleEntity"/>.</value>
    IBswModuleEntityObjectRef BswEntityRef { get; }

    /// <summary>Gets Swc-runnable-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IRunnableEntity"/>.</value>
    IRunnableEntityObjectRef SwcRunnableRef { get; }

  }

  /// <summary>Swc-bsw-runnable-mapping Collection.</summary>
  [GuidAttribute("3DF9915A-2689-4ac6-9044-2C1CFD424357")]
  public interface ISwcBswRunnableMappingCollection : IAutosarObjectCollection<ISwcBswRunnableMapping>, IList<ISwcBswRunnableMapping>, ICollection<ISwcBswRunnableMapping>, IEnumerable<ISwcBswRunnableMapping>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Creates a new ISwcBswRunnableMapping element and adds it to the collection.
    /// </summary>
    new ISwcBswRunnableMapping AddNew();
  }

  /// <summary>Swc-bsw-synchronized-mode-group-prototype.</summary>
  [GuidAttribute("AA08DA12-3F70-4f00-B3E6-5FBB8276B9BC")]
  public interface ISwcBswSynchronizedModeGroupPrototype : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
  {
    /// <summary>Gets Bsw-mode-group-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IModeDeclarationGroupPrototype"/>.</value>
    IModeDeclarationGroupPrototypeObjectRef BswModeGroupRef { get; }

    /// <summary>Gets Swc-mode-group-iref : a required child element.</summary>
    /// <value>Element of type torneTec.DomainClasses.Autosar.V4xx.IPModeGroupInAtomicSwcInstanceRef.</value>
    IPModeGroupInAtomicSwcInstanceRef SwcModeGroupIref { get; set; }

    /// <summary>
    /// Creates a Swc-mode-group-iref.
    /// </summary>
    IPModeGroupInAtomicSwcInstanceRef CreateSwcModeGroupIref();
  }

  /// <summary>Swc-bsw-synchronized-mode-group-prototype Collection.</summary>
  [GuidAttribute("09BA66D6-D47B-4324-980A-D2831F4A4D7A")]
  public interface ISwcBswSynchronizedModeGroupPrototypeCollection : IAutosarObjectCollection<ISwcBswSynchronizedModeGroupPrototype>, IList<ISwcBswSynchronizedModeGroupPrototype>, ICollection<ISwcBswSynchronizedModeGroupPrototype>, IEnumerable<ISwcBswSynchronizedModeGroupPrototype>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Creates a new ISwcBswSynchronizedModeGroupPrototype element and adds it to the collection.
    /// </summary>
    new ISwcBswSynchronizedModeGroupPrototype AddNew();
  }

  /// <summary>Swc-bsw-synchronized-trigger.</summary>
  [GuidAttribute("9D36DCE9-25A1-427f-A2FD-EDB8457C0E0C")]
  public interface ISwcBswSynchronizedTrigger : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
  {
    /// <summary>Gets Bsw-trigger-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ITrigger"/>.</value>
    ITriggerObjectRef BswTriggerRef { get; }

    /// <summary>Gets Swc-trigger-iref : a required child element.</summary>
    /// <value>Element of type torneTec.DomainClasses.Autosar.V4xx.IPTriggerInAtomicSwcTypeInstanceRef.</value>
    IPTriggerInAtomicSwcTypeInstanceRef SwcTriggerIref { get; set; }

    /// <summary>
    /// Creates a Swc-trigger-iref.
    /// </summary>
    IPTriggerInAtomicSwcTypeInstanceRef CreateSwcTriggerIref();
  }

  /// <summary>Swc-bsw-synchronized-trigger Collection.</summary>
  [GuidAttribute("A3C02E8C-5D85-4cf7-9BB7-5484117F66DF")]
  public interface ISwcBswSynchronizedTriggerCollection : IAutosarObjectCollection<ISwcBswSynchronizedTrigger>, IList<ISwcBswSynchronizedTrigger>, ICollection<ISwcBswSynchronizedTrigger>, IEnumerable<ISwcBswSynchronizedTrigger>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Creates a new ISwcBswSynchronizedTrigger element and adds it to the collection.
    /// </summary>
    new ISwcBswSynchronizedTrigger AddNew();
  }
} 
