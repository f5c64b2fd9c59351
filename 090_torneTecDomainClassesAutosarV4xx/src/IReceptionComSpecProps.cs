/*
 * Reception settings holding a data update period and a timeout as doubles, each paired with a
 * bool Has companion.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReceptionComSpecProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
    #region Attributes

        double DataUpdatePeriod { get; set; }
        bool HasDataUpdatePeriod { get; set; }

        double Timeout { get; set; }
        bool HasTimeout { get; set; }

    #endregion

    }
}
