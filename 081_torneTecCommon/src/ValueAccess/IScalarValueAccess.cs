/*
 * Reads and writes single variable values addressed by variable path and platform name, and
 * registers receivers for value changes.
 */
namespace torneTec.Common.ValueAccess {
  public interface IScalarValueAccess {
    void AddVariableWatcher(IValueChangedReceiver receiver, string variablePath, string platformName);

    void RemoveVariableWatcher(IValueChangedReceiver receiver);

    object ReadValue(string variablePath, string platformName);

    void WriteValue(string variablePath, string platformName, object value);
  }
}
