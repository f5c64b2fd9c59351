namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A filter used for system to signal to copy all access points of a <c>SystemSignal</c> as <c>SignalPorts</c>.
    /// Meaning all accesses of the input <c>System</c> will be copied to the resulting single <c>SignalComponent</c>.
    /// </summary>
    public partial interface IEmptySignalMapping : IAutosarObject
    {
        /// <summary>
        /// Gets the value of the <c>SystemSignalRef</c> parameter.
        /// </summary>
        /// <value>The <c>SystemSignalRef</c> parameter value.</value>
        ISystemSignalObjectRef SystemSignalRef { get; }
    }
}
