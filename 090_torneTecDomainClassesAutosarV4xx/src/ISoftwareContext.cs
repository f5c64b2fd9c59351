/*
 * Holds a software context as two free-form string properties, Input and State, on top of the base
 * object contract.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareContext : IAutosarObject
    {
        #region Properties

        string Input
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }
        #endregion
    }
}
