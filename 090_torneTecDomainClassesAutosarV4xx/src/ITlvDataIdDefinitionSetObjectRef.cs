using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>A collection of object references.</para>
    /// </summary>
    public interface ITlvDataIdDefinitionSetObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the content of the destination subtypes of the reference.
        /// </summary>
        new TlvDataIdDefinitionSetSubtypesEnum Dest
        {
            // Redeclared with new to use the subtype enum of definition set references. Keep it
            // matching Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target of the reference.
        /// </summary>
        new ITlvDataIdDefinitionSet Target
        {
            // Redeclared with new to narrow the target to ITlvDataIdDefinitionSet.
            get;
            set;
        }
    }
}
