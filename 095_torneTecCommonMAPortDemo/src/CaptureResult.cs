/*
 * Holds capture data as signal groups keyed by name, plus string metadata, and turns three
 * metadata keys into capture events. The constructor builds the events once and discards them, so
 * unparsable time stamps already fail at construction. The Events getter rebuilds the events from
 * the current MetaData on every read, unless eventsThrowException makes it throw.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.MAPortDemo;

public class CaptureResult : ICaptureResult
{
    private readonly IDictionary<string, ISignalGroupValue> signalGroupValues;

    private bool eventsThrowException;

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

    /// <summary>
    /// Copies the keys into a new list on each read.
    /// </summary>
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
    /// Open and Save both throw NotImplementedException, so a result cannot be loaded from or
    /// written to a reader or writer.
    /// </summary>
    public void Open(ICaptureResultReader reader)
    {
        throw new NotImplementedException();
    }

    public void Save(ICaptureResultWriter writer)
    {
        throw new NotImplementedException();
    }

    public IList<ICaptureEvent> Events
    {
        get
        {
            if (this.eventsThrowException)
            {
                throw new NotImplementedException("Events not implemented");
            }

            return this.CreateEvents(this.MetaData);
        }
    }

    /// <summary>
    /// Turns the trigger time stamps of the meta data (";"-separated seconds) into capture events.
    /// </summary>
    private IList<ICaptureEvent> CreateEvents(IDictionary<string, string> metaDatas)
    {
        var result = new List<ICaptureEvent>();
        foreach (var metaData in metaDatas)
        {
            // Keys other than the three below are skipped by continue. Example:
            // StopTriggerTimeStamps = "0.5;1.2" yields two StopTriggered events, at 0.5 and 1.2.
            var testType = CaptureEventType.IgnoreCaptureEvent;
            var times = metaData.Value;
            switch (metaData.Key)
            {
                case "StartTriggerTimeStamps":
                    testType = CaptureEventType.StartTiggered;
                    break;
                case "StopTriggerTimeStamps":
                    testType = CaptureEventType.StopTriggered;
                    break;
                case "DataStopTimeStamps":
                    testType = CaptureEventType.DataStop;
                    break;
                default:
                    continue;
            }

            // double.Parse uses the current culture and throws FormatException for any piece that
            // is not a number. That includes the empty piece an empty value or a trailing
            // separator produces, as "1.2;" splits into "1.2" and "".
            foreach (var timeValue in times.Split(';'))
            {
                result.Add(new CaptureEvent(testType, double.Parse(timeValue)));
            }
        }

        return result;
    }
}

/// <summary>
/// An event of a capture result at a time relative to the capture start.
/// </summary>
public class CaptureEvent : ICaptureEvent
{
    public CaptureEvent(CaptureEventType type, double timeStamp)
    {
        this.Type = type;
        this.TimeStamp = timeStamp;
    }

    public CaptureEventType Type { get; }

    public double TimeStamp { get; }
}
