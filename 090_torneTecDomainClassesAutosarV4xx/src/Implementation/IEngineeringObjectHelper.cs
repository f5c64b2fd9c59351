/*
 * Builds one type descriptor for the engineering-object interface the first time TypeDescriptor is
 * read, caches it in a static field, and returns that same instance on every later read. The first
 * read sets the names, the interface flag and the lifecycle status. It then lists the type itself
 * and the AutosarObject descriptor as realized interfaces, and adds four property descriptors:
 * ShortLabel and Category as required single values, Domain as an optional one, and RevisionLabels
 * as an unbounded list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEngineeringObjectHelper
    {
        /// <summary>
        /// Null until the first getter call; after that it holds the only instance the getter hands
        /// out.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read passes this check, so the setup below runs once and later
                // reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step because the self-reference on
                    // the realized-interface line reads TypeDescriptor again. With the field still
                    // null, that read would restart this block and never return.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEngineeringObject));
                    _typeDescriptor.XsdName = "IEngineeringObject";
                    _typeDescriptor.QualifiedName = "EngineeringObject";
                    _typeDescriptor.Description = "This class specifies an engineering object. Usually such an object is represented by a file artifact. The properties of engineering object are such that the artifact can be found by querying an CYREVIK catalog file. The engineering object is uniquely identified by domain+category+shortLabel+revisionLabel.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter here returns the field just assigned, so the
                    // descriptor lists itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading IAutosarObjectHelper.TypeDescriptor builds that helper's descriptor
                    // on demand, so its setup can run in the middle of this one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The multiplicity pairs set cardinality: 1..1 is a required single value,
                    // 0..1 an optional one, and 0..int.MaxValue a list with no fixed upper bound.
                    IPropertyDescriptor shortLabelProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    shortLabelProperty.Name = "ShortLabel";
                    shortLabelProperty.XsdName = "SHORT-LABEL";
                    shortLabelProperty.QualifiedName = "EngineeringObject.shortLabel";
                    shortLabelProperty.Description = "This is the short name of the engineering object. Note that it is modeled as NameToken and not as Identifier since in CYREVIK-CC it is also a NameToken.";
                    shortLabelProperty.LowerMultiplicity = 1;
                    shortLabelProperty.UpperMultiplicity = 1;
                    shortLabelProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor categoryProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    categoryProperty.Name = "Category";
                    categoryProperty.XsdName = "CATEGORY";
                    categoryProperty.QualifiedName = "EngineeringObject.category";
                    categoryProperty.Description = "This denotes the role of the engineering object in the development cycle. Categories are such as * SWSRC for source code * SWOBJ for object code * SWHDR for a C-header file Further roles need to be defined via Methodology.";
                    categoryProperty.LowerMultiplicity = 1;
                    categoryProperty.UpperMultiplicity = 1;
                    categoryProperty.LifeCycleStatus = "valid";

                    // Name and XsdName are plural here while QualifiedName keeps the singular
                    // revisionLabel, so a lookup by qualified name must use the singular form.
                    IPropertyDescriptor revisionLabelsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    revisionLabelsProperty.Name = "RevisionLabels";
                    revisionLabelsProperty.XsdName = "REVISION-LABELS";
                    revisionLabelsProperty.QualifiedName = "EngineeringObject.revisionLabel";
                    revisionLabelsProperty.Description = "This is a revision label denoting a particular version of the engineering object.";
                    revisionLabelsProperty.LowerMultiplicity = 0;
                    revisionLabelsProperty.UpperMultiplicity = int.MaxValue;
                    revisionLabelsProperty.LifeCycleStatus = "valid";

                    // A lower bound of 0 lets an engineering object without a domain still match
                    // this descriptor, unlike ShortLabel and Category above.
                    IPropertyDescriptor domainProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    domainProperty.Name = "Domain";
                    domainProperty.XsdName = "DOMAIN";
                    domainProperty.QualifiedName = "EngineeringObject.domain";
                    domainProperty.Description = "This denotes the domain in which the engineering object is stored. This allows to indicate various segments in the repository keeping the engineering objects. The domain may segregate companies, as well as automotive domains. Details need to be defined by the Methodology. Attribute is optional to support a default domain.";
                    domainProperty.LowerMultiplicity = 0;
                    domainProperty.UpperMultiplicity = 1;
                    domainProperty.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
