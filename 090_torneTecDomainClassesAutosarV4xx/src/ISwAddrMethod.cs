using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class describes the general content of an RTE generation parameter set which is intended to
    /// describe the allocation mechanism for RTE variables.
    /// **[TPS_RTE_02167,02168]**: [The software build-level configuration
    /// RTE_MEMORY_ALLOCATION_KEYWORD_POLICY shall be ADDRMETHOD, if the allocation
    /// mechanism for related TPS_RTE_02165 and "SectionType" shall specify the section kind.Therefore it shall
    /// contain the lowerCamelCase short names of at least one referenced AUTOSAR memory "SwAddrMethod".]
    /// And [The software build-level configuration
    /// RTE_MEMORY_RTE_VARIABLES_STORAGE_POLICY shall be ADDRMETHOD, if the allocation
    /// mechanism for related TPS_RTE_02166 and "SectionType" shall specify the section
    /// kind.Therefore it shall contain the UpperCamelCase short names of at least one referenced AUTOSAR
    /// memory *SwAddrMethod*.]
    /// 
    /// Tags: atp.ARIdentifier=ADDR atp.recommendedPackage=SwInternalBehaviors
    /// </summary>
    public partial interface ISwAddrMethod : IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        /// <summary>
        /// Defines whether an allocation keyword is mandatory and what is the source of its value.Section allocation keyword
        /// with section type should be derived from AddressMethod
        /// [constr_3374]
        /// 
        /// If memory policy is storage with area the allocation method is "Variable*allCaps* +
        /// keyword*allCaps"*e.g. "VAR_FAST_POWER_ON_WITH_REDUNDANCY". If user defines delimiter then it is
        /// inserted as an underscore between Variable, Keyword.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        MemoryAllocationKeywordPolicyType MemoryAllocationKeywordPolicy { get; set; }
        /// <summary>
        /// MemoryAllocationKeywordPolicy is an enum value type, so it always holds some member even
        /// when nothing was configured. This flag is the only sign that a policy was actually
        /// given. Test it before applying the policy, so an unset element is not treated as if it
        /// had chosen the enum's default. When changing either the flag or the value, keep them
        /// consistent.
        /// </summary>
        bool HasMemoryAllocationKeywordPolicy { get; set; }

        /// <summary>
        /// If provided, this role represents the individual preprocessor language keyword to be used in
        /// source code, i.e. to be inserted between #pragma and ghs section at the corresponding
        /// location of memory allocation, e.g. in the generated file "Rte_MemMap.h" when allocation code
        /// blocks are realized as specific memory keywords. The queried identifier provides the
        /// keyword in START part file name as well as in END part file name.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IIdentifierCollection Options { get; }

        /// <summary>
        /// Defines the expected initialization of a section.
        /// 
        /// <BR />INIT: the expected initialization policy is initialization by the startup code.
        /// 
        /// <BR />NO_INIT: there is no necessary initialization of the memory section. The memory section
        /// may contain data during startup.
        /// 
        /// <BR />CLEARED: the memory section is to be initialized by "0" before any other code is executed.
        /// 
        /// <BR />.. note::
        /// 
        ///   It is possible to use SectionInitializationPolicy in order to define the initialization
        ///   policy of the related section declared in the source code.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string SectionInitializationPolicy { get; set; }

        /// <summary>
        /// Distinguishes between code, variables of different requirements (fast, noinit) and calibration
        /// parameters.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        MemorySectionType SectionType { get; set; }
        /// <summary>
        /// SectionType follows the same rule as MemoryAllocationKeywordPolicy: the enum always has
        /// a value, so this flag tells whether a section type was really specified. Code that picks
        /// the section kind from SectionType should check the flag first; otherwise an unset
        /// element falls silently into the default member's kind. By contrast,
        /// SectionInitializationPolicy is a string with no presence flag, so null or empty is its
        /// only "unset" state.
        /// </summary>
        bool HasSectionType { get; set; }
    }
}
