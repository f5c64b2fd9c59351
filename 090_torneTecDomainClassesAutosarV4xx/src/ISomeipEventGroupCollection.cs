/*
 * Collection of SOME/IP event groups. It can be indexed by short name for get and set, and it has
 * an AddNew whose shortName is optional.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventGroupCollection : IAutosarObjectCollection<ISomeipEventGroup>
    {
        #region Properties

        ISomeipEventGroup this[string shortName]
        {
            get;
            set;
        }
        #endregion

        #region Methods

        ISomeipEventGroup AddNew(string shortName = null);
        #endregion
    }
}
