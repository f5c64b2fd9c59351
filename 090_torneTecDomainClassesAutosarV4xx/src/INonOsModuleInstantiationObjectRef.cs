using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This interface provides access (public, protected and private) to all attributes and
    /// operations defined in NonOsModuleInstantiationObjectRef.
    ///
    /// </summary>
    public interface INonOsModuleInstantiationObjectRef : IAutosarObjectRef, IRef
    {
        #region Dest
        /// <summary>
        /// Destination type of the reference.
        /// </summary>
        NonOsModuleInstantiationSubtypesEnum Dest { get; set; }
        #endregion

        #region Target
        /// <summary>
        /// Element getter/setter.
        /// </summary>
        INonOsModuleInstantiation Target { get; set; }
        #endregion

        #region TargetAsAdaptiveFirewallModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation { get; set; }
        #endregion

        #region TargetAsCmModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ICmModuleInstantiation TargetAsCmModuleInstantiation { get; set; }
        #endregion

        #region TargetAsCryptoModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation { get; set; }
        #endregion

        #region TargetAsDoIpInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IDoIpInstantiation TargetAsDoIpInstantiation { get; set; }
        #endregion

        #region TargetAsGenericDiagnosticTransportInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation { get; set; }
        #endregion

        #region TargetAsGenericModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IGenericModuleInstantiation TargetAsGenericModuleInstantiation { get; set; }
        #endregion

        #region TargetAsIamModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IIamModuleInstantiation TargetAsIamModuleInstantiation { get; set; }
        #endregion

        #region TargetAsIdsmModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation { get; set; }
        #endregion

        #region TargetAsLogAndTraceInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation { get; set; }
        #endregion

        #region TargetAsNmInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        INmInstantiation TargetAsNmInstantiation { get; set; }
        #endregion

        #region TargetAsSovdGatewayInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation { get; set; }
        #endregion

        #region TargetAsSovdServerInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ISovdServerInstantiation TargetAsSovdServerInstantiation { get; set; }
        #endregion

        #region TargetAsStateManagementModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation { get; set; }
        #endregion

        #region TargetAsTimeSyncModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation { get; set; }
        #endregion

        #region TargetAsUcmMasterModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation { get; set; }
        #endregion

        #region TargetAsUcmSubordinateModuleInstantiation
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation { get; set; }
        #endregion
    }
}
