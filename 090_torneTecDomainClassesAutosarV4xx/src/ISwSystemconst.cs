namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-systemconst.</summary>
  [GuidAttribute("A45E3A12-FD25-45ed-9346-0B1071B15AB4")]
  public interface ISwSystemconst : IAutosarReferrableObject, IIdentifiable, IPackageableElement, IAtpDefinition
  {
    /// <summary>Gets Sw-data-def-props : an optional child element.</summary>
    /// <value>Element of type \\BR:wbridge2008.Autosar.ISwDataDefProps.</value>
    ISwDataDefProps SwDataDefProps { get; set; }

    /// <summary>
    /// Creates a Sw-data-def-props.
    /// </summary>
    ISwDataDefProps CreateSwDataDefProps();
  }
} 
