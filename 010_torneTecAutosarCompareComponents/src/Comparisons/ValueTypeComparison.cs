/*
 * Compares one primitive value between the left and right side, either as a property of an AUTOSAR
 * object or as an item of a value collection, and copies a value from one side to the other.
 * Refresh sets the result from the two values. TransferImpl takes the source value and passes it
 * to SetValue. SetValue writes the value into the target collection through a
 * ValueCollectionWrapper or into the target object's property, records undo commands when the root
 * has an undo stack, stores the new side value and refreshes the parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Comparers;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Core.Abstraction;
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class ValueTypeComparison : Comparison, IValueTypeComparison
    {
        /// <summary>
        /// One shared empty child collection serves every instance, because value comparisons never
        /// have children.
        /// </summary>
        private static readonly EmptyChildCollection EmptyChildCollection = new EmptyChildCollection();

        /// <summary>
        /// Set by SetValueInProperty when the target object refused the new value.
        /// </summary>
        private bool propertySetRefused;

        public override ComparisonType ComparisonType => ComparisonType.ValueType;

        #region Creation

        public static ValueTypeComparison CreateForProperty(AutosarObjectComparison parent, string leftProperty, string rightProperty, object left, object right)
        {
            if (left == null && right == null)
            {
                // A property with no value on either side gets no comparison, and the caller
                // receives null.
                return null;
            }

            // A property comparison has no indexes and no alignment side.
            return new ValueTypeComparison(parent, leftProperty, rightProperty, left, right, null, null, null);
        }

        public static ValueTypeComparison CreateForCollectionItem(ValueTypeCollectionComparison parent, string leftProperty, string rightProperty, object leftValue, object rightValue, int? leftIndex, int? rightIndex, Side? alignedFrom)
        {
            return new ValueTypeComparison(parent, leftProperty, rightProperty, leftValue, rightValue, leftIndex, rightIndex, alignedFrom);
        }

        protected ValueTypeComparison(Comparison parent, string leftProperty, string rightProperty, object leftValue, object rightValue, int? leftIndex, int? rightIndex, Side? alignedFrom) :
            base(parent, leftProperty, rightProperty, leftValue, rightValue, leftIndex, rightIndex, alignedFrom)
        {
        }

        #endregion

        #region Refresh

        protected override ChildCollection CreateChildCollection()
        {
            return EmptyChildCollection;
        }

        protected override string GetLeftValueString()
        {
            return GetInvariantValue(LeftValue);
        }

        protected override string GetRightValueString()
        {
            return GetInvariantValue(RightValue);
        }

        /// <summary>
        /// Matching rule for collection items. If the other item was aligned from one side, only
        /// that side's values are compared. If the other is aligned from neither side but this one
        /// is aligned, they do not match. Otherwise a non-null value that compares equal on either
        /// side counts. Example: this has Left=3, Right=null, and an unaligned other has Left=3, so
        /// the left check returns true.
        /// </summary>
        public override bool IsMatchInCollection(Comparison other)
        {
            if (ComparisonType != other.ComparisonType)
            {
                return false;
            }

            if (other.IsAlignedFrom == Side.Left)
            {
                return ValueTypeComparer.Default.Compare(LeftValue, other.LeftValue) == 0;
            }
            if (other.IsAlignedFrom == Side.Right)
            {
                return ValueTypeComparer.Default.Compare(RightValue, other.RightValue) == 0;
            }
            if (IsAlignedFrom != null)
            {
                return false;
            }

            // The null checks stop two items that are both empty on a side from matching through
            // that side.
            return (LeftValue != null && ValueTypeComparer.Default.Compare(LeftValue, other.LeftValue) == 0) || (RightValue != null && ValueTypeComparer.Default.Compare(RightValue, other.RightValue) == 0);
        }

        private static string GetInvariantValue(object value)
        {
            if (value == null)
            {
                return null;
            }

            // Doubles use the invariant culture so the text does not depend on the machine's
            // locale. For example, 1.5 stays "1.5" and never becomes "1,5".
            if (value is double)
            {
                return ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return value.ToString();
        }

        /// <summary>
        /// The order of the checks decides the result. A missing right value gives OnlyLeft, even
        /// when the left value is also null. A missing left value then gives OnlyRight. Otherwise
        /// the comparer chooses between Different and Equal.
        /// </summary>
        internal override void Refresh()
        {
            base.Refresh();

            if (RightValue == null)
            {
                Result = ComparisonResult.OnlyLeft;
                return;
            }
            if (LeftValue == null)
            {
                Result = ComparisonResult.OnlyRight;
                return;
            }
            if (ValueTypeComparer.Default.Compare(LeftValue, RightValue) != 0)
            {
                Result = ComparisonResult.Different;
                return;
            }
            Result = ComparisonResult.Equal;
        }

        #endregion

        #region Transfer

        public override void PreTransferCreateSnapshots(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
        }

        public override void TransferImpl(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
            // Nothing is recorded in the protocol when GenericApi says this comparison is not
            // transferred for this side and type.
            if (!GenericApi.ShouldTransfer(this, sourceSide, type))
            {
                return;
            }

            protocol.Add(this);
            Side targetSide = sourceSide.Invert();
            object value = GenericApi.GetValue(this, sourceSide);

            // Before a differing ShortName is overwritten, the protocol flags references for
            // refreshing and the root resolves the target side's references. This resolution
            // happens while the old name is still in place.
            if ((LeftProperty ?? RightProperty) == nameof(IAutosarReferrableObject.ShortName) && Result == ComparisonResult.Different)
            {
                protocol.ReferencesNeedRefreshing(this, true, true);
                GetRoot().ResolveReferences(targetSide);
            }

            SetValue(targetSide, value, protocol);
        }


        public void SetValue(Side targetSide, object value, TransferProtocol protocol)
        {
            // Collection items are written through the parent's target-side collection, and
            // property values through the parent's target-side object.
            if (IsCollectionElement)
            {
                SetValueInCollection(targetSide, value, protocol);
            } 
            else
            {
                SetValueInProperty(targetSide, value, protocol);
                // A refused property set leaves the stored side value, the result and the parent
                // unchanged.
                if (propertySetRefused)
                {
                    return;
                }
            }

            if (targetSide == Side.Left)
            {
                LeftValue = value;
            }
            else
            {
                RightValue = value;
            }
            // Refresh runs only for a non-null value, but the parent is refreshed in both cases.
            if (value != null)
            {
                Refresh();
            }
            Parent.RefreshAfterChildChanged();
        }

        private void SetValueInCollection(Side targetSide, object value, TransferProtocol protocol)
        {
            Side sourceSide = targetSide.Invert();
            ValueTypeCollectionComparison parentComparison = (ValueTypeCollectionComparison)Parent;

            ValueCollectionWrapper targetWrapper = new ValueCollectionWrapper(GenericApi.GetValue(parentComparison, targetSide));

            IComparisonRoot root = GetRoot();

            bool hasUndoStack = root.UndoStack != null;
            // An alignment involving this item is removed before its values change, with an undo
            // command when there is an undo stack. At the end it is added again with the new
            // value.
            if (IsAlignedFrom != null)
            {
                if (hasUndoStack)
                {
                    root.UndoStack.Add(new UndoRemoveSingleAlignmentCommand(root, parentComparison, this, protocol.UndoCommandInitializer));
                }
                parentComparison.RemoveAlignmentInternal(LeftValue, RightValue);
            }

            object valueObject = value;
            int index = -1;
            // The target position is found from the item's current target-side value. index stays
            // -1 when that side has no value or the value is not in the target collection.
            if (GenericApi.GetValue(this, targetSide) != null)
            {
                index = targetWrapper.IndexOf(GenericApi.GetValue(this, targetSide));
            }

            UndoTransferValueInCollectionCommand undoCommand = null;
            if (index != -1)
            {
                // For an existing target item, null removes it and any other value replaces it in
                // place. Each undo command captures the old item and its index.
                if (valueObject == null)
                {
                    if (hasUndoStack)
                    {
                        undoCommand = new UndoTransferValueInCollectionRemoveCommand(root, parentComparison, targetSide, index, targetWrapper[index], protocol.UndoCommandInitializer);
                    }
                    targetWrapper.RemoveAt(index);
                }
                else
                {
                    if (hasUndoStack)
                    {
                        undoCommand = new UndoTransferValueInCollectionReplaceCommand(root, parentComparison, targetSide, index, targetWrapper[index], protocol.UndoCommandInitializer);
                    }
                    targetWrapper[index] = valueObject;
                }
            }
            else
            {
                // With no target item yet, the new value goes after the nearest preceding sibling
                // whose target-side value is found in the target collection. Example: if that
                // value sits at index 4, the new value goes to index 5. If no sibling is found, it
                // goes to index 0.
                for (int i = parentComparison.Children.IndexOf(this) - 1; i >= 0; i--)
                {
                    var comparison = parentComparison.Children[i];
                    object obj = GenericApi.GetValue(comparison, targetSide);
                    if (obj != null)
                    {
                        index = targetWrapper.IndexOf(obj);
                        if (index != -1)
                        {
                            break;
                        }
                    }
                }
                if (index != -1)
                {
                    index++;
                }
                else
                {
                    index = 0;
                }

                if (hasUndoStack)
                {
                    undoCommand = new UndoTransferValueInCollectionInsertCommand(root, parentComparison, targetSide, index, protocol.UndoCommandInitializer);
                }

                if (valueObject == null)
                {
                    // A null value with no existing target item throws here, after the insert undo
                    // command was created but before it is pushed.
                    throw new Exception("Received null value to insert into collection.");
                }
                targetWrapper.Insert(index, valueObject);
            }

            if (hasUndoStack)
            {
                root.UndoStack.Add(undoCommand);
            }
            if (valueObject != null)
            {
                if (IsAlignedFrom != null)
                {
                    Side alignFrom = IsAlignedFrom.Value;
                    // The alignment pair is ordered by side, and valueObject is the value itself,
                    // so both slots get the transferred value. Transferring 7 adds the pair (7,
                    // 7), aligned from the original side.
                    parentComparison.AddAlignmentInternal(alignFrom == sourceSide ? value : valueObject, alignFrom == sourceSide ? valueObject : value, alignFrom);
                }
            }
        }

        private void SetValueInProperty(Side targetSide, object value, TransferProtocol protocol)
        {
            AutosarObjectComparison parentComparison = (AutosarObjectComparison)Parent;
            // The target object is the parent's AUTOSAR object on the target side. The property
            // name is taken for that side, because left and right names can differ.
            IAutosarObject objectToManipulate = GenericApi.GetAutosarObject(parentComparison, targetSide);
            string property = GenericApi.GetProperty(this, targetSide);

            IComparisonRoot root = GetRoot();

            bool hasUndoStack = root.UndoStack != null;
            UndoTransferValueInPropertyCommand undoCommand = null;
            if (hasUndoStack)
            {
                // The undo command captures the old target-side value before the setter runs, but
                // it is pushed only if the setter accepts the new value.
                undoCommand = new UndoTransferValueInPropertyCommand(root, parentComparison, property, targetSide, GenericApi.GetValue(this, targetSide), protocol.UndoCommandInitializer);
            }

            // A false return from SetPropertyValue is kept in propertySetRefused, so SetValue can
            // stop before updating its own state.
            propertySetRefused = !objectToManipulate.SetPropertyValue(property, value);
            if (!propertySetRefused)
            {
                if (hasUndoStack)
                {
                    root.UndoStack.Add(undoCommand);
                }
                if (value == null)
                {
                    // Writing null removes this comparison from the parent's children. When called
                    // from TransferImpl, null means the source was empty, so both sides are now
                    // empty.
                    parentComparison.Children.Remove(this);
                }
            }
            else
            {
                // A refusal is reported to the protocol with the property name, and no undo
                // command is pushed.
                protocol.TransferFailed(this, string.Format(Resources.TransferFailedReason_CouldNotSetProperty, property));
            }
        }

        #endregion
    }
}
