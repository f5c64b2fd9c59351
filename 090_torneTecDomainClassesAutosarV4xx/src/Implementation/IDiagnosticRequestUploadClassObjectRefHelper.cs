/*
 * Builds on first read, and then caches, the reference-type descriptor for
 * DiagnosticRequestUploadClass. It follows the same layout as the powertrain freeze-frame class
 * ref: the same three foundation and ref interfaces after itself, and one mandatory Dest property
 * typed by the descriptor from IDiagnosticRequestUploadClassHelper. IDiagnosticRequestUploadHelper
 * uses this descriptor as the type of its RequestUploadClassRef property, so the chain runs from
 * instance to ref to class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestUploadClassObjectRef.
  /// </summary>
  public class IDiagnosticRequestUploadClassObjectRefHelper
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
          // The field is set before any other helper is read, so a getter chain that leads back
          // here gets a non-null value.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestUploadClassObjectRef));
          _typeDescriptor.XsdName = @"IDiagnosticRequestUploadClassObjectRef";
          _typeDescriptor.QualifiedName = @"DiagnosticRequestUploadClassRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticRequestUploadClass";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Dest names the target of this reference, and its type entry comes from the upload
          // class helper.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = @"Dest";
          propertyDescriptor0.XsdName = @"DEST";
          propertyDescriptor0.Description = @"Attribute DEST.";
          propertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestUploadClassHelper.TypeDescriptor);
          // Multiplicity 1..1: a reference of this type has exactly one target.
          propertyDescriptor0.LowerMultiplicity = 1;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = @"valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
