/*
 * Collection of record element mappings whose AddNew takes no short name argument.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderRecRecordElementMappingCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordElementMapping>
    {
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordElementMapping AddNew();
    }
}
