using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucIndexableValue
  /// </summary>
  public interface IEcucIndexableValue : IAutosarObject
  {
    #region Index

    /// <summary>
    /// Gets or sets the IndexValue
    /// </summary>
    string Index { get; set; }

    #endregion Index

  }

}
