/*
 * Builds, on first read, the shared descriptor for the interface reference type whose DEST
 * attribute may point at one of four service instance types, then returns the cached instance each
 * time after. Names, interface flag, status and four realized interfaces are set first, then the
 * single DEST property descriptor is added. Reading TypeDescriptor here also reads the four target
 * helpers' getters while DEST is being built.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractServiceInstanceObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface adds so the self-reference returns
                    // this instance and the getter does not call itself without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractServiceInstanceObjectRef));
                    _typeDescriptor.XsdName = "IAbstractServiceInstanceObjectRef";
                    _typeDescriptor.QualifiedName = "AbstractServiceInstanceRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ConsumedServiceInstance     DdsCpConsumedServiceInstance     DdsCpProvidedServiceInstance     ProvidedServiceInstance";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        // The four allowed target types are added in a fixed order, matching the
                        // list in the description text above.
                        propertyDescriptor.TypeDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDdsCpConsumedServiceInstanceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 describe DEST as required and single.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
