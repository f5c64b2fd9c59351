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
  /// Helper for Interface IEcucContainerDef. Base class used to gather common attributes of configuration container definitions.
  /// </summary>
  public class IEcucContainerDefHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucContainerDef));
          _typeDescriptor.XsdName = "IEcucContainerDef";
          _typeDescriptor.QualifiedName = @"EcucContainerDef";
          _typeDescriptor.Description = @"Base class used to gather common attributes of configuration container definitions.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //Property DestinationUriRefs
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDestinationUriRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDestinationUriRefs.Name = "DestinationUriRefs";
          propertyDestinationUriRefs.XsdName = "DESTINATION-URI-REFS";
          propertyDestinationUriRefs.QualifiedName = @"EcucContainerDef.destinationUri";
          propertyDestinationUriRefs.Description = @"Several destinationUris can be defined for an EcucContainerDef. With such destinationUris an EcucContainerDef is applicable for several EcucUriReferenceDefs.";
          propertyDestinationUriRefs.TypeDescriptors.Add(IEcucDestinationUriDefObjectRefHelper.TypeDescriptor);
          propertyDestinationUriRefs.LowerMultiplicity = 0;
          propertyDestinationUriRefs.UpperMultiplicity = int.MaxValue;
          propertyDestinationUriRefs.LifeCycleStatus = "valid";
          //Property MultiplicityConfigClasses
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyMultiplicityConfigClasss = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyMultiplicityConfigClasss.Name = "MultiplicityConfigClasses";
          propertyMultiplicityConfigClasss.XsdName = "MULTIPLICITY-CONFIG-CLASSES";
          propertyMultiplicityConfigClasss.QualifiedName = @"EcucContainerDef.multiplicityConfigClass";
          propertyMultiplicityConfigClasss.Description = @"Specifies which MultiplicityConfigurationClass this container is available for which ConfigurationVariant. This aggregation is optional if the surrounding EcucModuleDef has the Category STANDARDIZED_MODULE_DEFINITION. If the category attribute of the EcucModuleDef is set to VENDOR_SPECIFIC_MODULE_DEFINITION and if the upperMultiplicity is greater than the lowerMultiplicity then this aggregation is mandatory.";
          propertyMultiplicityConfigClasss.TypeDescriptors.Add(IEcucMultiplicityConfigurationClassHelper.TypeDescriptor);
          propertyMultiplicityConfigClasss.LowerMultiplicity = 0;
          propertyMultiplicityConfigClasss.UpperMultiplicity = int.MaxValue;
          propertyMultiplicityConfigClasss.LifeCycleStatus = "valid";
          //Property Origin
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyOrigin = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyOrigin.Name = "Origin";
          propertyOrigin.XsdName = "ORIGIN";
          propertyOrigin.QualifiedName = @"EcucContainerDef.origin";
          propertyOrigin.Description = @"This attribute specifies whether this configuration container is an AUTOSAR standardized container or whether it is vendor-specific.";
          propertyOrigin.LowerMultiplicity = 0;
          propertyOrigin.UpperMultiplicity = 1;
          propertyOrigin.LifeCycleStatus = "valid";
          //Property PostBuildChangeable
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyPostBuildChangeable = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyPostBuildChangeable.Name = "PostBuildChangeable";
          propertyPostBuildChangeable.XsdName = "POST-BUILD-CHANGEABLE";
          propertyPostBuildChangeable.QualifiedName = @"EcucContainerDef.postBuildChangeable";
          propertyPostBuildChangeable.Description = @"Specifies if the number of instances of this container may be changed in post-build selectable and post-build loadable time in the ECU Configuration Value Description. This attribute is only applicable to containers which may appear multiple times in the configuration set, i.e. their upperMultiplicity is greater than lowerMultiplicity and their upperMultiplicity is greater than 1. If a value of this attribute is not defined in the EcucModuleDef with category STANDARDIZED_MODULE_DEFINITION, it shall be defined in the EcucModuleDef with category VENDOR_SPECIFIC_MODULE_DEFINITION for all containers with upperMultiplicity greater than lowerMultiplicity and upperMultiplicity greater than 1. This attribute is removed from the specifications and shall not be used. [LifeCycleStatus = REMOVED!!!]";
          propertyPostBuildChangeable.LowerMultiplicity = 0;
          propertyPostBuildChangeable.UpperMultiplicity = 1;
          propertyPostBuildChangeable.LifeCycleStatus = "removed";
          //Property PostBuildVariantMultiplicity
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyPostBuildVariantMultiplicity = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyPostBuildVariantMultiplicity.Name = "PostBuildVariantMultiplicity";
          propertyPostBuildVariantMultiplicity.XsdName = "POST-BUILD-VARIANT-MULTIPLICITY";
          propertyPostBuildVariantMultiplicity.QualifiedName = @"EcucContainerDef.postBuildVariantMultiplicity";
          propertyPostBuildVariantMultiplicity.Description = @"Indicates if a container may have different number of instances in different post-build variants (previously known as post-build selectable configuration sets). TRUE means yes, FALSE means no.";
          propertyPostBuildVariantMultiplicity.LowerMultiplicity = 0;
          propertyPostBuildVariantMultiplicity.UpperMultiplicity = 1;
          propertyPostBuildVariantMultiplicity.LifeCycleStatus = "valid";
          //Property RequiresIndex
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyRequiresIndex = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyRequiresIndex.Name = "RequiresIndex";
          propertyRequiresIndex.XsdName = "REQUIRES-INDEX";
          propertyRequiresIndex.QualifiedName = @"EcucContainerDef.requiresIndex";
          propertyRequiresIndex.Description = @"Used to define whether the value element for this definition shall be provided with an index.";
          propertyRequiresIndex.LowerMultiplicity = 0;
          propertyRequiresIndex.UpperMultiplicity = 1;
          propertyRequiresIndex.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
