namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class is used to define a single variable access. Via the available attributes, it is possible to states the read and write access to implicit data by a BSW module.  This element is used to define the internal behavior
    /// </summary>
    public interface IBswVariableAccess : Foundation.IAutosarObject, Foundation.IXmlFormat, IReferrable, Foundation.IAutosarReferrableObject, IHasVariationPoint
    {
        /// <summary>
        /// Defines the access type/direction of the accessed variable (read/write/readWrite) of a BSW module for implicit communication.
        ///
        ///Remark:
        ///The write/read from a BSW module perspective also corresponds to the data flow direction. pp and pr correspond to send and receive.
        /// </summary>
        IVariableDataPrototypeObjectRef AccessedVariableRef { get; }
        /// <summary>
        /// Restricts the access in a specific partition (or partitions if class BswDistinguishedPartition occurs multiple times) . If no partition is referenced the restriction is valid for all partitions. By default only "runtime" exists especially if RTE distinguishes between pre-run-time and runtime.
        ///
        ///This element allows supporting multi-partition BSW.
        /// </summary>
        IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs { get; }
    }
}
