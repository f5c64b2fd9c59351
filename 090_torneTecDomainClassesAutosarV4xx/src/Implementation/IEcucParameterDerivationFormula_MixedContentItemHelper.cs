/*
 * Lazily builds and caches the descriptor for the common interface of items in the derivation
 * formula's mixed content list; it declares no properties of its own, only the interfaces it
 * realizes.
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
    /// Provides the properties of the IEcucParameterDerivationFormula_MixedContentItem type.
    /// </summary>
    public class IEcucParameterDerivationFormula_MixedContentItemHelper
    {
        /// <summary>
        /// Cache for the descriptor; it stays null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucParameterDerivationFormula_MixedContentItem.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // The debugger steps over this getter rather than into it.
            [DebuggerStepThrough()]
            get
            {
                if (_typeDescriptor is null)
                {
                    // Stored before the self-reference below reads the getter again, so that read
                    // returns this instance rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParameterDerivationFormula_MixedContentItem));
                    _typeDescriptor.XsdName = @"IEcucParameterDerivationFormula_MixedContentItem";
                    _typeDescriptor.QualifiedName = @"IEcucParameterDerivationFormula_MixedContentItem";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EcucQueryObjectRef     EcucQueryStringObjectRef     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry in its own realized-interface list, as in the other helpers; it
                    // relies on the field being set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDerivationFormula_MixedContentItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
