/*
 * Builds and caches the descriptor for IPersistencyDeploymentObjectRef, a reference interface
 * whose required Dest property points at a PersistencyFileStorage or a PersistencyKeyValueStorage.
 * Construction follows the same steps as the deployment element reference helper. It differs only
 * in the described type, the qualified name and the two target descriptors.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary cref="IPersistencyDeploymentObjectRef">
    /// Interface for object reference. Valid target types are:     PersistencyFileStorage     PersistencyKeyValueStorage
    ///</summary>
    public class IPersistencyDeploymentObjectRefHelper
    {
        /// <summary>
        /// Null until the first read; after that, every caller gets this same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        /// Static "Lazy initialized" Property TypeDescriptor 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that the self-entry added to the realized-interface list
                    // returns this instance instead of rebuilding it.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDeploymentObjectRef));
                    _typeDescriptor.XsdName = "IPersistencyDeploymentObjectRef";
                    _typeDescriptor.QualifiedName = "PersistencyDeploymentRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PersistencyFileStorage     PersistencyKeyValueStorage";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorDest.Name = "Dest";
                    propertyDescriptorDest.XsdName = "DEST";
                    propertyDescriptorDest.Description = "Attribute DEST.";
                    // Reading these two helpers builds the storage descriptors on first use.
                    // Listing both lets Dest accept either storage type.
                    propertyDescriptorDest.TypeDescriptors.Add(IPersistencyFileStorageHelper.TypeDescriptor);
                    propertyDescriptorDest.TypeDescriptors.Add(IPersistencyKeyValueStorageHelper.TypeDescriptor);
                    // A lower and upper multiplicity of 1 make Dest mandatory and single-valued.
                    // As in the element reference helper, no QualifiedName is set for Dest.
                    propertyDescriptorDest.LowerMultiplicity = 1;
                    propertyDescriptorDest.UpperMultiplicity = 1;
                    propertyDescriptorDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
