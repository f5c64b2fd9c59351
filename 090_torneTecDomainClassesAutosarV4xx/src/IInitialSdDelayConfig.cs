namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Timing for the first service discovery offers and the answers to FIND messages.
    /// </summary>
    public interface IInitialSdDelayConfig : IAutosarObject
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        double InitialDelayMaxValue {get;set;}

        /// <summary>
        /// Each Has flag marks whether the matching double was given, because a double cannot be
        /// null.
        /// </summary>
        bool HasInitialDelayMaxValue {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        double InitialDelayMinValue {get;set;}

        /// <summary>
        /// Without this flag a minimum of zero and an absent minimum look the same.
        /// </summary>
        bool HasInitialDelayMinValue {get;set;}

        /// <summary>
        /// Base delay used for the calculation of the answer times to a
        /// FIND messages by SD server instances.
        /// This value is assigned to the SdServerConfig.initialRepetitionsBaseDelay
        /// parameter in SWS_SD.
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        double InitialRepetitionsBaseDelay {get;set;}

        /// <summary>
        /// False means no base delay was set, even if the value reads zero.
        /// </summary>
        bool HasInitialRepetitionsBaseDelay {get;set;}

        /// <summary>
        /// Maximum number of FIND messages answered with escalating delay.
        /// This value is assigned to the SdServerConfig.initialRepetitionsMax
        /// parameter in SWS_SD.
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string InitialRepetitionsMax {get;set;}
    }
}
