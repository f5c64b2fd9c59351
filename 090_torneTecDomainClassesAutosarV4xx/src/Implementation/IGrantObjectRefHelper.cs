/*
 * Builds once and caches the descriptor for the grant reference interface, a valid type whose Dest
 * property may point at any of seven grant kinds. The getter stores the new descriptor in the
 * static field and sets its names, description and status. It lists itself and three reference and
 * object base descriptors as realized interfaces, then adds the Dest property. Adding a target
 * kind takes another TypeDescriptors.Add line here, because the Description text lists the same
 * seven names separately.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is used to provide type information for the IGrantObjectRef interface.
  /// </summary>
  public class IGrantObjectRefHelper
  {
    /// <summary>
    /// The cached type descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor assoziated with the IGrantObjectRef interface.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes", Justification = "Generated Code")]
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // The stored reference is handed back on every read after the first, so all callers share
      // one object.
      get
      {
        if (_typeDescriptor == null)
        {
          // Setting the field first lets the self-add below reach this getter again and receive
          // this object, which avoids endless recursion.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGrantObjectRef));
          _typeDescriptor.XsdName = @"IGrantObjectRef";
          // QualifiedName drops the Object part of the interface name, as the other reference
          // descriptors here do.
          _typeDescriptor.QualifiedName = @"GrantRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ComEventGrant     ComFieldGrant     ComFindServiceGrant     ComMethodGrant     ComOfferServiceGrant     ComTriggerGrant     EthernetRawDataStreamGrant";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"Dest";
          propertyDescriptor.XsdName = @"DEST";
          propertyDescriptor.Description = @"Attribute DEST.";
          // Seven target descriptors are read from their helpers, in the order the Description
          // names them.
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFindServiceGrantHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComOfferServiceGrantHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComTriggerGrantHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetRawDataStreamGrantHelper.TypeDescriptor);
          // A multiplicity of 1..1 requires exactly one target for every grant reference.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
