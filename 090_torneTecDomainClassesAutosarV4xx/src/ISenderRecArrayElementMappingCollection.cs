/*
 * Collection of array element mappings whose AddNew takes no short name argument.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderRecArrayElementMappingCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayElementMapping>
    {
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayElementMapping AddNew();
    }
}
