/*
 * Lazily builds and caches the ITypeDescriptor for the IAssemblySwConnector interface. It records
 * the names and description and lists eleven realized interface descriptors, starting with its
 * own. It then adds two optional single-valued instance-reference properties, one for the
 * providing port and one for the requiring port. Only the first read of TypeDescriptor constructs
 * anything, and every read returns the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the IAssemblySwConnector interface.
    /// </summary>
    public class IAssemblySwConnectorHelper
    {
        /// <summary>
        /// Holds the built descriptor and stays null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the IAssemblySwConnector interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Guards the build, so that it runs while the cache is empty and is skipped once
                // the cache is filled.
                if (_typeDescriptor == null)
                {
                    // Setting the field first means the self-reference, and any helper that reads
                    // back into this one, gets this object rather than recursing into another
                    // build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAssemblySwConnector));
                    _typeDescriptor.XsdName = "IAssemblySwConnector";
                    _typeDescriptor.QualifiedName = "AssemblySwConnector";
                    _typeDescriptor.Description = "AssemblySwConnectors are exclusively used to connect SwComponentPrototypes in the context of a CompositionSwComponentType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the partially built descriptor itself. The following ten entries are
                    // the interface descriptors it inherits, from ISwConnectorHelper down to
                    // IHasVariationPointHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "ProviderIref";
                        prototype.XsdName = "PROVIDER-IREF";
                        prototype.QualifiedName = "AssemblySwConnector.provider";
                        prototype.Description = "Instance of providing port.";
                        // The two sides use different instance-ref helper types:
                        // IPPortInCompositionInstanceRefHelper here and
                        // IRPortInCompositionInstanceRefHelper below.
                        prototype.TypeDescriptors.Add(IPPortInCompositionInstanceRefHelper.TypeDescriptor);
                        // Both sides are optional with at most one entry each, so the descriptor
                        // permits either end to be absent.
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "RequesterIref";
                        prototype.XsdName = "REQUESTER-IREF";
                        prototype.QualifiedName = "AssemblySwConnector.requester";
                        prototype.Description = "Instance of requiring port.";
                        prototype.TypeDescriptors.Add(IRPortInCompositionInstanceRefHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
