using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// A list of tokens separated by spaces.
    /// </para></summary>
    public interface INmtokensStringObject : IAutosarObject
    {
        #region Value
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string Value { get; set; }
        #endregion
    }
}
