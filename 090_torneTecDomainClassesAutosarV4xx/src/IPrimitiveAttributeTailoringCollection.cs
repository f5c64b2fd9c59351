/*
 * A collection of primitive attribute tailorings. It has a settable short-name indexer typed to
 * the item, and AddNew takes an optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrimitiveAttributeTailoringCollection : IAutosarObjectCollection<IPrimitiveAttributeTailoring>
  {
    #region Public Properties
    IPrimitiveAttributeTailoring this [string shortName] { get; set;}
    #endregion
    #region Public Methods
    
    /// <summary>
    /// shortName defaults to null, so AddNew() may be called with no arguments.
    /// </summary>
    IPrimitiveAttributeTailoring AddNew(string shortName = null);
    #endregion
  }
}
