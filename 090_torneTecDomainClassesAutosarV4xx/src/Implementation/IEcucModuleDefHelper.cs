/*
 * Builds, once and on first read, the descriptor for the IEcucModuleDef interface and caches it in
 * a static field. The descriptor lists the interfaces it realizes, taken from the other helpers'
 * TypeDescriptor properties, and then its five properties, each with names, multiplicity and
 * allowed element types. The field is assigned before anything is added to it. That order is what
 * lets the RefinedModuleDefRef property call IEcucModuleDefObjectRefHelper, whose Dest property
 * reads this descriptor back, without the two helpers calling each other without end.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucModuleDef.
    /// </summary>
    public class IEcucModuleDefHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read; from then on it holds the one descriptor
        /// object that every later read returns.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucModuleDef
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            // The first read constructs and fills the descriptor; every later read skips the block
            // and returns the cached object unchanged.
            get
            {
                // Only the null check guards the build, so the filling steps below run a single
                // time per cached object.
                if (_typeDescriptor == null)
                {
                    // The field is set before the Add calls on purpose: the first Add reads
                    // TypeDescriptor again, sees the non-null field and gets this same object
                    // back, so the descriptor lists itself as a realized interface instead of
                    // recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucModuleDef)) {
                    XsdName = @"IEcucModuleDef",
                    QualifiedName = @"EcucModuleDef",
                    Description = @"Used as the top-level element for configuration definition for Software Modules, including BSW and RTE as well as ECU Infrastructure.",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(GalroDorElementHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IPackageableElementHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpBlueprintableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpBlueprintHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpDefinitionHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(ICollectableElementHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each brace block asks the descriptor's PropertyDescriptors collection
                        // for a fresh entry and fills it through the local n, which is scoped to
                        // the block so the next block can reuse the name.
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        n.Name = @"ApiServicePrefix";
                        n.XsdName = @"API-SERVICE-PREFIX";
                        n.QualifiedName = @"EcucModuleDef.apiServicePrefix";
                        n.Description = @"For modules where several instances of the VSMD can be defined the apiServicePrefix defines the API namespace of the derived instances, e.g. Cdd, Xfrm (ComXf, SomeIpXf, E2EXf).";
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(ICIdentifierHelper.TypeDescriptor);
                        // Lower bound 0 and upper bound 1 make this an optional property holding
                        // at most one value.
                        n.LowerMultiplicity = 0;
                        n.UpperMultiplicity = 1;
                        n.LifeCycleStatus = @"valid";
                    }
                    {
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        n.Name = @"PostBuildVariantSupport";
                        n.XsdName = @"POST-BUILD-VARIANT-SUPPORT";
                        n.QualifiedName = @"EcucModuleDef.postBuildVariantSupport";
                        n.Description = @"Indicates if a module supports different post-build variants (previously known as post-build selectable configuration sets). TRUE means yes, FALSE means no.";
                        // Unlike the other four properties, this one adds nothing to
                        // n.TypeDescriptors, so no element type is recorded for it here.
                        n.LowerMultiplicity = 0;
                        n.UpperMultiplicity = 1;
                        n.LifeCycleStatus = @"valid";
                    }
                    {
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Reading IEcucModuleDefObjectRefHelper.TypeDescriptor below builds that
                        // descriptor, whose Dest property reads this class's TypeDescriptor in
                        // turn; because the field was already set, it receives this partly built
                        // object, which at that point holds ApiServicePrefix and
                        // PostBuildVariantSupport but not yet Containers.
                        n.Name = @"RefinedModuleDefRef";
                        n.XsdName = @"REFINED-MODULE-DEF-REF";
                        n.QualifiedName = @"EcucModuleDef.refinedModuleDef";
                        n.Description = @"Optional reference from the Vendor Specific Module Definition to the Standardized Module Definition it refines. In case this EcucModuleDef has the category STANDARDIZED_MODULE_DEFINITION this reference shall not be provided. In case this EcucModuleDef has the category VENDOR_SPECIFIC_MODULE_DEFINITION this reference is mandatory.";
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(IEcucModuleDefObjectRefHelper.TypeDescriptor);
                        n.LowerMultiplicity = 0;
                        n.UpperMultiplicity = 1;
                        n.LifeCycleStatus = @"valid";
                    }
                    {
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        n.Name = @"SupportedConfigVariants";
                        n.XsdName = @"SUPPORTED-CONFIG-VARIANTS";
                        n.QualifiedName = @"EcucModuleDef.supportedConfigVariant";
                        n.Description = @"Specifies which ConfigurationVariants are supported by this software module. This attribute is optional if the EcucModuleDef has the category STANDARDIZED_MODULE_DEFINITION. If the category attribute of the EcucModuleDef is set to VENDOR_SPECIFIC_MODULE_DEFINITION then this attribute is mandatory.";
                        n.LowerMultiplicity = 0;
                        // int.MaxValue is the largest int, so the upper bound puts no practical
                        // limit on the count; with lower bound 0 an empty list is allowed.
                        n.UpperMultiplicity = int.MaxValue;
                        n.LifeCycleStatus = @"valid";
                    }
                    {
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Two element types are recorded, so an entry may be either a choice
                        // container definition or a parameter-configuration container definition.
                        n.Name = @"Containers";
                        n.XsdName = @"CONTAINERS";
                        n.QualifiedName = @"EcucModuleDef.container";
                        n.Description = @"Aggregates the top-level container definitions of this specific module definition.";
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(IEcucChoiceContainerDefHelper.TypeDescriptor);
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
                        n.LowerMultiplicity = 0;
                        n.UpperMultiplicity = int.MaxValue;
                        // The property is marked splitable, and Splitkey records
                        // container.shortName as the key for it; this file only stores the two
                        // values.
                        n.IsSplitable = true;
                        n.Splitkey = @"container.shortName";
                        n.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the cached descriptor, built either during this call or during an
                // earlier one.
                return _typeDescriptor;
            }
        }
    }
}
