/*
 * Builds the descriptor for IAdaptiveFirewallModuleInstantiationObjectRef once and caches it. This
 * is the reference type whose single Dest property points at a firewall module instantiation. Its
 * realized interfaces come from the reference-related helpers. Dest's target comes from
 * IAdaptiveFirewallModuleInstantiationHelper, which links the reference descriptor to the
 * descriptor of the element it names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;

    using torneTec.DomainClasses;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IAdaptiveFirewallModuleInstantiationObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(IAdaptiveFirewallModuleInstantiationObjectRef));
                    _typeDescriptor.XsdName = "IAdaptiveFirewallModuleInstantiationObjectRef";
                    _typeDescriptor.QualifiedName = "AdaptiveFirewallModuleInstantiationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AdaptiveFirewallModuleInstantiation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the instance just stored in _typeDescriptor rather than triggering a
                    // second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveFirewallModuleInstantiationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Dest";
                    descriptor.XsdName = "DEST";
                    descriptor.Description = "Attribute DEST.";
                    // Only one target type is listed, so Dest can name only firewall module
                    // instantiations.
                    descriptor.TypeDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
                    // With both bounds at 1, Dest is mandatory and single-valued.
                    descriptor.LowerMultiplicity = 1;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
