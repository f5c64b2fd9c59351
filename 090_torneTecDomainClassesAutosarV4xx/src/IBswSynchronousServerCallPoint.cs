namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The BswSynchronousServerCallPoint is used to trigger synchronous server execution. The point when the return value from the operation is fetched is undefined.  If the BswSynchronousServerCallPoint shall reference an OperationPrototype this operation must be atomic (returns without blocking).
    ///
    ///Atp.Status: atp.Status=valid
    /// </summary>
    public interface IBswSynchronousServerCallPoint : Foundation.IAutosarObject, Foundation.IXmlFormat, IBswModuleCallPoint, IHasVariationPoint, IBswModuleEntity_CallPoint
    {
        /// <summary>
        /// Tags: atp.Status=valid
        /// </summary>
        IBswModuleClientServerEntryObjectRef CalledEntryRef { get; }
        /// <summary>
        /// Tags: atp.Status=valid
        /// </summary>
        IExclusiveAreaNestingOrderObjectRef CalledFromWithinExclusiveAreaRef { get; }
    }
}
