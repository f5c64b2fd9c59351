/*
 * Captures an AUTOSAR object as its runtime type plus an XML stream, and can rebuild a new
 * instance of that type from the stream. Disposing releases the stream.
 */
using System;
using System.IO;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots
{
    internal class AutosarObjectSnapshot : IDisposable
    {
        public Type Type { get; }
        public MemoryStream MemoryStream { get; }

        public AutosarObjectSnapshot(IAutosarObject autosarObject)
        {
            if (autosarObject == null)
            {
                throw new ArgumentNullException(nameof(autosarObject));
            }

            Type = autosarObject.GetType();
            MemoryStream = autosarObject.ToXmlStream();
        }

        public IAutosarObject Restore()
        {
            // Rewinding first makes every Restore read from the start, even after the stream was
            // written or read before.
            MemoryStream.Seek(0, SeekOrigin.Begin);

            return AutosarObjectExtensions.FromXmlStream(Type, MemoryStream);
        }

        public void Dispose()
        {
            MemoryStream?.Dispose();
        }
    }
}
