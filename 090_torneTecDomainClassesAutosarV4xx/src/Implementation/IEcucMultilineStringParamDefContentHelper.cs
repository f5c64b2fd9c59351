/*
 * Builds and caches the descriptor for IEcucMultilineStringParamDefContent, which records realized
 * interfaces only and defines no properties. Among those interfaces is the Conditional descriptor.
 * Reading it here may trigger the Conditional descriptor's own one-time build, which does not read
 * this one back.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucMultilineStringParamDefContent.
    /// </summary>
    public class IEcucMultilineStringParamDefContentHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucMultilineStringParamDefContent
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the first Add, which reads TypeDescriptor again
                    // and gets this same object, so the descriptor counts itself among its
                    // realized interfaces.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucMultilineStringParamDefContent)) {
                    XsdName = @"IEcucMultilineStringParamDefContent",
                    QualifiedName = @"EcucMultilineStringParamDefContent",
                    Description = @"This element was generated/modified due to an atpVariation stereotype.",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucMultilineStringParamDefConditionalHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the descriptor cached by the first call.
                return _typeDescriptor;
            }
        }
    }
}
