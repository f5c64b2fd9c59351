/*
 * Lazily builds and caches the descriptor for IDiagnosticAccessPermissionObjectRef, a reference
 * whose only target type is IDiagnosticAccessPermission. The first read of TypeDescriptor sets
 * names, four realized interfaces and a Dest property. Reading
 * IDiagnosticAccessPermissionHelper.TypeDescriptor for that property builds the full
 * access-permission descriptor and every helper it names. Later reads return the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IDiagnosticAccessPermissionObjectRefHelper
  {   
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor instance for IDiagnosticAccessPermissionObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the lists are filled, so the self-add below returns this instance instead
          // of starting another build.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAccessPermissionObjectRef));
          _typeDescriptor.XsdName = @"IDiagnosticAccessPermissionObjectRef"; 
          _typeDescriptor.QualifiedName = @"DiagnosticAccessPermissionRef"; 
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticAccessPermission";
          _typeDescriptor.IsInterface = true; 
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // A single target type, with bounds of 1 and 1, means Dest must name exactly one
            // access permission.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticAccessPermissionHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 1; 
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
