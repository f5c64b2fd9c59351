namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-record-layout.</summary>
  [GuidAttribute("29DF18E1-8C5D-4015-8194-E66DE5F36EB6")]
  public interface ISwRecordLayout : IAutosarReferrableObject, IIdentifiable, IPackageableElement
  {
    /// <summary>Gets Sw-record-layout-group : a required child element.</summary>
    /// <value>Element of type torneTec.DomainClasses.Autosar.V4xx.ISwRecordLayoutGroup.</value>
    ISwRecordLayoutGroup SwRecordLayoutGroup { get; set; }

    /// <summary>
    /// Creates a Sw-record-layout-group.
    /// </summary>
    ISwRecordLayoutGroup CreateSwRecordLayoutGroup();
  }
}
