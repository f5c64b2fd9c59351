/*
 * Typed reference to a supervision element that offers, besides the generic Target, one typed
 * accessor for each of five supervision subtypes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmSupervisionObjectRef : IAutosarObjectRef
    {
        PhmSupervisionSubtypesEnum Dest { get; set; }
        new IPhmSupervision Target { get; set; }
        /// <summary>
        /// These accessors hide like-named base members through new, giving a concrete return type
        /// per supervision kind.
        /// </summary>
        new IAliveSupervision TargetAsAliveSupervision { get; set; }
        new IDeadlineSupervision TargetAsDeadlineSupervision { get; set; }
        new ILogicalSupervision TargetAsLogicalSupervision { get; set; }
        new INoCheckpointSupervision TargetAsNoCheckpointSupervision { get; set; }
        new INoSupervision TargetAsNoSupervision { get; set; }
    }
}
