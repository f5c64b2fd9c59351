using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// A reference to an NmPdu (e.g. subscription for reception).
    /// </para></summary>
    public interface INmPduRefConditional : IAutosarObject, IHasVariationPoint
    {
        #region NmPduRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef LW=nmPduRef, Splitable=no</para></summary>
        INmPduObjectRef NmPduRef { get; }
        #endregion
    }
}
