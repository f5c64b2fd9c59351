/*
 * Builds and caches, on first read, the descriptor for references to an MKA participant. Its
 * single required Dest property uses the descriptor from IMacSecKayParticipantHelper as its target
 * type. The first read here can therefore build the participant descriptor, the crypto
 * configuration descriptors and the key reference descriptor as well.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacSecKayParticipantObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacSecKayParticipantObjectRef));
                    _typeDescriptor.XsdName = @"IMacSecKayParticipantObjectRef";
                    _typeDescriptor.QualifiedName = @"MacSecKayParticipantRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     MacSecKayParticipant";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Because the field was assigned first, this self-reference returns the same
                    // instance instead of entering the getter's build again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecKayParticipantObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"Dest";
                        x.XsdName = @"DEST";
                        x.Description = @"Attribute DEST.";
                        // Reading the participant getter builds the participant descriptor and its
                        // linked descriptors if they are not cached yet.
                        x.TypeDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor);
                        // Bounds of 1..1 mean each reference must name exactly one participant.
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
