/*
 * Lazily builds and caches the descriptor for ISdgClass, the definition of a special data group's
 * name and structure. After setting the names, description and realized interfaces, it adds four
 * properties in a fixed order: ExtendsMetaClass, Caption, Attributes and SdgConstraintRefs.
 * Attributes accepts six attribute kinds, each described by another helper, and SdgConstraintRefs
 * uses the traceable text reference descriptor. So the first read of TypeDescriptor can build a
 * large part of the Sdg descriptor graph, and every later read returns the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgClassHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before anything else ends any cycle through the
                    // attribute helpers: a helper that reads ISdgClassHelper.TypeDescriptor during
                    // this build gets this partly filled object.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgClass));
                    _typeDescriptor.XsdName = "ISdgClass";
                    _typeDescriptor.QualifiedName = "SdgClass";
                    _typeDescriptor.Description = @"An SdgClass specifies the name and structure of the SDG that may be used to store proprietary data in an AUTOSAR model. The SdgClass is similar to an UML stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor adds itself first, then the Sdg gid, identifiable and
                    // referrable chain. There is no multiplicity-restriction entry, since this is
                    // a class definition and not an attribute.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor extendsMetaClassPropertyDescriptor;

                    // The properties are added in the order Name, XsdName and so on are assigned
                    // below. Each AddNew appends a fresh entry that is then filled in place.
                    extendsMetaClassPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    extendsMetaClassPropertyDescriptor.Name = "ExtendsMetaClass";
                    extendsMetaClassPropertyDescriptor.XsdName = "EXTENDS-META-CLASS";
                    extendsMetaClassPropertyDescriptor.QualifiedName = "SdgClass.extendsMetaClass";
                    extendsMetaClassPropertyDescriptor.Description = @"The AUTOSAR Meta-Class that may be extended by this SdgClass.";
                    // ExtendsMetaClass is optional and single-valued, and no type descriptor is
                    // attached to it.
                    extendsMetaClassPropertyDescriptor.LowerMultiplicity = 0;
                    extendsMetaClassPropertyDescriptor.UpperMultiplicity = 1;
                    extendsMetaClassPropertyDescriptor.LifeCycleStatus = "valid";

                    IPropertyDescriptor captionPropertyDescriptor;

                    // Caption is optional with at most one value and, like ExtendsMetaClass, has
                    // no type descriptor attached.
                    captionPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    captionPropertyDescriptor.Name = "Caption";
                    captionPropertyDescriptor.XsdName = "CAPTION";
                    captionPropertyDescriptor.QualifiedName = "SdgClass.caption";
                    captionPropertyDescriptor.Description = @"Specifies if a caption is required. Note: only Sdgs that have a caption can be referenced";
                    captionPropertyDescriptor.LowerMultiplicity = 0;
                    captionPropertyDescriptor.UpperMultiplicity = 1;
                    captionPropertyDescriptor.LifeCycleStatus = "valid";

                    IPropertyDescriptor attributesPropertyDescriptor;

                    // The Name is plural while the QualifiedName keeps the singular attribute, so
                    // lookups have to use the matching field.
                    attributesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    attributesPropertyDescriptor.Name = "Attributes";
                    attributesPropertyDescriptor.XsdName = "ATTRIBUTES";
                    attributesPropertyDescriptor.QualifiedName = "SdgClass.attribute";
                    attributesPropertyDescriptor.Description = @"Defintion of the structure of the Sdg";
                    // These six Add calls list the allowed element kinds, so one Attributes
                    // collection can mix aggregations, foreign references, primitive attributes
                    // and references. Each read builds that helper's descriptor if it does not
                    // exist yet.
                    attributesPropertyDescriptor.TypeDescriptors.Add(ISdgAggregationWithVariationHelper.TypeDescriptor);
                    attributesPropertyDescriptor.TypeDescriptors.Add(ISdgForeignReferenceHelper.TypeDescriptor);
                    attributesPropertyDescriptor.TypeDescriptors.Add(ISdgForeignReferenceWithVariationHelper.TypeDescriptor);
                    attributesPropertyDescriptor.TypeDescriptors.Add(ISdgPrimitiveAttributeHelper.TypeDescriptor);
                    attributesPropertyDescriptor.TypeDescriptors.Add(ISdgPrimitiveAttributeWithVariationHelper.TypeDescriptor);
                    attributesPropertyDescriptor.TypeDescriptors.Add(ISdgReferenceHelper.TypeDescriptor);
                    attributesPropertyDescriptor.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue is how an unbounded collection is marked, so
                    // Attributes can hold zero or more entries.
                    attributesPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // Attributes is the only property here marked as ordered, so the sequence of
                    // its elements is part of the Sdg structure.
                    attributesPropertyDescriptor.IsOrdered = true;
                    attributesPropertyDescriptor.LifeCycleStatus = "valid";

                    IPropertyDescriptor sdgConstraintRefsPropertyDescriptor;

                    sdgConstraintRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    sdgConstraintRefsPropertyDescriptor.Name = "SdgConstraintRefs";
                    sdgConstraintRefsPropertyDescriptor.XsdName = "SDG-CONSTRAINT-REFS";
                    sdgConstraintRefsPropertyDescriptor.QualifiedName = "SdgClass.sdgConstraint";
                    sdgConstraintRefsPropertyDescriptor.Description = @"Semantic constraints that restrict the structure of the special data group.";
                    // Constraints are held as references to traceable text objects. The collection
                    // is unbounded and is not marked as ordered.
                    sdgConstraintRefsPropertyDescriptor.TypeDescriptors.Add(ITraceableTextObjectRefHelper.TypeDescriptor);
                    sdgConstraintRefsPropertyDescriptor.LowerMultiplicity = 0;
                    sdgConstraintRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    sdgConstraintRefsPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
