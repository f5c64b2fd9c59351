/*
 * Holds a diagnostic message: its text, a module name, child messages and typed parameters, plus
 * two fixed module numbers that are the same for every instance. Derived classes set the code,
 * severity and target through init accessors and append parameters through the protected helpers.
 * Any holder can attach children through AddChild.
 */
using System.Collections.Generic;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;

internal class Message : IMessage
{
    private string _message;
    private string _module;
    /// <summary>
    /// Children and parameters keep insertion order. Both are exposed as read-only views of these
    /// same lists, so later additions show through to earlier readers.
    /// </summary>
    private readonly List<IMessage> children;
    private readonly List<IParameter> parameters;

    public Message(string messageText, string moduleName)
    {
        _message = messageText;
        _module = moduleName;
        children = [];
        parameters = [];
    }

    public IReadOnlyList<IMessage> Children => children;

    public int MainModuleNumber => 99;

    public int MessageCode { get; protected init; }

    public string MessageText => _message;

    public string ModuleName => _module;

    public IReadOnlyList<IParameter> Parameters => parameters;

    public Severity Severity { get; protected init; }

    public int SubModuleNumber => 910;

    public Target Target { get; protected init; }

    public void AddChild(IMessage child)
    {
        children.Add(child);
    }

    public override string ToString()
    {
        return MessageText;
    }

    protected void AddParameter(string value)
    {
        Parameter parameter = new()
                              {
                                  Value = value,
                                  Kind = ParameterKind.Normal,
                                  LinkValue = null,
                              };
        parameters.Add(parameter);
    }

    /// <summary>
    /// A null, empty or whitespace path adds nothing, so the parameter count stays the same.
    /// Otherwise the path goes into both Value and LinkValue.
    /// </summary>
    protected void AddParameterFileLink(string filePath)
    {
        if (string.IsNullOrWhiteSpace(filePath))
        {
            return;
        }

        Parameter parameter = new()
                              {
                                  Value = filePath,
                                  Kind = ParameterKind.PathLink,
                                  LinkValue = filePath,
                              };
        parameters.Add(parameter);
    }
}
