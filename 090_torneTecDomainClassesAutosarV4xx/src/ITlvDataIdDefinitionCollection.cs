using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITlvDataIdDefinition (DEFINITION).</para>
    /// </summary>
    public interface ITlvDataIdDefinitionCollection : IAutosarObjectCollection<ITlvDataIdDefinition>
    {
        /// <summary>
        /// <para>Adds a new element of type ITlvDataIdDefinition.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ITlvDataIdDefinition AddNew();
    }
}
