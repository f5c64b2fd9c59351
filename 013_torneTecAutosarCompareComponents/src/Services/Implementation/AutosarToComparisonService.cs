/*
 * Maps each Autosar object on either side of a comparison tree to the comparison object that holds
 * it, and keeps that mapping current as diffs are transferred. CollectComparisons walks the tree
 * and calls ProcessComparison once per element; this writes the dictionary entries and registers
 * an UpdateReaction with the change tracker. When the tracker reports a transfer, the reaction
 * deletes the stale key for the side that changed and runs ProcessComparison again for that side
 * only. ProcessComparison then registers a fresh reaction, so tracking continues across repeated
 * transfers. CollectComparisons must run before GetComparisonFor can return anything.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.DomainClasses.Autosar.Foundation;
using DevExpress.Mvvm.Native;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    internal class AutosarToComparisonService : IAutosarToComparisonService
    {
        private readonly IChangeTracker changeTracker;
        /// <summary>
        /// Keyed by Autosar objects from both sides. A later registration for the same object
        /// overwrites the earlier comparison.
        /// </summary>
        private readonly Dictionary<IAutosarObject, IAutosarObjectComparison> dictionary;

        public AutosarToComparisonService(IChangeTracker changeTracker)
        {
            this.changeTracker = changeTracker;

            dictionary = new Dictionary<IAutosarObject, IAutosarObjectComparison>();
        }


        /// <summary>
        /// Throws on a null argument. Returns null for any object that was never registered, for
        /// one whose comparison was not alive or not an object comparison, and for a key removed
        /// after a diff change.
        /// </summary>
        public IAutosarObjectComparison? GetComparisonFor(IAutosarObject ? obj)
        {
            if (obj is null)
            {
                throw new MergerArgumentNullException(name: nameof(obj));
            }

            IAutosarObjectComparison? value;

            if (dictionary.TryGetValue(key: obj, value: out value))
            {
                return value;
            }

            return null;
        }


        public void CollectComparisons(IAutosarRootComparison root)
        {
            if (root is null)
            {
                throw new MergerArgumentNullException(name: nameof(root));
            }

            using var tracer = new ExecutionTracer(this, trace: "Autosar to Comparison Tracking.");

            // The root is included. Elements that are not alive or are not object comparisons pass
            // through ProcessComparison without any effect.
            root.DescendantsAndSelf.ForEach(AddNewComparison);
        }


        public void AddNewComparison(IComparison element)
        {
            if (element is null)
            {
                throw new MergerArgumentNullException(name: nameof(element));
            }

            // A null source side makes ProcessComparison write both the left and the right key.
            ProcessComparison(element: element, sourceSide: null);
        }


        private void ProcessComparison(IComparison element, Side? sourceSide)
        {
            if (!element.IsAlive)
            {
                // Do not observe elements that are `DoNotCompare` state.
                return;
            }

            // Non-object comparisons leave before the change-tracker registration, so later
            // transfers on them never reach this service.
            if (element is not IAutosarObjectComparison objComparison)
            {
                return;
            }

            IAutosarObject? leftRegisterKey = null;
            IAutosarObject? rightRegisterKey = null;

            // In shadow alignment only one key is set. The other key stays null, so only one side
            // is mapped and remembered.
            if (element.IsInShadowAlignment(out IShadowAlignment? alignment))
            {
                // Shadow referenced Comparison Object
                if (alignment.LeftSource == alignment.FindSource(element))
                {
                    // Use link for update tracking if left object is in shadow state.
                    // It will be updated to left Autosar object if shadow state is resolve

                    leftRegisterKey = objComparison.LeftAutosarObject;    // as shadow is always on left
                    // Note: at this points the right Autosar object is null
                }
                else
                {
                    // Register right element tracking if right object is in shadow state.
                    // It will be updated to right Autosar object if shadow state is resolve.
                    rightRegisterKey = objComparison.RightAutosarObject;
                }
            }
            else
            {
                // Normal case: both sides are mapped to the same comparison.
                leftRegisterKey = objComparison.LeftAutosarObject;
                rightRegisterKey = objComparison.RightAutosarObject;
            }

            // A transfer from the left changes the right side, so only the right key is rewritten.
            // For example, OnDiffChanged(Left) inverts to Right, removes the old right key, and
            // reaches this branch.
            if (sourceSide == null || sourceSide == Side.Left)
            {
                if (rightRegisterKey != null)
                {
                    // Autosar object may be null in patch mode.
                    dictionary[rightRegisterKey] = objComparison;
                }
            }

            if (sourceSide == null || sourceSide == Side.Right)
            {
                if (leftRegisterKey != null)
                {
                    // Autosar object may be null in patch mode.
                    dictionary[leftRegisterKey] = objComparison;
                }
            }

            // This runs on every pass, including re-processing after a transfer. The new reaction
            // records the keys used just now, so the next change can remove exactly these entries.
            changeTracker.Register(
                comparison: element, 
                newUpdateReaction: new UpdateReaction(this) { OldLeftKey = leftRegisterKey, OldRightKey = rightRegisterKey });
        }

        /// <summary>
        /// One-shot reaction for a single comparison. The old keys let it find the entry that
        /// became stale once a side's Autosar object was replaced.
        /// </summary>
        internal class UpdateReaction : IUpdateReaction
        {
            readonly AutosarToComparisonService autosarToComparisonService;

            public UpdateReaction(AutosarToComparisonService autosarToComparisonService)
            {
                this.autosarToComparisonService = autosarToComparisonService;
            }

            public IAutosarObject? OldLeftKey { get; set; }

            public IAutosarObject? OldRightKey { get; set; }

            public void OnDiffChanged(IComparison comparison, Side sourceSide)
            {
                // The source side is where the transfer came from, so the inverse is the side
                // whose object changed.
                Side changedSide = sourceSide.Invert();
                RemoveOldEntry(comparison, key: changedSide == Side.Left ? OldLeftKey : OldRightKey);

                autosarToComparisonService.ProcessComparison(comparison, sourceSide);

                MergerEnv.Get<IMessageService>().Debug(this,
                   message: "Tracked autosar object to comparison object relation.");
            }

            private void RemoveOldEntry(IComparison entry, IAutosarObject? key)
            {
                // The entry is removed only if the key still points to this comparison. A key that
                // was reassigned to another comparison in the meantime keeps its mapping.
                if (key is not null &&
                    autosarToComparisonService.dictionary.TryGetValue(
                        key: key,
                        out IAutosarObjectComparison? existingComparison) &&
                    existingComparison == entry)
                {
                    autosarToComparisonService.dictionary.Remove(key: key);
                }
            }
        }

    }
}
