namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.BaseTypes;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// IPmApplicationProcessInternal interface
    ///</summary>
    [Description("IPmApplicationProcessInternal interface")]
    [Guid("0af3025e-21b8-4993-91a1-5a201cd7931a")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmApplicationProcess {

        ///<summary>
        /// Returns the platform's display name.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBaseSmartPlatform))]
        string DisplayName {
            // The members below are bound late through IDispatch, so script callers resolve them
            // by their names. Each MethodOrigin names the internal interface that supplies the
            // member.
            [Description("Gets the name of the platform, including type information, as shown in the navigator.")]
            get;
        }

        ///<summary>
        /// Returns the platforms name.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBaseSmartPlatform))]
        string Name {
            // Name, DisplayName and UniqueName are three separate strings. Name is the one used in
            // an experiment.
            [Description("Gets the name of the platform used in an experiment.")]
            get;
        }

        ///<summary>
        /// Returns the platforms type.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBaseSmartPlatform))]
        PlatformType Type {
            // Type returns the shared PlatformType enum that the processing unit and registration
            // interfaces also use.
            [Description("Gets the type of the platform.")]
            get;
        }

        ///<summary>
        /// Returns the platforms unique name.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBaseSmartPlatform))]
        string UniqueName {
            // UniqueName is the name used in the Platform Manager, which sets it apart from Name.
            [Description("Gets the name of the platform used in the Platform Manager.")]
            get;
        }

        /// <summary>
        /// Returns the list of variable descriptions available for the platform.
        /// </summary>
        [MethodOrigin(typeof(IPmVariableDescriptionSupportingPlatform))]
        object VariableDescriptions {
            // This is typed as object, so COM hands it over as a VARIANT. Callers must cast it or
            // late-bind it themselves.
            [Description("Returns the list of variable descriptions available for the platform.")]
            get;
        }

        /// <summary>
        /// Returns the platform's active variable description.
        /// </summary>
        [MethodOrigin(typeof(IPmVariableDescriptionSupportingPlatform))]
        object ActiveVariableDescription {
            // This is also an untyped object, so it is not checked against the entries in
            // VariableDescriptions at compile time.
            [Description("Returns the platform's active variable description.")]
            get;
        }
    }
}
