namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Swc-exclusive-area-policy.</summary>
  [GuidAttribute("BAE7081E-6E01-4023-8E09-07D17005020D")]
  public interface ISwcExclusiveAreaPolicy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
  {
    /// <summary>Gets or sets Api-principle element type value.</summary>
    /// <value>A ApiPrincipleEnum to set.</value>
    ApiPrincipleEnum ApiPrinciple { get; set; }

    /// <summary>Gets or sets Api-principle element has-element-guard value.</summary>
    /// <value>An Boolean to set.</value>
    bool HasApiPrinciple { get; set; }

    /// <summary>Gets Exclusive-area-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IExclusiveArea"/>.</value>
    IExclusiveAreaObjectRef ExclusiveAreaRef { get; }

  }

  /// <summary>Swc-exclusive-area-policy Collection.</summary>
  [GuidAttribute("DC7E9F87-C600-40ee-ADAB-399299D120DC")]
  public interface ISwcExclusiveAreaPolicyCollection : IAutosarObjectCollection<ISwcExclusiveAreaPolicy>, IList<ISwcExclusiveAreaPolicy>, ICollection<ISwcExclusiveAreaPolicy>, IEnumerable<ISwcExclusiveAreaPolicy>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Creates a new ISwcExclusiveAreaPolicy element and adds it to the collection.
    /// </summary>
    new ISwcExclusiveAreaPolicy AddNew();
  }
} 
