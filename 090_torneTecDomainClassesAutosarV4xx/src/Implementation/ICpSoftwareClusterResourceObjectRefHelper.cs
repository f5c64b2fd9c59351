/*
 * Lazily builds and caches the descriptor for the reference interface whose target may be either
 * of two resource kinds. It realizes the generic reference interfaces and declares one required
 * Dest property with two target descriptors. The first read also builds the communication resource
 * and service resource descriptors.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterResourceObjectRefHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Early assignment keeps the self-reference below from recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterResourceObjectRef));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterResourceObjectRef";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterResourceRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CpSoftwareClusterCommunicationResource     CpSoftwareClusterServiceResource";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor Prop;
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "Dest";
                    Prop.XsdName = "DEST";
                    Prop.Description = @"Attribute DEST.";
                    // Two entries in TypeDescriptors let Dest point to a communication resource or
                    // to a service resource.
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterCommunicationResourceHelper.TypeDescriptor);
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterServiceResourceHelper.TypeDescriptor);
                    // Multiplicity stays 1 to 1 despite the two allowed types: each reference has
                    // one target, of one of these kinds.
                    Prop.LowerMultiplicity = 1;
                    Prop.UpperMultiplicity = 1;
                    Prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
