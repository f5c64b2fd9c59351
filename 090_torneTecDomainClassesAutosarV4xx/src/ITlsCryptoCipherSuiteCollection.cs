using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITlsCryptoCipherSuite (DEFINITION).</para>
    /// </summary>
    public interface ITlsCryptoCipherSuiteCollection : IAutosarObjectCollection<ITlsCryptoCipherSuite>
    {
        /// <summary>
        /// Access an element by short name.
        /// </summary>
        /// <param name="shortName">Name of the element to access.</param>
        /// <returns>The element with short name <c>shortName</c>.</returns>
        new ITlsCryptoCipherSuite this[string shortName] { get; set; }

        /// <summary>
        /// <para>Adds a new element of type ITlsCryptoCipherSuite.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ITlsCryptoCipherSuite AddNew(string shortName = null);
    }
}
