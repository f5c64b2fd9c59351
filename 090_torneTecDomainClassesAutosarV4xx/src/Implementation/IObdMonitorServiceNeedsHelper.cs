/*
 * Builds and caches the metadata that describes the IObdMonitorServiceNeeds interface: its names,
 * description, life-cycle status, the interfaces it realizes and its six properties. The first
 * read of TypeDescriptor fills one shared descriptor, and every later read returns that same
 * object. The realized-interface list pulls in the descriptors of the other helpers, which build
 * their own on first use. Each property descriptor records its names, how many values it may hold,
 * its own life-cycle status and, for reference properties, the descriptor of the type it may point
 * to.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
//**************************************************************
// THIS IS A GENERATED FILE - ANY MANUAL CODE OR CHANGES WILL BE LOST WHEN THE FILE IS GENERATED AGAIN!
// ANY LINES ENDING WITH 'USER CODE SECTION - ADD ADDITIONAL STATEMENTS HERE!' MAY CONTAIN MANUAL USER IMPLEMENTATION.
// MANUAL CODE MODIFICATIONS ARE ONLY ALLOWED TO EXTEND THOSE SECTIONS!
// Generated with the T4 template 'Autosar/V4xx/Diagnostic/DomainClass.tt', Domain Class model 'DomainClasses/Autosar'
//**************************************************************

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Description
    /** 
    * Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular on-board monitoring test supported by this component or module. (OBD Service 06).
    */
#endregion
    public class IObdMonitorServiceNeedsHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one descriptor shared
        /// by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The whole build runs only while the cache is empty, so a second read skips it
                // and gets the already filled descriptor.
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored in the field before any of it is filled, because
                    // the self-reference added below re-enters this getter and depends on the
                    // field already being non-null.
                    _typeDescriptor = new TypeDescriptor(typeof (IObdMonitorServiceNeeds));
                    _typeDescriptor.XsdName = "IObdMonitorServiceNeeds";
                    _typeDescriptor.QualifiedName = "ObdMonitorServiceNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular on-board monitoring test supported by this component or module. (OBD Service 06).";
                    _typeDescriptor.IsInterface = true;
                    // The type's status is separate from its properties' statuses: this type is
                    // "valid", yet OnBoardMonitorId and TestId below are "removed".
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter, finds the field set and
                    // returns this same object, so the descriptor lists itself first among its
                    // realized interfaces. If the assignment above came after this line, the
                    // getter would call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these helper reads builds that helper's own descriptor on first use,
                    // and they are added from the most specific base up to IAutosarObjectHelper,
                    // eight entries in all with the self entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property 'ApplicationDataType'
                    IPropertyDescriptor pdApplicationDataTypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // For a reference property, Name and XsdName carry a Ref suffix, while
                    // QualifiedName keeps the model role name without it, as in
                    // applicationDataType.
                    pdApplicationDataTypeRef.Name = "ApplicationDataTypeRef";
                    pdApplicationDataTypeRef.XsdName = "APPLICATION-DATA-TYPE-REF";
                    pdApplicationDataTypeRef.QualifiedName = "ObdMonitorServiceNeeds.applicationDataType";
                    pdApplicationDataTypeRef.Description = "reference to an ApplicationDataType that describes the scaling of the data reported by the software-component to the Dem.";
                    // TypeDescriptors holds the descriptor of the reference type this property may
                    // carry. Value properties such as OnBoardMonitorId and UpdateKind get no entry
                    // here.
                    pdApplicationDataTypeRef.TypeDescriptors.Add(IApplicationDataTypeObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 with an upper bound of 1 makes the property optional and
                    // single-valued. Every property of this type uses these bounds.
                    pdApplicationDataTypeRef.LowerMultiplicity = 0;
                    pdApplicationDataTypeRef.UpperMultiplicity = 1;
                    pdApplicationDataTypeRef.LifeCycleStatus = "valid";
                    // Property 'EventNeeds'
                    IPropertyDescriptor pdEventNeedsRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdEventNeedsRef.Name = "EventNeedsRef";
                    pdEventNeedsRef.XsdName = "EVENT-NEEDS-REF";
                    pdEventNeedsRef.QualifiedName = "ObdMonitorServiceNeeds.eventNeeds";
                    pdEventNeedsRef.Description = "This reference identifies the corresponding diagnostic event.";
                    // Same pattern as ApplicationDataTypeRef, with the diagnostic event needs
                    // reference as the allowed target.
                    pdEventNeedsRef.TypeDescriptors.Add(IDiagnosticEventNeedsObjectRefHelper.TypeDescriptor);
                    pdEventNeedsRef.LowerMultiplicity = 0;
                    pdEventNeedsRef.UpperMultiplicity = 1;
                    pdEventNeedsRef.LifeCycleStatus = "valid";
                    // Property 'OnBoardMonitorId'
                    IPropertyDescriptor pdOnBoardMonitorId = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdOnBoardMonitorId.Name = "OnBoardMonitorId";
                    pdOnBoardMonitorId.XsdName = "ON-BOARD-MONITOR-ID";
                    pdOnBoardMonitorId.QualifiedName = "ObdMonitorServiceNeeds.onBoardMonitorId";
                    pdOnBoardMonitorId.Description = "On-board monitor ID according to ISO 15031-5. [LifeCycleStatus = REMOVED!!!]";
                    pdOnBoardMonitorId.LowerMultiplicity = 0;
                    pdOnBoardMonitorId.UpperMultiplicity = 1;
                    // This property stays in the descriptor even though it is marked "removed";
                    // only its LifeCycleStatus string records that.
                    pdOnBoardMonitorId.LifeCycleStatus = "removed";
                    // Property 'TestId'
                    IPropertyDescriptor pdTestId = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdTestId.Name = "TestId";
                    pdTestId.XsdName = "TEST-ID";
                    pdTestId.QualifiedName = "ObdMonitorServiceNeeds.testId";
                    pdTestId.Description = "Test Identifier (TID) according to ISO 15031-5. [LifeCycleStatus = REMOVED!!!]";
                    pdTestId.LowerMultiplicity = 0;
                    pdTestId.UpperMultiplicity = 1;
                    pdTestId.LifeCycleStatus = "removed";
                    // Property 'UnitAndScalingId'
                    IPropertyDescriptor pdUnitAndScalingId = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUnitAndScalingId.Name = "UnitAndScalingId";
                    pdUnitAndScalingId.XsdName = "UNIT-AND-SCALING-ID";
                    pdUnitAndScalingId.QualifiedName = "ObdMonitorServiceNeeds.unitAndScalingId";
                    pdUnitAndScalingId.Description = "Unit and scaling ID according to ISO 15031-5.";
                    pdUnitAndScalingId.LowerMultiplicity = 0;
                    pdUnitAndScalingId.UpperMultiplicity = 1;
                    pdUnitAndScalingId.LifeCycleStatus = "valid";
                    // Property 'UpdateKind'
                    IPropertyDescriptor pdUpdateKind = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUpdateKind.Name = "UpdateKind";
                    pdUpdateKind.XsdName = "UPDATE-KIND";
                    pdUpdateKind.QualifiedName = "ObdMonitorServiceNeeds.updateKind";
                    pdUpdateKind.Description = "This attribute indicates the settings for the acceptance of updates to the Dem.";
                    pdUpdateKind.LowerMultiplicity = 0;
                    pdUpdateKind.UpperMultiplicity = 1;
                    pdUpdateKind.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
