/*
 * Builds, on the first read of TypeDescriptor, the metadata record for the LIN schedule table
 * interface, and caches it for later reads. The record holds the schema and qualified names, a
 * description, the interfaces it realizes and three property descriptors. The getter assigns the
 * private field first, then registers the realized interfaces, then adds and configures each
 * property. Building it reads the TypeDescriptor of every helper it names, so the first access
 * here also builds any of those descriptors that are still null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    #region Interface ILinScheduleTableHelper
    
    #region Type descriptor class
    
    public class ILinScheduleTableHelper
    {
        #region Type descriptor property
        
        /// <summary>
        /// Cache for the one descriptor of this interface: null until the first read of
        /// TypeDescriptor, and only the getter below assigns it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; every later read skips straight to
                // the return and gets the same object.
                if ((_typeDescriptor == null))
                {
                    // The field is set before any Add below, so the self-reference in the realized
                    // interface list gets this instance instead of starting a second build. The
                    // same holds for any helper that reads this descriptor back during setup.
                    _typeDescriptor = new TypeDescriptor(typeof(ILinScheduleTable));
                    _typeDescriptor.XsdName = "ILinScheduleTable";
                    _typeDescriptor.QualifiedName = "LinScheduleTable";
                    _typeDescriptor.Description = "The master task (in the master node) transmits frame headers based on a schedul" +
                        "e table. The schedule table specifies the identifiers for each header and the " +
                        "interval between the start of a frame and the start of the following frame.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter; because the field is
                    // already set, it returns the half-built instance, so the descriptor lists
                    // itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region Property descriptor ResumePosition
                    // ResumePosition, like RunMode after it, has multiplicity 0..1 and no
                    // TypeDescriptors entry, so only its names, description and bounds describe
                    // it.
                    IPropertyDescriptor property_ResumePosition = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_ResumePosition.Name = "ResumePosition";
                    property_ResumePosition.XsdName = "RESUME-POSITION";
                    property_ResumePosition.QualifiedName = "LinScheduleTable.resumePosition";
                    property_ResumePosition.Description = "Defines, where a schedule table shall be proceeded in case if it has been int" +
                        "errupted by a run-once table or MRF/SRF.";
                    property_ResumePosition.LowerMultiplicity = 0;
                    property_ResumePosition.UpperMultiplicity = 1;
                    property_ResumePosition.LifeCycleStatus = "valid";
                    #endregion // ResumePosition
                    #region Property descriptor RunMode
                    IPropertyDescriptor property_RunMode = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_RunMode.Name = "RunMode";
                    property_RunMode.XsdName = "RUN-MODE";
                    property_RunMode.QualifiedName = "LinScheduleTable.runMode";
                    property_RunMode.Description = "The schedule table can be executed in two different modes.";
                    property_RunMode.LowerMultiplicity = 0;
                    property_RunMode.UpperMultiplicity = 1;
                    property_RunMode.LifeCycleStatus = "valid";
                    #endregion // RunMode
                    #region Property descriptor TableEntrys
                    IPropertyDescriptor property_TableEntrys = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_TableEntrys.Name = "TableEntrys";
                    property_TableEntrys.XsdName = "TABLE-ENTRYS";
                    property_TableEntrys.QualifiedName = "LinScheduleTable.tableEntry";
                    property_TableEntrys.Description = "The scheduling table consists of table entries, which contain Frame slots.";
                    // Nine entry kinds are allowed in the table entry list; each kind's descriptor
                    // is fetched from its own helper, which builds it on first use.
                    property_TableEntrys.TypeDescriptors.Add(IApplicationEntryHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IAssignFrameIdHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IAssignFrameIdRangeHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IAssignNadHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IDataDumpEntryHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IFreeFormatHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(ISaveConfigurationEntryHelper.TypeDescriptor);
                    property_TableEntrys.TypeDescriptors.Add(IUnassignFrameIdHelper.TypeDescriptor);
                    property_TableEntrys.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper limit; with a lower bound of 0,
                    // the entry list may be empty or hold any number of entries.
                    property_TableEntrys.UpperMultiplicity = int.MaxValue;
                    property_TableEntrys.LifeCycleStatus = "valid";
                    #endregion // TableEntrys
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptor property
    }
    #endregion // ILinScheduleTableHelper type descriptor class
    #endregion // Interface ILinScheduleTableHelper
}
