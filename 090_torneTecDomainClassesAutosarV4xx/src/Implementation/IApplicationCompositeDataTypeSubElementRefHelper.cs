/*
 * Lazily builds and caches the descriptor for IApplicationCompositeDataTypeSubElementRef, setting
 * its names, description, interface flag and "valid" status. Its realized-interface list holds
 * itself plus three descriptors taken from other helpers. It declares one property,
 * ApplicationCompositeElementIref. The allowed type of that property is the instance-ref
 * descriptor built by IApplicationCompositeElementInPortInterfaceInstanceRefHelper, so the first
 * read here also builds that helper.
 */
using System;
using System.Diagnostics.Contracts;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor for type IApplicationCompositeDataTypeSubElementRef.
    /// ApplicationCompositeDataTypeSubElementRef
    /// 
    /// This meta-class represents the specialization of SubElementMapping with respect
    ///  to ApplicationCompositeDataTypes.
    /// </summary>
    public class IApplicationCompositeDataTypeSubElementRefHelper
    {
        /// <summary>
        /// Stays null until the first getter call, then holds the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self-reference below, so that call returns this same
                    // object instead of starting the build again.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationCompositeDataTypeSubElementRef));
                    _typeDescriptor.XsdName = @"IApplicationCompositeDataTypeSubElementRef";
                    _typeDescriptor.QualifiedName = @"ApplicationCompositeDataTypeSubElementRef";
                    _typeDescriptor.Description = @"This meta-class represents the specialization of SubElementMapping with respect to ApplicationCompositeDataTypes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISubElementRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    //ApplicationCompositeElementIref
                    {
                        // The property block takes a fresh descriptor from AddNew on the property
                        // collection and fills it in. The braces only scope the local variable.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ApplicationCompositeElementIref";
                        propertyDescriptor.XsdName = @"APPLICATION-COMPOSITE-ELEMENT-IREF";
                        propertyDescriptor.QualifiedName = @"ApplicationCompositeDataTypeSubElementRef.applicationCompositeElement";
                        propertyDescriptor.Description = @"This represents the referenced ApplicationCompositeDataPrototype.";
                        // The value must match the instance-ref descriptor, not a plain object
                        // reference.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementInPortInterfaceInstanceRefHelper.TypeDescriptor);
                        // With lower 0 and upper 1 the reference is optional and single: an
                        // element carries zero or one such instance ref.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
