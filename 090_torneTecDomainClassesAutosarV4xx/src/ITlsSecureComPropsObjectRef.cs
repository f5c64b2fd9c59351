using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>A collection of object references.</para>
    /// </summary>
    public interface ITlsSecureComPropsObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the content of the destination subtypes of the reference.
        /// </summary>
        new TlsSecureComPropsSubtypesEnum Dest
        {
            // Redeclared with new to use the subtype enum of secure com props references. Keep it
            // matching Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target of the reference.
        /// </summary>
        new ITlsSecureComProps Target
        {
            // Redeclared with new to narrow the target to ITlsSecureComProps.
            get;
            set;
        }
    }
}
