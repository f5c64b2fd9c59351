namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-systemconst-value-collection.</summary>
  [GuidAttribute("8C4D70B5-62C5-45fd-8A15-548CFF9A24E3")]
  public interface ISwSystemconstValueCollection : IAutosarObjectCollection<ISwSystemconstValue>, IList<ISwSystemconstValue>, ICollection<ISwSystemconstValue>, IEnumerable<ISwSystemconstValue>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Creates a new ISwSystemconstValue element and adds it to the collection.
    /// </summary>
    new ISwSystemconstValue AddNew();
  }
} 
