/*
 * Keeps two indexes of resolved AUTOSAR references, one keyed by the referenced object and one by
 * the object that holds the reference, and keeps them current as comparisons change.
 * TrackReferences rebuilds them from a comparison tree. It does not resolve anything at that
 * point: each reference comparison's left and right object references are only queued as dirty.
 * The two query methods resolve that queue into ReferenceDescription entries before answering.
 * Each handled side also gets an UpdateReaction registered with the change tracker; when the
 * reaction fires, it drops its old entry and queues the side again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.DomainClasses.Autosar.Foundation;
using DevExpress.Mvvm.Native;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    /// <summary>
    /// Service that provides access to the references of an autosar object.
    /// </summary>
    [SuppressMessage("Style", "IDE0052:Remove unread private members", Justification = "Refactored code.")]
    internal class ReferenceService : IReferenceService
    {
        /// <summary>
        /// One resolved reference: the object that owns it, the object it points to, the reference
        /// itself and the property it sits in. The same instance is put into both indexes, so
        /// removing it by instance clears it from each.
        /// </summary>
        internal class ReferenceDescription : IReferenceDescription
        {
            public IAutosarObject Source { get; set; }

            public IAutosarObject Target { get; set; }

            public IAutosarObjectRef Reference { get; set; }

            public string Role { get; set; }
        }

        /// <summary>
        /// Change-tracker callback for one side of one reference comparison. It refreshes that side
        /// at most once, and a newly registered reaction then takes over.
        /// </summary>
        internal class UpdateReaction : IUpdateReaction
        {
            private readonly ReferenceService referenceService;
            private Side responsibleForSide;
            private IAutosarReferenceComparison sourceComparison;
            /// <summary>
            /// The entry this reaction put into the indexes, or null when the side could not be
            /// resolved; it is what gets removed when the reaction fires.
            /// </summary>
            private ReferenceDescription existingDescription;
            /// <summary>
            /// Set to false the first time the reaction acts, so later notifications that reach
            /// this stale instance do nothing.
            /// </summary>
            private bool isAlive = true;

            public UpdateReaction(ReferenceService referenceService, Side responsibleForSide, IAutosarReferenceComparison sourceComparison, ReferenceDescription description)
            {
                this.referenceService = referenceService;
                this.responsibleForSide = responsibleForSide;
                this.sourceComparison = sourceComparison;
                this.existingDescription = description;
            }

            public void OnDiffChanged(IComparison comparison, Side sourceSide)
            {
                if (!isAlive)
                {
                    return;
                }

                // A change coming from the other side, or the comparison having died, makes the
                // stored entry stale. A change on this reaction's own side of a live comparison
                // only re-arms the listener for that comparison.
                if (sourceSide != responsibleForSide || !comparison.IsAlive)
                {
                    isAlive = false;
                    // Retires the old entry, may re-point the reference through a shadow
                    // alignment, then re-queues the side so the next query rebuilds its
                    // description.
                    RemoveOldReferences();
                    HandleReferenceIntoShadowAlignment();
                    TrackNewReference();
                    MergerEnv.Get<IMessageService>().Debug(this, "Updated autosar reference.");
                }
                else
                {
                    this.referenceService.changeTracker.Register(comparison, this);
                }
            }

            private void RemoveOldReferences()
            {
                if (existingDescription != null)
                {
                    // TryGetValue leaves the list null when the key is absent, and the
                    // null-conditional Remove then does nothing.
                    this.referenceService.IncomingReferences.TryGetValue(existingDescription.Target, out var incoming);
                    incoming?.Remove(existingDescription);

                    this.referenceService.OutgoingReferences.TryGetValue(existingDescription.Source, out var outgoing);
                    outgoing?.Remove(existingDescription);
                }
            }

            /// <summary>
            /// Covers the case where this side's reference does not resolve but the other side's
            /// does. If the comparison for the other side's target is in a shadow alignment and
            /// already has an object on this side, the reference comparison is asked to set an
            /// aligned target, passing the opposite side.
            /// </summary>
            private void HandleReferenceIntoShadowAlignment()
            {
                if (sourceComparison.IsAlive)
                {
                    // For Side.Left the source is the left reference and the target the right one;
                    // for Side.Right the two swap.
                    var sourceObjRef = responsibleForSide == Side.Left ? sourceComparison.LeftAutosarObjectRef : sourceComparison.RightAutosarObjectRef;
                    var targetObjRef = responsibleForSide == Side.Left ? sourceComparison.RightAutosarObjectRef : sourceComparison.LeftAutosarObjectRef;
                    if (sourceObjRef != null && targetObjRef != null && sourceObjRef.TargetAsReferrable == null && targetObjRef.TargetAsReferrable != null)
                    {
                        var dependent = MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(targetObjRef.TargetAsReferrable);
                        if (dependent != null && dependent.IsInShadowAlignment(out _) && (responsibleForSide == Side.Left ? dependent.LeftAutosarObject : dependent.RightAutosarObject) != null)
                        {
                            sourceComparison.TrySetAlignedTarget(responsibleForSide.Invert());
                        }
                    }
                }
            }

            private void TrackNewReference()
            {
                this.referenceService.TrackReference(sourceComparison, responsibleForSide);
            }
        }


        /// <summary>
        /// Maps each target object to every description pointing at it; read by
        /// GetSourcesForTarget.
        /// </summary>
        internal readonly ListDictionary<IAutosarObject, ReferenceDescription> IncomingReferences;

        /// <summary>
        /// Maps each source object to every description it owns; read by GetTargetsForSource.
        /// </summary>
        internal readonly ListDictionary<IAutosarObject, ReferenceDescription> OutgoingReferences;


        private readonly IAutosarToComparisonService autosarToComparisonService;

        private readonly IChangeTracker changeTracker;

        /// <summary>
        /// Object references waiting for resolution. Because this is a set, queuing the same
        /// reference twice resolves it only once.
        /// </summary>
        private HashSet<IAutosarObjectRef> dirtyReferences;

        public ReferenceService(IChangeTracker changeTracker, IAutosarToComparisonService autosarToComparisonService)
        {
            this.changeTracker = changeTracker;

            this.autosarToComparisonService = autosarToComparisonService;

            IncomingReferences = new();
            OutgoingReferences = new();
            dirtyReferences = [];
        }

        /// <inheritdoc />
        public void TrackReferences(IAutosarRootComparison root)
        {
            if (root == null)
            {
                throw new MergerArgumentNullException(nameof(root));
            }

            using (new ExecutionTracer(this, "Reference Tracking."))
            {
                // All three collections are cleared together, so a rebuild never mixes in entries
                // from an earlier tree.
                IncomingReferences.Clear();
                OutgoingReferences.Clear();
                dirtyReferences.Clear();
                // Every node of the tree, root included, is offered to AddNewComparison, which
                // keeps only reference comparisons.
                root.DescendantsAndSelf.ForEach(AddNewComparison);
            }
        }

        /// <inheritdoc />
        public IEnumerable<IReferenceDescription> GetSourcesForTarget(IAutosarObject target)
        {
            if (target == null)
            {
                throw new MergerArgumentNullException(nameof(target));
            }

            // Pending references are resolved first, so the answer includes changes queued since
            // the last query.
            UpdateDirtyReferences();

            return IncomingReferences.TryGetValue(target, out var references) ?
                references :
                Enumerable.Empty<IReferenceDescription>();
        }

        /// <inheritdoc />
        public IEnumerable<IReferenceDescription> GetTargetsForSource(IAutosarObject source)
        {
            if (source == null)
            {
                throw new MergerArgumentNullException(nameof(source));
            }

            UpdateDirtyReferences();

            return OutgoingReferences.TryGetValue(source, out var references) ?
                references :
                Enumerable.Empty<IReferenceDescription>();
        }

        /// <summary>
        /// Adds the given comparison to this service.
        /// </summary>
        /// <param name="element">Comparison to be taken into account.</param>
        public void AddNewComparison(IComparison element)
        {
            // Each side is tracked separately because each side's reference can resolve to a
            // different object or be missing.
            if (element is IAutosarReferenceComparison reference)
            {
                TrackReference(reference, Side.Left);
                TrackReference(reference, Side.Right);
            }
        }

        /// <summary>
        /// Dead comparisons are ignored. A side with an object reference is only queued. A side
        /// without one cannot yield a description, so a reaction with no description is registered
        /// at once to watch that side.
        /// </summary>
        private void TrackReference(IAutosarReferenceComparison reference, Side side)
        {
            if (!reference.IsAlive)
            {
                return;
            }

            if (side == Side.Left && reference.LeftAutosarObjectRef != null)
            {
                dirtyReferences.Add(reference.LeftAutosarObjectRef);
            }
            else if (side == Side.Right && reference.RightAutosarObjectRef != null)
            {
                dirtyReferences.Add(reference.RightAutosarObjectRef);
            }
            else
            {
                RegisterAtChangeTracker(reference, null, side);
            }
        }

        private void UpdateDirtyReferences()
        {
            if (dirtyReferences.Count > 0)
            {
                // Each queued reference is mapped back to its comparison. References whose
                // comparison is missing or dead are dropped without a reaction.
                foreach (var autosarReference in dirtyReferences)
                {
                    var refComparison = autosarToComparisonService.GetComparisonFor(autosarReference);
                    if (refComparison == null || !refComparison.IsAlive)
                    {
                        continue;
                    }

                    // Queued entries come only from reference comparisons, so any other comparison
                    // type is treated as an error.
                    if (refComparison is not IAutosarReferenceComparison refCompReal)
                    {
                        throw new UnexpectedTypeException(refComparison.GetType());
                    }

                    Side side;
                    // The side is found by reference identity against the comparison's left and
                    // right object references; matching neither is an error.
                    if (autosarReference == refCompReal.LeftAutosarObjectRef)
                    {
                        side = Side.Left;
                    }
                    else if (autosarReference == refCompReal.RightAutosarObjectRef)
                    {
                        side = Side.Right;
                    }
                    else
                    {
                        throw new RuleBasedMergeException("Could not determine a side.");
                    }

                    // A reaction is registered whether or not a description could be built, so an
                    // unresolved reference is revisited once a watched comparison changes.
                    var description = CreateReferenceDescription(refCompReal, side);
                    if (description != null)
                    {
                        RegisterDescription(description);
                    }
                    RegisterAtChangeTracker(refCompReal, description, side);
                }

                dirtyReferences.Clear();
            }
        }

        /// <summary>
        /// Builds the entry for one side, or returns null when the object reference, its resolved
        /// target, its owning object or the property name is missing. For example, a left reference
        /// held by object A whose target resolves to B gives Source A and Target B; if the target
        /// does not resolve, the result is null.
        /// </summary>
        private ReferenceDescription CreateReferenceDescription(IAutosarReferenceComparison reference, Side side)
        {
            var objRef = side == Side.Left ? reference.LeftAutosarObjectRef : reference.RightAutosarObjectRef;
            var position = side == Side.Left ? reference.LeftProperty : reference.RightProperty;
            var source = objRef != null ? objRef.GetAncestor<IAutosarObject>() : null;
            var target = objRef != null ? objRef.TargetAsReferrable : null;

            return objRef == null || target == null || source == null || position == null
                ? null
                : new ReferenceDescription
                {
                    Target = target,
                    Source = source,
                    Reference = objRef,
                    Role = position
                };
        }

        private void RegisterDescription(ReferenceDescription description)
        {
            IncomingReferences.Add(description.Target, description);
            OutgoingReferences.Add(description.Source, description);
        }

        /// <summary>
        /// Collects the comparisons whose changes should refresh this side. That is the reference
        /// comparison itself, plus the source and target comparisons when a description exists, or
        /// otherwise a guessed target comparison. A new UpdateReaction then listens to them.
        /// </summary>
        private void RegisterAtChangeTracker(IAutosarReferenceComparison reference, ReferenceDescription description, Side side)
        {
            var deps = new List<IComparison>(capacity: 3)
            {
                reference
            };

            if (description != null)
            {
                if (description.Source != null)
                {
                    deps.Add(autosarToComparisonService.GetComparisonFor(description.Source));
                }
                if (description.Target != null)
                {
                    deps.Add(autosarToComparisonService.GetComparisonFor(description.Target));
                }
            }
            else
            {
                var guess = GuessPotentialTarget(reference, side);
                if (guess != null)
                {
                    deps.Add(guess);
                }
            }

            changeTracker.Register(deps, new UpdateReaction(this, side, reference, description));
        }

        /// <summary>
        /// Applies only to equal comparisons. The other side's reference target, if it is an
        /// AUTOSAR object, is taken as where this side would point, and its comparison is returned
        /// so changes to it trigger resolution again. Otherwise the result is null.
        /// </summary>
        private IComparison GuessPotentialTarget(IAutosarReferenceComparison reference, Side side)
        {
            if (reference.Result == ComparisonResult.Equal)
            {
                var desiredAutosarObjRef = side == Side.Left ? reference.RightAutosarObjectRef : reference.LeftAutosarObjectRef;
                if (desiredAutosarObjRef?.TargetAsReferrable is IAutosarObject potentialTarget)
                {
                    return autosarToComparisonService.GetComparisonFor(potentialTarget);
                }
            }

            return null;
        }
    }
}
