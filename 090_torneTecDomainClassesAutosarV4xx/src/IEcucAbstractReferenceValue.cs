/*
 * Declares an indexable reference value that can carry a variation point. It has a get-only
 * DefinitionRef and Annotations collection and a settable IsAutoValue, which is typed as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAbstractReferenceValue : IAutosarObject, 
    IEcucIndexableValue, IHasVariationPoint
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucAbstractReferenceDefObjectRef DefinitionRef
    {
      get;
    }

    IAnnotationCollection Annotations
    {
      get;
    }

    string IsAutoValue
    {
      set;
      get;
    }

    #endregion Properties
  }
}
