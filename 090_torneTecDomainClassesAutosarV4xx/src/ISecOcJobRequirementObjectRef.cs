namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcJobRequirementObjectRef</b> that represents the instance reference <i>SecOC Job Requirement Object Ref</i> to the meta-class <b>SecOcJobRequirement</b>.</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECOC-JOB-REQUIREMENT (abstract element: SECOC-JOB-REQUIREMENT)</remarks>
    public partial interface ISecOcJobRequirementObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Subtype enum hiding the base Dest, limited to job requirement kinds.
        /// </summary>
        new SecOcJobRequirementSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target; it must agree with Dest.
        /// </summary>
        new ISecOcJobRequirement Target { get; set; }
    }
}
