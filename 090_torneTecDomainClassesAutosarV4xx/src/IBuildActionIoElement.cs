using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// At least one of engineeringObject or generic (model object) reference must be preset.
    /// If engineeringObject is set, the BuildActionIoElement reflects an Engineering Object reference,
    /// otherwise it references an item in the modeling view.
    /// Category shall be "preFile" or "preDir" for the first use-case and "postFile" or "postDir" for the second use-case.
    /// The content of both (X)PATHs can be any combination of "relative" or "absolute", with the restriction that absolute XPath may be used only with references to the modeling view. (Note: Use-case 3, "postDir" references children in the post level. Hence both use-cases 2 and 3 can overlap in a BuildActionIoElement instance.)
    /// </summary>
    public interface IBuildActionIoElement : Foundation.IAutosarObject, Foundation.IXmlFormat
    {
        /// <summary>
        /// Category is a plain string, set to "preFile" or "preDir" for an engineering-object
        /// reference, or "postFile" or "postDir" for a modeling-view reference.
        /// </summary>
        string Category { get; set; }
        ISdgCollection Sdgs { get; }
        IEcucDefinitionElementObjectRef EcucDefinitionRef { get; }
        /// <summary>
        /// At least one of EngineeringObject or ModelObjectReference must be present. If
        /// EngineeringObject is set, it decides that this element refers to an engineering object.
        /// </summary>
        IBuildEngineeringObject EngineeringObject { get; set; }
        IForeignModelReference ForeignModelReference { get; set; }
        /// <summary>
        /// The modeling-view reference. Absolute XPaths are allowed only on this side.
        /// </summary>
        IGenericModelReference ModelObjectReference { get; set; }
        IIdentifier Role { get; set; }
        IBuildEngineeringObject CreateEngineeringObject();
        IForeignModelReference CreateForeignModelReference();
        IGenericModelReference CreateModelObjectReference();
        IIdentifier CreateRole();
    }
}
