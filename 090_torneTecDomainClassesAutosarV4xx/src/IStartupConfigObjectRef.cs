using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This reference points to a parameter set specifying how a particular process
    /// must be configured when creating it.
    /// </summary>
    public interface IStartupConfigObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Sets or gets the property Destination
        /// </summary>
        /// <value>An instance of <see cref="StartupConfigSubtypesEnum"/>.</value>
        StartupConfigSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Sets or gets the property Target
        /// </summary>
        /// <value>The <see cref="StartupConfig"/> instance.</value>
        IStartupConfig Target { get; set; }
    }
}
