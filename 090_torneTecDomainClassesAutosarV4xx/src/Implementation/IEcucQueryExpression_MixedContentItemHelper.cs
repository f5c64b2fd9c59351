/*
 * Lazily builds and caches the descriptor for the common interface of the items in a query
 * expression's mixed content list. It realizes itself and the base object interface and declares
 * no properties.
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
    /// Provides the properties of the IEcucQueryExpression_MixedContentItem type.
    /// </summary>
    public class IEcucQueryExpression_MixedContentItemHelper
    {
        /// <summary>
        /// Null until the getter first runs; afterwards it holds the single shared descriptor.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucQueryExpression_MixedContentItem.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                if (_typeDescriptor is null)
                {
                    // Must come before the self-reference below. That reference reads this getter
                    // again and would otherwise find the field null and start another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucQueryExpression_MixedContentItem));
                    _typeDescriptor.XsdName = @"IEcucQueryExpression_MixedContentItem";
                    _typeDescriptor.QualifiedName = @"IEcucQueryExpression_MixedContentItem";
                    // The allowed item types appear only in this description text; this descriptor
                    // holds no list of them.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EcucDefinitionElementConfigElementDefGlobalConfigElementDefGlobalObjectRef     EcucDefinitionElementConfigElementDefLocalConfigElementDefLocalObjectRef     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryExpression_MixedContentItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                // Later calls return this cached object without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
