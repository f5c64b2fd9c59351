// Automatically generated file - do not edit!

#nullable disable

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Diagnostics.CodeAnalysis;
  using global::System.Xml;
  using D = torneTec.DomainClasses;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper for Interface IEcucConditionFormula.
  /// </summary>
  public class IEcucConditionFormulaHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucConditionFormula));
          _typeDescriptor.XsdName = "IEcucConditionFormula";
          _typeDescriptor.QualifiedName = @"IEcucConditionFormula";
          _typeDescriptor.Description = @"This formula shall yield a boolean expression depending on ecuc queries. Note that the EcucConditionFormula is a mixed string. Therefore, the properties have the upper multiplicity 1.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConditionFormulaHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //Property MixedContentItems
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyMixedContentItems = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyMixedContentItems.Name = "MixedContentItems";
          propertyMixedContentItems.XsdName = "MixedContentItems";
          propertyMixedContentItems.Description = @"Mixed content collection. Valid element types are:     EcucQueryObjectRef     EcucQueryStringObjectRef     StringObject";
          propertyMixedContentItems.TypeDescriptors.Add(IEcucQueryObjectRefHelper.TypeDescriptor);
          propertyMixedContentItems.TypeDescriptors.Add(IEcucQueryStringObjectRefHelper.TypeDescriptor);
          propertyMixedContentItems.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
          propertyMixedContentItems.LowerMultiplicity = 0;
          propertyMixedContentItems.UpperMultiplicity = int.MaxValue;
          propertyMixedContentItems.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
