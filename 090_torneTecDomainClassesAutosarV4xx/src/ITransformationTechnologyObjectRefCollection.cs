/*
 * Collection of ITransformationTechnologyObjectRef whose AddNew takes no short name and returns
 * the typed reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationTechnologyObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITransformationTechnologyObjectRef>
    {
        new ITransformationTechnologyObjectRef AddNew();
    }
}
