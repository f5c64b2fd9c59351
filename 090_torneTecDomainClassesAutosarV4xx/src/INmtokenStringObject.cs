using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// A nmtoken which is an object. It contains a stereotype that allows applications to
    /// create it in an object tree (and not as literal) and an optional wildcard "".
    /// </para></summary>
    public interface INmtokenStringObject : IAutosarObject
    {
        #region Value
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string Value { get; set; }
        #endregion
    }
}
