using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class DiagnosticComponentNeeds
    {
        /// <summary>
        ///  Construction based on the AutosarIdentifiableObject class..
        /// </summary>
        public DiagnosticComponentNeeds() : base() { }

        /// <summary>
        ///  Construction with parent. Also used for deserialization.
        /// </summary>
        public DiagnosticComponentNeeds(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        ///  Construction with a short name.
        /// </summary>
        public DiagnosticComponentNeeds(string shortName) : base(shortName) { }
    }
}
