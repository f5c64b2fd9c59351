/*
 * Lazily builds and caches the metadata descriptor for ISoftwareClusterDependencyCompareCondition,
 * which realizes the software-cluster dependency formula-part interface. It describes four
 * optional, single-valued properties: a compare type, a build-number flag, a reference to a
 * software cluster and a version value. Only the software-cluster reference is typed, through the
 * SoftwareCluster object-reference descriptor, which the first read here builds if needed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISoftwareClusterDependencyCompareCondition"/>.
    /// </summary>
    public class ISoftwareClusterDependencyCompareConditionHelper
    {
        /// <summary>
        /// Holds the cached descriptor. It is null until the first read and stays the same
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the cached descriptor and runs the build block only while the field is null.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor == null)
                {
                    // The field is assigned before the self-lookup below so that the lookup
                    // returns this instance rather than recursing.
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor = new TypeDescriptor(typeof (ISoftwareClusterDependencyCompareCondition));
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.XsdName = "ISoftwareClusterDependencyCompareCondition";
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.QualifiedName = "SoftwareClusterDependencyCompareCondition";
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.Description = "This meta-class represents the ability to specify a concrete dependency condition in the context of a SoftwareClusterDependencyFormula.";
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.IsInterface = true;
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // The partly built descriptor adds itself as its first realized interface.
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor);
                    // Listing the formula-part descriptor links this type to
                    // ISoftwareClusterDependencyFormulaPart, which the choice interface built in
                    // ISoftwareClusterDependencyFormula_PartHelper also realizes.
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDependencyFormulaPartHelper.TypeDescriptor);
                    ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // One variable is reused for all four properties, each filled right after its
                    // AddNew call.
                    IPropertyDescriptor memberDescriptor;
                    // Property CompareType
                    memberDescriptor = ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "CompareType";
                    memberDescriptor.XsdName = "COMPARE-TYPE";
                    memberDescriptor.QualifiedName = "SoftwareClusterDependencyCompareCondition.compareType";
                    memberDescriptor.Description = "This attribute identifies the semantics of the compare operator.";
                    // Lower 0 and upper 1 make CompareType optional; the other three properties of
                    // this type use the same range.
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property ConsiderBuildNumber
                    memberDescriptor = ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "ConsiderBuildNumber";
                    memberDescriptor.XsdName = "CONSIDER-BUILD-NUMBER";
                    memberDescriptor.QualifiedName = "SoftwareClusterDependencyCompareCondition.considerBuildNumber";
                    // The description recommends equality rather than ordering checks for build
                    // numbers, but this descriptor only records the text and enforces nothing.
                    memberDescriptor.Description = "If this attribute is set to true then the build number shall be taken into account for the comparison. Build numbers dont have to be consecutive but could be created by some kind of hashing algorithm. In such a case it might make sense to include the build number in a test for equality but it is probably not reasonable to apply e.g. a less-than comparison.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property SoftwareClusterRef
                    memberDescriptor = ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "SoftwareClusterRef";
                    memberDescriptor.XsdName = "SOFTWARE-CLUSTER-REF";
                    memberDescriptor.QualifiedName = "SoftwareClusterDependencyCompareCondition.softwareCluster";
                    memberDescriptor.Description = "This reference identifies the SoftwareCluster to which the dependency/conflict applies.";
                    // This is the only property of this type with a TypeDescriptors entry; the
                    // other three carry none.
                    memberDescriptor.TypeDescriptors.Add(ISoftwareClusterObjectRefHelper.TypeDescriptor);
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property Version
                    memberDescriptor = ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "Version";
                    memberDescriptor.XsdName = "VERSION";
                    memberDescriptor.QualifiedName = "SoftwareClusterDependencyCompareCondition.version";
                    memberDescriptor.Description = "This attribute represents the value of a version against which the comparison shall be executed.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    // All four properties of this type keep the valid status.
                    memberDescriptor.LifeCycleStatus = "valid";
                }
                // Every call after the first returns the cached instance directly.
                return ISoftwareClusterDependencyCompareConditionHelper._typeDescriptor;
            }
        }
    }
}
