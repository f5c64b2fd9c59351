/*
 * Builds and caches, on first request, the descriptor for a reference to a bulk data service
 * instance. Its one required property, Dest, is typed by the descriptor from
 * IDiagnosticSovdBulkDataHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticSovdBulkDataObjectRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticSovdBulkDataObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticSovdBulkDataObjectRef";
          // The qualified name drops the Object segment that the schema name carries.
          _typeDescriptor.QualifiedName = "DiagnosticSovdBulkDataRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSovdBulkData";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Dest gets no QualifiedName, unlike the properties in the mapping descriptors.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
          dest.Name = "Dest";
          dest.XsdName = "DEST";
          dest.Description = "Attribute DEST.";
          dest.TypeDescriptors.Add(IDiagnosticSovdBulkDataHelper.TypeDescriptor);
          // Bounds of 1 and 1 make the target required and single; its status is "valid", as is
          // this descriptor's, while the other SOVD descriptors here are "candidate".
          dest.LowerMultiplicity = 1;
          dest.UpperMultiplicity = 1;
          dest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
