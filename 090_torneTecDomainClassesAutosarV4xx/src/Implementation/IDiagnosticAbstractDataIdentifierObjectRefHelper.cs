/*
 * Lazily builds and caches the descriptor for the reference interface
 * IDiagnosticAbstractDataIdentifierObjectRef. On the first read of TypeDescriptor, it sets the
 * names and adds the realized interfaces: itself first, then the reference and object bases. It
 * also adds a single Dest property whose allowed targets come from two other helpers' descriptors,
 * so those are built too. Later reads return the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IDiagnosticAbstractDataIdentifierObjectRefHelper
  {   
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor instance for IDiagnosticAbstractDataIdentifierObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAbstractDataIdentifierObjectRef));
          _typeDescriptor.XsdName = @"IDiagnosticAbstractDataIdentifierObjectRef"; 
          _typeDescriptor.QualifiedName = @"DiagnosticAbstractDataIdentifierRef"; 
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticDataIdentifier     DiagnosticDynamicDataIdentifier";
          _typeDescriptor.IsInterface = true; 
          _typeDescriptor.LifeCycleStatus = "valid";

          // Safe to call the getter here: the field was set just above, so this returns the same
          // instance rather than re-entering the build.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // Two entries mean Dest may point at either target type. Lower and upper multiplicity
            // of 1 make exactly one target the only allowed count. Dest sets no QualifiedName,
            // unlike the properties in IDiagnosticAbstractParameterHelper.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataIdentifierHelper.TypeDescriptor); 
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticDynamicDataIdentifierHelper.TypeDescriptor); 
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
