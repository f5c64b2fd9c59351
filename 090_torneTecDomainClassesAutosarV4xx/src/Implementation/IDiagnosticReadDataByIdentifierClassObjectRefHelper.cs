/*
 * Lazily builds and caches the metadata descriptor for the object-reference interface that points
 * at a DiagnosticReadDataByIdentifierClass. It realizes only reference-related descriptors plus
 * the base object descriptor. Its single Dest property is typed by the class helper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Static helper class to support IDiagnosticReadDataByIdentifierClassObjectRef metadata.
  /// </summary>
  public class IDiagnosticReadDataByIdentifierClassObjectRefHelper
  {

    /// <summary>
    /// Null until the first getter call, then the single cached descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor of the IDiagnosticReadDataByIdentifierClassObjectRef metadata.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {

      get
      {
        if (_typeDescriptor == null)
        {
          // Type DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS-OBJECT-REF
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadDataByIdentifierClassObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticReadDataByIdentifierClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByIdentifierClassRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticReadDataByIdentifierClass";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-registration works because the field is already set, so this nested read
          // returns the instance being built.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByIdentifierClassObjectRefHelper.TypeDescriptor);
          // This list contains only the reference and base-object descriptors, not the element
          // descriptors used by the helpers for non-reference types.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          // reference dest
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest has no QualifiedName set, unlike the element properties in the other helpers.
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          // Typing Dest by the class helper's descriptor limits the reference target to
          // DiagnosticReadDataByIdentifierClass. Reading it here may build that descriptor.
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierClassHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make Dest required and single-valued.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

        }
        // Returns the cached descriptor.
        return _typeDescriptor;
      }

    }
  } // class
} // namespace
