namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-systemconstant-value-set-object-ref.</summary>
  [GuidAttribute("860F8B70-2789-46a9-BD36-F6D1B5E37371")]
  public interface ISwSystemconstantValueSetObjectRef : IAutosarObjectRef, IRef
  {
    /// <summary>Gets or sets Swsystemconstantvaluesetsubtypesenum type value.</summary>
    /// <value>A SwSystemconstantValueSetSubtypesEnum type value to set.</value>
    new SwSystemconstantValueSetSubtypesEnum Dest { get; set; }

    /// <summary>Gets or sets the IAutosarReferrableObject object in memory identified by this ISwSystemconstantValueSet.</summary>
    /// <value>An object of IAutosarReferrableObject type.</value>
    new ISwSystemconstantValueSet Target { get; set; }
  }

  /// <summary>Sw-systemconstant-value-set-object-ref Collection.</summary>
  [GuidAttribute("CD9C131E-3830-426b-90FC-EA5D2A4CA19F")]
  public interface ISwSystemconstantValueSetObjectRefCollection : IAutosarObjectCollection<ISwSystemconstantValueSetObjectRef>, IList<ISwSystemconstantValueSetObjectRef>, ICollection<ISwSystemconstantValueSetObjectRef>, IEnumerable<ISwSystemconstantValueSetObjectRef>, IEnumerable
  {
    /// <summary>
    /// Creates a new ISwSystemconstantValueSetObjectRef element and adds it to the collection.
    /// </summary>
    new ISwSystemconstantValueSetObjectRef AddNew();
  }
} 
