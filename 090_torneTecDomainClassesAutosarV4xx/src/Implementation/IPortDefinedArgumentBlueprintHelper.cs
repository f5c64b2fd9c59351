/*
 * Lazily builds and caches the type descriptor for IPortDefinedArgumentBlueprint, which has three
 * realized interfaces and two properties. BlueprintMappingGuide is an optional documentation
 * block, while ValueTypeRef is required and points to the implementation-data-type reference
 * descriptor. The same reference descriptor backs ValueTypeTref on IPortDefinedArgumentValue, but
 * there it is optional and flagged IsOfType instead.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPortDefinedArgumentBlueprintHelper
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored in the static field first, so the self-reference in the interface list returns
          // it directly instead of rebuilding.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortDefinedArgumentBlueprint));
          _typeDescriptor.XsdName = "IPortDefinedArgumentBlueprint";
          _typeDescriptor.QualifiedName = "PortDefinedArgumentBlueprint";
          _typeDescriptor.Description = "This class describes a Blueprint of a PortDefinedArgument which needs to be defined in the SwcInternalBehavior of the component implementing the server of the ClientServerInterface.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortDefinedArgumentBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "BlueprintMappingGuide";
          propertyDescriptor.XsdName = "BLUEPRINT-MAPPING-GUIDE";
          propertyDescriptor.QualifiedName = "PortDefinedArgumentBlueprint.blueprintMappingGuide";
          propertyDescriptor.Description = "This attribute offers the possibility to provide additional information with respect to the mapping.";
          // The documentation block descriptor is the only type listed for BlueprintMappingGuide.
          propertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ValueTypeRef";
          propertyDescriptor.XsdName = "VALUE-TYPE-REF";
          propertyDescriptor.QualifiedName = "PortDefinedArgumentBlueprint.valueType";
          propertyDescriptor.Description = "The implementation type of this argument value.";
          propertyDescriptor.TypeDescriptors.Add(IImplementationDataTypeObjectRefHelper.TypeDescriptor);
          // LowerMultiplicity 1 makes ValueTypeRef mandatory, the only required property in this
          // descriptor; BlueprintMappingGuide above has a lower bound of 0.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        // Every read after the first returns the cached instance without rebuilding it.
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
