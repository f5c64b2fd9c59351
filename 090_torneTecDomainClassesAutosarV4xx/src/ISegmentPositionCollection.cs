/*
 * Collection of segment positions whose AddNew takes no short name argument.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISegmentPositionCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISegmentPosition>
    {
        new torneTec.DomainClasses.Autosar.V4xx.ISegmentPosition AddNew();
    }
}
