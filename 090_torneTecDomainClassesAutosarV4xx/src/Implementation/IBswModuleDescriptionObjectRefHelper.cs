/*
 * Lazily builds the shared descriptor for the reference interface that points at a BSW module
 * description. It has a single required Dest property typed by the module description descriptor.
 * Like the other helpers, it caches the instance in a static field that is set before its contents
 * are added.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// AUTOSAR modeling for realized interfaces TypeDescriptor/XsdName/QualifiedName/Descripton/IsInterface/LifeCycleStatus and all PropertyDescriptors.
  /// </summary>
  public class IBswModuleDescriptionObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBswModuleDescriptionObjectRef));
          _typeDescriptor.XsdName = "IBswModuleDescriptionObjectRef";
          _typeDescriptor.QualifiedName = "BswModuleDescriptionRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswModuleDescription";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The self-entry resolves to the instance just stored, not to a new build.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleDescriptionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


          {
            IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor7.Name = "Dest";
            propertyDescriptor7.XsdName = "DEST";
            propertyDescriptor7.Description = "Attribute DEST.";
            // Reading IBswModuleDescriptionHelper.TypeDescriptor here builds that whole
            // descriptor, with all its properties, on the first use of this one.
            propertyDescriptor7.TypeDescriptors.Add(IBswModuleDescriptionHelper.TypeDescriptor);
            // Bounds of 1 and 1 make Dest mandatory and single-valued. Unlike the module
            // description properties, it is given no QualifiedName.
            propertyDescriptor7.LowerMultiplicity = 1;
            propertyDescriptor7.UpperMultiplicity = 1;
            propertyDescriptor7.LifeCycleStatus = "valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }

}
