/*
 * Builds and caches, on first read, the candidate-status descriptor for the MACsec global KaY
 * properties interface, described as shared by several KaY configurations. After its own entry,
 * its realized list holds eleven more helper descriptors, from the uploadable and packageable
 * element bases through the identifiable and referrable ones to IHasVariationPointHelper. Two
 * list-valued properties follow, the bypassed EtherTypes and the bypassed VLAN IDs, each allowing
 * up to 255 entries and neither having a linked type descriptor.
 * IMacSecGlobalKayPropsObjectRefHelper uses this descriptor as its reference target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacSecGlobalKayPropsHelper
    {
        /// <summary>
        /// Stays null until the first read; the long build below runs only while it is null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacSecGlobalKayProps));
                    _typeDescriptor.XsdName = @"IMacSecGlobalKayProps";
                    _typeDescriptor.QualifiedName = @"MacSecGlobalKayProps";
                    _typeDescriptor.Description = @"Configuration of the MAC Security Key Agreement Entity properties that are shared by different KaY configurations.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // Each getter in this realized list runs that helper's lazy build if its
                    // descriptor is not cached yet, so the first read here can build a whole chain
                    // of base descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecGlobalKayPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // This is the last realized entry and appears only in this helper among those
                    // shown here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"BypassEtherTypes";
                        x.XsdName = @"BYPASS-ETHER-TYPES";
                        x.QualifiedName = @"MacSecGlobalKayProps.bypassEtherType";
                        x.Description = @"This attribute is used to define EtherTypes that are bypassed by MACsec. The providedEtherType will not be MACsec protected. [LifeCycleStatus = CANDIDATE!!!]";
                        x.LowerMultiplicity = 0;
                        // Bounds of 0..255: the list may be empty or hold up to 255 EtherTypes.
                        x.UpperMultiplicity = 255;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"BypassVlans";
                        x.XsdName = @"BYPASS-VLANS";
                        x.QualifiedName = @"MacSecGlobalKayProps.bypassVlan";
                        // Uses the same bounds as the EtherType list. According to the
                        // description, a VLAN ID of 0 stands for untagged traffic, so listing 0
                        // bypasses frames that carry no VLAN tag.
                        x.Description = @"This attribute is used to define VLAN-IDs that are bypassed by MACsec. The provided VLAN-IDs will not be MACsec protected. (VLAN-ID 0 is interpreted as no-VLAN --&gt; Bypass untagged traffic) [LifeCycleStatus = CANDIDATE!!!]";
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 255;
                        x.LifeCycleStatus = @"candidate";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
