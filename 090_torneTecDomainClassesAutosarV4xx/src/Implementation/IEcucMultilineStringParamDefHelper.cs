/*
 * Builds, once, the descriptor for IEcucMultilineStringParamDef: eleven realized-interface
 * entries, counting itself, and a single variants property. That property's element type comes
 * from IEcucMultilineStringParamDefConditionalHelper, so the first read of this descriptor also
 * builds the Conditional one if nothing has read it yet. The static field caches the result for
 * every later read.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucMultilineStringParamDef.
    /// </summary>
    public class IEcucMultilineStringParamDefHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucMultilineStringParamDef
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field before filling it lets the self-reference on the next line
                    // return this object without re-entering the build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucMultilineStringParamDef)) {
                    XsdName = @"IEcucMultilineStringParamDef",
                    QualifiedName = @"EcucMultilineStringParamDef",
                    Description = @"Configuration parameter type for multiline Strings (including ""carriage return"").",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucAbstractStringParamDefHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucParameterDefHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpDefinitionHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The variants list is the only property this descriptor adds; each entry
                        // is described by the Conditional descriptor.
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        n.Name = @"EcucMultilineStringParamDefVariants";
                        n.XsdName = @"ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS";
                        n.QualifiedName = @"EcucMultilineStringParamDef.ecucMultilineStringParamDefVariant";
                        n.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(IEcucMultilineStringParamDefConditionalHelper.TypeDescriptor);
                        // Lower bound 1 with upper bound int.MaxValue means the list needs at
                        // least one entry and has no practical upper limit.
                        n.LowerMultiplicity = 1;
                        n.UpperMultiplicity = int.MaxValue;
                        n.IsSplitable = true;
                        // The split key holds two comma-separated parts, the variant itself and
                        // its variation point's shortLabel; this code only stores the string.
                        n.Splitkey = @"ecucMultilineStringParamDefVariant, ecucMultilineStringParamDefVariant.variationPoint.shortLabel";
                        n.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the descriptor cached in the field.
                return _typeDescriptor;
            }
        }
    }
}
