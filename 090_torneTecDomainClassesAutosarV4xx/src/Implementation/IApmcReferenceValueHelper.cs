/*
 * Lazily builds and caches the type descriptor for the IApmcReferenceValue interface, which is a
 * reference on the value side. The first read creates the descriptor, stores it, fills its names,
 * description, interface flag and life-cycle status, and then appends the realized interface
 * descriptors taken from other helpers. Later reads skip all of this and return the stored object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcReferenceValueHelper
    {
        
        /// <summary>
        /// Holds the descriptor once it has been built; it stays null before the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set before the fields are filled, so the read of TypeDescriptor a few steps
                    // below returns this object instead of re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcReferenceValue));
                    _typeDescriptor.XsdName = "IApmcReferenceValue";
                    _typeDescriptor.QualifiedName = "ApmcReferenceValue";
                    _typeDescriptor.Description = @"This meta-class represents a reference on the ""value"" side of the adaptive platform. The concrete nature of the reference is clarified by a subclass.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Puts the descriptor itself first in its own realized list, because the
                    // cached field is already non-null at this point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries are the same, in the same order, as those in the
                    // parameter-value helper's list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
