using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This element specifies that all intra-checkpoint time constraints need to be supervised,
    /// while inter-checkpoint time constraints shall not.
    /// </para></summary>
    public interface INoCheckpointSupervision : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPhmSupervision
    {
        #region CheckpointRefs
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        ISupervisionCheckpointObjectRefCollection CheckpointRefs { get; }
        #endregion
    }
}
