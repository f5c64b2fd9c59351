/*
 * Lazily builds and caches the descriptor for IEcucQueryExpression, which realizes itself and the
 * base object interface and has one mixed content property. That property may hold any number of
 * items drawn from two definition-element reference types and a string type, the same three types
 * named in the description of the matching _MixedContentItem helper. The first read fills the
 * static field and may cascade into the helpers it references; later reads return the cached
 * object.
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
    /// Provides the properties of the IEcucQueryExpression type.
    /// </summary>
    public class IEcucQueryExpressionHelper
    {
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucQueryExpression.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                // Skipped on every call after the first, because the field is then non-null.
                if (_typeDescriptor is null)
                {
                    // Assigned first so that the self-reference below finds this instance instead
                    // of re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucQueryExpression));
                    _typeDescriptor.XsdName = @"IEcucQueryExpression";
                    _typeDescriptor.QualifiedName = @"IEcucQueryExpression";
                    _typeDescriptor.Description = @"Defines a query expression to the ECUC Description and output the result as an numerical value. Due to the ""mixedString"" nature of the formula there can be several EcuQueryExpressions used.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region MixedContentItems

                    IPropertyDescriptor MixedContentItemsPropertyDescriptor;
                    MixedContentItemsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    MixedContentItemsPropertyDescriptor.Name = @"MixedContentItems";
                    // No QualifiedName is set for this property, and its XsdName matches the
                    // property name rather than an upper-case XML element name.
                    MixedContentItemsPropertyDescriptor.XsdName = @"MixedContentItems";
                    MixedContentItemsPropertyDescriptor.Description = @"Mixed content collection. Valid element types are:     EcucDefinitionElementConfigElementDefGlobalConfigElementDefGlobalObjectRef     EcucDefinitionElementConfigElementDefLocalConfigElementDefLocalObjectRef     StringObject";
                    // Global and local definition-element references plus strings are the allowed
                    // item types, so the list can mix reference items with text items.
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementConfigElementDefGlobalObjectRefHelper.TypeDescriptor);
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementConfigElementDefLocalObjectRefHelper.TypeDescriptor);
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor);
                    // 0..int.MaxValue: an empty list is allowed, and there is no upper bound.
                    MixedContentItemsPropertyDescriptor.LowerMultiplicity = 0;
                    MixedContentItemsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    MixedContentItemsPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                // Returns the same instance on every call once it is built.
                return _typeDescriptor;
            }
        }
    }
}
