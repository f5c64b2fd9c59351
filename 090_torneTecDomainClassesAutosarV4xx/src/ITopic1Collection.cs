using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITopic1 (DEFINITION).</para>
    /// </summary>
    public interface ITopic1Collection : IAutosarObjectCollection<ITopic1>
    {
        /// <summary>
        /// Access an element by short name.
        /// </summary>
        /// <param name="shortName">Name of the element to access.</param>
        /// <returns>The element with short name <c>shortName</c>.</returns>
        new ITopic1 this[string shortName] { get; set; }

        /// <summary>
        /// <para>Adds a new element of type ITopic1.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ITopic1 AddNew(string shortName = null);
    }
}
