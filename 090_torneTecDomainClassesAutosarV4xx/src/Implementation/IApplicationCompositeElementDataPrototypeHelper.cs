/*
 * Lazily builds the descriptor for IApplicationCompositeElementDataPrototype and sets its names,
 * description and "valid" status. Its realized-interface list holds itself and eight descriptors
 * from other helpers, in a fixed order. It then defines one property, TypeTref, which points at an
 * application data type object reference. The first read also triggers the build of every helper
 * descriptor referenced here that is not yet built.
 */
using System;
using System.Diagnostics.Contracts;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor for type IApplicationCompositeElementDataPrototype.
    /// ApplicationCompositeElementDataPrototype
    /// 
    /// This class represents a data prototype which is aggregated within a composite
    ///  application data type (record or array). It is introduced to provide a better
    ///  distinction between
    ///  target and context in instanceRefs.
    /// </summary>
    public class IApplicationCompositeElementDataPrototypeHelper
    {
        /// <summary>
        /// Null until first use, after which it holds the single cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set first so that the self-reference line finds a non-null field and returns
                    // this partly built object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationCompositeElementDataPrototype));
                    _typeDescriptor.XsdName = @"IApplicationCompositeElementDataPrototype";
                    _typeDescriptor.QualifiedName = @"ApplicationCompositeElementDataPrototype";
                    _typeDescriptor.Description = @"This class represents a data prototype which is aggregated within a composite application data type (record or array). It is introduced to provide a better distinction between target and context in instanceRefs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The descriptor lists itself ahead of the inherited interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    //TypeTref
                    {
                        // TypeTref is the only entry added to PropertyDescriptors for this type.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TypeTref";
                        propertyDescriptor.XsdName = @"TYPE-TREF";
                        propertyDescriptor.QualifiedName = @"ApplicationCompositeElementDataPrototype.type";
                        propertyDescriptor.Description = @"This represents the corresponding data type.";
                        // The allowed value type is the descriptor from
                        // IApplicationDataTypeObjectRefHelper, so the property holds a reference
                        // object and not the data type itself.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationDataTypeObjectRefHelper.TypeDescriptor);
                        // Zero or one reference: a prototype with no type reference still fits
                        // these bounds.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        // Marks TypeTref as the property that gives the prototype its type. It is
                        // the only property of this descriptor, and the only one in this group of
                        // helpers that sets IsOfType.
                        propertyDescriptor.IsOfType = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
