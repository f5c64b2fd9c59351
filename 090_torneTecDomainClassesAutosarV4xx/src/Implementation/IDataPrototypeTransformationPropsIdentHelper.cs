/*
 * Lazily builds and caches the descriptor for IDataPrototypeTransformationPropsIdent. This type
 * defines no properties of its own and consists only of names, a description and six
 * realized-interface entries, the first of which is itself. Its identity-related behaviour
 * therefore comes entirely from the realized Identifiable and Referrable descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeTransformationPropsIdentHelper
  {
    /// <summary>
    /// Cached descriptor; it is null until the first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is stored before the self-reference so that the nested getter read returns
          // this instance instead of building again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeTransformationPropsIdent));
          _typeDescriptor.XsdName = @"IDataPrototypeTransformationPropsIdent";
          _typeDescriptor.QualifiedName = @"DataPrototypeTransformationPropsIdent";
          _typeDescriptor.Description = @"This meta-class is created to add a shortName to DataPrototypeTransformationProps. Please note that the short-name needs to be provided if the splitable mechanism is used and the DataPrototypeTransformationProps are distributed over different files.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          // The self-entry resolves to the instance already held in the field.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationPropsIdentHelper.TypeDescriptor);
          // The following entries pull in Identifiable, MultilanguageReferrable, Referrable and
          // related descriptors. Each is built on first use by its own helper, so reading them
          // here may trigger those builds.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
        }
        // Returns the cached instance, which has no property descriptors added by this helper.
        return _typeDescriptor;
      }
    }
  }
}
