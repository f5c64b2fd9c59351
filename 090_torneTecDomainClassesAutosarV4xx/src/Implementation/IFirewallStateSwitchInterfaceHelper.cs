/*
 * Lazily builds and caches the descriptor for the IFirewallStateSwitchInterface port interface.
 * The descriptor lists fifteen realized interface descriptors and one unbounded, optional
 * collection property. The first read of TypeDescriptor creates the object, stores it and then
 * fills it in. Every read returns that one cached instance. Each other helper named in the
 * realized list is asked for its descriptor here, so the first read can trigger construction
 * across many helpers.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFirewallStateSwitchInterfaceHelper
    {
        /// <summary>
        /// Static cache for the single descriptor instance; it stays null only until the first
        /// getter call.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    // Storing the new object before the Add calls matters. The self-reference a
                    // few steps later then finds a non-null field and returns this instance
                    // instead of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFirewallStateSwitchInterface));
                    _typeDescriptor.XsdName = "IFirewallStateSwitchInterface";
                    _typeDescriptor.QualifiedName = "FirewallStateSwitchInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for interaction with the Firewall mode.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The list begins with this type's own descriptor. The remaining entries
                    // follow in this fixed order, ending with the shared base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Initialization of property FirewallStateMachines
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "FirewallStateMachines";
                        elementDescriptor.XsdName = "FIREWALL-STATE-MACHINES";
                        elementDescriptor.QualifiedName = "FirewallStateSwitchInterface.firewallStateMachine";
                        elementDescriptor.Description = "The state machine of this firewall interface. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = CANDIDATE!!!]";
                        // Entries are typed as mode declaration group prototypes. The upper bound
                        // of int.MaxValue encodes the unbounded "*" multiplicity, and the lower
                        // bound of 0 allows an empty collection.
                        elementDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: *
                        elementDescriptor.UpperMultiplicity = int.MaxValue;
                        // IsSplitable: False
                        elementDescriptor.LifeCycleStatus = "candidate";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
