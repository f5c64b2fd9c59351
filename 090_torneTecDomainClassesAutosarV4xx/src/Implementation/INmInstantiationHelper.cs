/*
 * Builds, on the first request, one shared type descriptor for INmInstantiation, and returns that
 * same object on every later request. The getter creates the descriptor and stores it in the
 * static field. It then fills in the names, description, interface flag and status, and adds the
 * realized interface descriptors by reading the other helpers' TypeDescriptor properties. Last, it
 * appends one property descriptor for NetworkHandles.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>
    /// This meta-class defines the attributes for the Nm configuration on a
    /// specific machine.</p>
    /// </summary>
    public  class INmInstantiationHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it is null until the getter first runs, and after that the
        /// getter never replaces it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
      
        /// <summary>
        /// Gets the TypeDescriptor instance describing the AUTOSAR type <see cref="INmInstantiation">INmInstantiation</see>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The new descriptor goes into the field before anything is added to it. A
                    // nested read of this same property during the setup below then finds a
                    // non-null field and gets this unfinished object back, instead of starting
                    // another build without end.
                    _typeDescriptor = new TypeDescriptor(typeof(INmInstantiation));
                    _typeDescriptor.XsdName = "INmInstantiation";
                    _typeDescriptor.QualifiedName = "NmInstantiation";
                    _typeDescriptor.Description = "This meta-class defines the attributes for the Nm configuration on a specific machine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading this class's own TypeDescriptor here re-enters the getter, which
                    // returns the object being built, so the descriptor lists itself among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region TypeDescriptor.PropertyDescriptors for 'INmInstantiation'
                    {
                        // NetworkHandles accepts any number of entries, from none up to
                        // int.MaxValue, and each is described by the INmNetworkHandle descriptor;
                        // reading that helper's property builds its descriptor first if it does
                        // not exist yet.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NetworkHandles";
                        pd.XsdName = "NETWORK-HANDLES";
                        pd.QualifiedName = "NmInstantiation.networkHandle";
                        pd.Description = "Supported NmNetworkHandles used to control Partial Network Clusters/VLANs.";
                        pd.TypeDescriptors.Add(INmNetworkHandleHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                    #endregion TypeDescriptor.PropertyDescriptors for 'INmInstantiation'
                }
                return _typeDescriptor;
            }
        }
        
    } // End Class INmInstantiationHelper

} // Namespace
