/*
 * Lazily builds the descriptor for IApplicationCompositeElementInPortInterfaceInstanceRef, an
 * instance reference made of a root prototype, an ordered list of context elements and a target.
 * It lists itself plus the instance-ref and object interface descriptors. It then adds three
 * properties in this order: RootDataPrototypeRef, ContextDataPrototypeRefs and
 * TargetDataPrototypeRef. The context and target properties share one allowed type, the
 * composite-element object ref descriptor. The first read therefore also builds that helper and,
 * through it, the array, assoc-map and record element helpers.
 */
using System;
using System.Diagnostics.Contracts;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor for type IApplicationCompositeElementInPortInterfaceInstanceRef.
    /// ApplicationCompositeElementInPortInterfaceInstanceRef
    /// 
    /// Interface for class ApplicationCompositeElementInPortInterfaceInstanceRef.
    /// </summary>
    public class IApplicationCompositeElementInPortInterfaceInstanceRefHelper
    {
        /// <summary>
        /// Null until the getter first runs; never cleared after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self-reference and the property blocks so that any
                    // re-entrant read returns this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationCompositeElementInPortInterfaceInstanceRef));
                    _typeDescriptor.XsdName = @"IApplicationCompositeElementInPortInterfaceInstanceRef";
                    _typeDescriptor.QualifiedName = @"ApplicationCompositeElementInPortInterfaceInstanceRef";
                    _typeDescriptor.Description = @"Interface for class ApplicationCompositeElementInPortInterfaceInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The descriptor lists itself first, as the other helpers do.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    //RootDataPrototypeRef
                    {
                        // Root reference: optional and single, with bounds 0..1.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"RootDataPrototypeRef";
                        propertyDescriptor.XsdName = @"ROOT-DATA-PROTOTYPE-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationCompositeElementInPortInterfaceInstanceRef.rootDataPrototype";
                        propertyDescriptor.Description = @"This refers to the dataPrototype which is typed by theApplicationDatatype in which which the target can be found.";
                        // The root is typed by the general data prototype object ref, not by the
                        // composite-element ref that the next two properties use.
                        propertyDescriptor.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //ContextDataPrototypeRefs
                    {
                        // The context list may hold from zero up to int.MaxValue entries.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ContextDataPrototypeRefs";
                        propertyDescriptor.XsdName = @"CONTEXT-DATA-PROTOTYPE-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationCompositeElementInPortInterfaceInstanceRef.contextDataPrototype";
                        propertyDescriptor.Description = @"This represents a context ApplicationCompositeDataPrototype";
                        // Each context entry must be a composite-element object ref, the same type
                        // the target uses.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // int.MaxValue serves as the upper bound for a list with no fixed maximum.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // IsOrdered marks entry order as meaningful, so a list [a, b] is not the
                        // same as [b, a].
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //TargetDataPrototypeRef
                    {
                        // Target: an optional single reference, added last.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TargetDataPrototypeRef";
                        propertyDescriptor.XsdName = @"TARGET-DATA-PROTOTYPE-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationCompositeElementInPortInterfaceInstanceRef.targetDataPrototype";
                        propertyDescriptor.Description = @"This represents the referenced ApplicationCompositeDataPrototype.";
                        // Shares its allowed type with the context entries, so any composite
                        // element that may appear in the list may also be the target.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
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
