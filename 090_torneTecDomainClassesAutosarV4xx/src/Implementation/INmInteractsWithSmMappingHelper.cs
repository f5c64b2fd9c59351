/*
 * Builds and caches the descriptor for INmInteractsWithSmMapping, a type whose own status and both
 * properties are marked "draft". On the first read of TypeDescriptor the getter creates and stores
 * the descriptor and sets its names and flags. It then gathers the descriptors of thirteen
 * realized interfaces, its own included, and appends two optional single-valued reference
 * properties. Every later read returns the stored object unchanged. Each helper it reads builds
 * its own descriptor on demand, so the first read here can set off a chain of other descriptors
 * being built.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>This mapping represents an interaction from network management to
    /// state management.</p>
    /// </summary>
    public  class INmInteractsWithSmMappingHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; it is set once and then shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
      
        /// <summary>
        /// Gets the TypeDescriptor instance describing the AUTOSAR type <see cref="INmInteractsWithSmMapping">INmInteractsWithSmMapping</see>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before being filled, so that the self-reference further down returns
                    // this object rather than recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(INmInteractsWithSmMapping));
                    _typeDescriptor.XsdName = "INmInteractsWithSmMapping";
                    _typeDescriptor.QualifiedName = "NmInteractsWithSmMapping";
                    _typeDescriptor.Description = "This mapping represents an interaction from network management to state management.";
                    _typeDescriptor.IsInterface = true;
                    // The type and both of its properties carry the status "draft", and both
                    // property descriptions also state it in their text, so changing the status
                    // means editing those strings as well.
                    _typeDescriptor.LifeCycleStatus = "draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmInteractsWithSmMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    #region TypeDescriptor.PropertyDescriptors for 'INmInteractsWithSmMapping'
                    {
                        // NmNetworkHandleRef holds at most one reference (0..1) and is typed by
                        // the INmNetworkHandleObjectRef descriptor, whose own Dest property in
                        // turn points at INmNetworkHandle.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NmNetworkHandleRef";
                        pd.XsdName = "NM-NETWORK-HANDLE-REF";
                        pd.QualifiedName = "NmInteractsWithSmMapping.nmNetworkHandle";
                        pd.Description = "This reference identifies the network management handle that wants to interact with state management. [LifeCycleStatus = DRAFT!!!]";
                        pd.TypeDescriptors.Add(INmNetworkHandleObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "draft";
                    }
                    {
                        // StateRequestRef mirrors the first property: 0..1, draft status, and
                        // typed by a reference descriptor, here one for a state management state
                        // request.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "StateRequestRef";
                        pd.XsdName = "STATE-REQUEST-REF";
                        pd.QualifiedName = "NmInteractsWithSmMapping.stateRequest";
                        pd.Description = "This reference identifies the state management state request that is involved in the interaction with the network management. [LifeCycleStatus = DRAFT!!!]";
                        pd.TypeDescriptors.Add(IStateManagementStateRequestObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "draft";
                    }
                    #endregion TypeDescriptor.PropertyDescriptors for 'INmInteractsWithSmMapping'
                }
                // Returns the cached object on every call, whether it was just built or built
                // earlier.
                return _typeDescriptor;
            }
        }
        
    } // End Class INmInteractsWithSmMappingHelper

} // Namespace
