using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.MAPortDemo;

/// <summary>
/// Immutable snapshot of one capture. It is keyed by signal group name, which here is the task
/// name.
/// </summary>
public class CaptureResult : ICaptureResult
{
    private readonly IDictionary<string, ISignalGroupValue> signalGroupValues;

    private bool eventsThrowException;

    /// <summary>
    /// CreateEvents runs before CaptureStartTime is set. It currently does nothing with the
    /// metadata.
    /// </summary>
    public CaptureResult(double captureStartTime, IDictionary<string, ISignalGroupValue> signalGroupValues, IDictionary<string, string> metaData, bool eventsThrowException)
    {
        this.eventsThrowException = eventsThrowException;
        this.signalGroupValues = signalGroupValues;
        this.MetaData = metaData;
        this.CreateEvents(metaData);
        this.CaptureStartTime = captureStartTime;
    }

    public double CaptureStartTime { get; private set; }

    public IDictionary<string, string> MetaData { get; set; }

    public IList<string> SignalGroupNames => this.signalGroupValues.Keys.ToList();

    [Obsolete]
    public ISignalValue ExtractSignalValue(string signalGroupName, string variableName)
    {
        // An unknown group name throws KeyNotFoundException from the dictionary.
        return this.signalGroupValues[signalGroupName].ExtractSignalValue(variableName);
    }

    public ISignalGroupValue GetSignalGroupValue(string signalGroupName)
    {
        return this.signalGroupValues[signalGroupName];
    }

    [Obsolete]
    public IList<string> GetVariableNames(string signalGroupName)
    {
        return this.signalGroupValues[signalGroupName].VariableNames;
    }

    /// <summary>
    /// Loading and saving are not supported and always throw.
    /// </summary>
    public void Open(ICaptureResultReader reader)
    {
        throw new NotImplementedException();
    }

    public void Save(ICaptureResultWriter writer)
    {
        throw new NotImplementedException();
    }

    private void CreateEvents(IDictionary<string, string> metaData)
    {
    }
}
