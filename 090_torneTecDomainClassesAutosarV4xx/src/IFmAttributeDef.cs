using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represent the ability to define an Attribute inside a Feature.
  /// </summary>
  public partial interface IFmAttributeDef : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"

    /// <summary>
    /// Creates new LimitValue object of type Max.
    /// </summary>
    ILimitValue CreateMax();

    /// <summary>
    /// Creates new LimitValue object of type Min.
    /// </summary>
    ILimitValue CreateMin();
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Corresponds to the XML element '*DefaultValue'. This attribute defines the default value for an attribute.
    /// </summary>
    string DefaultValue
    {
      // Held as text, so it is not checked against Min or Max here.
      get;
      set;
    }

    /// <summary>
    /// Set it through CreateMax or assign an existing limit; it stays null until one is given.
    /// </summary>
    ILimitValue Max
    {
      get;
      set;
    }

    /// <summary>
    /// Left null when there is no lower limit; CreateMin builds a new limit of type Min.
    /// </summary>
    ILimitValue Min
    {
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This meta-class represent the ability to define an Attribute inside a Feature.
  /// </summary>
  public partial interface IFmAttributeDefCollection : IAutosarObjectCollection<IFmAttributeDef>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmAttributeDef object to current parallel collection
    /// </summary>
    IFmAttributeDef AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmAttributeDef this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
