/*
 * Builds the descriptor for ICollectionObjectRef once and caches it. This is a reference type
 * whose single required Dest property points at the ICollection descriptor. It lists itself and
 * three base reference and object descriptors as realized interfaces. Its first read also triggers
 * ICollectionHelper's build.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// Interface for object reference. Valid target types are: 
    /// Collection
    /// </summary>
    public class ICollectionObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the one shared
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for type ICollectionObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is read, so a re-entrant read
                    // during the build returns this partly built instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICollectionObjectRef));
                    _typeDescriptor.XsdName = "ICollectionObjectRef";
                    _typeDescriptor.QualifiedName = "CollectionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     Collection";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // Dest takes ICollectionHelper's descriptor as its type. Bounds of 1 and 1
                    // below require exactly one destination, unlike the optional properties of the
                    // target type.
                    propertyDescriptor1.TypeDescriptors.Add(ICollectionHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }
                // Every caller gets the same cached object.
                return _typeDescriptor;
            }
        }
    }
}
