/*
 * Declares the common container definition contract. It has get-only DestinationUriRefs and
 * MultiplicityConfigClasses collections, plus the settable string properties Origin,
 * PostBuildChangeable, PostBuildVariantMultiplicity and RequiresIndex.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerDef : IAutosarObject, IEcucDefinitionElement, 
    IAtpDefinition, IMultilanguageReferrable
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucDestinationUriDefObjectRefCollection DestinationUriRefs
    {
      get;
    }

    IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
    {
      get;
    }

    string Origin
    {
      set;
      get;
    }

    /// <summary>
    /// Unlike IEcucCommonAttributes, this contract has PostBuildChangeable but lacks
    /// PostBuildVariantValue and the value and implementation configuration-class collections.
    /// </summary>
    string PostBuildChangeable
    {
      set;
      get;
    }

    string PostBuildVariantMultiplicity
    {
      set;
      get;
    }

    string RequiresIndex
    {
      set;
      get;
    }

    #endregion Properties
  }
}
