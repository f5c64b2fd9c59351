/*
 * Tailors a primitive attribute. It sets how the default value is handled, can hold nested
 * sub-tailorings of the same type, and can hold a value restriction with severity that is set
 * directly or obtained from CreateValueRestriction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrimitiveAttributeTailoring : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISpecElementReference, ISpecElementScope, IAttributeTailoring, IDataFormatElementReference, IDataFormatElementScope, IClassContentConditional_AttributeTailoring
  {
    #region Public Properties
    DefaultValueApplicationStrategyEnum DefaultValueHandling {get;set;}
    /// <summary>
    /// DefaultValueHandling is a non-nullable enum and so always has some value; this separate bool
    /// is kept alongside it.
    /// </summary>
    bool HasDefaultValueHandling {get;set;}
    /// <summary>
    /// This collection has the same type as the one that holds tailorings, so tailorings can nest
    /// inside one another.
    /// </summary>
    IPrimitiveAttributeTailoringCollection SubAttributeTailorings { get;}
    IValueRestrictionWithSeverity ValueRestriction {get;set;}
    #endregion

    #region Public Methods
    IValueRestrictionWithSeverity CreateValueRestriction();
    #endregion

  }
}
