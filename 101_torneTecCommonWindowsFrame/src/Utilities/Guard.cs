/*
 * Argument and state checks that log a failure through Log.Exception and then throw the matching
 * exception type. Each public check evaluates its condition and, when it fails, passes a new
 * exception and a readable message to Throw. Throw logs first, so every guard failure leaves a
 * trace before the stack unwinds.
 */
namespace torneTec.Common.Windows.Frame.Utilities
{
    using System;
    using System.Runtime.CompilerServices;

    // Use inlining for performance.
    internal static class Guard
    {
        // Use this for check of all public functions based on external filled argument values.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void NotNull(object argumentValue, [CallerArgumentExpression(nameof(argumentValue))] string argumentName = null, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // When the caller omits argumentName, CallerArgumentExpression fills it with the
            // source text of the passed expression.
            if (argumentValue == null)
            {
                Throw(new ArgumentNullException(argumentName), "Argument is null: " + argumentName);
            }
        }

        // Use this for check of all public functions based on external filled arguments values, that cannot be empty.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void NotEmpty(string argumentValue, [CallerArgumentExpression(nameof(argumentValue))] string argumentName = null, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // Null counts as empty here, and both cases throw ArgumentException rather than
            // ArgumentNullException.
            if (string.IsNullOrEmpty(argumentValue))
            {
                Throw(new ArgumentException(argumentName), "Argument string is empty: " + argumentName);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void ThrowInvalidArgumentIf(bool condition, string message, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // The caller computes the condition, and only a true value throws. The message serves
            // both as the exception text and as the log text.
            if (condition)
            {
                Throw(new ArgumentException(message), message);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void ThrowArgumentOutOfRangeIf(bool condition, string argumentName, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            if (condition)
            {
                Throw(new ArgumentOutOfRangeException(argumentName), "Argument out of range: " + argumentName);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void ThrowInvalidOperationIf(bool condition, string message, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            if (condition)
            {
                // InvalidOperationException reports bad object state rather than a bad argument,
                // such as window content that is missing or of the wrong type.
                Throw(new InvalidOperationException(message), message);
            }
        }

        private static void Throw(Exception ex, string message, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // Logging happens before the throw, so the message is recorded even if a caller
            // catches and swallows the exception.
            Log.Exception("Throwing exception: " + message, ex, callerName, sourceFile, sourceLine);

            throw ex;
        }
    }
}
