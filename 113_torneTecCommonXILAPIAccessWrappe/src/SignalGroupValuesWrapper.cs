using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using NLog;


namespace torneTec.Common.XILAPIAccess.Wrapper.XIL;

/// <summary>
/// The implementation class for the <see cref="ISignalGroupValuesWrapper"/> interface.
/// </summary>
internal class SignalGroupValuesWrapper : ISignalGroupValuesWrapper
{
    private readonly ISignalGroupValueCache valueCache;

    private readonly ISignalGroupValueProvider valueProvider;
    private readonly ILogger logger;

    /// <summary>
    /// Initializes a new instance of the <see cref="SignalGroupValuesWrapper"/> class.
    /// </summary>
    /// <param name="valueCache">A value cache.</param>
    /// <param name="valueProvider">A value provider.</param>
    public SignalGroupValuesWrapper(ISignalGroupValueCache valueCache, ISignalGroupValueProvider valueProvider)
    {
        this.valueCache = valueCache;
        this.valueProvider = valueProvider;
        this.logger = LogManager.GetCurrentClassLogger();
    }

    /// <inheritdoc />
    public IReadOnlyCollection<ISignalGroupValueContainer> SignalGroupValueContainers => this.valueCache.SignalGroupValueContainers;

    /// <inheritdoc />
    public IReadOnlyCollection<string> SignalGroupNames => this.valueCache.SignalGroupNames;

    /// <inheritdoc />
    public void ClearConfiguration()
    {
        this.logger.Log(LogLevel.Trace, "Clear Configuration.");
        // Clears the shared cache, so containers obtained earlier are no longer reachable through
        // this wrapper.
        this.valueCache.Reset();
    }

    /// <inheritdoc />
    [Obsolete]
    public void UpdateContainersFromCaptureResult(ICaptureResult captureResult)
    {
        // Only the groups named in this capture are refreshed; containers for groups absent from
        // it keep their earlier values.
        foreach (var name in captureResult.SignalGroupNames)
        {
            // One lookup per group name; if the provider throws, groups later in the capture are
            // not stored, while earlier ones already are.
            var value = this.valueProvider.GetSignalGroupValue(captureResult, name);
            this.valueCache.StoreNewSignalGroupValues(name, value);
        }
    }
}
