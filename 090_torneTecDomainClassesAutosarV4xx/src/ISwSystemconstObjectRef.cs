namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-systemconst-object-ref.</summary>
  [GuidAttribute("F50280B3-9976-443f-8D1D-322517B429EE")]
  public interface ISwSystemconstObjectRef : IAutosarObjectRef, IRef
  {
    /// <summary>Gets or sets Swsystemconstsubtypesenum type value.</summary>
    /// <value>A SwSystemconstSubtypesEnum type value to set.</value>
    new SwSystemconstSubtypesEnum Dest { get; set; }

    /// <summary>Gets or sets the IAutosarReferrableObject object in memory identified by this ISwSystemconst.</summary>
    /// <value>An object of IAutosarReferrableObject type.</value>
    new ISwSystemconst Target { get; set; }
  }
} 
