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
  /// Helper for Interface IEcucConfigurationClassAffection. Specifies in the &quot;VendorSpecificModuleDefinition&quot; whether changes on this parameter do affect other parameters in a later configuration step. This element is removed from the specifications and shall not be used.
  /// </summary>
  public class IEcucConfigurationClassAffectionHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucConfigurationClassAffection));
          _typeDescriptor.XsdName = "IEcucConfigurationClassAffection";
          _typeDescriptor.QualifiedName = @"EcucConfigurationClassAffection";
          _typeDescriptor.Description = @"Specifies in the ""VendorSpecificModuleDefinition"" whether changes on this parameter do affect other parameters in a later configuration step. This element is removed from the specifications and shall not be used.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConfigurationClassAffectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //Property AffectedRefs
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyAffectedRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyAffectedRefs.Name = "AffectedRefs";
          propertyAffectedRefs.XsdName = "AFFECTED-REFS";
          propertyAffectedRefs.QualifiedName = @"EcucConfigurationClassAffection.affected";
          propertyAffectedRefs.Description = @"Optional reference to parameters or references which are affected by the ConfigurationClassAffection.";
          propertyAffectedRefs.TypeDescriptors.Add(IEcucCommonAttributesObjectRefHelper.TypeDescriptor);
          propertyAffectedRefs.LowerMultiplicity = 0;
          propertyAffectedRefs.UpperMultiplicity = int.MaxValue;
          propertyAffectedRefs.LifeCycleStatus = "valid";
          //Property AffectionKind
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyAffectionKind = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyAffectionKind.Name = "AffectionKind";
          propertyAffectionKind.XsdName = "AFFECTION-KIND";
          propertyAffectionKind.QualifiedName = @"EcucConfigurationClassAffection.affectionKind";
          propertyAffectionKind.Description = @"Specifies which affect do changes in this parameter have on other parameters. This attribute is deprecated and will be removed in future versions. [LifeCycleStatus = REMOVED!!!]";
          propertyAffectionKind.LowerMultiplicity = 1;
          propertyAffectionKind.UpperMultiplicity = 1;
          propertyAffectionKind.LifeCycleStatus = "removed";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
