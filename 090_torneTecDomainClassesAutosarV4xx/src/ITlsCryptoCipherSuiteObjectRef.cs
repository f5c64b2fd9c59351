using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>A collection of object references.</para>
    /// </summary>
    public interface ITlsCryptoCipherSuiteObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the content of the destination subtypes of the reference.
        /// </summary>
        new TlsCryptoCipherSuiteSubtypesEnum Dest
        {
            // Redeclared with new to use the subtype enum of cipher suite references. Keep it
            // matching the kind of Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target of the reference.
        /// </summary>
        new ITlsCryptoCipherSuite Target
        {
            // Redeclared with new to narrow the target to ITlsCryptoCipherSuite.
            get;
            set;
        }
    }
}
