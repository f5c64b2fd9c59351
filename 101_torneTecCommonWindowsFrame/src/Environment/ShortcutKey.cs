using System;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.Environment
{
    /// <summary>
    /// A key with its modifier keys, as the keyboard bindings map it to a command.
    /// </summary>
    public sealed class ShortcutKey : IEquatable<ShortcutKey>
    {
        public ShortcutKey(Key key, ModifierKeys modifiers)
        {
            Key = key;
            Modifiers = modifiers;
        }

        public Key Key { get; }

        public ModifierKeys Modifiers { get; }

        public bool Equals(ShortcutKey other) => other != null && other.Key == Key && other.Modifiers == Modifiers;

        public override bool Equals(object obj) => Equals(obj as ShortcutKey);

        public override int GetHashCode() => ((int)Key * 16) ^ (int)Modifiers;

        /// <summary>The shortcut as shown to the user, e.g. "Ctrl+Shift+S".</summary>
        public override string ToString()
        {
            string text = string.Empty;
            if ((Modifiers & ModifierKeys.Control) != 0) text += "Ctrl+";
            if ((Modifiers & ModifierKeys.Shift) != 0) text += "Shift+";
            if ((Modifiers & ModifierKeys.Alt) != 0) text += "Alt+";
            if ((Modifiers & ModifierKeys.Windows) != 0) text += "Win+";
            return text + Key;
        }
    }

    /// <summary>
    /// Binds a shortcut to a command of a keyboard context.
    /// </summary>
    public class KeyBinding
    {
        public KeyBinding(ShortcutKey shortcut, string commandId)
        {
            Shortcut = shortcut;
            CommandId = commandId;
        }

        public ShortcutKey Shortcut { get; }

        public string CommandId { get; }
    }

    /// <summary>
    /// Where a trace message was written: member, source file and line.
    /// </summary>
    public class CallerContext
    {
        public CallerContext(string callerName, string sourceFile, int sourceLine)
        {
            MemberName = callerName;
            FilePath = sourceFile;
            LineNumber = sourceLine;
        }

        public string MemberName { get; }

        public string FilePath { get; }

        public int LineNumber { get; }

        public override string ToString() => $"{MemberName} ({FilePath}:{LineNumber})";
    }
}
