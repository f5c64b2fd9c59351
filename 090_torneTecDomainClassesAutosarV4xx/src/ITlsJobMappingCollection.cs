using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITlsJobMapping (DEFINITION).</para>
    /// </summary>
    public interface ITlsJobMappingCollection : IAutosarObjectCollection<ITlsJobMapping>
    {
        /// <summary>
        /// Access an element by short name.
        /// </summary>
        /// <param name="shortName">Name of the element to access.</param>
        /// <returns>The element with short name <c>shortName</c>.</returns>
        new ITlsJobMapping this[string shortName] { get; set; }

        /// <summary>
        /// <para>Adds a new element of type ITlsJobMapping.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ITlsJobMapping AddNew(string shortName = null);
    }
}
