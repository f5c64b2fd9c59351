/*
 * Models one node in a tree that compares a left and a right value side by side, with a parent
 * link, a child collection, and results that roll up from children to ancestors. A node is
 * constructed first; Initialize then takes an ID from a provider shared by the whole tree, builds
 * the children and computes the node's state, and only after that are change notifications between
 * dependent properties switched on. User actions (ignore, align, clear alignment, transfer) push
 * redo and undo commands onto the root's undo stack when one exists, then change the tree and
 * mirror the change onto a shadow alignment partner where one applies. Derived classes supply the
 * value strings and the snapshot and transfer steps. This class handles paths, navigation, the
 * checks for aligning and transferring, and export to report items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

using torneTec.AutosarCompare.Components.Comparator.Comparisons.Continuation;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// Each pair names a source property and a property computed from it, forming chains such as
    /// LeftValue to LeftValueString to LeftValueStringAndDisplayInfo. These links are off while the
    /// constructor runs and are switched on at the end of Initialize.
    /// </summary>
    [PropertyDependency("LeftValue", "LeftValueString")]
    [PropertyDependency("RightValue", "RightValueString")]
    [PropertyDependency("LeftProperty", "LeftName")]
    [PropertyDependency("RightProperty", "RightName")]
    [PropertyDependency("LeftIndex", "LeftName")]
    [PropertyDependency("RightIndex", "RightName")]
    [PropertyDependency("LeftName", "LeftNameAndDisplayInfo")]
    [PropertyDependency("RightName", "RightNameAndDisplayInfo")]
    [PropertyDependency("LeftNameDisplayInfo", "LeftNameAndDisplayInfo")]
    [PropertyDependency("RightNameDisplayInfo", "RightNameAndDisplayInfo")]
    [PropertyDependency("LeftValueString", "LeftValueStringAndDisplayInfo")]
    [PropertyDependency("RightValueString", "RightValueStringAndDisplayInfo")]
    [PropertyDependency("LeftValueStringDisplayInfo", "LeftValueStringAndDisplayInfo")]
    [PropertyDependency("RightValueStringDisplayInfo", "RightValueStringAndDisplayInfo")]
    internal abstract class Comparison : NotifyPropertyChanged, IComparison, ILinkableComparison
    {
        /// <summary>
        /// Rolled-up state of this node. UpdateChildrenDifferent moves it between Equal and
        /// ChildrenDifferent; Swap exchanges OnlyLeft and OnlyRight.
        /// </summary>
        private ComparisonResult result;
        private bool ignore;
        /// <summary>
        /// Self when this node's own property is a minor-difference property, Below when an
        /// ancestor's is, Above when every differing child is minor, otherwise Not.
        /// </summary>
        private MinorDifferenceKind minorDifferenceResult;
        private object leftValue;
        private object rightValue;
        private string leftProperty;
        private string rightProperty;
        /// <summary>
        /// Position in the parent collection on each side; null when this node has no element on
        /// that side or is not a collection element.
        /// </summary>
        private int? rightIndex;
        private int? leftIndex;
        /// <summary>
        /// Non-null only for a manually aligned element, and records which side drove the
        /// alignment; IsMatchInCollection and CheckClearAlignment depend on it.
        /// </summary>
        private Side? isAlignedFrom;
        /// <summary>
        /// Cache for CreateLinkId, so a node hands out the same Guid on every call.
        /// </summary>
        private Guid? linkId;
        /// <summary>
        /// Only this node's own flag; the public IsAlive also requires every ancestor to be alive.
        /// </summary>
        private bool isAlive;
        /// <summary>
        /// Only this node's own flag; the public InDeepRefresh is also true while any ancestor is
        /// in a deep refresh.
        /// </summary>
        private bool inDeepRefresh;

        /// <summary>
        /// Path segment used for a side where the element is missing or has an empty name.
        /// </summary>
        private const string emptyElementDisplayString = "-";
        /// <summary>
        /// Used both to join path segments in GetPath and to split them in GetChildByPath, so a
        /// name that contains it is split into two segments when looked up by path.
        /// </summary>
        private const string pathSeperatorDisplayString = "/";

        public abstract ComparisonType ComparisonType { get; }
        /// <summary>
        /// Created by the root and handed down by the constructor, so IDs are unique across one
        /// tree.
        /// </summary>
        private IDProvider IDProvider { get; }
        /// <summary>
        /// Taken from the parent at construction and replaced for a whole subtree by
        /// ReplaceMinorDiffConfig. It must be non-null by the time Initialize reads it through
        /// IsMinorDifferenceRoot.
        /// </summary>
        protected internal MinorDiffConfig MinorDiffConfig { get; protected set; }

        /// <summary>
        /// When set, CanTransfer and CanTransferFrom skip their refusal of Equal results.
        /// </summary>
        internal bool IgnoreResultInCanTransfer { get; set; }

        /// <summary>
        /// When set, TransferInternal does everything except pass its report to the root.
        /// </summary>
        internal bool SuppressReportTransfer { get; set; }


        /// <summary>
        /// Zero until Initialize assigns it.
        /// </summary>
        public uint ID { get; private set; }

        /// <summary>
        /// True when the element exists on only one side.
        /// </summary>
        public bool IsOrphan => Result == ComparisonResult.OnlyLeft || Result == ComparisonResult.OnlyRight;

        public ComparisonResult Result
        {
            get => result;
            protected set
            {
                // Notification is raised only on a real change, so repeated roll-up passes that
                // reach the same result stay silent.
                if (value == result) return;

                result = value;
                OnPropertyChanged(nameof(Result));
            }
        }

        /// <summary>
        /// Setting the value records an undo command holding the old and new values before changing
        /// anything. It then mirrors the change onto the shadow partner when this node lies inside
        /// a shadow alignment but is not its source. The mirror goes through SetIgnoreImpl, so only
        /// one undo command is recorded for both nodes.
        /// </summary>
        public bool Ignore
        {
            get => ignore;
            set
            {
                if (value == ignore) return;

                var root = GetRoot();
                root.UndoStack?.Add(new UndoRedoIgnoreCommand(root, this, ignore, value));

                SetIgnoreImpl(value);

                if (IsInShadowAlignment(out var shadowAlignment) && !IsShadowAlignmentSource)
                {
                    var shadowComparison = (Comparison)shadowAlignment.FindPartner(this);
                    shadowComparison.SetIgnoreImpl(value);
                }
            }
        }

        /// <summary>
        /// Sets the flag and notifies, without recording undo commands or touching a shadow
        /// partner.
        /// </summary>
        private void SetIgnoreImpl(bool value)
        {
            ignore = value;
            OnPropertyChanged(nameof(Ignore));
        }

        /// <summary>
        /// Restores the flag from a snapshot without recording undo commands or mirroring to a
        /// shadow partner, and stays silent when the value is unchanged.
        /// </summary>
        public void SetIgnoreFromSnapshot(bool value)
        {
            if (value == ignore) return;
            SetIgnoreImpl(value);
        }

        /// <summary>
        /// Raises IsMinorDifference rather than its own name, because the kind itself is protected
        /// and only the boolean is public.
        /// </summary>
        protected MinorDifferenceKind MinorDifferenceResult
        {
            get => minorDifferenceResult;
            set
            {
                if (value == minorDifferenceResult) return;

                minorDifferenceResult = value;
                OnPropertyChanged(nameof(IsMinorDifference));
            }
        }

        public bool IsMinorDifference => MinorDifferenceResult != MinorDifferenceKind.Not;

        /// <summary>
        /// The left property name is preferred and the right one is used for right-only nodes; the
        /// config decides whether that name marks a minor difference.
        /// </summary>
        protected bool IsMinorDifferenceRoot => MinorDiffConfig.IsMinorDiffProperty(LeftProperty ?? RightProperty);

        /// <summary>
        /// Walks every ancestor up to the root; a single minor-difference ancestor is enough.
        /// </summary>
        protected bool IsBelowMinorDifferenceRoot => Ancestors.Any(a => ((Comparison)a).IsMinorDifferenceRoot);

        public string LeftName => GetLeftName();
        public string RightName => GetRightName();

        public string LeftValueString => GetLeftValueString();
        public string RightValueString => GetRightValueString();

        protected abstract string GetLeftValueString();
        protected abstract string GetRightValueString();

        /// <summary>
        /// The value setters notify even when the value is unchanged; UpdateFrom and
        /// UpdateValuesFrom compare first to avoid needless notifications.
        /// </summary>
        public object LeftValue
        {
            get => leftValue;
            protected set
            {
                leftValue = value;
                OnPropertyChanged(nameof(LeftValue));
            }
        }

        public object RightValue
        {
            get => rightValue;
            protected set
            {
                rightValue = value;
                OnPropertyChanged(nameof(RightValue));
            }
        }

        public string LeftProperty
        {
            get => leftProperty;
            protected set
            {
                leftProperty = value;
                OnPropertyChanged(nameof(LeftProperty));
            }
        }

        public string RightProperty
        {
            get => rightProperty;
            protected set
            {
                rightProperty = value;
                OnPropertyChanged(nameof(RightProperty));
            }
        }

        public int? RightIndex
        {
            get => rightIndex;
            protected set
            {
                rightIndex = value;
                OnPropertyChanged(nameof(RightIndex));
            }
        }

        public int? LeftIndex
        {
            get => leftIndex;
            protected set
            {
                leftIndex = value;
                OnPropertyChanged(nameof(LeftIndex));
            }
        }

        public Side? IsAlignedFrom
        {
            get => isAlignedFrom;
            protected set
            {
                isAlignedFrom = value;
                OnPropertyChanged(nameof(IsAlignedFrom));
            }
        }

        /// <summary>
        /// Used once a manual alignment no longer applies; this turns IsMatchInCollection and
        /// CheckClearAlignment back to unaligned behaviour.
        /// </summary>
        public void ClearIsAlignedFrom()
        {
            IsAlignedFrom = null;
        }

        public virtual bool IsCollection => false;

        /// <summary>
        /// A node counts as a collection element only through its parent's type, not through
        /// whether it has indices.
        /// </summary>
        public bool IsCollectionElement => Parent is ICollectionComparison;

        /// <summary>
        /// Fixed at construction; the root has none.
        /// </summary>
        public Comparison Parent { get; }
        IComparison? IComparison.Parent => Parent;

        /// <summary>
        /// Null until Initialize creates it through CreateChildCollection.
        /// </summary>
        public ChildCollection Children { get; private set; }
        IChildCollection IComparison.Children => Children;

        /// <summary>
        /// A node stops being alive as soon as it or any ancestor is marked dead; CheckIsAlive
        /// relies on this to reject calls on nodes cut out of the tree.
        /// </summary>
        public bool IsAlive
        {
            get => isAlive && (Parent == null || Parent.IsAlive);
            internal set => isAlive = value;
        }

        /// <summary>
        /// Inherited downward, so every descendant reports true while an ancestor runs DeepRefresh;
        /// UpdateValuesFrom uses this to force a refresh.
        /// </summary>
        public bool InDeepRefresh
        {
            get => inDeepRefresh || (Parent?.InDeepRefresh ?? false);
            private set => inDeepRefresh = value;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Builds the path from this node up to the root by inserting at the front. For example,
        /// "[2]" under "Elements" under "Pkg" gives "[2]", then "/[2]", "Elements/[2]",
        /// "/Elements/[2]" and finally "Pkg/Elements/[2]". The root's own name is included.
        /// </summary>
        private string GetPath(Action<IComparison, StringBuilder> nameResolver)
        {
            var buffer = new StringBuilder();

            nameResolver(this, buffer);

            for (var comparison = Parent; comparison != null; comparison = comparison.Parent)
            {
                buffer.Insert(0, pathSeperatorDisplayString);
                nameResolver(comparison, buffer);
            }

            return buffer.ToString();
        }

        public string LeftPath => GetPath(GetLeftNameForPath);
        /// <summary>
        /// Puts a "-" in place of the name when the element is absent on the left or has no left
        /// name. A right-only element under "Pkg/Elements" therefore has the left path
        /// "Pkg/Elements/-".
        /// </summary>
        private void GetLeftNameForPath(IComparison comparison, StringBuilder buffer)
        {
            if (comparison.Result == ComparisonResult.OnlyRight ||
                string.IsNullOrEmpty(comparison.LeftName))
            {
                buffer.Insert(0, emptyElementDisplayString);
                return;
            }

            buffer.Insert(0, comparison.LeftName);
        }

        public string RightPath => GetPath(GetRightNameForPath);
        /// <summary>
        /// Mirror of the left version: left-only or unnamed elements show as "-".
        /// </summary>
        private void GetRightNameForPath(IComparison comparison, StringBuilder buffer)
        {
            if (comparison.Result == ComparisonResult.OnlyLeft ||
                string.IsNullOrEmpty(comparison.RightName))
            {
                buffer.Insert(0, emptyElementDisplayString);
                return;
            }

            buffer.Insert(0, comparison.RightName);
        }

        /// <summary>
        /// Both paths joined by "||"; this also serves as the link display name.
        /// </summary>
        public string BothPaths => $"{LeftPath}||{RightPath}";

        /// <summary>
        /// Only stores the initial state; IDs, children, minor-difference state and the result are
        /// set later by Initialize, which the creator must call.
        /// </summary>
        protected Comparison(Comparison? parent,
                             string? leftProperty, string? rightProperty,
                             object? leftValue, object? rightValue,
                             int? leftIndex, int? rightIndex,
                             Side? alignedFrom)
        {
            // Dependency notifications stay off while the setters below run, so no computed
            // property is raised before the node is set up.
            PropertyDependenciesActive = false;

            // A root creates a fresh provider and every descendant shares its parent's.
            IDProvider = parent?.IDProvider ?? new IDProvider();
            MinorDiffConfig = parent?.MinorDiffConfig;

            Parent = parent;

            LeftProperty = leftProperty;
            RightProperty = rightProperty;

            LeftValue = leftValue;
            RightValue = rightValue;

            LeftIndex = leftIndex;
            RightIndex = rightIndex;

            IsAlignedFrom = alignedFrom;
        }

        /// <summary>
        /// Runs at most once and throws on a second call. The order matters: the ID is assigned
        /// first and the child collection is created before anything reads Children, and
        /// InitializeDerived runs before Refresh so that whatever it sets up exists when Refresh
        /// evaluates the node. Notifications are switched on only at the end.
        /// </summary>
        internal void Initialize()
        {
            if (IsInitialized) throw new InvalidOperationException("Comparison has already been initialized.");

            ID = IDProvider.Next();

            Children = CreateChildCollection();

            InitializeIsMinorDifference();

            InitializeDerived();
            Refresh();

            PropertyDependenciesActive = true;

            IsInitialized = true;
        }

        /// <summary>
        /// Override point for collection types that need a specialised child collection.
        /// </summary>
        protected virtual ChildCollection CreateChildCollection() => new();

        protected virtual void InitializeDerived()
        {
        }

        /// <summary>
        /// Two nodes match as properties when they have the same type and the same property name,
        /// left name preferred, so a left-only and a right-only node with the same property name
        /// still match.
        /// </summary>
        public virtual bool IsMatchInProperty(Comparison other)
        {
            if (ComparisonType == other.ComparisonType)
                return (LeftProperty ?? RightProperty) == (other.LeftProperty ?? other.RightProperty);

            return false;
        }

        /// <summary>
        /// Matching in collections uses reference equality because the values are typed as object.
        /// If the other node was aligned from the left, only the left values count, and likewise
        /// for the right. If only this node is manually aligned, nothing matches. Otherwise one
        /// shared non-null value on either side is enough; two null right values do not count as a
        /// match.
        /// </summary>
        public virtual bool IsMatchInCollection(Comparison other)
        {
            if (ComparisonType != other.ComparisonType) return false;

            if (other.IsAlignedFrom == Side.Left) return LeftValue == other.LeftValue;
            if (other.IsAlignedFrom == Side.Right) return RightValue == other.RightValue;

            if (IsAlignedFrom != null) return false;

            return (LeftValue != null && LeftValue == other.LeftValue) ||
                   (RightValue != null && RightValue == other.RightValue);
        }

        /// <summary>
        /// Copies names, indices and alignment from a freshly built node, assigning each field only
        /// when it differs so that unchanged fields raise no notifications. A refresh follows only
        /// when UpdateValuesFrom asks for one.
        /// </summary>
        public virtual void UpdateFrom(Comparison other)
        {
            if (LeftProperty != other.LeftProperty) LeftProperty = other.LeftProperty;
            if (RightProperty != other.RightProperty) RightProperty = other.RightProperty;
            if (LeftIndex != other.LeftIndex) LeftIndex = other.LeftIndex;
            if (RightIndex != other.RightIndex) RightIndex = other.RightIndex;
            if (IsAlignedFrom != other.IsAlignedFrom) IsAlignedFrom = other.IsAlignedFrom;

            if (UpdateValuesFrom(other)) Refresh();
        }

        /// <summary>
        /// Reports true when a value changed, and also for collections and during a deep refresh.
        /// Those two cases force Refresh even with identical values, because a collection's content
        /// or a deep subtree may have changed behind the same value reference.
        /// </summary>
        protected virtual bool UpdateValuesFrom(Comparison other)
        {
            var changed = false;

            if (LeftValue != other.LeftValue)
            {
                LeftValue = other.LeftValue;
                changed = true;
            }

            if (RightValue != other.RightValue)
            {
                RightValue = other.RightValue;
                changed = true;
            }

            return changed || IsCollection || InDeepRefresh;
        }

        /// <summary>
        /// Inside a collection the name is the bracketed index; elsewhere it is the property name.
        /// </summary>
        protected virtual string? GetLeftName()
        {
            if (!IsCollectionElement)
                return GetLeftNameInProperty();
            else
                return GetLeftNameInCollection();
        }

        protected virtual string? GetRightName()
        {
            if (!IsCollectionElement)
                return GetRightNameInProperty();
            else
                return GetRightNameInCollection();
        }

        protected virtual string? GetLeftNameInProperty() => LeftProperty;
        protected virtual string? GetRightNameInProperty() => RightProperty;

        /// <summary>
        /// For example, LeftIndex 3 gives "[3]"; a null index gives null, which the path builders
        /// show as "-".
        /// </summary>
        protected virtual string? GetLeftNameInCollection() => LeftIndex != null
                                                                    ? $"[{LeftIndex}]"
                                                                    : null;

        protected virtual string? GetRightNameInCollection() => RightIndex != null
                                                                     ? $"[{RightIndex}]"
                                                                     : null;

        /// <summary>
        /// Base check only: a node with no value on either side is invalid and throws.
        /// </summary>
        internal virtual void Refresh()
        {
            if (LeftValue == null && RightValue == null)
                throw new InvalidOperationException("Both sides are null.");
        }

        /// <summary>
        /// Refreshes this subtree from the model, then makes the parent recompute its roll-up
        /// result, its minor-difference state up to the root, and its display info.
        /// </summary>
        void IComparison.RefreshFromAutosarModel()
        {
            DeepRefresh();

            Parent?.UpdateChildrenDifferent();
            Parent?.UpdateIsMinorDifference(true);
            Parent?.UpdateDisplayInfo();
        }

        /// <summary>
        /// Nested deep refreshes are rejected, including one started under an ancestor that is
        /// already in deep refresh. The finally block clears the flag even when Refresh throws, so
        /// a failure does not leave the subtree stuck in deep-refresh mode.
        /// </summary>
        internal void DeepRefresh()
        {
            if (InDeepRefresh) throw new InvalidOperationException(
                                        @"Cannot perform deep refresh while already in deep refresh.");

            try
            {
                InDeepRefresh = true;
                Refresh();
            }
            finally
            {
                InDeepRefresh = false;
            }
        }

        /// <summary>
        /// Unlike RefreshFromAutosarModel, this uses plain Refresh, and it updates this node's own
        /// display info rather than the parent's.
        /// </summary>
        internal void RefreshAfterChildChanged()
        {
            Refresh();

            Parent?.UpdateChildrenDifferent();
            Parent?.UpdateIsMinorDifference(true);
            UpdateDisplayInfo();
        }

        /// <summary>
        /// Exchanges every left and right field, flips the alignment side and the orphan results,
        /// then recurses so that the whole subtree is mirrored. Each setter raises its own
        /// notification.
        /// </summary>
        public virtual void Swap()
        {
            var oldLeftValue = LeftValue;
            var oldRightValue = RightValue;

            LeftValue = oldRightValue;
            RightValue = oldLeftValue;

            var oldLeftProperty = LeftProperty;
            var oldRightProperty = RightProperty;

            LeftProperty = oldRightProperty;
            RightProperty = oldLeftProperty;

            var oldLeftIndex = LeftIndex;
            var oldRightIndex = RightIndex;

            LeftIndex = oldRightIndex;
            RightIndex = oldLeftIndex;

            if (IsAlignedFrom == Side.Left) IsAlignedFrom = Side.Right;
            else if (IsAlignedFrom == Side.Right) IsAlignedFrom = Side.Left;

            // Only the one-sided results change meaning when the sides swap; Equal, Different and
            // ChildrenDifferent stay as they are.
            var newResult = Result switch
            {
                ComparisonResult.OnlyLeft => ComparisonResult.OnlyRight,
                ComparisonResult.OnlyRight => ComparisonResult.OnlyLeft,
                _ => Result
            };

            Result = newResult;

            foreach (var childComparison in Children.Cast<Comparison>())
            {
                childComparison.Swap();
            }
        }

        /// <summary>
        /// Keeps Equal and ChildrenDifferent consistent with the children and walks up while a
        /// change occurs. An Equal node becomes ChildrenDifferent when any child is not Equal. A
        /// ChildrenDifferent node becomes Equal when all children are Equal, which is also true
        /// with no children. Different and one-sided results are never changed here, and
        /// propagation stops at the first node that does not change.
        /// </summary>
        internal virtual void UpdateChildrenDifferent()
        {
            if (Result == ComparisonResult.Equal)
            {
                if (Children.Any(c => c.Result != ComparisonResult.Equal))
                {
                    Result = ComparisonResult.ChildrenDifferent;
                    Parent?.UpdateChildrenDifferent();
                    return;
                }
            }

            if (Result == ComparisonResult.ChildrenDifferent)
            {
                if (Children.All(c => c.Result == ComparisonResult.Equal))
                {
                    Result = ComparisonResult.Equal;
                    Parent?.UpdateChildrenDifferent();
                    return;
                }
            }
        }

        /// <summary>
        /// Self and Below come only from the configured property names, so they are fixed per node
        /// until the config changes; Above is left to UpdateIsMinorDifference.
        /// </summary>
        internal void InitializeIsMinorDifference()
        {
            if (IsMinorDifferenceRoot)
            {
                MinorDifferenceResult = MinorDifferenceKind.Self;
            }
            else if (IsBelowMinorDifferenceRoot)
            {
                MinorDifferenceResult = MinorDifferenceKind.Below;
            }
            else
            {
                MinorDifferenceResult = MinorDifferenceKind.Not;
            }
        }

        /// <summary>
        /// Self and Below are kept as they are. Any other node is marked Above only when it is
        /// ChildrenDifferent and every non-Equal child is a minor difference. For example, two
        /// differing children that are both Below give Above, while one Not child gives Not. With
        /// updateAncestors set, the same check runs up to the root.
        /// </summary>
        internal void UpdateIsMinorDifference(bool updateAncestors)
        {
            if (MinorDifferenceResult != MinorDifferenceKind.Self &&
                MinorDifferenceResult != MinorDifferenceKind.Below)
            {
                if (Result == ComparisonResult.ChildrenDifferent)
                {
                    if (Children
                        .Where(c => c.Result != ComparisonResult.Equal)
                        .All(c => c.IsMinorDifference))
                    {
                        MinorDifferenceResult = MinorDifferenceKind.Above;
                    }
                    else
                    {
                        MinorDifferenceResult = MinorDifferenceKind.Not;
                    }
                }
                else
                {
                    MinorDifferenceResult = MinorDifferenceKind.Not;
                }
            }

            if (updateAncestors)
                Parent?.UpdateIsMinorDifference(updateAncestors);
        }

        /// <summary>
        /// The config and Self/Below state are replaced top-down, but Above is recomputed only
        /// after the children have been processed, because it depends on their final state.
        /// </summary>
        internal virtual void ReplaceMinorDiffConfig(MinorDiffConfig newValue)
        {
            MinorDiffConfig = newValue;
            InitializeIsMinorDifference();

            foreach (var child in Children.Cast<Comparison>())
            {
                child.ReplaceMinorDiffConfig(newValue);
            }

            UpdateIsMinorDifference(updateAncestors: false);
        }

        public bool CanAlignWith(Side source, IComparison? other)
        {
            return CanAlignWith(source, other, out _);
        }

        /// <summary>
        /// Checks that depend only on this node: it must sit in a collection, have a value on the
        /// source side, belong to a root loaded on both sides, and contain no shadow alignment
        /// source in its subtree.
        /// </summary>
        public bool MayAlign(Side source, out string? reason)
        {
            if (!IsCollectionElement)
            {
                reason = Resources.CannotAlignReason_OnlyElementsInCollectionCanBeAligned;
                return false;
            }

            if (((IComparison)this).GetValue(source) == null)
            {
                reason = Resources.CannotAlignReason_SourceSideHasNoValue;
                return false;
            }

            if (GetRoot().IsOrphan)
            {
                reason = Resources.CannotAlignReason_OnlyOneSideLoaded;
                return false;
            }

            if (DescendantsAndSelf.Any(o => o.IsShadowAlignmentSource))
            {
                reason = Resources.CannotAlignReason_ContainsShadowAlignment;
                return false;
            }

            reason = null;
            return true;
        }

        /// <summary>
        /// A null other asks to isolate this element from its counterpart. In that case the only
        /// extra refusal is when it is already aligned and already has no value on the target side.
        /// A non-null other must be a different node in the same collection, of the same type, with
        /// a value on the target side, and free of shadow alignment sources.
        /// </summary>
        public bool CanAlignWith(Side source, IComparison? other, out string? reason)
        {
            if (!MayAlign(source, out reason))
                return false;

            if (this == other)
            {
                reason = Resources.CannotAlignReason_ElementsAlreadyAligned;
                return false;
            }

            // The side that receives the alignment, opposite to the source.
            var otherSide = source.Invert();
            if (other != null)
            {
                if (Parent != other.Parent)
                {
                    reason = string.Format(Resources.CannotAlignReason_ElementIsNotInSameCollection,
                                           Parent.GetName(source));
                    return false;
                }

                if (ComparisonType != ((Comparison)other).ComparisonType)
                {
                    reason = Resources.CannotAlignReason_ElementsAreNotOfSameType;
                    return false;
                }

                if (other.GetValue(otherSide) == null)
                {
                    reason = Resources.CannotAlignReason_TargetSideHasNoValue;
                    return false;
                }
            }
            else
            {
                if (IsAlignedFrom != null && this.GetValue(otherSide) == null)
                {
                    reason = Resources.CannotAlignReason_SourceSideAlreadyIsolated;
                    return false;
                }
            }

            if (other != null)
            {
                if (other.DescendantsAndSelf.Any(o => o.IsShadowAlignmentSource))
                {
                    reason = Resources.CannotAlignReason_ContainsShadowAlignment;
                    return false;
                }
            }

            reason = null;
            return true;
        }

        /// <summary>
        /// Both nodes must be alive and the alignment must be allowed, or an exception carrying the
        /// refusal reason is thrown.
        /// </summary>
        public void AlignWith(Side source, IComparison? other)
        {
            CheckIsAlive();
            ((Comparison?)other)?.CheckIsAlive();

            if (!CanAlignWith(source, other, out var failReason))
            {
                throw new AlignWithFailedException(
                    string.Format(ExceptionResources.AlignWithFailedException_Reason, failReason),
                    this, other, source);
            }

            IShadowAlignment? shadowAlignment;

            // If we are in a shadow alignment, both the target... and the shadow alignment partner
            // should be aligned.

            // The shadow alignment source will be aligned with the ordinary procedure.
            // LHS might link to RHS and RHS will always derive from LHS in terms of alignment.
            var needsShadowAlignment = false;
            IComparison? shadowAlckingComparison = null;
            IComparison? shadowAlignmentOther = null;

            // Partners are looked up before this side is aligned, from the shadow alignment as it
            // stands at that moment. A shadow alignment source is aligned by the ordinary path
            // only.
            if (IsInShadowAlignment(out shadowAlignment) && !IsShadowAlignmentSource)
            {
                needsShadowAlignment = true;
                shadowAlckingComparison = shadowAlignment!.FindPartner(this);
                shadowAlignmentOther = other != null
                                            ? shadowAlignment!.FindPartner(other)
                                            : null;
            }

            // Only this call records a redo command; the partner's alignment adds undo commands
            // only, so one redo replays both.
            AlignWithImpl(source, other, addRedoCommand: true);

            // START OF SHADOW ALIGNMENT ALIGMENT

            if (needsShadowAlignment)
            {
                ((Comparison)shadowAlckingComparison!).AlignWithImpl(source, shadowAlignmentOther,
                                                                     addRedoCommand: false);
            }

            // END OF SHADOW ALIGNMENT ALIGMENT
        }

        /// <summary>
        /// The parent is always a collection here because CanAlignWith requires a collection
        /// element. Undo commands snapshot the parent's ignore and alignment state before
        /// AlignChild changes it.
        /// </summary>
        private void AlignWithImpl(Side source, IComparison? other, bool addRedoCommand)
        {
            var parent = (CollectionComparison)Parent!;

            var root = GetRoot();
            if (root.UndoStack != null)
            {
                if (addRedoCommand)
                {
                    root.UndoStack.Add(new RedoAlignWithCommand(root, this, source, other));
                }

                root.UndoStack.Add(new UndoDeepIgnoreChangeCommand(root, parent));
                root.UndoStack.Add(new UndoDeepAlignmentChangeCommand(
                                       root, parent,
                                       new Initializer
                                       {
                                           InitializeImmediately = true
                                       }));
            }

            parent.AlignChild(this, source, other);
        }

        /// <summary>
        /// Follows the same steps as AlignWith: check, find the shadow partner first, clear this
        /// node with a redo command, then clear the partner without one.
        /// </summary>
        public void ClearAlignment()
        {
            CheckIsAlive();
            CheckClearAlignment();

            bool needsShadowAlignment = false;
            IComparison? shadowAlckingComparison = null;

            if (IsInShadowAlignment(out var shadowAlignment) && !IsShadowAlignmentSource)
            {
                needsShadowAlignment = true;
                shadowAlckingComparison = shadowAlignment!.FindPartner(this);
            }

            ClearAlignmentImpl(addRedoCommand: true);

            // START OF SHADOW ALIGNMENT ALIGMENT

            if (needsShadowAlignment)
            {
                ((Comparison)shadowAlckingComparison!).ClearAlignmentImpl(addRedoCommand: false);
            }

            // END OF SHADOW ALIGNMENT ALIGMENT
        }

        /// <summary>
        /// Records the redo command, then undo snapshots of the parent's ignore and alignment
        /// state, before the parent unaligns the child.
        /// </summary>
        private void ClearAlignmentImpl(bool addRedoCommand)
        {
            var parent = (CollectionComparison)Parent!;

            var root = GetRoot();

            if (root.UndoStack != null)
            {
                if (addRedoCommand)
                {
                    root.UndoStack.Add(new RedoClearAlignmentCommand(root, this));
                }

                root.UndoStack.Add(new UndoDeepIgnoreChangeCommand(root, parent));
                root.UndoStack.Add(new UndoDeepAlignmentChangeCommand(root, parent,
                                       new Initializer
                                       {
                                           InitializeImmediately = true
                                       }));
            }

            parent.UnalignChild(this);
        }

        /// <summary>
        /// Only a manually aligned element can have its alignment cleared; anything else throws.
        /// </summary>
        protected virtual void CheckClearAlignment()
        {
            if (IsAlignedFrom == null)
            {
                throw new AlignWithFailedException(
                    ExceptionResources.AlignWithFailedException_NotManuallyAligned,
                    this, null, null);
            }
        }

        /// <summary>
        /// The base only recurses; overriding types do the actual clearing at their level.
        /// </summary>
        public virtual void ClearAlignmentsRecursively()
        {
            foreach (var child in Children)
            {
                ((Comparison)child).ClearAlignmentsRecursively();
            }
        }

        /// <summary>
        /// Shadow alignments are gathered into a set first, so each distinct one is closed exactly
        /// once even when several nodes share it, and Close runs only after the tree walk has
        /// finished.
        /// </summary>
        public void ClearShadowAlignmentsRecursively()
        {
            var shadowAlignments = new HashSet<IShadowAlignment>();

            foreach (var comparison in DescendantsAndSelf.OfType<IAutosarObjectComparison>())
            {
                if (comparison.ShadowAlignment != null)
                    shadowAlignments.Add(comparison.ShadowAlignment!);
            }

            foreach (var shadowAlignment in shadowAlignments)
            {
                shadowAlignment.Close(null);
            }
        }

        /// <summary>
        /// The base asks the parent, so a node counts as inside a shadow alignment when an
        /// overriding ancestor reports one; the root reports none.
        /// </summary>
        public virtual bool IsInShadowAlignment(out IShadowAlignment? shadowAlignment)
        {
            if (Parent == null)
            {
                shadowAlignment = null;
                return false;
            }

            return Parent.IsInShadowAlignment(out shadowAlignment);
        }

        public virtual bool IsShadowAlignmentSource => false;


        public bool CanTransfer() => CanTransfer(out _);
        /// <summary>
        /// A side-independent check. Equal nodes are refused unless IgnoreResultInCanTransfer is
        /// set, and nothing below a partial comparison may change. For nodes that are not shadow
        /// sources, the parent must allow transfer (for collection elements) or must not be
        /// one-sided, and both property names must exist. Ignore on this node or any ancestor
        /// refuses the transfer.
        /// </summary>
        public virtual bool CanTransfer(out string? reason)
        {
            if (!IgnoreResultInCanTransfer && Result == ComparisonResult.Equal)
            {
                reason = Resources.CannotTransferReason_ElementsAlreadyIdentical;
                return false;
            }

            if (Parent is IPartialComparison)
            {
                reason = Resources.CannotTransferReason_ValueBelowPartialComparisonCannotBeChanged;
                return false;
            }

            if (!IsShadowAlignmentSource)
            {
                if (IsCollectionElement)
                {
                    if (!Parent.CanTransfer(out reason))
                        return false;
                }
                else
                {
                    // A null parent gives a null result here, so a root is not refused by this
                    // check.
                    var parentResult = Parent?.Result;
                    if (parentResult == ComparisonResult.OnlyLeft ||
                        parentResult == ComparisonResult.OnlyRight)
                    {
                        reason = Resources.CannotTransferReason_ThereIsNoParentElement;
                        return false;
                    }
                }

                if (LeftProperty == null)
                {
                    reason = string.Format(Resources.CannotTransferReason_PropertyDoesNotExistOnSide,
                                           Side.Left.ToString().ToLower());
                    return false;
                }

                if (RightProperty == null)
                {
                    reason = string.Format(Resources.CannotTransferReason_PropertyDoesNotExistOnSide,
                                           Side.Right.ToString().ToLower());
                    return false;
                }
            }

            // 'Ignore' property just spoils these requirements.
            if (Ignore)
            {
                reason = Resources.CannotTransferReason_Ignored;
                return false;
            }

            if (Ancestors.Any(a => a.Ignore))
            {
                reason = Resources.CannotTransferReason_AncestorIgnored;
                return false;
            }

            reason = null;
            return true;
        }

        public bool CanTransferFrom(Side source) => CanTransferFrom(source, out _);
        /// <summary>
        /// Like CanTransfer but for a given source side, and it also refuses when only one side of
        /// the whole tree is loaded. A missing value on the source side is acceptable unless the
        /// owning element exists only on the target side.
        /// </summary>
        public virtual bool CanTransferFrom(Side source, out string? reason)
        {
            if (!IgnoreResultInCanTransfer && Result == ComparisonResult.Equal)
            {
                reason = Resources.CannotTransferReason_ElementsAlreadyIdentical;
                return false;
            }

            if (Parent is IPartialComparison)
            {
                reason = Resources.CannotTransferReason_ValueBelowPartialComparisonCannotBeChanged;
                return false;
            }

            if (GetRoot().IsOrphan)
            {
                reason = Resources.CannotTransferReason_OnlyOneSideLoaded;
                return false;
            }

            if (!IsShadowAlignmentSource)
            {
                // With no value on the source side, the element's owner must exist on the source
                // side. For a collection element the owner is the grandparent, because the parent
                // is the collection itself.
                if (this.GetValue(source) == null)
                {
                    // Either we have to have a parent that is a delete, i.e. will get its value after deletion,
                    // or...
                    if (IsCollectionElement)
                    {
                        // For example, with source Right and a grandparent that is OnlyLeft, the
                        // owner has no right element, so there is nothing to take the value from.
                        var grandParentResult = Parent?.Parent?.Result;
                        if ((grandParentResult == ComparisonResult.OnlyLeft && source == Side.Right) ||
                            (grandParentResult == ComparisonResult.OnlyRight && source == Side.Left))
                        {
                            reason = string.Format(
                                Resources.CannotTransferReason_ThereIsNoValueAndNoParentElementOnSide,
                                source.ToString().ToLower());
                            return false;
                        }
                    }
                    else
                    {
                        var parentResult = Parent?.Result;
                        if ((parentResult == ComparisonResult.OnlyLeft && source == Side.Right) ||
                            (parentResult == ComparisonResult.OnlyRight && source == Side.Left))
                        {
                            reason = string.Format(
                                Resources.CannotTransferReason_ThereIsNoValueAndNoParentElementOnSide,
                                source.ToString().ToLower());
                            return false;
                        }
                    }
                }

                // ... or at least one ancestor of ours (which is not an orphan comparison) must have a property on
                // the 'other' side (where value will be taken from).
                var otherSide = source.Invert();
                // Walks from this node upward and stops at the first level whose parent already
                // exists on the target side; that level must then have a property name on the
                // target side. For example, with source Left, if the parent's RightValue is
                // non-null but RightProperty here is null, the transfer is refused for "right". If
                // the parent's RightValue is null, the check moves one level up.
                foreach (var item in AncestorsAndSelf)
                {
                    var parent = item.Parent;
                    if (parent != null && parent.GetValue(otherSide) != null)
                    {
                        if (item.GetProperty(otherSide) != null) break;

                        reason = string.Format(Resources.CannotTransferReason_PropertyDoesNotExistOnSide,
                                               otherSide.ToString().ToLower());
                        return false;
                    }
                }
            }

            // 'Ignore' property just spoils these requirements.
            if (Ignore)
            {
                reason = Resources.CannotTransferReason_Ignored;
                return false;
            }

            if (Ancestors.Any(a => a.Ignore))
            {
                reason = Resources.CannotTransferReason_AncestorIgnored;
                return false;
            }

            reason = null;
            return true;
        }

        /// <summary>
        /// Defaults to a deep overwrite.
        /// </summary>
        public ITransferContinuation Transfer(Side source)
        {
            return Transfer(source, TransferDepth.Deep, TransferType.Overwrite);
        }

        /// <summary>
        /// Wraps the protocol and root in a continuation object for the caller.
        /// </summary>
        public ITransferContinuation Transfer(Side source, TransferDepth depth, TransferType type)
        {
            var protocol = TransferInternal(source, depth, type);
            return new TransferContinuation(GetRoot(), protocol, source);
        }

        /// <summary>
        /// Validates, records undo and redo commands, then changes the tree. It reports the target
        /// side as changed and creates missing ancestors first. Snapshots are taken before the
        /// transfer itself, the enclosing collection is refreshed, the deferred undo commands are
        /// initialized, and the shadow partner is synchronised. Only after the report is sent are
        /// failed items raised as an exception, so a partial transfer stays recorded.
        /// </summary>
        public TransferProtocol TransferInternal(Side source, TransferDepth depth, TransferType type)
        {
            CheckIsAlive();

            if (!CanTransferFrom(source, out var failReason))
            {
                throw new TransferFailedExceptionImpl(
                    string.Format(ExceptionResources.TransferFailedException_Reason, failReason),
                    this, source, null, true);
            }

            // Minimal depth only creates the element itself, so any type other than Overwrite is
            // rejected.
            if (depth == TransferDepth.Minimal && type != TransferType.Overwrite)
            {
                throw new ArgumentException(
                    string.Format(ExceptionResources.ArgumentException_DepthCannotBeCombinedWithType,
                                  nameof(TransferDepth.Minimal),
                                  Enum.GetName(typeof(TransferType), type)),
                    nameof(type));
            }

            // The undo commands are pushed before anything changes, so they can capture the state
            // they later restore.
            var root = GetRoot();
            if (root.UndoStack != null)
            {
                root.UndoStack.Add(new RedoTransferCommand(root, this, source, depth, type));
                root.UndoStack.Add(new UndoTransferSynchronizeOuterShadowAlignmentCommand(root, this));
                root.UndoStack.Add(new UndoTransferResolveReferencesCommand(root, source.Invert()));
                root.UndoStack.Add(new UndoTransferReportChangeCommand(root, source.Invert()));
                root.UndoStack.Add(new UndoDeepIgnoreChangeCommand(root, this));
            }

            var protocol = new TransferProtocol();

            // Try to find an ancestor collection comparison.
            // We'll need that anyway in OnCloneFinished if a clone was added to a collection,
            // and we need it if we added shadow alignments within a collection.
            var ancestorCollectionComparison = AncestorsAndSelf.OfType<CollectionComparison>().FirstOrDefault();
            // The nearest collection at or above this node gets an undo command tied to the
            // protocol's initializer, so it is completed after the transfer by InitializeAll.
            if (root.UndoStack != null && ancestorCollectionComparison != null)
            {
                root.UndoStack.Add(
                    new UndoTransferRefreshAncestorCollectionCommand(
                        root,
                        ancestorCollectionComparison,
                        protocol.UndoCommandInitializer));
            }

            // The target side is the one whose model changes.
            ChangedSide(source.Invert());

            // Parents must exist on the target side before this node can be written into them.
            EnsureAncestorExistenceBeforeTransfer(source, protocol);

            PreTransferCreateSnapshots(source, depth, type, protocol);
            TransferImpl(source, depth, type, protocol);

            // If we appended children or something, make sure they appear correctly.
            if (ancestorCollectionComparison?.IsAlive == true)
                ancestorCollectionComparison.Refresh();

            // Completes the deferred undo commands now that the tree holds its post-transfer
            // state.
            protocol.UndoCommandInitializer.InitializeAll();

            protocol.TransferFinished();

            SynchronizeOuterShadowAlignmentAfterTransfer();

            var transferReport = new TransferOccurredEventArgs(
                this, source,
                copied: protocol.GetCopied().ToArray(),
                removed: protocol.GetRemoved().ToArray());

            if (!SuppressReportTransfer)
                root.ReportTransfer(transferReport);

            // Failures collected during the transfer turn into one exception after everything else
            // has finished.
            if (protocol.GetFailedTransfers().Any())
            {
                throw new TransferFailedExceptionImpl(
                    ExceptionResources.TransferFailedException_SomeValuesCouldNotBeCopied,
                    this, source,
                    items: protocol.GetFailedTransfers().ToArray(), false);
            }

            return protocol;
        }

        /// <summary>
        /// Copies the result of a transfer onto the shadow partner; a shadow alignment source is
        /// never synchronised this way.
        /// </summary>
        public void SynchronizeOuterShadowAlignmentAfterTransfer()
        {
            if (IsInShadowAlignment(out var shadowAlignment) && !IsShadowAlignmentSource)
            {
                ((ShadowAlignment)shadowAlignment!).SynchronizeFrom(this);
            }
        }

        /// <summary>
        /// Creates, from the root downward, each ancestor that exists only on the source side,
        /// using a minimal overwrite transfer. The reversed ancestor order ensures that a parent is
        /// created before its child.
        /// </summary>
        public void EnsureAncestorExistenceBeforeTransfer(Side source, TransferProtocol protocol)
        {
            if (IsShadowAlignmentSource) return;

            // Ancestors with this result are missing on the target side.
            var orphan = source == Side.Left
                ? ComparisonResult.OnlyLeft
                : ComparisonResult.OnlyRight;

            // Be careful not to create duplicates of existing ancestor comparisons.
            if (IsInShadowAlignment(out var shadowAlignment))
            {
                // If we are in a shadow alignment, only create ancestor comparisons that are part
                // of the shadow alignment. Otherwise, we might create a wrong, identical Comparison.
                foreach (var ancestorComparison in Ancestors.Reverse())
                {
                    // Inside a shadow alignment, only ancestors that belong to the same shadow
                    // alignment and are not its source are created.
                    if (ancestorComparison.IsInShadowAlignment(out var ancestorShadowAlignment) &&
                        ancestorShadowAlignment == shadowAlignment &&
                        !ancestorComparison.IsShadowAlignmentSource &&
                        ancestorComparison.Result == orphan)
                    {
                        ((Comparison)ancestorComparison).TransferImpl(
                            source, TransferDepth.Minimal, TransferType.Overwrite, protocol);
                    }
                }
            }
            else
            {
                foreach (var ancestorComparison in Ancestors.Reverse())
                {
                    if (ancestorComparison.Result == orphan)
                    {
                        ((Comparison)ancestorComparison).TransferImpl(
                            source, TransferDepth.Minimal, TransferType.Overwrite, protocol);
                    }
                }
            }
        }

        /// <summary>
        /// Ignored and identical nodes need no snapshot before a transfer.
        /// </summary>
        public bool CanPreTransferCreateSnapshots()
        {
            return !Ignore && Result != ComparisonResult.Equal;
        }

        /// <summary>
        /// Derived types record what they need in the protocol before TransferImpl changes
        /// anything.
        /// </summary>
        public abstract void PreTransferCreateSnapshots(
            Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol);

        /// <summary>
        /// Derived types copy the value from the source side to the other side, recording copied,
        /// removed and failed items in the protocol.
        /// </summary>
        public abstract void TransferImpl(
            Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol);

        /// <summary>
        /// Tells the root that the model on the given side has changed.
        /// </summary>
        protected void ChangedSide(Side side) => GetRoot().ReportChange(side);

        /// <summary>
        /// Lazy pre-order, depth-first walk: each child comes before its own descendants.
        /// </summary>
        public IEnumerable<IComparison> Descendants
        {
            get
            {
                foreach (var child in Children)
                {
                    yield return child;
                    foreach (var descendant in child.Descendants)
                        yield return descendant;
                }
            }
        }

        public IEnumerable<IComparison> DescendantsAndSelf
        {
            get
            {
                yield return this;
                foreach (var descendant in Descendants)
                    yield return descendant;
            }
        }

        /// <summary>
        /// Lazy walk from the parent up to the root, nearest first; this node is not included.
        /// </summary>
        public IEnumerable<IComparison> Ancestors
        {
            get
            {
                var current = Parent;
                while (current != null)
                {
                    yield return current;
                    current = current.Parent;
                }
            }
        }

        public IEnumerable<IComparison> AncestorsAndSelf
        {
            get
            {
                yield return this;
                foreach (var ancestor in Ancestors)
                    yield return ancestor;
            }
        }

        public IComparison Root => GetRoot();

        /// <summary>
        /// Returns the nearest ancestor of the requested type, or default when there is none; this
        /// node itself is never checked.
        /// </summary>
        public T? FindAncestor<T>() where T : IComparison
        {
            foreach (var ancestor in Ancestors)
            {
                if (ancestor is T comparison)
                    return comparison;
            }

            return default;
        }

        /// <summary>
        /// Because FindAncestor skips this node, the base version returns null when called on the
        /// root itself; root types can override it.
        /// </summary>
        public virtual IComparisonRoot? GetRoot() => FindAncestor<IComparisonRoot>();

        /// <summary>
        /// Guards every mutating entry point against nodes that have left the tree.
        /// </summary>
        public void CheckIsAlive()
        {
            if (!IsAlive)
                throw new ComparisonNotAliveException(this);
        }

        /// <summary>
        /// The first call asks LinkIDManager for an ID and stores it in the cache; later calls
        /// return the cached Guid.
        /// </summary>
        public Guid CreateLinkId()
        {
            CheckIsAlive();
            return linkId ?? (Guid)(linkId = LinkIDManager.GetID(this));
        }

        public override string ToString()
        {
            return $"{ComparisonType}: {LeftName}/{LeftValueString} | {RightName}/{RightValueString}";
        }

        /// <summary>
        /// Matches the first child whose left or right name equals the given name, for example
        /// "[2]" for a collection element, and throws when no child matches.
        /// </summary>
        public IComparison GetChildByName(string name)
        {
            var child = Children.FirstOrDefault(o => o.LeftName == name || o.RightName == name);

            if (child == null)
                throw new ArgumentException($"Could not find child with name '{name}' at '{this}'", nameof(name));

            return child;
        }

        /// <summary>
        /// Resolves names relative to this node's children, so the first segment names a child, not
        /// this node. An empty segment is looked up as an empty name.
        /// </summary>
        public IComparison GetChildByPath(string path)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));

            IComparison result = this;
            var names = path.Split(new[] { pathSeperatorDisplayString }, StringSplitOptions.None);

            foreach (var name in names)
            {
                result = result.GetChildByName(name);
            }

            return result;
        }

        /// <summary>
        /// Converts this node and, recursively, its non-Equal children into a report tree, so
        /// identical branches are left out.
        /// </summary>
        internal virtual Report.ItemType ToReportItem()
        {
            var reportItem = new Report.ItemType();

            reportItem.LeftName = LeftName;
            reportItem.LeftValue = LeftValueString;
            reportItem.LeftProperty = LeftProperty;

            // The Specified flag is set together with the index, so a report item records the
            // index only when one exists.
            if (LeftIndex.HasValue)
            {
                reportItem.LeftIndex = (uint)LeftIndex.Value;
                reportItem.LeftIndexSpecified = true;
            }

            reportItem.RightName = RightName;
            reportItem.RightValue = RightValueString;
            reportItem.RightProperty = RightProperty;

            if (RightIndex.HasValue)
            {
                reportItem.RightIndex = (uint)RightIndex.Value;
                reportItem.RightIndexSpecified = true;
            }

            // Roots are reported as objects and target paths as values; any other type throws.
            reportItem.Kind = ComparisonType switch
            {
                ComparisonType.AutosarObjectCollection => Report.ItemKindType.ObjectCollection,
                ComparisonType.AutosarObject => Report.ItemKindType.Object,
                ComparisonType.AutosarRoot => Report.ItemKindType.Object,
                ComparisonType.AutosarReference => Report.ItemKindType.Reference,
                ComparisonType.ValueTypeCollection => Report.ItemKindType.ValueCollection,
                ComparisonType.ValueType => Report.ItemKindType.Value,
                ComparisonType.TargetPath => Report.ItemKindType.Value,
                _ => throw new ArgumentOutOfRangeException()
            };

            // For one-sided results, the helpers also clear the missing side's fields before
            // returning the result type.
            reportItem.Result = Result switch
            {
                ComparisonResult.Equal => Report.ItemResultType.Equal,
                ComparisonResult.Different => Report.ItemResultType.Different,

                ComparisonResult.OnlyLeft => LeftOrphanToResultType(ref reportItem),
                ComparisonResult.OnlyRight => RightOrphanToResultType(ref reportItem),

                ComparisonResult.ChildrenDifferent => Report.ItemResultType.EqualButDifferenceBelow,
                _ => throw new ArgumentOutOfRangeException()
            };

            reportItem.IsMinorDifference = IsMinorDifference;

            // Do not transfer any children of orphan comparisons, since they are probably not set.
            // This is caused by the transfer algorithm, which first transfers elements top down,
            // then the properties bottom up and it will fail setting properties of orphans, if the children
            // have been created already. (Reference implementation.)
            if (!IsOrphan && !IsShadowAlignmentSource)
            {
                foreach (var comparison in Children
                    .Cast<Comparison>()
                    .Where(c => c.Result != ComparisonResult.Equal))
                {
                    reportItem.Item.Add(comparison.ToReportItem());
                }
            }

            return reportItem;
        }

        /// <summary>
        /// Clears every right-side field so that a left orphan shows data only for the side where
        /// it exists.
        /// </summary>
        private Report.ItemResultType LeftOrphanToResultType(ref Report.ItemType reportItem)
        {
            reportItem.RightName = null;
            reportItem.RightValue = null;
            reportItem.RightProperty = null;
            reportItem.RightIndexSpecified = false;

            return Report.ItemResultType.LeftOrphan;
        }

        /// <summary>
        /// Clears every left-side field so that a right orphan shows data only for the side where
        /// it exists.
        /// </summary>
        private Report.ItemResultType RightOrphanToResultType(ref Report.ItemType reportItem)
        {
            reportItem.LeftName = null;
            reportItem.LeftValue = null;
            reportItem.LeftProperty = null;
            reportItem.LeftIndexSpecified = false;

            return Report.ItemResultType.RightOrphan;
        }

        #region ILinkableComparison

        /// <summary>
        /// Returns Guid.Empty for a dead node instead of throwing as CreateLinkId would.
        /// </summary>
        Guid ILinkableComparison.TryCreateLinkId()
        {
            if (!IsAlive)
                return Guid.Empty;

            return CreateLinkId();
        }

        string ILinkableComparison.DisplayName => BothPaths;

        #endregion

        #region UI-only properties

        #region DisplayInfo

        /// <summary>
        /// Display info is null by default; derived types add extra text shown next to the name or
        /// value.
        /// </summary>
        public virtual string? LeftNameDisplayInfo => null;

        public virtual string? RightNameDisplayInfo => null;

        public string LeftNameAndDisplayInfo => CombineValueAndDisplayInfo(LeftName, LeftNameDisplayInfo);

        public string RightNameAndDisplayInfo => CombineValueAndDisplayInfo(RightName, RightNameDisplayInfo);

        public virtual string? LeftValueStringDisplayInfo => null;

        public virtual string? RightValueStringDisplayInfo => null;

        public string LeftValueStringAndDisplayInfo => CombineValueAndDisplayInfo(LeftValueString,
                                                                                  LeftValueStringDisplayInfo);

        public string RightValueStringAndDisplayInfo => CombineValueAndDisplayInfo(RightValueString,
                                                                                   RightValueStringDisplayInfo);

        /// <summary>
        /// Appends the info in small parentheses when present. For example, "Foo" with "bar" gives
        /// "Foo ﹙bar﹚"; with null info it gives just "Foo".
        /// </summary>
        private static string CombineValueAndDisplayInfo(string value, string? displayInfo)
        {
            return displayInfo != null
                ? value + " ﹙" + displayInfo + "﹚"
                : value;
        }

        /// <summary>
        /// The base forwards to the parent, so the call climbs to the root unless an override stops
        /// or extends it.
        /// </summary>
        protected virtual void UpdateDisplayInfo() => Parent?.UpdateDisplayInfo();

        #endregion

        #endregion
    }
}
