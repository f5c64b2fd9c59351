/*
 * Builds on first read, and then caches, the descriptor for the reference type that points at a
 * DiagnosticRequestPowertrainFreezeFrameDataClass. Besides its names and the realized reference
 * and object interfaces, it defines one Dest property. The type of Dest is the descriptor produced
 * by IDiagnosticRequestPowertrainFreezeFrameDataClassHelper, so the first read here also builds
 * that descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef.
  /// </summary>
  public class IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRefHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor, then the cached ref descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the TypeDescriptor.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the other helpers' getters are called, so a path that leads
          // back here sees this descriptor rather than null.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef));
          _typeDescriptor.XsdName = @"IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef";
          // The qualified name ends in Ref, while the XSD name above ends in ObjectRef.
          _typeDescriptor.QualifiedName = @"DiagnosticRequestPowertrainFreezeFrameDataClassRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticRequestPowertrainFreezeFrameDataClass";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Dest is the target of the reference. Its type entry is taken from the class helper,
          // whose getter builds that descriptor on first use.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = @"Dest";
          propertyDescriptor0.XsdName = @"DEST";
          propertyDescriptor0.Description = @"Attribute DEST.";
          propertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestPowertrainFreezeFrameDataClassHelper.TypeDescriptor);
          // Lower and upper multiplicity are both 1, so Dest is mandatory and single: each
          // reference has exactly one target.
          propertyDescriptor0.LowerMultiplicity = 1;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = @"valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
