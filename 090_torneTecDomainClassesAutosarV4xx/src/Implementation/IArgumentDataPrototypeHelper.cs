/*
 * Builds, on first access, one shared type descriptor for the ArgumentDataPrototype metaclass and
 * caches it in a static field, so every later read returns the same instance. The descriptor
 * carries the metaclass names, description and life-cycle status, the interface descriptors it
 * realizes, and three property descriptors. Filling it in reads the TypeDescriptor properties of
 * other helper classes. The reference helper in this folder reads this one for its Dest property,
 * so these getters together build a linked graph of descriptors on demand.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IArgumentDataPrototypeHelper
    {
        /// <summary>
        /// Null until the getter first runs; after that it holds the one descriptor that all
        /// callers share.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the metaclass "ArgumentDataPrototype".
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is assigned before any other step. As a result, the self-reference
                    // below and any getter re-entered during the build see a non-null value and
                    // return it instead of recursing endlessly. A re-entrant caller therefore
                    // receives the descriptor before its remaining members are filled in.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IArgumentDataPrototype));
                    _typeDescriptor.XsdName = "IArgumentDataPrototype";
                    _typeDescriptor.QualifiedName = "ArgumentDataPrototype";
                    _typeDescriptor.Description = @"An argument of an operation, much like a data element, but also carries direction information and is owned by a particular ClientServerOperation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this same property. Because the field is already set, the getter
                    // returns the instance under construction, so the descriptor lists itself as
                    // its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One variable is reused for every AddNew result. Each block fills in the
                    // descriptor just added before the next AddNew replaces it.
                    Foundation.IPropertyDescriptor descriptor;
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew(); // direction
                    descriptor.Name = "Direction";
                    descriptor.XsdName = "DIRECTION";
                    descriptor.QualifiedName = "ArgumentDataPrototype.direction";
                    descriptor.Description = @"This attribute specifies the direction of the argument prototype.";
                    // Multiplicity 0..1 makes Direction optional and single-valued. Unlike
                    // TypeBlueprints below, no entry is added to its TypeDescriptors.
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew(); // serverArgumentImplPolicy
                    descriptor.Name = "ServerArgumentImplPolicy";
                    descriptor.XsdName = "SERVER-ARGUMENT-IMPL-POLICY";
                    descriptor.QualifiedName = "ArgumentDataPrototype.serverArgumentImplPolicy";
                    descriptor.Description = @"This defines how the argument type of the servers RunnableEntity is implemented. If the attribute is not defined this has the same semantics as if the attribute is set to the value useArgumentType for primitive arguments and structures.";
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew(); // typeBlueprints
                    descriptor.Name = "TypeBlueprints";
                    descriptor.XsdName = "TYPE-BLUEPRINTS";
                    descriptor.QualifiedName = "ArgumentDataPrototype.typeBlueprint";
                    descriptor.Description = @"This allows to denote the intended type within blueprints. It shall be replaced by a proper type when deriving Interfaces from the Blueprint. Use instead BluePrintPolicySingle. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
                    descriptor.TypeDescriptors.Add(IAutosarDataTypeRefConditionalHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper bound, making TypeBlueprints a
                    // 0..* list of conditional data type references.
                    descriptor.UpperMultiplicity = int.MaxValue;
                    // Splitable, with a split key built from two typeBlueprint paths: the
                    // autosarDataType and the variation point's shortLabel.
                    descriptor.IsSplitable = true;
                    descriptor.Splitkey = "typeBlueprint.autosarDataType, typeBlueprint.variationPoint.shortLabel";
                    descriptor.LatestBindingTime = "blueprintDerivationTime";
                    // Although its status is removed, the property is still created and fully
                    // described, so it stays in PropertyDescriptors next to the valid ones.
                    descriptor.LifeCycleStatus = "removed";
                    
                }
                return _typeDescriptor;
            }
        }

    }
}
