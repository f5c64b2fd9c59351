/*
 * A condition on a primitive attribute. It holds one get-only reference to a primitive attribute
 * tailoring and can serve as the condition in a class content conditional or an invert condition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrimitiveAttributeCondition : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAbstractMultiplicityRestriction, IAbstractValueRestriction, IAbstractCondition, IAttributeCondition, IClassContentConditional_Condition, IInvertCondition_Condition
  {
    #region Public Properties
    IPrimitiveAttributeTailoringObjectRef AttributeRef { get;}
    #endregion

  }
}
