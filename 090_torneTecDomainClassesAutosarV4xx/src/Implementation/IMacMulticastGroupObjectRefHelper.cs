/*
 * Builds and caches, on first read, the descriptor for the reference interface whose target is a
 * MAC multicast group. Its single Dest property links to the group descriptor from
 * IMacMulticastGroupHelper, so the first read here also builds that descriptor if it is not cached
 * yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacMulticastGroupObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacMulticastGroupObjectRef));
                    _typeDescriptor.XsdName = @"IMacMulticastGroupObjectRef";
                    _typeDescriptor.QualifiedName = @"MacMulticastGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     MacMulticastGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field already holds the new instance, so this self-reference returns
                    // that instance instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacMulticastGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"Dest";
                        x.XsdName = @"DEST";
                        x.Description = @"Attribute DEST.";
                        // The first read of this getter runs the target helper's lazy build; after
                        // that, the same cached group descriptor is shared with every other
                        // caller.
                        x.TypeDescriptors.Add(IMacMulticastGroupHelper.TypeDescriptor);
                        // Bounds of 1..1 mean a reference must name exactly one destination.
                        // Unlike the named properties in the other helpers, Dest is given no
                        // QualifiedName.
                        x.LowerMultiplicity = 1;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
