using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeSyncServerConfiguration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IReferrable
    {
        /// <summary>
        /// <para>Priority used for protocol messages sent by the time synchronization subsystem to the client - the lower the value, the higher the priority.</para>
        /// <para>E.g. Priority could be used to prioritize messages of the synchronization protocol over other message content.</para>
        /// </summary>
        string Priority { get; set; }
        /// <summary>
        /// SyncInterval is only meaningful while HasSyncInterval is true, because an unset double
        /// still reads as zero.
        /// </summary>
        double SyncInterval { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasSyncInterval { get; set; }
        /// <summary>
        /// <para>Identifier of the implementation of the time synchronization on the server side.</para>
        /// </summary>
        string TimeSyncServerIdentifier { get; set; }
        /// <summary>
        /// An enum always holds some value, so HasTimeSyncTechnology is the only way to tell a
        /// configured technology from a default one.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimeSyncTechnologyEnum TimeSyncTechnology { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasTimeSyncTechnology { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference concept for a collection.</para>
    /// </summary>
    public interface ITimeSyncServerConfigurationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimeSyncServerConfiguration Target { get; set; }
    }
}
