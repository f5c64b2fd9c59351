/*
 * Builds and then caches the type descriptor for IImplementationDataTypeElementObjectRef, a
 * reference whose single Dest property points at an IImplementationDataTypeElement. The getter
 * stores the new descriptor in the static field before anything else, lists four realized
 * interfaces with itself first, and adds Dest as the only property.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class defines the structure of IImplementationDataTypeElementObjectRef.
    /// It provides its type description.
    ///</summary>
    public class IImplementationDataTypeElementObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read and is kept for all later reads.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;    

        /// <summary>
        /// The type descriptor of IImplementationDataTypeElementObjectRef.
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self-reference below so that reading this getter again
                    // returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImplementationDataTypeElementObjectRef));
                    _typeDescriptor.XsdName = "IImplementationDataTypeElementObjectRef";
                    
                    _typeDescriptor.QualifiedName = "ImplementationDataTypeElementRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ImplementationDataTypeElement";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
                    // The field is already set, so this nested read returns the partly filled
                    // descriptor, which then lists itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Associations and Properties

                    IPropertyDescriptor property;

                    #region Dest
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Dest";
                    property.XsdName = "DEST";
                    property.Description = @"Attribute DEST.";
                    // Dest is typed by the element helper's descriptor. If that descriptor has not
                    // been read yet, this line triggers its lazy build.
                    property.TypeDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor);
                    // Dest is mandatory and single (1 to 1), unlike the optional properties in the
                    // other descriptors.
                    property.LowerMultiplicity = 1;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #endregion
                }
                return _typeDescriptor;
            }            
        }
    }
}
