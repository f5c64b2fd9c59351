/*
 * Lazily builds the metadata descriptor for the abstract base of DoIP-related port mappings. On
 * the first read of TypeDescriptor, it assigns a new descriptor to the private cache, sets names,
 * description and "valid" status, and collects thirteen realized interface descriptors from other
 * helpers, itself included. It then adds three optional properties: a P-port instance reference, a
 * process reference marked as splittable, and an R-port instance reference. Subsequent reads
 * return the cached object without rebuilding it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IAbstractDoIpPortMappingHelper
    {
        /// <summary>
        /// Cached descriptor, assigned only by the getter below and never reset.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field means the descriptor has not been built yet. After the first build,
                // this test is false for good.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractDoIpPortMapping));
                    _typeDescriptor.XsdName = "IAbstractDoIpPortMapping";
                    _typeDescriptor.QualifiedName = "AbstractDoIpPortMapping";
                    _typeDescriptor.Description = "This meta-class acts as an abstract base class for DoIP-related mappings.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this same getter, which now returns the partly built descriptor
                    // because the field was assigned just above. The type is therefore recorded
                    // among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties appear in alphabetical order of Name. Each is optional and
                    // single-valued, with bounds 0 and 1.
                    IPropertyDescriptor typedescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor.Name = "PPortPrototypeInExecutableIref";
                    typedescriptor.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    typedescriptor.QualifiedName = "AbstractDoIpPortMapping.pPortPrototypeInExecutable";
                    typedescriptor.Description = "This identifies the PPortPrototype for which the AbstractDoIpPortMapping is applicable.";
                    // Typed by the instance-reference descriptor for P-port prototypes in an
                    // executable, the provided-port counterpart of the R-port property below.
                    typedescriptor.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    typedescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor typedescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor1.Name = "ProcessRef";
                    typedescriptor1.XsdName = "PROCESS-REF";
                    typedescriptor1.QualifiedName = "AbstractDoIpPortMapping.process";
                    typedescriptor1.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
                    // The process is linked through the process design object-reference
                    // descriptor.
                    typedescriptor1.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    typedescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    // Only this property among the three is flagged as splittable. The flag is set
                    // as an explicit nullable true, paired with the split key "process" on the
                    // next line.
                    typedescriptor1.IsSplitable = new System.Nullable<bool>(true);
                    typedescriptor1.Splitkey = "process";
                    typedescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor typedescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor2.Name = "RPortPrototypeInExecutableIref";
                    typedescriptor2.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    typedescriptor2.QualifiedName = "AbstractDoIpPortMapping.rPortPrototypeInExecutable";
                    typedescriptor2.Description = "This identifies the RPortPrototype for which the AbstractDoIpPortMapping is applicable.";
                    // Typed by the instance-reference descriptor for R-port prototypes in an
                    // executable. Nothing here makes this property and the P-port one exclusive:
                    // both are independently 0..1.
                    typedescriptor2.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    typedescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
