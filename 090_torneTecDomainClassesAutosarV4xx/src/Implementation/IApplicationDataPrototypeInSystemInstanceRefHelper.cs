/*
 * Lazily builds the descriptor for IApplicationDataPrototypeInSystemInstanceRef, which carries a
 * "removed" life-cycle status while all six of its properties are marked "valid". It sets its
 * names and interface flag and lists itself and two base descriptors as realized interfaces. It
 * then adds properties in a fixed order: composition, component list, port, root prototype,
 * context prototype list and target prototype. None of these properties sets a Description.
 * ContextPortRef and TargetDataPrototypeRef are mandatory with bounds 1..1, the two lists are
 * unbounded and ordered, and the other two are optional singles.
 */
using System;
using System.Diagnostics.Contracts;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor for type IApplicationDataPrototypeInSystemInstanceRef.
    /// ApplicationDataPrototypeInSystemInstanceRef
    /// 
    /// LifeCycleStatus = REMOVED!!!
    /// </summary>
    public class IApplicationDataPrototypeInSystemInstanceRefHelper
    {
        /// <summary>
        /// Holds the descriptor after the first build; null before it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned ahead of the self-reference so that reading TypeDescriptor during
                    // the build returns this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationDataPrototypeInSystemInstanceRef));
                    _typeDescriptor.XsdName = @"IApplicationDataPrototypeInSystemInstanceRef";
                    _typeDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef";
                    _typeDescriptor.Description = @"LifeCycleStatus = REMOVED!!!";
                    _typeDescriptor.IsInterface = true;
                    // Status is "removed" at the type level only. Checking the properties' status
                    // alone would not show that the type is removed.
                    _typeDescriptor.LifeCycleStatus = @"removed";
                    // The descriptor again heads its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    //ContextCompositionRef
                    {
                        // First property: an optional single reference typed by the root
                        // composition prototype ref.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ContextCompositionRef";
                        propertyDescriptor.XsdName = @"CONTEXT-COMPOSITION-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef.contextComposition";
                        propertyDescriptor.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //ContextComponentRefs
                    {
                        // Context components form a list of software component prototype refs.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ContextComponentRefs";
                        propertyDescriptor.XsdName = @"CONTEXT-COMPONENT-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef.contextComponent";
                        propertyDescriptor.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // Unbounded upper limit via int.MaxValue, and the list is kept in order.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //ContextPortRef
                    {
                        // ContextPortRef is required: with lower bound 1, a conforming instance
                        // holds exactly one port reference.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ContextPortRef";
                        propertyDescriptor.XsdName = @"CONTEXT-PORT-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef.contextPort";
                        propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //RootDataPrototypeRef
                    {
                        // Root data prototype: optional and single, typed by the general data
                        // prototype ref, as in the port-interface instance ref.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"RootDataPrototypeRef";
                        propertyDescriptor.XsdName = @"ROOT-DATA-PROTOTYPE-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef.rootDataPrototype";
                        propertyDescriptor.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //ContextDataPrototypeRefs
                    {
                        // This context list has the same allowed type, bounds and ordering as
                        // ContextDataPrototypeRefs in
                        // IApplicationCompositeElementInPortInterfaceInstanceRefHelper.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ContextDataPrototypeRefs";
                        propertyDescriptor.XsdName = @"CONTEXT-DATA-PROTOTYPE-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef.contextDataPrototype";
                        propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    //TargetDataPrototypeRef
                    {
                        // Target comes last among the properties.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TargetDataPrototypeRef";
                        propertyDescriptor.XsdName = @"TARGET-DATA-PROTOTYPE-REF";
                        propertyDescriptor.QualifiedName = @"ApplicationDataPrototypeInSystemInstanceRef.targetDataPrototype";
                        // This target is typed by IDataPrototypeObjectRefHelper's descriptor,
                        // whereas the port-interface instance ref types its target with the
                        // composite-element ref.
                        propertyDescriptor.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
                        // Unlike that target, this one is required, with bounds 1..1.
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
