using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to reference a StateManagementNmActionItem.
    /// </summary>
    public interface IStateManagementNmActionItemObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Sets or gets the property Destination
        /// </summary>
        /// <value>An instance of <see cref="StateManagementNmActionItemSubtypesEnum"/>.</value>
        StateManagementNmActionItemSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Sets or gets the property Target
        /// </summary>
        /// <value>The <see cref="StateManagementNmActionItem"/> instance.</value>
        IStateManagementNmActionItem Target { get; set; }
    }
}
