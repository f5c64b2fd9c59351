using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpOptionFilterList element.
    /// </summary>
    public interface ITcpOptionFilterList : IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// Gets the AllowedTcpOptions collection value of the ITcpOptionFilterList element.
        /// </summary>
        IList<string> AllowedTcpOptions { get; }

    }
}
