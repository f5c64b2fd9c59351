/*
 * Builds and caches the type descriptor for IIncludedModeDeclarationGroupSet on first read. The
 * getter stores a new descriptor in the static field and then fills in its names and realized
 * interfaces. It adds two property descriptors: ModeDeclarationGroupRefs, a list of references to
 * mode declaration groups, and Prefix, an optional identifier. The helper descriptors it reads are
 * built by their own lazy getters the first time they are touched.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIncludedModeDeclarationGroupSet.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIncludedModeDeclarationGroupSet.
    /// </remarks>
    public class IIncludedModeDeclarationGroupSetHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Holds null until TypeDescriptor is first read; after that it holds the single descriptor
        /// returned to all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is filled before configuration, so the later read of
                    // IIncludedModeDeclarationGroupSetHelper.TypeDescriptor returns this instance
                    // instead of building another.
                    _typeDescriptor = new TypeDescriptor(typeof(IIncludedModeDeclarationGroupSet));
                    _typeDescriptor.XsdName = @"IIncludedModeDeclarationGroupSet";
                    _typeDescriptor.QualifiedName = @"IncludedModeDeclarationGroupSet";
                    _typeDescriptor.Description = "An IncludedModeDeclarationGroupSet declares that a set of ModeDeclarationGroups used by the software component for its implementation and consequently these ModeDeclarationGroups become part of the contract.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-reference: the descriptor counts itself among its realized interfaces,
                    // along with the AutosarObject descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIncludedModeDeclarationGroupSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptorModeDeclarationGroupRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorModeDeclarationGroupRefs.Name = @"ModeDeclarationGroupRefs";
                    descriptorModeDeclarationGroupRefs.XsdName = @"MODE-DECLARATION-GROUP-REFS";
                    descriptorModeDeclarationGroupRefs.QualifiedName = @"IncludedModeDeclarationGroupSet.modeDeclarationGroup";
                    descriptorModeDeclarationGroupRefs.Description = "This represents the referenced ModeDeclarationGroup.";
                    // Elements are typed by the ModeDeclarationGroup reference descriptor, so the
                    // list holds references rather than the groups themselves.
                    descriptorModeDeclarationGroupRefs.TypeDescriptors.Add(IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
                    descriptorModeDeclarationGroupRefs.LowerMultiplicity = 0;
                    // Lower 0 and upper Int32.MaxValue allow an empty list or any number of group
                    // references.
                    descriptorModeDeclarationGroupRefs.UpperMultiplicity = Int32.MaxValue;
                    descriptorModeDeclarationGroupRefs.LifeCycleStatus = "valid";
                    IPropertyDescriptor descriptorPrefix = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorPrefix.Name = @"Prefix";
                    descriptorPrefix.XsdName = @"PREFIX";
                    descriptorPrefix.QualifiedName = @"IncludedModeDeclarationGroupSet.prefix";
                    descriptorPrefix.Description = "The prefix shall be used by the RTE generator as a prefix for the creation of symbols related to the referenced ModeDeclarationGroups, e.g RTE_TRANSITION_&lt;ModeDeclarationGroup&gt;.";
                    // Prefix takes its value type from the Identifier descriptor, the same one
                    // LiteralPrefix uses in the included data type set.
                    descriptorPrefix.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    // Multiplicity 0..1 makes Prefix optional, with at most one value.
                    descriptorPrefix.LowerMultiplicity = 0;
                    descriptorPrefix.UpperMultiplicity = 1;
                    descriptorPrefix.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
