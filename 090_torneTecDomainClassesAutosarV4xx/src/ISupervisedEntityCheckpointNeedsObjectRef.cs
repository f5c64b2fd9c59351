using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISupervisedEntityCheckpointNeedsObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Defines the kind of Target of this particular reference (similar to xsi:type).
        /// </summary>
        SupervisedEntityCheckpointNeedsSubtypesEnum Dest { get; set; }

        /// <summary>
        /// The element referenced by this particular reference.
        /// </summary>
        ISupervisedEntityCheckpointNeeds Target { get; set; }
    }
}
