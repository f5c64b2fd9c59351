/*
 * Lazily creates and caches the type descriptor for IDataExchangePoint. The first read of
 * TypeDescriptor sets the names, text and lifecycle status, registers the type itself plus nine
 * realized interface descriptors, and adds four properties. Kind and ReferencedBaseline are
 * required, while SpecificationScope and DataFormatTailoring are optional. Three of the four
 * properties are typed by other helpers' descriptors, so the build may construct the baseline,
 * specification scope and format tailoring descriptors as well. Every later read returns the same
 * cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataExchangePointHelper
    {
        /// <summary>
        /// Cached descriptor. It is null before the first read and afterwards is returned by every
        /// read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this branch. Each later read returns the stored
                // object without repeating any of the additions below.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataExchangePoint));
                    _typeDescriptor.XsdName = @"IDataExchangePoint";
                    _typeDescriptor.QualifiedName = @"DataExchangePoint";
                    _typeDescriptor.Description = @"The Data Exchange Point describes the relationship between a work product and its intended use in the methodology with a tailoring of the AUTOSAR templates. An informal description is provided by the desc and introduction attributes of the DataExchangePoint. The informal description SHOULD include the subject that is described by this data exchange point. E.g. * producible data of tool A, version x * consumable data of tool B, version y * agreed profile between partner A and partner B in project xyz";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field is already assigned, so this read returns the object being built
                    // and no recursive build starts.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The nine interface descriptors follow in this fixed order. Unlike most of
                    // the other helpers here, this list ends with IHasVariationPointHelper after
                    // IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Kind is required with bounds 1..1 but has no type descriptor, so only
                        // its names, text and multiplicity are recorded.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"Kind";
                        propertyDescriptor.XsdName = @"KIND";
                        propertyDescriptor.QualifiedName = @"DataExchangePoint.kind";
                        propertyDescriptor.Description = @"Specifies the kind of this DataExchangePoint. It provides information if this DataExchangePoint represents * the output of a tool that produce data, * the input of a tool that consumes data or * an agreed profile";
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // ReferencedBaseline is the second required property. Its bounds are 1..1,
                        // and its type comes from IBaselineHelper, whose descriptor is built here
                        // if needed.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ReferencedBaseline";
                        propertyDescriptor.XsdName = @"REFERENCED-BASELINE";
                        propertyDescriptor.QualifiedName = @"DataExchangePoint.referencedBaseline";
                        propertyDescriptor.Description = @"The baseline of the AUTOSAR standard that is used as a reference within this Data Exchange Point.";
                        propertyDescriptor.TypeDescriptors.Add(IBaselineHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // Optional and single-valued. Reading
                        // ISpecificationScopeHelper.TypeDescriptor may perform that helper's first
                        // build.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"SpecificationScope";
                        propertyDescriptor.XsdName = @"SPECIFICATION-SCOPE";
                        propertyDescriptor.QualifiedName = @"DataExchangePoint.specificationScope";
                        propertyDescriptor.Description = @"The speficication of the relevant subset of Autosar standardized and custom specifications.";
                        propertyDescriptor.TypeDescriptors.Add(ISpecificationScopeHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // The last optional 0..1 property, typed through
                        // IDataFormatTailoringHelper in the same way as the scope entry above it.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DataFormatTailoring";
                        propertyDescriptor.XsdName = @"DATA-FORMAT-TAILORING";
                        propertyDescriptor.QualifiedName = @"DataExchangePoint.dataFormatTailoring";
                        propertyDescriptor.Description = @"tailoring to the Autosar Exchange Data Format The subset and tailoring of the templates specifications (Meta-Classes, Attributes, Sdgs, Constraints, SpecItems)";
                        propertyDescriptor.TypeDescriptors.Add(IDataFormatTailoringHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                // The returned object is shared and mutable, so a change made through one caller's
                // reference is visible to every other caller.
                return _typeDescriptor;
            }
        }
    }
}
