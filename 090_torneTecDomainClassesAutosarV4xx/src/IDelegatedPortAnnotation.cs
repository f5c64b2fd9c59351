using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDelegatedPortAnnotation'.
    /// </summary>
    /// <remarks>
    /// Used to express annotation regarding the propagation of delegated signals.
    /// </remarks>
    public interface IDelegatedPortAnnotation : IGeneralAnnotation
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'SignalFan'.
        /// </summary>
        /// <value>
        /// If this attribute is not specified, the annotation has no impact on the generation of the required ComSpec and the generation is made according to normal rules (see comment in class Port). If the attribute has value true, the required ComSpec(s) of the original RTE Event(s) changing this RTE Data shall be generated at the inner port (this is the default case). If the attribute has value false, the required ComSpec(s) of the original RTE Event(s) changing this RTE Data shall be generated at the outer port.
        /// </value>
        SignalFanEnum SignalFan { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'SignalFan' is set (or not).
        /// </summary>
        bool HasSignalFan { get; set; }
    }
}
