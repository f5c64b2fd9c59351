using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>A collection of object references.</para>
    /// </summary>
    public interface ITlvDataIdDefinitionSetObjectRefCollection : IAutosarObjectCollection<ITlvDataIdDefinitionSetObjectRef>
    {
        /// <summary>
        /// <para>Adds a new element of type ITlvDataIdDefinitionSetObjectRef.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ITlvDataIdDefinitionSetObjectRef AddNew();
    }
}
