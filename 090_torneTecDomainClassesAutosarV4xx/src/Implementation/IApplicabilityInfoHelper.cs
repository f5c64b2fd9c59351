namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicabilityInfoHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IApplicabilityInfo));
                    _typeDescriptor.XsdName = "IApplicabilityInfo";
                    _typeDescriptor.QualifiedName = "ApplicabilityInfo";
                    _typeDescriptor.Description = "ApplicabilityInfo describes the imposition time and the applied standard of a dedicated constraint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The property reads back the field, which is already assigned, so the
                    // descriptor names itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each property follows one naming scheme. For example, Name "ItRef" gives
                    // XsdName "IT-REF", with words upper-cased and joined by hyphens. It also
                    // gives QualifiedName "ApplicabilityInfo.it": the Ref suffix is dropped, the
                    // first letter is lowered and the owning type's name is prefixed.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ItRef";
                    propertyDescriptor.XsdName = "IT-REF";
                    propertyDescriptor.QualifiedName = "ApplicabilityInfo.it";
                    propertyDescriptor.Description = "This denotes the particular imposition time assigned to the element.";
                    // The property's allowed types come from another helper's cached descriptor.
                    // Reading it builds that descriptor if this is its first use.
                    propertyDescriptor.TypeDescriptors.Add(IImpositionTimeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Remark";
                    propertyDescriptor2.XsdName = "REMARK";
                    propertyDescriptor2.QualifiedName = "ApplicabilityInfo.remark";
                    propertyDescriptor2.Description = "Remark describing for example why the element was given the specified imposition time.";
                    // Remark is typed by the documentation-block descriptor rather than by an
                    // object-reference descriptor, so it describes contained content, not a
                    // pointer to another element.
                    propertyDescriptor2.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // "StdRefs" drops the whole "Refs" suffix and becomes "ApplicabilityInfo.std".
                    // The plural name goes with the unbounded upper bound below.
                    propertyDescriptor3.Name = "StdRefs";
                    propertyDescriptor3.XsdName = "STD-REFS";
                    propertyDescriptor3.QualifiedName = "ApplicabilityInfo.std";
                    propertyDescriptor3.Description = "This denotes the particular standard name to the assigned element.";
                    propertyDescriptor3.TypeDescriptors.Add(IAppliedStandardObjectRefHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = 0;
                    // int.MaxValue with lower 0 means zero or more standard references.
                    propertyDescriptor3.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "TraceRef";
                    propertyDescriptor4.XsdName = "TRACE-REF";
                    propertyDescriptor4.QualifiedName = "ApplicabilityInfo.trace";
                    propertyDescriptor4.Description = "This references the dedicated element the particular imposition time is assigned to.";
                    // The trace reference is optional and single (0..1), like ItRef and Remark.
                    propertyDescriptor4.TypeDescriptors.Add(ITraceableObjectRefHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                }
                // Every call after the first skips the build and returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
