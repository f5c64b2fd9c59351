/*
 * Declares a time sync module instantiation whose only added member is a read-only TimeBases
 * collection. Entries in that collection are looked up by short name and created through a generic
 * AddNew or through the consumer and provider factories.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeSyncModuleInstantiation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
    {
        /// <summary>
        /// Represents the TimeBase supported by the instantiated TimeSyncModule instance.
        /// </summary>
        ITimeSyncModuleInstantiation_TimeBasesCollection TimeBases { get; }
    }
    public interface ITimeSyncModuleInstantiation_TimeBasesCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimeSyncModuleInstantiation_TimeBase>
    {
        /// <summary>
        /// Hides the base indexer, so getting or setting by short name uses the time base item type
        /// directly.
        /// </summary>
        new ITimeSyncModuleInstantiation_TimeBase this[string shortName] { get; set; }
        /// <summary>
        /// Both members are generic over subtypes of the time base item, and AddNew's short name is
        /// optional and defaults to null.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimeSyncModuleInstantiation_TimeBase; new TT AddNew<TT>(string shortName = null) where TT : class, ITimeSyncModuleInstantiation_TimeBase;
        /// <summary>
        /// These two factories fix the subtype that the generic AddNew leaves open, and they take
        /// the same optional short name.
        /// </summary>
        ISynchronizedTimeBaseConsumer AddNewSynchronizedTimeBaseConsumer(string shortName = null);
        ISynchronizedTimeBaseProvider AddNewSynchronizedTimeBaseProvider(string shortName = null);
    }
}
