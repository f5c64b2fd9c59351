/*
 * Builds and caches the descriptor for IFlexrayNmClusterObjectRef, the reference type whose target
 * is a FlexRay NM cluster. It lists itself and the generic reference bases as realized interfaces.
 * It then defines one required Dest property typed by the cluster descriptor, so the first read
 * here also builds that cluster descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    
    /// <summary>
    /// Helper class for IFlexrayNmClusterObjectRef.
    /// </summary>
    public class IFlexrayNmClusterObjectRefHelper
    {
        
        /// <summary>
        /// Holds the cached reference descriptor. It is null until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Static TypeDescriptor for IFlexrayNmClusterObjectRef.
        /// </summary>
        /// <value>TypeDescriptor for IFlexrayNmClusterObjectRef.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayNmClusterObjectRef));
                    _typeDescriptor.XsdName = "IFlexrayNmClusterObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayNmClusterRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlexrayNmCluster";
                    _typeDescriptor.IsInterface = ((bool?)(true));
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self entry works because the field was filled one step earlier, so the
                    // nested read returns this object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmClusterObjectRefHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Dest is the only property, and unlike the cluster's properties it is given
                    // no QualifiedName.
                    IPropertyDescriptor tdp;
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "Dest";
                    tdp.XsdName = "DEST";
                    tdp.Description = "Attribute DEST.";
                    // Linking the target type reads the cluster helper's TypeDescriptor, which
                    // triggers the full cluster build on first use.
                    tdp.TypeDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor);
                    // Both bounds of 1 make Dest required and single: each reference has exactly
                    // one target.
                    tdp.LowerMultiplicity = ((int?)(1));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
