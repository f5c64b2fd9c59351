/*
 * Lazily builds the descriptor for IApplicationCompositeElementDataPrototypeObjectRef, a reference
 * type whose Dest property may point at any of three element kinds. It lists itself and three
 * reference-related interface descriptors, then declares Dest. The instance-ref helpers further on
 * use this descriptor as the allowed type for their context and target properties, so reading them
 * also builds this one.
 */
using System;
using System.Diagnostics.Contracts;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor for type IApplicationCompositeElementDataPrototypeObjectRef.
    /// ApplicationCompositeElementDataPrototypeRef
    /// 
    /// Interface for object reference. Valid target types are:     ApplicationArrayElement    
    ///  ApplicationAssocMapElement     ApplicationRecordElement
    /// </summary>
    public class IApplicationCompositeElementDataPrototypeObjectRefHelper
    {
        /// <summary>
        /// Shared cache, filled on the first getter call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the lists are filled so that the self-reference below
                    // returns this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationCompositeElementDataPrototypeObjectRef));
                    _typeDescriptor.XsdName = @"IApplicationCompositeElementDataPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = @"ApplicationCompositeElementDataPrototypeRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApplicationArrayElement     ApplicationAssocMapElement     ApplicationRecordElement";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Puts the descriptor being built at the head of its own realized-interface
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    //Dest
                    {
                        // Dest gets only Name, XsdName and Description; no QualifiedName is set on
                        // it.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"Dest";
                        propertyDescriptor.XsdName = @"DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // Three type descriptors are added in a row. A Dest value that matches any
                        // one of the array, assoc-map or record element descriptors fits.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationArrayElementHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapElementHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationRecordElementHelper.TypeDescriptor);
                        // Both bounds are 1, so every such reference carries exactly one Dest.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
