using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISupervisionCheckpoint : IIdentifiable
    {
        /// <summary>
        /// When using the alive supervision of PHM, the assignment of a checkpoint Id to the
        /// corresponding checkpoint is necessary to distinguish between several checkpoints
        /// inside a basic software module.
        /// </summary>
        string CheckpointId { get; set; }

        /// <summary>
        /// This is the explicit local, relational definition of a PHM_Checkpoint based on the
        /// Executable.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IPhmCheckpointInExecutableInstanceRef PhmCheckpointIref { get; set; }
        /// <summary>
        /// ProcessRef is get-only, so the reference object itself cannot be replaced. Point it
        /// elsewhere by changing the properties of the returned reference, not by assigning a new
        /// one. The same pattern holds for the other get-only ObjectRef and collection members in
        /// this model.
        /// </summary>
        IProcessObjectRef ProcessRef { get; }

       /// <summary>
        /// Convenience method to create a new sub element of type IPhmCheckpointInExecutableInstanceRef
        /// for assigning its property value to the PhmCheckpointIref property.
        /// 
        /// <BR />This is the explicit local, relational definition of a PHM_Checkpoint based on the
        /// Executable.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IPhmCheckpointInExecutableInstanceRef CreatePhmCheckpointIref();
    }
}
