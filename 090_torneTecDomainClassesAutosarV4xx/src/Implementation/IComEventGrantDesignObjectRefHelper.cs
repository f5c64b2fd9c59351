/*
 * Builds the descriptor for IComEventGrantDesignObjectRef once and caches it. This is a reference
 * type whose one required Dest property targets the IComEventGrantDesign descriptor. It follows
 * the same layout as ICollectionObjectRefHelper: itself plus three base reference and object
 * interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// Interface for object reference. Valid target types are: 
    /// ComEventGrantDesign
    /// </summary>
    public class IComEventGrantDesignObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for type IComEventGrantDesignObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any helper is read, so a re-entrant read during
                    // the build returns this partly built instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IComEventGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "IComEventGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ComEventGrantDesignRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ComEventGrantDesign";
                    _typeDescriptor.IsInterface = true;
                    // This reference type is marked valid, even though the descriptor it targets
                    // is marked candidate.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // Reading IComEventGrantDesignHelper.TypeDescriptor here builds that
                    // descriptor on its first use. Bounds of 1 and 1 below require exactly one
                    // destination.
                    propertyDescriptor1.TypeDescriptors.Add(IComEventGrantDesignHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
