/*
 * An empty logging hook: LogDebug does nothing, and because of [Conditional("DEBUG")] its calls
 * are compiled away unless DEBUG is defined.
 */
using System.Diagnostics;

internal sealed class DebugLog
{
    [Conditional("DEBUG")]
    public static void LogDebug(string message)
    {
    }
}
