/*
 * Lazily creates and caches a single type descriptor for the IApmcParameterValue interface, which
 * is the value-side counterpart of the parameter definition descriptor. The descriptor is filled
 * once with names, a description, an interface flag, a life-cycle status and its realized
 * interfaces, and every later read returns the same object. Reading the other helpers'
 * TypeDescriptor properties while filling the list triggers their own first-time construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcParameterValueHelper
    {
        
        /// <summary>
        /// Shared cache for the descriptor; it stays null only until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Stored before anything else is filled, so the self-reference a few steps
                    // below finds a non-null field and does not recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcParameterValue));
                    _typeDescriptor.XsdName = "IApmcParameterValue";
                    _typeDescriptor.QualifiedName = "ApmcParameterValue";
                    _typeDescriptor.Description = @"This meta-class represents a parameter on the ""value"" side of the adaptive platform. The concrete nature of the parameter is clarified by a subclass.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Returns this same, partly filled descriptor, so it appears as the first
                    // entry of its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The value side lists the container-element value, indexable value and
                    // abstract value descriptors where the definition side lists the container,
                    // configuration, abstract-definition and definition-element descriptors.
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
