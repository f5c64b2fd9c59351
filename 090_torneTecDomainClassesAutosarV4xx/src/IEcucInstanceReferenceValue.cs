using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucInstanceReferenceValue
  /// </summary>
  public interface IEcucInstanceReferenceValue : IEcucAbstractReferenceValue, IEcucContainerValue_ReferenceValue
  {
    #region ValueIref

    /// <summary>
    /// Gets or sets the ValueIref
    /// </summary>
    IAnyInstanceRef ValueIref { get; set; }

    /// <summary>
    /// CreateValueIref
    /// </summary>
    IAnyInstanceRef CreateValueIref();

    #endregion ValueIref

  }

}
