/*
 * Lazily builds and caches the metadata descriptor for IDltApplicationToProcessMapping, which
 * links a DLT application to a process. On first read the getter creates the descriptor, lists
 * twelve realized interface descriptors, then adds two optional single-valued reference
 * properties, DltApplicationRef and ProcessRef. Each reference property is typed by a reference
 * helper's descriptor, so the first access reads IDltApplicationObjectRefHelper and
 * IProcessObjectRefHelper. The former, in turn, builds its own descriptor and
 * IDltApplicationHelper's on first use.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDltApplicationToProcessMapping</p>
    // </summary>
    public class IDltApplicationToProcessMappingHelper
    {
        
        /// <summary>
        /// Holds the descriptor after the first getter call; the getter only builds it while this
        /// field is null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set before the Add calls so that the getter's own re-entry on the next line
                    // returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDltApplicationToProcessMapping ));
                    _typeDescriptor.XsdName = "IDltApplicationToProcessMapping";
                    _typeDescriptor.QualifiedName = "DltApplicationToProcessMapping";
                    _typeDescriptor.Description = "This element assigns a DltApplicationId to a Process.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltApplicationToProcessMappingHelper.TypeDescriptor);
                    // The remaining entries cover the uploadable, packageable, collectable,
                    // identifiable, referrable and variation-point descriptors, plus
                    // GalroDorElementHelper; each read may build that helper's descriptor on first
                    // use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The mapping holds references rather than the elements themselves: both
                    // properties are typed by reference helper descriptors.
                    IPropertyDescriptor DltApplicationRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DltApplicationRefPropertyDescriptor.Name = "DltApplicationRef";
                    DltApplicationRefPropertyDescriptor.XsdName = "DLT-APPLICATION-REF";
                    DltApplicationRefPropertyDescriptor.QualifiedName = "DltApplicationToProcessMapping.dltApplication";
                    DltApplicationRefPropertyDescriptor.Description = "Reference to a DltApplication that defines the applicationId";
                    // Typing by IDltApplicationObjectRefHelper chains to IDltApplicationHelper
                    // through that helper's Dest property, so the mapping reaches the application
                    // descriptor in two steps.
                    DltApplicationRefPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltApplicationObjectRefHelper.TypeDescriptor);
                    // Bounds 0..1: the application reference is optional and single.
                    DltApplicationRefPropertyDescriptor.LowerMultiplicity = 0;
                    DltApplicationRefPropertyDescriptor.UpperMultiplicity = 1;
                    DltApplicationRefPropertyDescriptor.LifeCycleStatus = "valid";
                    // ProcessRef is added second, so it follows DltApplicationRef in
                    // PropertyDescriptors.
                    IPropertyDescriptor ProcessRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ProcessRefPropertyDescriptor.Name = "ProcessRef";
                    ProcessRefPropertyDescriptor.XsdName = "PROCESS-REF";
                    ProcessRefPropertyDescriptor.QualifiedName = "DltApplicationToProcessMapping.process";
                    ProcessRefPropertyDescriptor.Description = "Reference to the process that is assigned to a Log And Trace applicationId.";
                    // Only the process reference descriptor is listed, making it the sole valid
                    // element type here.
                    ProcessRefPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessObjectRefHelper.TypeDescriptor);
                    // Same 0..1 bounds as DltApplicationRef: a mapping may omit the process.
                    ProcessRefPropertyDescriptor.LowerMultiplicity = 0;
                    ProcessRefPropertyDescriptor.UpperMultiplicity = 1;
                    ProcessRefPropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
