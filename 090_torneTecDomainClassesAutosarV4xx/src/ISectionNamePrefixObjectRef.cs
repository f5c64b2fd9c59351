namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SectionNamePrefixObjectRef</b> that represents the instance reference <i>Section Name Prefix Object Ref</i> to the meta-class <b>SectionNamePrefix</b>.</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECTION-NAME-PREFIX (abstract element: SECTION-NAME-PREFIX)</remarks>
    public partial interface ISectionNamePrefixObjectRef : IRef
    {
        /// <summary>
        /// Subtype enum hiding the base Dest.
        /// </summary>
        new SectionNamePrefixSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target that must agree with Dest.
        /// </summary>
        new ISectionNamePrefix Target { get; set; }
    }
}
