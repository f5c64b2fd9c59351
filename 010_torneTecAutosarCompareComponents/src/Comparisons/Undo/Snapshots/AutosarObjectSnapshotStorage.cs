/*
 * Keeps one snapshot per AUTOSAR object, keyed by the object. Store replaces the entry with a
 * fresh snapshot. Retrieve reads the entry through the dictionary indexer, which was given
 * CreateSnapshotContainer as its factory, and marks it retrieved. Dispose then releases only the
 * snapshots nobody retrieved, so a retrieved snapshot becomes the caller's to dispose.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots
{
    internal class AutosarObjectSnapshotStorage : IDisposable
    {
        private AutoDictionary<IAutosarObject, SnapshotContainer> snapshots = new AutoDictionary<IAutosarObject, SnapshotContainer>(CreateSnapshotContainer);

        private class SnapshotContainer
        {
            public AutosarObjectSnapshot Snapshot { get; }
            /// <summary>
            /// Decides ownership: once this is set, the storage no longer disposes the snapshot's
            /// stream.
            /// </summary>
            public bool WasRetrieved { get; set; }

            public SnapshotContainer(AutosarObjectSnapshot snapshot)
            {
                Snapshot = snapshot;
            }
        }

        private static SnapshotContainer CreateSnapshotContainer(IAutosarObject autosarObject)
        {
            return new SnapshotContainer(new AutosarObjectSnapshot(autosarObject));
        }

        public void Store(IAutosarObject autosarObject)
        {
            if (autosarObject == null)
            {
                // A null object is ignored here, and Retrieve returns null for it.
                return;
            }

            // Assignment replaces any earlier entry for the same object, so Retrieve returns the
            // most recent Store.
            snapshots[autosarObject] = CreateSnapshotContainer(autosarObject);
        }

        public AutosarObjectSnapshot Retrieve(IAutosarObject autosarObject)
        {
            if (autosarObject == null)
            {
                return null;
            }

            SnapshotContainer snapshot = snapshots[autosarObject];
            // This flag keeps Dispose from closing a stream that the caller still uses.
            snapshot.WasRetrieved = true;
            return snapshot.Snapshot;
        }

        public void Dispose()
        {
            if (snapshots == null)
            {
                return;
            }

            IEnumerable<SnapshotContainer> toDispose = snapshots.Values.Where(o => !o.WasRetrieved);
            foreach (var snapshot in toDispose)
            {
                snapshot.Snapshot.Dispose();
            }

            // Setting the dictionary to null makes a second Dispose return early.
            snapshots = null;
        }
    }
}
