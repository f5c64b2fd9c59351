/*
 * A collection of possible error reactions. It has a settable short-name indexer typed to the
 * item, and AddNew takes an optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPossibleErrorReactionCollection : IAutosarObjectCollection<IPossibleErrorReaction>
  {
    #region Public Properties
    IPossibleErrorReaction this [string shortName] { get; set;}
    #endregion
    #region Public Methods
    
    /// <summary>
    /// shortName defaults to null, so calling AddNew() with no argument is allowed.
    /// </summary>
    IPossibleErrorReaction AddNew(string shortName = null);
    #endregion
  }
}
