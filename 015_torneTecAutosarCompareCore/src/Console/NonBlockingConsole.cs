using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace torneTec.AutosarCompare.Core.Console;

/// <summary>
/// Provides write access to console outputs without blocking on busy consumers.
/// </summary>
/// <remarks>
/// Use the <see cref="Write"/> or <see cref="WriteLine"/> methods to push messages into the output stream.
/// Use <see cref="Complete"/> to await the flush of all buffered messages.
/// </remarks>
public class NonBlockingConsole
{
    public NonBlockingConsole(TextWriter writer)
    {
        // The background thread does not keep the process alive; lines still queued at exit may be
        // lost unless Complete is called.
        WriteThread = new(() => WriteLines(writer))
        {
            IsBackground = true,
        };
        this.WriteThread.Start();
    }

    private Thread WriteThread { get; }

    /// <summary>
    /// Unbounded, so Add never blocks the producer.
    /// </summary>
    private BlockingCollection<string> Lines { get; } = new();

    /// <summary>
    /// Collects text that has not yet ended in a newline. It is not synchronised, so writes should
    /// come from a single producer.
    /// </summary>
    private string pendingText = string.Empty;

    /// <summary>
    /// Indefinitely waits for input from <see cref="Lines"/>, blocking the calling thread and no other,
    /// writes the lines then to the <paramref name="writer"/>. Wraps up, if <see cref="BlockingCollection{T}.CompleteAdding"/>
    /// has been called on <see cref="Lines"/>, for instance by <see cref="Complete"/>.
    /// </summary>
    /// <param name="writer">Target of the write operation</param>
    private void WriteLines(TextWriter writer)
    {
        while (true)
        {
            try
            {
                // Take throws InvalidOperationException once the collection is complete and empty,
                // and that ends the loop.
                writer.WriteLine(this.Lines.Take());
            }
            catch (InvalidOperationException)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Splits on Environment.NewLine only. For example, "a\r\nb" on Windows queues "a" and keeps
    /// "b" pending.
    /// </summary>
    public void Write(string value)
    {
        int newLineIndex;
        while ((newLineIndex = value.IndexOf(System.Environment.NewLine, StringComparison.Ordinal)) != -1)
        {
            var lineLeft = value.Substring(0, newLineIndex);
            this.WriteLine(lineLeft);
            value = value.Substring(newLineIndex + System.Environment.NewLine.Length);
        }

        // The remaining text has no newline and waits for the next WriteLine or Complete.
        pendingText += value;
    }

    public void WriteLine(string line = "")
    {
        // Prepends pending text, so Write("a") followed by WriteLine("b") outputs "ab".
        this.Lines.Add(pendingText + line);
        pendingText = string.Empty;
    }

    /// <summary>
    /// Signal that all lines that need to be written have been submitted, then wait
    /// for at most five seconds until the background <see cref="Thread"/> finished
    /// writing out these lines.
    /// </summary>
    public void Complete()
    {
        // Pending text without a newline is still written out as a last line.
        if (!string.IsNullOrEmpty(this.pendingText))
        {
            this.Lines.Add(pendingText);
            this.pendingText = string.Empty;
        }

        // Any Add after this throws, so Complete must be called only once, after the last write.
        this.Lines.CompleteAdding();
        // Returns after 5 s even if lines are still unwritten.
        this.WriteThread.Join(TimeSpan.FromSeconds(5));
    }
}
