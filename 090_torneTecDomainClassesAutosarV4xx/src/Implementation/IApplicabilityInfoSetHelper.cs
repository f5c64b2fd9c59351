namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicabilityInfoSetHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first makes the self-add below, and any nested helper
                    // that comes back to this property, return the instance being built instead of
                    // creating another.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IApplicabilityInfoSet));
                    _typeDescriptor.XsdName = "IApplicabilityInfoSet";
                    _typeDescriptor.QualifiedName = "ApplicabilityInfoSet";
                    _typeDescriptor.Description = "This meta class represents the ability to attach an imposition time and standard name information to a particular set of elements.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This resolves to the descriptor just created, because the field is no longer
                    // null. The type is therefore its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Ancestor descriptors are appended in a fixed order, and the list keeps that
                    // order. Each read may build that helper's descriptor if it has not been used
                    // yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties are appended in order, so ApplicabilityInfos comes first,
                    // AppliedStandards second and the group reference third.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ApplicabilityInfos";
                    propertyDescriptor.XsdName = "APPLICABILITY-INFOS";
                    propertyDescriptor.QualifiedName = "ApplicabilityInfoSet.applicabilityInfo";
                    propertyDescriptor.Description = "This represents one particular information set.";
                    // The items are typed by the IApplicabilityInfo descriptor itself, not by a
                    // reference descriptor. The set therefore contains its infos rather than
                    // pointing to them.
                    propertyDescriptor.TypeDescriptors.Add(IApplicabilityInfoHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Lower 0 and upper int.MaxValue allow an empty list or any number of infos.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "AppliedStandards";
                    propertyDescriptor2.XsdName = "APPLIED-STANDARDS";
                    propertyDescriptor2.QualifiedName = "ApplicabilityInfoSet.appliedStandard";
                    propertyDescriptor2.Description = "This describes the standard name applied to the current applicability info set.";
                    // Applied standards are also contained objects, in an unbounded list that may
                    // be empty.
                    propertyDescriptor2.TypeDescriptors.Add(IAppliedStandardHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name "UsedImpositionTimeDefinitionGroupRef" maps to XsdName
                    // "USED-IMPOSITION-TIME-DEFINITION-GROUP-REF" and to QualifiedName
                    // "ApplicabilityInfoSet.usedImpositionTimeDefinitionGroup", with the Ref
                    // suffix dropped.
                    propertyDescriptor3.Name = "UsedImpositionTimeDefinitionGroupRef";
                    propertyDescriptor3.XsdName = "USED-IMPOSITION-TIME-DEFINITION-GROUP-REF";
                    propertyDescriptor3.QualifiedName = "ApplicabilityInfoSet.usedImpositionTimeDefinitionGroup";
                    propertyDescriptor3.Description = "This denotes the imposition time applicable to the current applicability info set.";
                    propertyDescriptor3.TypeDescriptors.Add(IImpositionTimeDefinitionGroupObjectRefHelper.TypeDescriptor);
                    // Lower and upper are both 1, so this property is mandatory and single. It is
                    // the only required property in this descriptor.
                    propertyDescriptor3.LowerMultiplicity = 1;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
