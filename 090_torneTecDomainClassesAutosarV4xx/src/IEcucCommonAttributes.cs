/*
 * Declares the attributes shared by ECUC definitions. These are a settable
 * ConfigurationClassAffection with its Create factory, three get-only configuration-class
 * collections (implementation, multiplicity and value), and four settable string properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucCommonAttributes : IAutosarObject, 
    IMultilanguageReferrable, IEcucDefinitionElement, IAtpDefinition
  {
    #region Methods

    IEcucConfigurationClassAffection CreateConfigurationClassAffection();

    #endregion Methods

    #region Properties

    IEcucConfigurationClassAffection ConfigurationClassAffection
    {
      set;
      get;
    }

    IEcucImplementationConfigurationClassCollection
      ImplementationConfigClasses
    {
      get;
    }

    IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
    {
      get;
    }

    /// <summary>
    /// Origin, PostBuildVariantMultiplicity, PostBuildVariantValue and RequiresIndex are all typed
    /// as strings, so the type system does not check their content.
    /// </summary>
    string Origin
    {
      set;
      get;
    }

    string PostBuildVariantMultiplicity
    {
      set;
      get;
    }

    string PostBuildVariantValue
    {
      set;
      get;
    }

    string RequiresIndex
    {
      set;
      get;
    }

    IEcucValueConfigurationClassCollection ValueConfigClasses
    {
      get;
    }

    #endregion Properties
  }
}
