/*
 * Builds and caches the descriptor for IEcucMultilineStringParamDefConditional on first read,
 * recording only its realized interfaces and no properties. IEcucMultilineStringParamDefHelper
 * uses it as the element type of its variants list, and the Content descriptor lists it as a
 * realized interface.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucMultilineStringParamDefConditional.
    /// </summary>
    public class IEcucMultilineStringParamDefConditionalHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucMultilineStringParamDefConditional
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the Adds so that the self-reference on the next line
                    // returns this object rather than recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucMultilineStringParamDefConditional)) {
                    XsdName = @"IEcucMultilineStringParamDefConditional",
                    QualifiedName = @"EcucMultilineStringParamDefConditional",
                    Description = @"This element was generated/modified due to an atpVariation stereotype.",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Later reads return this cached instance.
                return _typeDescriptor;
            }
        }
    }
}
