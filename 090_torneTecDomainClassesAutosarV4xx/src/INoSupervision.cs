using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This element indicates that according to the specific arrival state not all kinds of supervision
    /// are applicable within the main function.
    /// </para></summary>
    public interface INoSupervision : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPhmSupervision
    {
        #region ProcessRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        IProcessObjectRef ProcessRef { get; }
        #endregion

        #region TargetPhmSupervisedEntityIref
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Ref, Stereotype=iRef, Splitable=no</para></summary>
        IRPortPrototypeInExecutableInstanceRef TargetPhmSupervisedEntityIref { get; set; }
        /// <summary>
        /// Creation element.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreateTargetPhmSupervisedEntityIref();
        #endregion
    }
}
