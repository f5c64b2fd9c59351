using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Components.Comparator.Report;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.Common.UndoService;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// Represents a Comparison for <see cref="IAutosarObject"/>s.
    /// </summary>
    [PropertyDependency(nameof(LeftValue), nameof(LeftAutosarObject))]
    [PropertyDependency(nameof(RightValue), nameof(RightAutosarObject))]
    [PropertyDependency(nameof(LeftValue), nameof(LeftType))]
    [PropertyDependency(nameof(RightValue), nameof(RightType))]
    [PropertyDependency(nameof(LeftAutosarObject), nameof(LeftName))]
    [PropertyDependency(nameof(RightAutosarObject), nameof(RightName))]
    [PropertyDependency(nameof(ShadowAlignment), nameof(IsShadowAlignmentSource))]
    internal class AutosarObjectComparison : Comparison, IAutosarObjectComparison, ILinkableComparison
    {
        private IPartialComparison leftPartialComparison;
        private IPartialComparison rightPartialComparison;
        private IShadowAlignment shadowAlignment;

        /// <summary>
        /// Creates a new standard instance of the <see cref="AutosarObjectComparison"/> class.<br />
        /// This method exists such that derived classes are automatically instantiated by the non-linkable proxy.
        /// </summary>
        /// <param name="parent">The <see cref="Comparison"/> the created instance will be a child of.</param>
        /// <param name="leftProperty">The name of the property in the parent holding the left value, or <c>null</c> if the left value is not in a property.<br />If left and right value do not belong to properties, they can still belong to collections.</param>
        /// <param name="rightProperty">The name of the property in the parent holding the right value, or <c>null</c> if the right value is not in a property.<br />If left and right value do not belong to properties, they can still belong to collections.</param>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        /// <returns>
        /// A new standard <see cref="AutosarObjectComparison"/>, or <c>null</c> if both provided values are <c>null</c>.
        /// </returns>
        /// <exception cref="ArgumentException">Thrown when neither left nor right name are provided.</exception>
        public static AutosarObjectComparison? CreateForProperty(AutosarObjectComparison parent, string? leftProperty, string? rightProperty, object? left, object? right)
        {
            var leftAutosarObject = (IAutosarObject?)left;
            var rightAutosarObject = (IAutosarObject?)right;
            if (leftAutosarObject is null && rightAutosarObject is null)
            {
                return null;
            }

            return new AutosarObjectComparison(parent, leftProperty, rightProperty, leftAutosarObject, rightAutosarObject, null, null, null);
        }

        /// <summary>
        /// Creates a new standard instance of the <see cref="AutosarObjectComparison"/> class.<br />
        /// This method exists such that derived classes are automatically instantiated by the non-linkable proxy.
        /// </summary>
        /// <param name="parent">The <see cref="Comparison"/> the created instance will be a child of.</param>
        /// <param name="leftProperty">The name of the property in the parent holding the left value, or <c>null</c> if the left value is not in a property.<br />If left and right value do not belong to properties, they can still belong to collections.</param>
        /// <param name="rightProperty">The name of the property in the parent holding the right value, or <c>null</c> if the right value is not in a property.<br />If left and right value do not belong to properties, they can still belong to collections.</param>
        /// <param name="leftValue">The left value to compare.</param>
        /// <param name="rightValue">The right value to compare.</param>
        /// <param name="leftIndex">The index of the left value if it is in a collection.</param>
        /// <param name="rightIndex">The index of the right value if it is in a collection.</param>
        /// <param name="alignedFrom">The side of the collection from where this comparison seems to be aligned, or <c>null</c> if this comparison was not aligned independently from its parent.<br />If a comparison is aligned independently from its parent, alignment of its parent will not change when alignment of either the parent or this comparison changes.</param>
        /// <returns>A new standard <see cref="AutosarObjectComparison"/>.</returns>
        /// <exception cref="ArgumentException">Thrown when neither left nor right name are provided.</exception>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="parent"/> is <c>null</c>.</exception>
        public static AutosarObjectComparison? CreateForCollectionItem(Comparison parent, string? leftProperty, string? rightProperty, IAutosarObject? leftValue, IAutosarObject? rightValue, int? leftIndex, int? rightIndex, Side? alignedFrom)
            => new AutosarObjectComparison(parent, leftProperty, rightProperty, leftValue, rightValue, leftIndex, rightIndex, alignedFrom);

        /// <summary>
        /// Creates a new instance of the <see cref="AutosarObjectComparison"/> class.<br />
        /// This constructor exists such that derivatives can call the <see cref="AutosarObjectComparison"/>'s constructor.
        /// </summary>
        /// <param name="parent">The <see cref="Comparison"/> the created instance will be a child of.</param>
        /// <param name="leftProperty">The name of the property in the parent holding the left value, or <c>null</c> if the left value is not in a property.<br />If left and right value do not belong to properties, they can still belong to collections.</param>
        /// <param name="rightProperty">The name of the property in the parent holding the right value, or <c>null</c> if the right value is not in a property.<br />If left and right value do not belong to properties, they can still belong to collections.</param>
        /// <param name="leftValue">The left value to compare.</param>
        /// <param name="rightValue">The right value to compare.</param>
        /// <param name="leftIndex">The index of the left value if it is in a collection.</param>
        /// <param name="rightIndex">The index of the right value if it is in a collection.</param>
        /// <param name="alignedFrom">The side of the collection from where this comparison seems to be aligned, or <c>null</c> if this comparison was not aligned independently from its parent.<br />If a comparison is aligned independently from its parent, alignment of its parent will not change when alignment of either the parent or this comparison changes.</param>
        protected AutosarObjectComparison(Comparison parent, string? leftProperty, string? rightProperty, IAutosarObject? leftValue, IAutosarObject? rightValue, int? leftIndex, int? rightIndex, Side? alignedFrom)
            : base(parent, leftProperty, rightProperty, leftValue, rightValue, leftIndex, rightIndex, alignedFrom)
        {
        }

        /// <inheritdoc />
        protected override bool UpdateValuesFrom(Comparison other)
        {
            if (ShadowAlignment is not null)
            {
                return UpdateShadowAlignmentValuesFrom(other);
            }

            return base.UpdateValuesFrom(other);
        }

        private bool UpdateShadowAlignmentValuesFrom(Comparison other)
        {
            // SideOf is taken here as the side holding only the injected shadow value. An update
            // that brings a real value on that side, or changes the real value, breaks the
            // alignment, so it throws instead of merging.
            var sideWithoutValue = ShadowAlignment!.SideOf(this);
            if ((sideWithoutValue == Side.Left && other.RightValue is not null) ||
                (sideWithoutValue == Side.Right && other.LeftValue is not null))
            {
                // The shadow-side may not have values, as that value needs to be generated when the shadow
                // alignment is created. Since this will never happen when comparing AUTOSAR files,
                // We throw to guard against bugs.
                throw new InvalidOperationException("Shadow-aligned comparison tried to update itself from a comparison where the shadow-side has a value.");
            }

            if ((sideWithoutValue == Side.Left && LeftValue != other.LeftValue) ||
                (sideWithoutValue == Side.Right && RightValue != other.RightValue))
            {
                // The real side value should never be overwritten by comparers for shadow alignment
                // (i.e. a remove operation would use the shadow value to restore the partial comparison).
                // Therefore we throw here to inform users of a bug.
                throw new InvalidOperationException("Shadow-aligned comparison tried to update the real-side value.");
            }

            // Returning true without copying keeps the injected shadow value and the real value as
            // they are.
            return true;
        }

        /// <inheritdoc />
        protected override string? GetLeftName()
        {
            // Inside a partial comparison, names follow this element's own slot (property or
            // collection index), not the base naming that depends on the parent.
            if (!(Parent is IPartialComparison))
            {
                return base.GetLeftName();
            }

            return GetLeftNameInPartialComparison();
        }

        /// <inheritdoc />
        protected override string? GetRightName()
        {
            if (!(Parent is IPartialComparison))
            {
                return base.GetRightName();
            }

            return GetRightNameInPartialComparison();
        }

        private string? GetLeftNameInPartialComparison()
        {
            if (LeftIndex is null)
            {
                return GetLeftNameInProperty();
            }

            return GetLeftNameInCollection();
        }

        private string? GetRightNameInPartialComparison()
        {
            if (RightIndex is null)
            {
                return GetRightNameInProperty();
            }

            return GetRightNameInCollection();
        }

        /// <inheritdoc/>
        protected override string? GetLeftNameInCollection()
        {
            // Referrable collection items are named by ShortName instead of their position.
            if (LeftAutosarObject is not IAutosarReferrableObject referrable)
            {
                return base.GetLeftNameInCollection();
            }

            return referrable.ShortName;
        }

        /// <inheritdoc/>
        protected override string? GetRightNameInCollection()
        {
            if (RightAutosarObject is not IAutosarReferrableObject referrable)
            {
                return base.GetRightNameInCollection();
            }

            return referrable.ShortName;
        }

        /// <inheritdoc />
        protected override string? GetLeftValueString() => LeftType;

        /// <inheritdoc />
        protected override string? GetRightValueString() => RightType;

        internal override void Refresh()
        {
            base.Refresh();

            // The order matters: orphan checks come first so type names are only read when both
            // sides exist. Types are compared by descriptor Name, not QualifiedName, so same-named
            // types from different qualifiers still count as compliant.
            if (LeftAutosarObject == null)
            {
                Result = ComparisonResult.OnlyRight;
            }
            else if (RightAutosarObject == null)
            {
                Result = ComparisonResult.OnlyLeft;
            }
            else if (LeftAutosarObject.GetTypeDescriptor().Name != RightAutosarObject.GetTypeDescriptor().Name)
            {
                Result = ComparisonResult.Different;
            }
            else
            {
                Result = ComparisonResult.Equal;
            }

            // The children must be updated before UpdateChildrenDifferent, which reads their
            // results.
            ChildrenUpdater.Update(Children, GetCurrentChildren());

            UpdateChildrenDifferent();
            UpdateIsMinorDifference(true);
        }

        internal override void UpdateChildrenDifferent()
        {
            // Only Compliant and ChildrenDifferent toggle; orphan and DifferentType results are
            // never overridden. Child results are read without shadow alignment, so a
            // shadow-aligned child counts by its real state. Each change walks up so ancestors
            // re-evaluate.
            if (Result == ComparisonResult.Equal &&
                Children.Any(c => GenericApi.ResultWithoutShadowAlignment(c) != ComparisonResult.Equal))
            {
                Result = ComparisonResult.ChildrenDifferent;
                Parent?.UpdateChildrenDifferent();
            }
            else if (Result == ComparisonResult.ChildrenDifferent &&
                     Children.All(c => GenericApi.ResultWithoutShadowAlignment(c) == ComparisonResult.Equal))
            {
                Result = ComparisonResult.Equal;
                Parent?.UpdateChildrenDifferent();
            }
        }

        internal override void ReplaceMinorDiffConfig(MinorDiffConfig newValue)
        {
            // Partial comparisons hang off this node rather than being children, so they have to
            // be told explicitly.
            base.ReplaceMinorDiffConfig(newValue);
            ((Comparison?)LeftPartialComparison)?.ReplaceMinorDiffConfig(newValue);
            ((Comparison?)RightPartialComparison)?.ReplaceMinorDiffConfig(newValue);
        }

        /// <inheritdoc />
        public override void Swap()
        {
            base.Swap();
            ((ShadowAlignment?)ShadowAlignment)?.Swap();
            OnPropertyChanged(nameof(LeftNameDisplayInfo));
            OnPropertyChanged(nameof(RightNameDisplayInfo));
            OnPropertyChanged(nameof(LeftValueStringDisplayInfo));
            OnPropertyChanged(nameof(RightValueStringDisplayInfo));
        }
        #region Children Creation

        private IEnumerable<Comparison> GetCurrentChildren()
        {
            var enumerable = new PropertyEnumerable(LeftAutosarObject, RightAutosarObject);
            foreach (var (name, side) in enumerable)
            {
                // PropertyEnumerable reports whether a property exists on the left, right or both;
                // the missing side gets a null name.
                var leftName = side == Sides.Right ? null : name;
                var rightName = side == Sides.Left ? null : name;
                var childrenForProperty = ComparisonFactory.CreateForProperty(this, leftName, rightName);
                foreach (var childForProperty in childrenForProperty)
                {
                    yield return childForProperty;
                }
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the <see cref="IAutosarObject"/> on the left side of the comparison if it exists, otherwise <c>null</c>.
        /// </summary>
        /// <value>The left element of the comparison if it exists, otherwise <c>null</c>.</value>
        public IAutosarObject? LeftAutosarObject => (IAutosarObject?)LeftValue;

        /// <summary>
        /// Gets the <see cref="IAutosarObject"/> on the right side of the comparison if it exists, otherwise <c>null</c>.
        /// </summary>
        /// <value>The right element of the comparison if it exists, otherwise <c>null</c>.</value>
        public IAutosarObject? RightAutosarObject => (IAutosarObject?)RightValue;

        /// <summary>
        /// Gets the AUTOSAR type of the <see cref="IAutosarObject"/> on the left side of the comparison, or <c>null</c> if the <see cref="IAutosarObject"/> does not exist.
        /// </summary>
        /// <value>The AUTOSAR type of the <see cref="IAutosarObject"/> on the left side of the comparison, or <c>null</c> if the <see cref="IAutosarObject"/> does not exist.</value>
        public virtual string? LeftType => LeftAutosarObject?.GetTypeDescriptor().QualifiedName ?? LeftAutosarObject?.GetTypeDescriptor().Name;

        /// <summary>
        /// Gets the AUTOSAR type of the <see cref="IAutosarObject"/> on the right side of the comparison, or <c>null</c> if the <see cref="IAutosarObject"/> does not exist.
        /// </summary>
        /// <value>The AUTOSAR type of the <see cref="IAutosarObject"/> on the right side of the comparison, or <c>null</c> if the <see cref="IAutosarObject"/> does not exist.</value>
        public virtual string? RightType => RightAutosarObject?.GetTypeDescriptor().QualifiedName ?? RightAutosarObject?.GetTypeDescriptor().Name;

        /// <summary>
        /// Gets a value indicating whether the <see cref="LeftAutosarObject"/> has an AUTOSAR short path, i.e. is not any descendant of <see cref="NonReferrableAutosarObject"/>.
        /// </summary>
        /// <value>A value indicating whether the <see cref="LeftAutosarObject"/> has an AUTOSAR short path.</value>
        public bool HasLeftAutosarPath => LeftAutosarObject is IAutosarReferrableObject;

        /// <summary>
        /// Gets the absolute AUTOSAR-path needed to create the left <see cref="IAutosarObject"/>.
        /// </summary>
        /// <value>The absolute AUTOSAR-path needed to create the left <see cref="IAutosarObject"/>.</value>
        /// <exception cref="InvalidOperationException">Thrown when <see cref="HasLeftAutosarPath"/> is <c>false</c>.</exception>
        public string LeftAutosarPath
        {
            get
            {
                if (!HasLeftAutosarPath)
                {
                    throw new InvalidOperationException("The object does not have an AUTOSAR path because it is not referrable.");
                }

                // Inside a partial comparison, paths are relative. The path of the nearest
                // referrable ancestor of the original comparison is put in front to make it
                // absolute. Outside a partial comparison basePath stays null and the ElementPath
                // is returned unchanged.
                string? basePath = null;
                if (GetRoot() is IPartialComparison side)
                {
                    basePath = side.LeftOriginalComparison.Ancestors.OfType<IAutosarObjectComparison>().FirstOrDefault(o => o.HasLeftAutosarPath)?.LeftAutosarPath;
                }

                return basePath + ((IAutosarReferrableObject)LeftAutosarObject!).ElementPath;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="RightAutosarObject"/> has an AUTOSAR path, i.e. is not any descendant of <see cref="NonReferrableAutosarObject"/>.
        /// </summary>
        /// <value>A value indicating whether the <see cref="RightAutosarObject"/> has an AUTOSAR path.</value>
        public bool HasRightAutosarPath => RightAutosarObject is IAutosarReferrableObject;

        /// <summary>
        /// Gets the absolute AUTOSAR-path needed to create the right <see cref="IAutosarObject"/>.
        /// </summary>
        /// <value>The absolute AUTOSAR-path needed to create the right <see cref="IAutosarObject"/>.</value>
        /// <exception cref="InvalidOperationException">Thrown when <see cref="HasRightAutosarPath"/> is <c>false</c>.</exception>
        public string RightAutosarPath
        {
            get
            {
                if (!HasRightAutosarPath)
                {
                    throw new InvalidOperationException("The object does not have an AUTOSAR path because it is not referrable.");
                }

                string? basePath = null;
                if (GetRoot() is IPartialComparison side)
                {
                    basePath = side.RightOriginalComparison.Ancestors.OfType<IAutosarObjectComparison>().FirstOrDefault(o => o.HasRightAutosarPath)?.RightAutosarPath;
                }

                return basePath + ((IAutosarReferrableObject)RightAutosarObject!).ElementPath;
            }
        }

        ///<inheritdoc/>
        public IPartialComparison? LeftPartialComparison
        {
            get => leftPartialComparison;
            internal set
            {
                leftPartialComparison = value;
                OnPropertyChanged();
            }
        }

        ///<inheritdoc/>
        public IPartialComparison? RightPartialComparison
        {
            get => rightPartialComparison;
            internal set
            {
                rightPartialComparison = value;
                OnPropertyChanged();
            }
        }

        ///<inheritdoc/>
        public IShadowAlignment? ShadowAlignment
        {
            get => shadowAlignment;
            internal set
            {
                shadowAlignment = value;
                OnPropertyChanged();
            }
        }
        #endregion
        #region Transfer

        /// <inheritdoc />
        public override void PreTransferCreateSnapshots(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
            // Check if we should move/copy what's in these autosar objects
            if (Result != ComparisonResult.ChildrenDifferent && GenericApi.ShouldTransfer(this, sourceSide, type))
            {
                var sideAutosarObject = GenericApi.GetAutosarObject(this, sourceSide.Invert());
                // Only one level needs to be inspected since only the first level of
                // differences needs to be written into the file.
                protocol.AutosarObjectSnapshotStorage.Store(sideAutosarObject);
                return;
            }

            if (depth == TransferDepth.Minimal)
            {
                return;
            }

            // Only descends when no snapshot was taken at this level. It uses the same depth rule
            // as TransferChildren, so snapshots cover exactly the nodes that will be transferred.
            foreach (var childComparison in Children.Cast<Comparison>().Where(c => c.CanPreTransferCreateSnapshots()))
            {
                if (depth == TransferDepth.Deep || (depth == TransferDepth.WithNonReferrableDescendants && GenericApi.IsNonReferrable(childComparison)))
                {
                    childComparison.PreTransferCreateSnapshots(sourceSide, depth, type, protocol);
                }
            }
        }

        /// <inheritdoc />
        public override void TransferImpl(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
            // ReSharper disable once InconsistentNaming
            var UndoStack = GetRoot().UndoStack;

            // Check if we are a shadow-aligned comparison and were already processed by the shadow alignment
            if (ShadowAlignment is not null)
            {
                // It returns whether we’re already processed or not.
                // If it returns false, we need to go ahead further and process yourself as well, so nothing to do here
                if (protocol.ProcessedShadowAlignment(ShadowAlignment))
                {
                    return;
                }

                // If we are a SA then record this operation for the Undo Service
                // so it can call this method again with the correct protocol
                UndoStack?.Add(new UndoTransferSynchronizeShadowAlignmentCommand(GetRoot(), this, protocol.UndoCommandInitializer));
            }

            var shouldResumeRecordingLater = false;
            try
            {
                // The side receiving the transferred value
                var sideToMove = sourceSide.Invert();
                // Check if we should move/copy what's in these autosar objects
                var sideAutosarObject = GenericApi.GetAutosarObject(this, sourceSide);
                // A ChildrenDifferent comparison never transfers itself as a whole; only its
                // differing children are transferred further down.
                if (Result != ComparisonResult.ChildrenDifferent && GenericApi.ShouldTransfer(this, sourceSide, type))
                {
                    // Reads shadow state before SetValue, because SetValue refreshes the tree and
                    // may change descendants.
                    var isShadowAligned = ShadowAlignment is not null;
                    var containsSA = Descendants.Any(d => d.IsShadowAlignmentSource);
                    // Shadow-aligned comparisons are not transferred, neither are subtrees containing
                    // shadow alignments when the source side has no value.
                    if (isShadowAligned || (containsSA && sideAutosarObject is null))
                    {
                        protocol.TransferFailed(this, Properties.Resources.TransferFailedReason_ContainsAlignedSubtrees);
                        return;
                    }
                    // Everything seems to be fine, and we can proceed with the transfer
                    protocol.Add(this);
                    // Create a bare copy of the source value to be set on the target side
                    var secondShadowAlignmentAutosarObject =
                        sideAutosarObject?.CopyBare();
                    // Aligns a collection item to the source side, so the parent collection keeps
                    // pairing it with the source element after the new value is inserted.
                    if (secondShadowAlignmentAutosarObject is not null && IsCollectionElement)
                    {
                        IsAlignedFrom = sourceSide;
                    }
                    // Initiate deep alignment change if one is necessary
                    if (Result == ComparisonResult.Different)
                    {
                        UndoStack?.Add(new UndoDeepAlignmentChangeCommand(GetRoot(), this, protocol.UndoCommandInitializer));
                        ClearAlignmentsRecursively();
                    }

                    // Apply change
                    SetValue(sideToMove, secondShadowAlignmentAutosarObject, protocol, true, null);

                    // A null copy means the target value was removed, so there are no children to
                    // fill in.
                    if (secondShadowAlignmentAutosarObject is not null)
                    {
                        // Disable undo service so it doesn’t try to delete any children
                        if (UndoStack is not null && UndoStack.IsRecording && !containsSA)
                        {
                            // Remove any alignments that are invalidated by the transfer
                            UndoStack.Add(new UndoTransferClearInvalidAlignmentsCommand(GetRoot(), this, protocol.UndoCommandInitializer));
                            UndoStack.SuspendRecording();
                            shouldResumeRecordingLater = true;
                        }
                        var secondShadowAlignmentAutosarObjectTypeDescriptor = secondShadowAlignmentAutosarObject.GetTypeDescriptor();
                        // Cannot not modify the enumeration since we are inspecting it, need a shallow copy
                        foreach (var childComparison in Children.ToArray())
                        {
                            var childPropertyName = GenericApi.GetProperty(childComparison, sideToMove);
                            var childPropertyDescriptor = secondShadowAlignmentAutosarObjectTypeDescriptor.PropertyDescriptors.Find(childPropertyName!);

                            // Only transfer children that are requested
                            if (childPropertyDescriptor is not null &&
                                childPropertyDescriptor.IsIdentityContributor.GetValueOrDefault() &&
                                childComparison.CanTransferFrom(sourceSide))
                            {
                                ((Comparison)childComparison).TransferImpl(sourceSide, TransferDepth.Minimal, type, protocol);
                                continue;
                            }

                            // If this node is a different type and the source type contains a language specific
                            // move the Language specific value into this node. This is done here because AutosarDX
                            // will otherwise throw an unsupported operation exception claiming that the source node
                            // is not settable.
                            if (childComparison.Result == ComparisonResult.Different &&
                                childPropertyDescriptor?.QualifiedName == "LanguageSpecific.l" &&
                                childComparison.CanTransferFrom(sourceSide))
                            {
                                ((Comparison)childComparison).TransferImpl(sourceSide, TransferDepth.Minimal, TransferType.Overwrite, protocol);
                            }
                        }
                    }
                }

                // Pass the logic to all children if its results are different
                // This happens in two occurrences: First, when the sides are compliant, some children can be different.
                // Second, when the comparison is a different type, the children will be needed to determine the
                // correct children and their types from the log file.
                if (GenericApi.GetAutosarObject(this, sideToMove) is null)
                {
                    return;
                }

                TransferChildren(sourceSide, depth, type, protocol);
            }
            finally
            {
                // Recording is resumed in finally so an exception during the child transfers
                // cannot leave the undo stack suspended.
                if (shouldResumeRecordingLater)
                {
                    UndoStack.ResumeRecording();
                }
            }
            // Runs only on normal completion, not on the early returns above. It pushes this
            // comparison's new state to its shadow partner.
            SynchronizeShadowAlignmentAfterTransfer();
        }

        /// <inheritdoc/>
        public void SynchronizeShadowAlignmentAfterTransfer() => ((ShadowAlignment?)ShadowAlignment)?.SynchronizeFrom(this);

        /// <summary>
        /// Subtree passes every transferable child on. OwnAndNonReferrable passes only collections
        /// and non-referrable children, so referrable children, which are separate elements, stay
        /// untouched.
        /// </summary>
        private void TransferChildren(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
            var removedChildren = new List<Comparison>();
            if (depth == TransferDepth.WithNonReferrableDescendants)
            {
                foreach (var comparison in Children.Where(c => c.CanTransferFrom(sourceSide)))
                {
                    // Get removed collection items with their parents, since we
                    // might need similar comparisons later
                    if (comparison.IsCollection)
                    {
                        removedChildren.Add((Comparison)comparison);
                    }
                    // Get all non referrable items, since the parent comparison
                    // was updated in this transfer and the user expects these children
                    // to be processed.
                    else if (GenericApi.IsNonReferrable(comparison))
                    {
                        removedChildren.Add((Comparison)comparison);
                    }
                }
            }
            else if (depth == TransferDepth.Deep)
            {
                removedChildren.AddRange(Children.Where(c => c.CanTransferFrom(sourceSide)).Cast<Comparison>());
            }

            foreach (var removedChild in removedChildren)
            {
                removedChild.TransferImpl(sourceSide, depth, type, protocol);
            }
        }

        /// <inheritdoc/>
        public void SetValue(Side targetSide, IAutosarObject? value, TransferProtocol protocol, bool deleteOldValue, object? postProcessingTag)
            => SetValue(targetSide, value, protocol, deleteOldValue, postProcessingTag, o => new AutosarObjectProviderBySnapshot(protocol.AutosarObjectSnapshotStorage, o));

        /// <inheritdoc/>
        public void SetValue(Side targetSide, IAutosarObject? value, TransferProtocol protocol, bool deleteOldValue, object? postProcessingTag, ValueProviderFactory<IAutosarObject> rememberOldValue)
        {
            // The value is written into the model before the comparison's own side is updated.
            // Refresh and the parent refresh then read the new model state.
            if (IsCollectionElement)
            {
                value = SetValueInCollection(targetSide, value, protocol, deleteOldValue, rememberOldValue);
            }
            else
            {
                value = SetValueInProperty(targetSide, value, protocol, deleteOldValue, rememberOldValue);
            }

            SetValuePreRefreshPostProcessing(postProcessingTag, value);

            if (targetSide == Side.Left)
            {
                LeftValue = value;
            }
            else
            {
                RightValue = value;
            }

            // Refresh only when a value remains. For a null value the comparison has already been
            // removed from its parent's Children.
            if (value is not null)
            {
                Refresh();
            }

            // Refresh the autosar objects of the parent comparison
            Parent!.RefreshAfterChildChanged();
        }

        /// <summary>
        /// Allows to post-process an alteration in the comparison's value.
        /// </summary>
        /// <remarks>
        /// This method is invoked before the <see cref="Comparison.Refresh"/> method is called by <see cref="SetValue"/>.
        /// </remarks>
        /// <param name="tag">The tag passed to the <see cref="SetValue"/> method.</param>
        /// <param name="value">The new value that has either been injected into the parent's collection or the parent's element.</param>
        protected virtual void SetValuePreRefreshPostProcessing(object? tag, IAutosarObject? value)
        {
        }

        /// <inheritdoc/>
        protected virtual IAutosarObject? SetValueInCollection(Side targetSide, IAutosarObject? value, TransferProtocol protocol, bool deleteOldValue, ValueProviderFactory<IAutosarObject> rememberOldValue)
        {
            var sourceSide = targetSide.Invert();
            var collectionComparison = (AutosarObjectCollectionComparison)Parent!;
            var collectionWrapper = new AutosarObjectCollectionWrapper(GenericApi.GetValue(collectionComparison, targetSide));
            var root = GetRoot();
            var noUndoAndDelete = root.UndoStack == null;

            // Any alignment this item has in the collection is removed first, with undo recorded,
            // because it names the old object. It is added again with the new object after the
            // write.
            if (IsAlignedFrom != null)
            {
                if (!noUndoAndDelete)
                {
                    root.UndoStack!.Add(new UndoRemoveSingleAlignmentCommand(root, collectionComparison, this, protocol.UndoCommandInitializer));
                }

                collectionComparison.RemoveAlignmentInternal(LeftAutosarObject!, RightAutosarObject!);
            }

            // Get and store the current index of this comparison
            var index = -1;
            if (GenericApi.GetAutosarObject(this, targetSide) is not null)
            {
                index = collectionWrapper.IndexOf(GenericApi.GetAutosarObject(this, targetSide));
            }

            UndoTransferObjectInCollectionCommand? undoCommand = null;
            if (index != -1)
            {
                var oldValue = collectionWrapper[index];
                if (value is null)
                {
                    if (!noUndoAndDelete)
                    {
                        undoCommand = new UndoTransferObjectInCollectionRemoveCommand(root, collectionComparison, targetSide, index, rememberOldValue(collectionWrapper[index]), protocol.UndoCommandInitializer);
                    }

                    collectionWrapper.RemoveAt(index);
                }
                else
                {
                    if (!noUndoAndDelete)
                    {
                        // The old value is remembered through the factory before it is
                        // overwritten, because the replace below drops it from the collection.
                        undoCommand = new UndoTransferObjectInCollectionReplaceCommand(root, collectionComparison, targetSide, index, rememberOldValue(collectionWrapper[index]), deleteOldValue, protocol.UndoCommandInitializer);
                    }

                    collectionWrapper[index] = value;
                }

                // The old object is deleted only after it has been removed from or replaced in the
                // collection, and only when requested; on a move the caller may still own it.
                if (deleteOldValue)
                {
                    oldValue.Delete();
                }
            }
            else
            {
                // The position is taken from the nearest preceding comparison whose target-side
                // object is in the model collection. Example: comparisons [A, B, this] where B has
                // no target object and A's is at model index 3 gives an insert at index 4; with no
                // such sibling the insert is at 0.
                var referenceIndex = -1;
                // Find a position for the new element: Look for the nearest preceding sibling that we find in the wrapper
                for (var i = collectionComparison.Children.IndexOf(this) - 1; i >= 0; i--)
                {
                    var comparisonOrphan = GenericApi.GetAutosarObject((AutosarObjectComparison)collectionComparison.Children[i], targetSide);
                    if (comparisonOrphan is not null)
                    {
                        referenceIndex = collectionWrapper.IndexOf(comparisonOrphan);
                        if (referenceIndex != -1)
                        {
                            break;
                        }
                    }
                }

                // If we didn't find a reference element, insert at position 0
                if (referenceIndex != -1)
                {
                    index = referenceIndex + 1;
                }
                else
                {
                    index = 0;
                }

                if (!noUndoAndDelete)
                {
                    undoCommand = new UndoTransferObjectInCollectionInsertCommand(root, collectionComparison, targetSide, index, deleteOldValue, protocol.UndoCommandInitializer);
                }

                // An insert needs a value; removing a value that is not present cannot be
                // expressed here. Note that the undo command above was built before this check.
                if (value is null)
                {
                    throw new Exception("Received null value to insert into collection.");
                }

                collectionWrapper.Insert(index, value);
            }

            if (!noUndoAndDelete)
            {
                // Add the undo command to the commands list
                root.UndoStack.Add(undoCommand);
            }

            if (value is not null)
            {
                ((IAutosarObjectBase)value).ParentElement = collectionWrapper.AutosarObjectBase;

                if (IsAlignedFrom != null)
                {
                    // Set the alignment information on every change to provide information in the tree that is output by the UI
                    var alignedFrom = IsAlignedFrom.Value;
                    // The first argument is always the object on the aligned-from side. Example:
                    // aligned from Left with a transfer from Left means (source object, new
                    // value).
                    collectionComparison.AddAlignmentInternal(
                        alignedFrom == sourceSide ? GenericApi.GetAutosarObject(this, sourceSide) : value,
                        alignedFrom == sourceSide ? value : GenericApi.GetAutosarObject(this, sourceSide), alignedFrom);
                }
            }
            else
            {
                // A null value means the item is gone on both sides of this comparison, so it
                // leaves the collection comparison.
                collectionComparison.Children.Remove(this);
            }

            return value;
        }

        /// <inheritdoc/>
        protected virtual IAutosarObject? SetValueInProperty(Side targetSide, IAutosarObject? value, TransferProtocol protocol, bool deleteOldValue, ValueProviderFactory<IAutosarObject> rememberOldValue)
        {
            var propertyComparison = (AutosarObjectComparison)Parent!;
            var parentAutosarObject = GenericApi.GetAutosarObject(propertyComparison, targetSide);
            var propertyName = GenericApi.GetProperty(this, targetSide);
            var oldValue = GenericApi.GetAutosarObject(this, targetSide);

            var root = GetRoot();
            var noUndoAndDelete = root.UndoStack == null;

            UndoTransferObjectInPropertyCommand? undoCommand = null;
            // The undo command is built before the write so it captures the old value. It is only
            // added if SetPropertyValue succeeds, so a rejected write leaves no undo entry.
            if (!noUndoAndDelete)
            {
                undoCommand = new UndoTransferObjectInPropertyCommand(root, propertyComparison, propertyName!, targetSide, rememberOldValue(oldValue), deleteOldValue, protocol.UndoCommandInitializer);
            }

            // Perform operation
            if (parentAutosarObject!.SetPropertyValue(propertyName!, value))
            {
                // Add undo command to record the operation
                if (!noUndoAndDelete)
                {
                    root.UndoStack!.Add(undoCommand);
                }

                if (deleteOldValue && oldValue is not null)
                {
                    oldValue.Delete();
                }

                // Removing the value empties this property on both sides, so the child comparison
                // is dropped.
                if (value is null)
                {
                    propertyComparison.Children.Remove(this);
                }
            }
            else
            {
                // A rejected write is reported to the protocol instead of throwing. The old value
                // is returned, so the caller keeps this comparison's side as the model holds it.
                protocol.TransferFailed(this, string.Format(CultureInfo.CurrentCulture, Properties.Resources.TransferFailedReason_CouldNotSetProperty, propertyName));
                return oldValue;
            }

            return value;
        }

        /// <inheritdoc/>
        public virtual bool MayCompare(Side source, out string? reason)
        {
            // A partial comparison can't be nested in another. The source needs a value, both
            // files must be loaded, and no overlapping partial comparison may exist on this side.
            if (GetRoot() is IPartialComparison)
            {
                reason = Properties.Resources.CannotCompareToReason_RecursivePartialComparison;
                return false;
            }

            if (GenericApi.GetAutosarObject(this, source) is null)
            {
                reason = Properties.Resources.CannotCompareToReason_SourceSideHasNoValue;
                return false;
            }

            if (GetRoot().IsOrphan)
            {
                reason = Properties.Resources.CannotCompareToReason_OnlyOneSideLoaded;
                return false;
            }

            if (OverlapsPartialComparison(source))
            {
                reason = Properties.Resources.CannotCompareToReason_OverlapsExistingPartialComparison;
                return false;
            }

            if (IsInShadowAlignment(out var _) || DescendantsAndSelf.Any(o => o.IsShadowAlignmentSource))
            {
                reason = Properties.Resources.CannotCompareToReason_ContainsShadowAlignment;
                return false;
            }

            reason = null;
            return true;
        }

        /// <inheritdoc/>
        public bool CanCompareTo(Side source, IAutosarObjectComparison other)
            => CanCompareTo(source, other, out var _);

        /// <inheritdoc/>
        public bool CanCompareTo(Side source, IAutosarObjectComparison other, out string? reason)
        {
            if (other is null)
            {
                throw new ArgumentNullException(nameof(other));
            }

            if (!MayCompare(source, out reason))
            {
                return false;
            }

            if (this == other)
            {
                reason = Properties.Resources.CannotCompareToReason_ElementsAlreadyAligned;
                return false;
            }

            if (GetRoot() != ((Comparison)other).GetRoot())
            {
                reason = Properties.Resources.CannotCompareToReason_DifferentComparisonSessions;
                return false;
            }

            // The cast assumes every IAutosarObjectComparison sharing this root is this class or a
            // subclass of it.
            var otherComparison = (AutosarObjectComparison)other;

            // Besides the same root, we also need to test for the same comparison type
            // This will not be true e.g. when comparing Ecuc Param Defs with generic AUTOSAr objects lists
            if (ComparisonType != otherComparison.ComparisonType)
            {
                reason = Properties.Resources.CannotCompareToReason_ElementsAreNotOfSameType;
                return false;
            }

            if (GenericApi.GetAutosarObject(other, source.Invert()) is null)
            {
                reason = Properties.Resources.CannotCompareToReason_TargetSideHasNoValue;
                return false;
            }

            if (otherComparison.OverlapsPartialComparison(source.Invert()))
            {
                reason = Properties.Resources.CannotCompareToReason_OverlapsExistingPartialComparison;
                return false;
            }

            if (other.IsInShadowAlignment(out var _) || other.DescendantsAndSelf.Any(o => o.IsShadowAlignmentSource))
            {
                reason = Properties.Resources.CannotCompareToReason_ContainsShadowAlignment;
                return false;
            }

            reason = null;
            return true;
        }

        /// <inheritdoc/>
        public bool OverlapsPartialComparison(Side side)
        {
            // Overlap means a partial comparison on this side on the node itself, any ancestor or
            // any descendant.
            if (GenericApi.GetPartialComparison(this, side) is not null)
            {
                return true;
            }

            foreach (var ancestor in Ancestors.OfType<IAutosarObjectComparison>())
            {
                if (GenericApi.GetPartialComparison(ancestor, side) is not null)
                {
                    return true;
                }
            }
            foreach (var descendant in Descendants.OfType<IAutosarObjectComparison>())
            {
                if (GenericApi.GetPartialComparison(descendant, side) is not null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <inheritdoc/>
        public IPartialComparison? CompareTo(Side source, IAutosarObjectComparison other)
        {
            this.CheckIsAlive();
            if (other is null)
            {
                throw new ArgumentNullException(nameof(other));
            }
            if (!CanCompareTo(source, other, out var reason))
            {
                throw new CompareToFailedException(
                    string.Format(CultureInfo.CurrentCulture, Properties.ExceptionResources.CompareToFailedException_Reason, reason),
                    this, other, source);
            }
            // The source side decides which comparison becomes left: this is left when the source
            // is Left.
            var (leftComparison, rightComparison) = source == Side.Left ? ((IAutosarObjectComparison)this, other) : (other, this);
            return new PartialComparison((IAutosarRootComparison)GetRoot(), leftComparison, rightComparison);
        }
        #endregion
        #region ClearAlignment

        /// <inheritdoc/>
        protected override void CheckClearAlignment()
        {
            base.CheckClearAlignment();
            if (ShadowAlignment is not null)
            {
                throw new AlignWithFailedException(Properties.ExceptionResources.AlignWithFailedException_CannotClearAlignmentOfShadowAligned, this, null, null);
            }
        }
        #endregion
        #region Shadow Alignment

        /// <inheritdoc/>
        public override bool IsInShadowAlignment(out IShadowAlignment? outShadowAlignment)
        {
            if (ShadowAlignment is not null)
            {
                outShadowAlignment = ShadowAlignment;
                return true;
            }
            return base.IsInShadowAlignment(out outShadowAlignment);
        }

        /// <inheritdoc/>
        public override bool IsShadowAlignmentSource => ShadowAlignment is not null;

        /// <inheritdoc/>
        public bool MayShadowAlign(out string? reason)
        {
            if (!IsOrphan)
            {
                reason = Properties.Resources.CannotShadowAlignReason_SourceElementNotOrphan;
                return false;
            }
            if (GetRoot().IsOrphan)
            {
                reason = Properties.Resources.CannotShadowAlignReason_OnlyOneSideLoaded;
                return false;
            }
            if (IsInShadowAlignment(out _))
            {
                reason = Properties.Resources.CannotShadowAlignReason_SourceElementPartOfAlignedSubtree;
                return false;
            }
            if (GetRoot() is IPartialComparison)
            {
                reason = Properties.Resources.CannotShadowAlignReason_InPartialComparison;
                return false;
            }
            if (Descendants.Any(d => d.IsShadowAlignmentSource))
            {
                reason = Properties.Resources.CannotShadowAlignReason_CannotNest;
                return false;
            }

            reason = null;
            return true;
        }

        /// <inheritdoc/>
        public bool CanShadowAlignWith(IAutosarObjectComparison other, out string? reason)
        {
            if (other is null)
            {
                throw new ArgumentNullException(nameof(other));
            }

            if (!MayShadowAlign(out reason))
            {
                return false;
            }

            if (!other.IsOrphan)
            {
                reason = Properties.Resources.CannotShadowAlignReason_TargetElementNotOrphan;
                return false;
            }

            // Note: The other orphan might be in a collection. We even allow for orphans in different collections to
            // be shadow-aligned.
            if (Result == other.Result)
            {
                reason = Properties.Resources.CannotShadowAlignReason_ElementsAreOrphansOnSameSide;
                return false;
            }

            if (other.IsInShadowAlignment(out _))
            {
                reason = Properties.Resources.CannotShadowAlignReason_TargetElementPartOfAlignedSubtree;
                return false;
            }
            if (ComparisonType != ((Comparison)other).ComparisonType)
            {
                reason = Properties.Resources.CannotShadowAlignReason_ElementsAreNotOfSameType;
                return false;
            }

            // The type is read from whichever side holds the real object.
            var ownType = Result == ComparisonResult.OnlyLeft ? LeftType : RightType;
            var otherType = other.Result == ComparisonResult.OnlyLeft ? other.LeftType : other.RightType;
            if (ownType != otherType)
            {
                reason = string.Format(CultureInfo.CurrentCulture, Properties.Resources.CannotShadowAlignReason_AutosarObjectsAreNotOfSameType, ownType, otherType);
                return false;
            }

            if (GetRoot() != ((Comparison)other).GetRoot())
            {
                reason = Properties.Resources.CannotShadowAlignReason_DifferentComparisonSessions;
                return false;
            }

            // Siblings under one parent should be aligned normally rather than shadow-aligned.
            if (Parent == other.Parent)
            {
                reason = Properties.Resources.CannotShadowAlignReason_SameParent;
                return false;
            }

            if (other.Descendants.Any(d => d.IsShadowAlignmentSource))
            {
                reason = Properties.Resources.CannotShadowAlignReason_CannotNest;
                return false;
            }

            reason = null;
            return true;
        }

        /// <inheritdoc/>
        public IShadowAlignment ShadowAlignWith(IAutosarObjectComparison other)
        {
            CheckIsAlive();
            (other as AutosarObjectComparison)?.CheckIsAlive();
            if (!CanShadowAlignWith(other, out var reason))
            {
                throw new ShadowAlignWithFailedException(
                    string.Format(CultureInfo.CurrentCulture, Properties.ExceptionResources.ShadowAlignWithFailed_Reason, reason),
                    this, other);
            }

            // The undo command is added before any change.
            GetRoot().UndoStack?.Add(new UndoRedoShadowAlignWithCommand(GetRoot(), this, other));
            var otherImpl = (AutosarObjectComparison)other;
            var alignment = new ShadowAlignment(this, otherImpl);
            // Collection items get a one-sided alignment entry so the collection keeps them in
            // place.
            if (alignment.LeftSource.IsCollectionElement)
            {
                ((AutosarObjectCollectionComparison)alignment.LeftSource.Parent!).AddAlignmentInternal(alignment.LeftSource.LeftAutosarObject, null, Side.Left);
            }
            if (alignment.RightSource.IsCollectionElement)
            {
                ((AutosarObjectCollectionComparison)alignment.RightSource.Parent!).AddAlignmentInternal(alignment.RightSource.RightAutosarObject, null, Side.Right);
            }
            // Both comparisons must have ShadowAlignment set before the values are injected,
            // because InjectShadowValue throws without it.
            ShadowAlignment = alignment;
            otherImpl.ShadowAlignment = alignment;
            // Each source gets the other source's real object on its empty side; the parents then
            // refresh their results.
            alignment.LeftSource.InjectShadowValue(Side.Right, alignment.RightSource.RightAutosarObject);
            alignment.RightSource.InjectShadowValue(Side.Left, alignment.LeftSource.LeftAutosarObject);
            alignment.LeftSource.Parent.RefreshAfterChildChanged();
            alignment.RightSource.Parent.RefreshAfterChildChanged();
            return alignment;
        }

        /// <inheritdoc/>
        public void InjectShadowValue(Side shadowSide, IAutosarObject? value)
        {
            if (ShadowAlignment is null)
            {
                throw new InvalidOperationException("There is no alignment.");
            }
            if (shadowSide == Side.Left)
            {
                LeftValue = value;
            }
            else
            {
                RightValue = value;
            }
        }

        /// <inheritdoc/>
        public void RemoveShadowValue(Side shadowSide)
        {
            if (ShadowAlignment is null)
            {
                throw new InvalidOperationException("There is no alignment.");
            }
            if (shadowSide == Side.Left)
            {
                LeftValue = null;
            }
            else
            {
                RightValue = null;
            }
        }

        /// <inheritdoc/>
        public void ShadowAlignmentClosed()
        {
            IsAlignedFrom = null;
        }

        internal override ItemType ToReportItem()
        {
            var item = base.ToReportItem();
            if (ShadowAlignment is not null)
            {
                // In the report the shadow side is blanked, so the item appears as the orphan it
                // really is.
                if (ShadowAlignment.SideOf(this).Invert() == Side.Left)
                {
                    item.Result = ItemResultType.RightOrphan;
                    item.LeftName = null;
                    item.LeftValue = null;
                    item.LeftProperty = null;
                    item.LeftIndexSpecified = false;
                }
                else
                {
                    item.Result = ItemResultType.LeftOrphan;
                    item.RightName = null;
                    item.RightValue = null;
                    item.RightProperty = null;
                    item.RightIndexSpecified = false;
                }
            }
            return item;
        }

        #endregion

        /// <inheritdoc />
        public override ComparisonType ComparisonType => ComparisonType.AutosarObject;

        /// <summary>
        /// Either side may be null; this relies on the IsReferrableNamed extension returning false
        /// for a null object rather than throwing.
        /// </summary>
        private bool IsReferrableNamed(string name) => LeftAutosarObject.IsReferrableNamed(name) || RightAutosarObject.IsReferrableNamed(name);

        private bool IsReferrable() => LeftAutosarObject is IAutosarReferrableObject || RightAutosarObject is IAutosarReferrableObject;

        /// <summary>
        /// Yields the left path, then the right path only if it differs. Two referrable sides with
        /// equal element paths yield one entry; no referrable side yields nothing.
        /// </summary>
        internal IEnumerable<string> GetAutosarPaths()
        {
            string? leftPath = null;
            if (LeftAutosarObject is IAutosarReferrableObject leftReferrable)
            {
                leftPath = leftReferrable.ElementPath;
                yield return leftPath;
            }

            if (RightAutosarObject is IAutosarReferrableObject rightReferrable)
            {
                // do not yield duplicate values
                if (leftPath == null || rightReferrable.ElementPath != leftPath)
                {
                    yield return rightReferrable.ElementPath;
                }
            }
        }

        internal IEnumerable<AutosarObjectComparison> GetReferrableChildren(bool multilevel)
        {
            foreach (var child in Children.OfType<AutosarObjectComparison>())
            {
                if (child.IsReferrable())
                {
                    yield return child;
                }
            }

            // Collection comparisons are transparent here: their items count as direct children of
            // this comparison.
            foreach (var child in Children.OfType<IAutosarObjectCollectionComparison>().SelectMany(c => c.Children.OfType<AutosarObjectComparison>()))
            {
                if (child.IsReferrable())
                {
                    yield return child;
                }
            }

            // Recursion passes false, so the search goes at most one non-referrable level deep. A
            // referrable child itself is never descended into.
            if (multilevel)
            {
                foreach (var child in Children.OfType<AutosarObjectComparison>().Where(c => !c.IsReferrable()))
                {
                    foreach (var childOfChild in child.GetReferrableChildren(false))
                    {
                        yield return childOfChild;
                    }
                }

                foreach (var child in Children.OfType<IAutosarObjectCollectionComparison>().SelectMany(c => c.Children.OfType<AutosarObjectComparison>().Where(cc => !cc.IsReferrable())))
                {
                    foreach (var childOfChild in child.GetReferrableChildren(false))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first referrable child, direct or one level below a non-referrable child or
        /// collection item, whose left or right object is referrable under the given name, or null
        /// when none matches. Direct children are searched before nested ones, so a direct match
        /// wins over a nested one with the same name.
        /// </summary>
        public AutosarObjectComparison? TryFindChildForName(string name)
        {
            // In order to resolve pathNameRefernces in DDS Files, we need to look for the directly nested Property not only the direct decendet,
            // which is becaus of these properties all ComparisonChildren are referrable.
            // because of the comparison insert strategy we will have maximal one nesting of nonreferrable objects
            foreach (var child in GetReferrableChildren(true))
            {
                if (child.IsReferrableNamed(name))
                {
                    return child;
                }
            }

            return null;
        }

        /// <inheritdoc />
        public override string? LeftNameDisplayInfo => GetNameDisplayInfo(LeftAutosarObject);

        /// <inheritdoc />
        public override string? RightNameDisplayInfo => GetNameDisplayInfo(RightAutosarObject);

        /// <inheritdoc />
        public override string? LeftValueStringDisplayInfo => GetValueStringDisplayInfo(LeftAutosarObject);

        /// <inheritdoc />
        public override string? RightValueStringDisplayInfo => GetValueStringDisplayInfo(RightAutosarObject);

        private static string? GetNameDisplayInfo(IAutosarObject? obj)
        {
            switch (obj)
            {
                case IEcucParameterValue paramVal:
                    return GetReferenceTargetName(paramVal.DefinitionRef);
                case IEcucAbstractReferenceValue refVal:
                    return GetReferenceTargetName(refVal.DefinitionRef);
                case IInstantiationDataDefProps instance:
                    // Parameter instance wins over variable instance; the arrow prefix is dropped
                    // for name display.
                    if (instance.ParameterInstance is not null)
                    {
                        return TrimRefPrefix(GetValueStringDisplayInfo(instance.ParameterInstance));
                    }
                    if (instance.VariableInstance is not null)
                    {
                        return TrimRefPrefix(GetValueStringDisplayInfo(instance.VariableInstance));
                    }
                    return null;
                default:
                    return null;
            }
        }

        private static string? GetValueStringDisplayInfo(IAutosarObject? obj)
        {
            switch (obj)
            {
                case IEcucContainerValue container:
                    return GetReferenceTargetName(container.DefinitionRef);
                case IEcucParameterValue paramVal:
                    // Only textual and numerical parameter values have display text; other
                    // parameter kinds give null.
                    return paramVal switch
                    {
                        IEcucTextualParamValue textVal => textVal.Value?.Value ?? null,
                        IEcucNumericalParamValue numVal => ConcatenateMixedContent(numVal.Value?.MixedContentItems),
                        _ => null,
                    };
                case IEcucAbstractReferenceValue refVal:
                    return refVal switch
                    {
                        IEcucReferenceValue reference => GetReferenceDisplayInfo(reference.ValueRef),
                        IEcucInstanceReferenceValue instanceVal => GetReferenceDisplayInfo(instanceVal.ValueIref?.TargetRef),
                        _ => null,
                    };
                case INumericalValueObject numeric:
                    return numeric.Value;
                case INumericalValueVariationPoint numericvp:
                    return ConcatenateMixedContent(numericvp.MixedContentItems);
                case IBooleanObject boolValue:
                    return boolValue.Value;
                case IBooleanValueVariationPoint boolvp:
                    return ConcatenateMixedContent(boolvp.MixedContentItems);
                case IFloatObject floatValue:
                    return floatValue.Value.ToString(CultureInfo.CurrentCulture);
                case IFloatValueVariationPoint floatvp:
                    return ConcatenateMixedContent(floatvp.MixedContentItems);
                case IIntegerObject integerValue:
                    return integerValue.Value;
                case IIntegerValueVariationPoint integervp:
                    return ConcatenateMixedContent(integervp.MixedContentItems);
                case ILimitValue limitValue:
                    if (limitValue.Value is null)
                    {
                        return null;
                    }
                    // Example: value "5" with interval type Open gives "5, Open".
                    return limitValue.HasIntervalType ? $"{limitValue.Value}, {limitValue.IntervalType}" : limitValue.Value;
                case ILimit limit:
                    var limitStr = ConcatenateMixedContent(limit.MixedContentItems);
                    if (limitStr is null)
                    {
                        return null;
                    }
                    return limit.HasIntervalType ? $"{limitStr}, {limit.IntervalType}" : limitStr;
                case IVerbatimString verbatimString:
                    return verbatimString.Value;
                case IStringObject stringValue:
                    return stringValue.Value;
                case IIdentifier identifierValue:
                    return identifierValue.Value;
                case ICIdentifier cIdentifierValue:
                    return cIdentifierValue.Value;
                case IAutosarParameterRef paramRef:
                    if (paramRef.AutosarParameterIref is not null)
                    {
                        return GetValueStringDisplayInfo(paramRef.AutosarParameterIref);
                    }
                    return GetReferenceDisplayInfo(paramRef.LocalParameterRef);
                case IAutosarVariableRef variableRef:
                    if (variableRef.AutosarVariableIref is not null)
                    {
                        return GetValueStringDisplayInfo(variableRef.AutosarVariableIref);
                    }
                    if (variableRef.AutosarVariableInImplDatatype is not null)
                    {
                        return GetValueStringDisplayInfo(variableRef.AutosarVariableInImplDatatype);
                    }
                    return GetReferenceDisplayInfo(variableRef.LocalVariableRef);
                case IParameterInAtomicSwcTypeInstanceRef paramInSwcRef:
                    IEnumerable<IAutosarObjectRef?> paramInSwcParts()
                    {
                        yield return paramInSwcRef.PortPrototypeRef;
                        yield return paramInSwcRef.RootParameterDataPrototypeRef;
                        foreach (var dataPrototypeRef in paramInSwcRef.ContextDataPrototypeRefs)
                        {
                            yield return dataPrototypeRef;
                        }
                        yield return paramInSwcRef.TargetDataPrototypeRef;
                    }
                    return GetInstanceReferenceDisplayInfo(paramInSwcParts());
                case IVariableInAtomicSwcTypeInstanceRef variableInSwcRef:
                    IEnumerable<IAutosarObjectRef?> varInSwcParts()
                    {
                        yield return variableInSwcRef.PortPrototypeRef;
                        yield return variableInSwcRef.RootVariableDataPrototypeRef;
                        foreach (var dataPrototypeRef in variableInSwcRef.ContextDataPrototypeRefs)
                        {
                            yield return dataPrototypeRef;
                        }
                        yield return variableInSwcRef.TargetDataPrototypeRef;
                    }
                    return GetInstanceReferenceDisplayInfo(varInSwcParts());
                case GalroDorVariableInImplementationDataInstanceRef variableInIdtRef:
                    IEnumerable<IAutosarObjectRef?> varInIdtParts()
                    {
                        yield return variableInIdtRef.PortPrototypeRef;
                        yield return variableInIdtRef.RootVariableDataPrototypeRef;
                        foreach (var dataPrototypeRef in variableInIdtRef.ContextDataPrototypeRefs)
                        {
                            yield return dataPrototypeRef;
                        }
                        yield return variableInIdtRef.TargetDataPrototypeRef;
                    }
                    return GetInstanceReferenceDisplayInfo(varInIdtParts());
                default:
                    return null;
            }
        }

        /// <summary>
        /// Represents a string which is concatenated from the items of <see cref="IMixedStringObject"/>.
        /// </summary>
        private static string? ConcatenateMixedContent(System.Collections.IEnumerable? mixedContentItems)
        {
            string? retVal = null;
            // A null list gives null, not an empty string. Unknown items are kept visible as
            // "[unknown:…]".
            foreach (var item in mixedContentItems ?? Enumerable.Empty<object>())
            {
                switch (item)
                {
                    case IStringObject strItem:
                        retVal += strItem.Value;
                        break;
                    case IAutosarObjectRef objRef:
                        retVal += $"[ref:{objRef.TargetPath}]";
                        break;
                    default:
                        retVal += $"[unknown:{item}]";
                        break;
                }
            }
            return retVal;
        }

        private static string? GetReferenceTargetName(IAutosarObjectRef? objRef)
        {
            if (objRef is null)
            {
                return null;
            }
            var targetDefPath = objRef.TargetPath;
            if (targetDefPath is null)
            {
                return null;
            }
            // Example: "/Pkg/Mod/Param" gives "Param". A path ending in '/' gives an empty string.
            return targetDefPath.Split('/').Last();
        }

        /// <summary>
        /// The prefix used when displaying information about abstract references in the UI.
        /// </summary>
        private const string RefPrefix = "→ ";

        /// <summary>
        /// The prefix always used when displaying named references in the UI.
        /// </summary>
        private static readonly char[] RefPrefixChars = RefPrefix.ToCharArray();

        protected static string? GetReferenceDisplayInfo(IAutosarObjectRef? objRef)
        {
            var targetName = GetReferenceTargetName(objRef);
            return targetName is not null ? RefPrefix + targetName : null;
        }

        private static string? GetInstanceReferenceDisplayInfo(IEnumerable<IAutosarObjectRef?> parts)
        {
            // References without a target path are skipped. Example: Port and Target refs give "→
            // Port.Target". If all are missing the result is null.
            var displayParts = parts.Select(GetReferenceTargetName).Where(part => part is not null);
            var display = string.Join(".", displayParts);
            return !string.IsNullOrEmpty(display) ? RefPrefix + display : null;
        }

        private static string? TrimRefPrefix(string? refString)
        {
            // TrimStart removes any run of the prefix's characters, arrow or space, not just one
            // exact prefix.
            return refString?.TrimStart(RefPrefixChars);
        }

        /// <inheritdoc />
        protected override void UpdateDisplayInfo()
        {
            OnPropertyChanged(nameof(LeftNameDisplayInfo));
            OnPropertyChanged(nameof(RightNameDisplayInfo));
            OnPropertyChanged(nameof(LeftValueStringDisplayInfo));
            OnPropertyChanged(nameof(RightValueStringDisplayInfo));
            base.UpdateDisplayInfo();
        }

        /// <summary>
        /// The <see cref="ChildrenUpdater"/> to be used when updating the children collection.
        /// </summary>
        protected static ObservableCollectionUpdater<IComparison, Comparison> ChildrenUpdater = new(
             (x, y) => ((Comparison)x).IsMatchInProperty(y),
             c => c,
             (item, updateItem) => ((Comparison)item).UpdateFrom(updateItem));
    }
}
