/*
 * Builds the descriptor for IAliasNameAssignment on first read and then caches it. The descriptor
 * realizes three interface descriptors, itself included, and carries four optional, single-valued
 * properties. The getter stores the new descriptor in the static field, sets its names and flags,
 * and then calls four AddProperty methods in a fixed order. Each of those appends one property
 * descriptor to that same field through AddNew. Three of the properties take their type from other
 * helpers' descriptors, which are built when first requested.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAliasNameAssignment.
    /// </summary>
    public class IAliasNameAssignmentHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAliasNameAssignment.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-add and the AddProperty calls, all of which read
                    // _typeDescriptor, see this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IAliasNameAssignment));
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAliasNameAssignment";
                    typedesc.QualifiedName = "AliasNameAssignment";
                    typedesc.Description = "This meta-class represents the ability to associate an alternative name to a flat representations or an Identifiable. The usage of this name is defined outside of AUTOSAR. For example this name can be used by MCD tools or as a name for component instances in the ECU extract. Note that flatInstance and identifiable are mutually exclusive.";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The four calls append properties in the order written: short label, label,
                    // identifiable reference, then flat instance reference. Each helper assumes
                    // _typeDescriptor is already non-null.
                    AddProperty_ShortLabel();
                    AddProperty_Label();
                    AddProperty_IdentifiableRef();
                    AddProperty_FlatInstanceRef();
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// No type descriptor is added, so this property has no linked descriptor type. It is the
        /// only property in this file marked as an identity contributor. Multiplicity 0..1 leaves
        /// it optional.
        /// </summary>
        private static void AddProperty_ShortLabel()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "ShortLabel";
            property.XsdName = "SHORT-LABEL";
            property.QualifiedName = "AliasNameAssignment.shortLabel";
            property.Description = "This attribute represents the alias name. It is modeled as string because the alias name is used outside of AUTOSAR and therefore no naming conventions can be applied within AUTOSAR.";
            property.LowerMultiplicity = 0;
            property.UpperMultiplicity = 1;
            property.IsIdentityContributor = true;
            property.LifeCycleStatus = "valid";
        }

        /// <summary>
        /// Typed by the multilingual long name descriptor, with multiplicity 0..1, so it is
        /// optional and single-valued.
        /// </summary>
        private static void AddProperty_Label()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "Label";
            property.XsdName = "LABEL";
            property.QualifiedName = "AliasNameAssignment.label";
            property.Description = "This represents an \"Alias LongName\".";
            property.TypeDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
            property.LowerMultiplicity = 0;
            property.UpperMultiplicity = 1;
            property.LifeCycleStatus = "valid";
        }

        /// <summary>
        /// Typed by the identifiable object reference descriptor. Multiplicity 0..1 means an
        /// assignment may omit this reference.
        /// </summary>
        private static void AddProperty_IdentifiableRef()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "IdentifiableRef";
            property.XsdName = "IDENTIFIABLE-REF";
            property.QualifiedName = "AliasNameAssignment.identifiable";
            property.Description = "Assignment of a unique name to an Identifiable.";
            property.TypeDescriptors.Add(IIdentifiableObjectRefHelper.TypeDescriptor);
            property.LowerMultiplicity = 0;
            property.UpperMultiplicity = 1;
            property.LifeCycleStatus = "valid";
        }

        /// <summary>
        /// Typed by the flat instance descriptor reference. Like IdentifiableRef, it may be absent
        /// or appear once.
        /// </summary>
        private static void AddProperty_FlatInstanceRef()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "FlatInstanceRef";
            property.XsdName = "FLAT-INSTANCE-REF";
            property.QualifiedName = "AliasNameAssignment.flatInstance";
            property.Description = "Assignment of a unique name to a flat representation.";
            property.TypeDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor);
            property.LowerMultiplicity = 0;
            property.UpperMultiplicity = 1;
            property.LifeCycleStatus = "valid";
        }
    }
}
