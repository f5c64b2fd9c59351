/*
 * Lazily builds the descriptor of the WarningIndicatorRequestedBitNeeds interface and caches it in
 * a static field. It declares no properties of its own. Its content is only names, a description,
 * the interface flag, the valid life-cycle status and eight realized interface entries. The first
 * entry is the descriptor itself, and the rest run from the diagnostic capability and
 * service-needs descriptors down to the common AutosarObject base.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to explicitly request the existence of the WarningIndicatorRequestedBit.
    /// </summary>
    public class IWarningIndicatorRequestedBitNeedsHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call builds the descriptor; every later call skips straight to
                // returning the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IWarningIndicatorRequestedBitNeeds));
                    _typeDescriptor.XsdName = @"IWarningIndicatorRequestedBitNeeds";
                    _typeDescriptor.QualifiedName = @"WarningIndicatorRequestedBitNeeds";
                    _typeDescriptor.Description = @"This meta-class represents the ability to explicitly request the existence of the WarningIndicatorRequestedBit.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // This self-reference goes through the already-assigned field, so it yields
                    // the object under construction rather than building another.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries come from other helpers' getters, in order from the
                    // most specific interface to the shared base.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
