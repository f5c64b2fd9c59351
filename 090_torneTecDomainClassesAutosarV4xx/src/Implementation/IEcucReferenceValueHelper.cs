/*
 * Lazily builds and caches the descriptor for IEcucReferenceValue, a configuration value whose
 * definition is a reference definition. It realizes five interfaces, itself included, and declares
 * one optional ValueRef property. The first read stores the descriptor in a static field and may
 * build the helpers it references; later reads return that same object.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the properties of the IEcucReferenceValue type.
    /// </summary>
    public class IEcucReferenceValueHelper
    {
        /// <summary>
        /// Stays null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucReferenceValue.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                if (_typeDescriptor is null)
                {
                    // Set before the self-entry below, so re-entering this getter returns this
                    // object rather than starting again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucReferenceValue));
                    _typeDescriptor.XsdName = @"IEcucReferenceValue";
                    _typeDescriptor.QualifiedName = @"EcucReferenceValue";
                    _typeDescriptor.Description = @"Used to represent a configuration value that has a parameter definition of type EcucAbstractReferenceDef (used for all of its specializations excluding EcucInstanceReferenceDef).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry: the getter is re-entered and returns the instance from the
                    // field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    #region ValueRef

                    // ValueRef carries the reference's destination. It is typed by the general
                    // referrable-object reference descriptor rather than a specific target type.
                    IPropertyDescriptor ValueRefPropertyDescriptor;
                    ValueRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ValueRefPropertyDescriptor.Name = @"ValueRef";
                    ValueRefPropertyDescriptor.XsdName = @"VALUE-REF";
                    ValueRefPropertyDescriptor.QualifiedName = @"EcucReferenceValue.value";
                    ValueRefPropertyDescriptor.Description = @"Specifies the destination of the reference.";
                    ValueRefPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
                    // 0..1: a reference value may lack a destination and holds at most one.
                    ValueRefPropertyDescriptor.LowerMultiplicity = 0;
                    ValueRefPropertyDescriptor.UpperMultiplicity = 1;
                    ValueRefPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                // Each call after the first returns the instance built then.
                return _typeDescriptor;
            }
        }
    }
}
