/*
 * Keeps one value container per signal group name, creating it on the first store with the shared
 * monotony helper and passing each later value to that same container. Readers fetch a container
 * by name or list all names and containers, and Reset drops every container so later stores start
 * new ones.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL;

/// <summary>
/// The implementation for the <see cref="ISignalGroupValueCache"/> interface.
/// </summary>
internal class SignalGroupValueCache : ISignalGroupValueCache
{
    /// <summary>
    /// Passed to every container this cache creates.
    /// </summary>
    private readonly IMonotonyHelper monotonyHelper;

    private readonly Dictionary<string, ISignalGroupValueContainer> signalGroupValueStore;

    /// <summary>
    /// Initializes a new instance of the <see cref="SignalGroupValueCache"/> class.
    /// </summary>
    /// <param name="monotonyHelper">A monotony helper.</param>
    public SignalGroupValueCache(IMonotonyHelper monotonyHelper)
    {
        this.monotonyHelper = monotonyHelper;
        this.signalGroupValueStore = new Dictionary<string, ISignalGroupValueContainer>();
    }

    /// <inheritdoc />
    [Obsolete]
    public void StoreNewSignalGroupValues(string signalGroupName, ISignalGroupValue signalGroupValue)
    {
        if (!this.signalGroupValueStore.ContainsKey(signalGroupName))
        {
            this.signalGroupValueStore.Add(signalGroupName, new SignalGroupValueContainer(this.monotonyHelper));
        }

        this.signalGroupValueStore[signalGroupName].StoreNewSignalGroupValues(signalGroupValue);
    }

    /// <inheritdoc />
    public ISignalGroupValueContainer GetSignalGroupValueContainer(string name)
    {
        // Throws KeyNotFoundException for a name not stored since the last Reset.
        return this.signalGroupValueStore[name];
    } 

    /// <inheritdoc />
    public void Reset()
    {
        // Containers already handed out stay usable, but later stores go to newly created
        // containers.
        this.signalGroupValueStore.Clear();
    }

    /// <inheritdoc />
    public IReadOnlyCollection<string> SignalGroupNames => this.signalGroupValueStore.Keys;

    /// <inheritdoc />
    public IReadOnlyCollection<ISignalGroupValueContainer> SignalGroupValueContainers => this.signalGroupValueStore.Values;
}
