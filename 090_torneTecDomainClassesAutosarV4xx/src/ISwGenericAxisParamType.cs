namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-generic-axis-param-type.</summary>
  [GuidAttribute("8406ADFA-6E87-4ec4-825F-21DE9F24CB8D")]
  public interface ISwGenericAxisParamType : IAutosarReferrableObject, IIdentifiable
  {
    /// <summary>Gets Data-constr-ref : an optional AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IDataConstr"/>.</value>
    IDataConstrObjectRef DataConstrRef { get; }
  }

  /// <summary>Sw-generic-axis-param-type Collection.</summary>
  [GuidAttribute("C0F3AD16-7DE7-477f-8D15-11DA4CBFCAFE")]
  public interface ISwGenericAxisParamTypeCollection : IAutosarObjectCollection<ISwGenericAxisParamType>, IList<ISwGenericAxisParamType>, ICollection<ISwGenericAxisParamType>, IEnumerable<ISwGenericAxisParamType>, IEnumerable
  {
    /// <summary>Gets or sets an element from its short name.</summary>
    /// <param name="shortName">Short name of the element to get</param>
    /// <value>An element, or a null reference (Nothing in Visual Basic) if not found.</value>
    new ISwGenericAxisParamType this[string shortName] { get; set; }

    /// <summary>
    /// Creates a new ISwGenericAxisParamType element and adds it to the collection. Does not add the element if the short name is already used, but returns a reference to the existing element.
    /// </summary>
    new ISwGenericAxisParamType AddNew(string shortName = null);

  }

  /// <summary>Sw-generic-axis-param-type-object-ref.</summary>
  [GuidAttribute("00A423FA-18E9-4fa6-9C8A-1A85B00EDE2A")]
  public interface ISwGenericAxisParamTypeObjectRef : IAutosarObjectRef, IRef
  {
    /// <summary>Gets or sets Swgenericaxisparamtypesubtypesenum type value.</summary>
    /// <value>A SwGenericAxisParamTypeSubtypesEnum type value to set.</value>
    new SwGenericAxisParamTypeSubtypesEnum Dest { get; set; }

    /// <summary>Gets or sets the IAutosarReferrableObject object in memory identified by this ISwGenericAxisParamType.</summary>
    /// <value>An object of IAutosarReferrableObject type.</value>
    new ISwGenericAxisParamType Target { get; set; }
  }
} 
