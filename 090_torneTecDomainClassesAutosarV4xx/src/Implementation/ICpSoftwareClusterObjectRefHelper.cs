/*
 * Lazily builds and caches the descriptor for the reference interface whose valid target is a CP
 * Software Cluster. It realizes the generic reference interfaces and declares one required Dest
 * property typed by ICpSoftwareClusterHelper's descriptor, so the first read here also builds that
 * one.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterObjectRefHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-reference below so that re-entering this getter
                    // returns this instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterObjectRef));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterObjectRef";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CpSoftwareCluster";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor Prop;
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "Dest";
                    // Dest sets no QualifiedName, unlike the named properties of the other
                    // descriptors in these helpers.
                    Prop.XsdName = "DEST";
                    Prop.Description = @"Attribute DEST.";
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterHelper.TypeDescriptor);
                    // Lower and upper 1: every reference has exactly one target.
                    Prop.LowerMultiplicity = 1;
                    Prop.UpperMultiplicity = 1;
                    Prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
