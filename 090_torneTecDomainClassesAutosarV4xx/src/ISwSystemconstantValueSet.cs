namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-systemconstant-value-set.</summary>
  [GuidAttribute("E69553C4-C4E3-4944-B3D6-87BD75FDE85E")]
  public interface ISwSystemconstantValueSet : IAutosarReferrableObject, IIdentifiable, IPackageableElement
  {
    /// <summary>Gets Sw-systemconstant-value : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstValueCollection.</value>
    ISwSystemconstValueCollection SwSystemconstantValues { get; }
  }
} 
