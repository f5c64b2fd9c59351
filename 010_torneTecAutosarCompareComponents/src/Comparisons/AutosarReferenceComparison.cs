/*
 * Compares one AUTOSAR object reference per side and transfers a reference from one side to the
 * other. Refresh sets the result from whether each side is set and whether both sides have the
 * same type descriptor name, then rebuilds the children: a target-path comparison plus value
 * comparisons for Base, Index, Dest and BlueprintValue. A transfer copies the source reference via
 * XML, retargets the copy to the other side's counterpart of the referenced object when the root
 * comparison can find one, and then writes the copy's members into the existing target reference,
 * adding undo commands. The Internal*Ref properties keep the raw references even when unset, while
 * the base class only receives set ones.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.SpecificProperties;
using System;
using System.Collections.Generic;
using System.Reflection;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.Common.UndoService;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
	/// <summary>
	/// The Ref properties below only cast LeftAutosarObject and RightAutosarObject, so they are
	/// tied to those properties here.
	/// </summary>
	[PropertyDependency(nameof(LeftAutosarObject), nameof(LeftAutosarObjectRef))]
	[PropertyDependency(nameof(RightAutosarObject), nameof(RightAutosarObjectRef))]
	internal class AutosarReferenceComparison : AutosarObjectComparison, IAutosarReferenceComparison
	{
		/// <summary>
		/// Returns null when both references are unset, so an empty property pair gets no
		/// comparison; the casts throw if either value is not an IAutosarObjectRef.
		/// </summary>
		public static AutosarReferenceComparison CreateForProperty(AutosarObjectComparison parent, string leftProperty, string rightProperty, object left, object right)
		{
			var leftRef = (IAutosarObjectRef)left;
			var rightRef = (IAutosarObjectRef)right;

			if (leftRef.IsUnset() && rightRef.IsUnset())
			{
				return null;
			}

			return new AutosarReferenceComparison(parent, leftProperty, rightProperty, leftRef, rightRef, null, null, null);
		}

		/// <summary>
		/// Unlike CreateForProperty, this does no unset check and also passes the collection
		/// indices and the alignment side.
		/// </summary>
		public static AutosarReferenceComparison CreateForCollectionItem(Comparison parent, string leftProperty, string rightProperty,
			IAutosarObjectRef leftValue, IAutosarObjectRef rightValue, int? leftIndex, int? rightIndex, Side? alignedFrom)
		{
			return new AutosarReferenceComparison(parent, leftProperty, rightProperty, leftValue, rightValue, leftIndex, rightIndex, alignedFrom);
		}

		/// <summary>
		/// The base class gets null for an unset side, so LeftAutosarObject and the Ref casts are
		/// null there, while the Internal properties still hold the unset reference object.
		/// </summary>
		protected AutosarReferenceComparison(Comparison parent, string leftProperty, string rightProperty,
			IAutosarObjectRef leftValue, IAutosarObjectRef rightValue, int? leftIndex, int? rightIndex, Side? alignedFrom)
			: base(
				parent, leftProperty, rightProperty,
				leftValue.IsSet() ? leftValue : null, rightValue.IsSet() ? rightValue : null,
				leftIndex, rightIndex, alignedFrom)
		{
			this.InternalLeftAutosarObjectRef = leftValue;
			this.InternalRightAutosarObjectRef = rightValue;
		}

		/// <summary>
		/// Copies the raw references before the base update; the cast throws if other is not a
		/// reference comparison.
		/// </summary>
		public override void UpdateFrom(Comparison other)
		{
			this.InternalLeftAutosarObjectRef = ((AutosarReferenceComparison)other).InternalLeftAutosarObjectRef;
			this.InternalRightAutosarObjectRef = ((AutosarReferenceComparison)other).InternalRightAutosarObjectRef;

			base.UpdateFrom(other);
		}

		public IAutosarObjectRef InternalLeftAutosarObjectRef { get; private set; }

		public IAutosarObjectRef InternalRightAutosarObjectRef { get; private set; }

		public IAutosarObjectRef LeftAutosarObjectRef => (IAutosarObjectRef)LeftAutosarObject;

		public IAutosarObjectRef RightAutosarObjectRef => (IAutosarObjectRef)RightAutosarObject;

		public override string LeftType => GetTypeName(base.LeftType);

		public override string RightType => GetTypeName(base.RightType);

		/// <summary>
		/// Shortens the type name for display, for example "FooObjectRef" becomes "FooRef"; other
		/// names and null pass through unchanged.
		/// </summary>
		private static string GetTypeName(string type) {
			if (type == null) {
				return null;
			}

			if (type.EndsWith("ObjectRef", StringComparison.Ordinal)) {
				return type.Substring(0, type.Length - "ObjectRef".Length) + "Ref";
			}
			return type;
		}

		/// <summary>
		/// Members compared as child values in GetCurrentChildren; the list below adds TargetPath
		/// first and is used when copying members during a transfer.
		/// </summary>
		public static readonly string[] RefProperties = { "Base", "Index", "Dest", "BlueprintValue" };

		public static readonly string[] TargetPathAndRefProperties = { "TargetPath", "Base", "Index", "Dest", "BlueprintValue" };

		public override ComparisonType ComparisonType => ComparisonType.AutosarReference;

		/// <summary>
		/// A matching type descriptor name gives Equal even when paths or members differ; those
		/// differences show up in the children rebuilt at the end.
		/// </summary>
		internal override void Refresh()
		{
			if (LeftValue == null && RightValue == null)
			{
				throw new InvalidOperationException("Both sides are null.");
			}

			if (LeftAutosarObjectRef.IsUnset() && RightAutosarObjectRef.IsUnset())
			{
				throw new InvalidOperationException("Both sides are unset.");
			}
			else if (LeftAutosarObjectRef.IsUnset())
			{
				Result = ComparisonResult.OnlyRight;
			}
			else if (RightAutosarObjectRef.IsUnset())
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

			// Children are recomputed from the current references on every refresh.
			ChildrenUpdater.Update(Children, GetCurrentChildren());
			UpdateChildrenDifferent();
			UpdateIsMinorDifference(true);
		}

		/// <summary>
		/// The raw references are swapped too, so they stay with their sides after the base swap.
		/// </summary>
		public override void Swap()
		{
			base.Swap();

			(this.InternalLeftAutosarObjectRef, this.InternalRightAutosarObjectRef) = (this.InternalRightAutosarObjectRef, this.InternalLeftAutosarObjectRef);
		}

		/// <summary>
		/// Lazily yields the children; a side whose reference is unset contributes null for its
		/// property name and value.
		/// </summary>
		private IEnumerable<Comparison> GetCurrentChildren()
		{
			var targetPathComparison = TargetPathComparison.Create(this, LeftAutosarObjectRef?.TargetPath, RightAutosarObjectRef?.TargetPath);
			if (targetPathComparison != null)
			{
				yield return targetPathComparison;
			}

			foreach (var refProperty in RefProperties)
			{
				var leftProperty = LeftAutosarObjectRef != null ? refProperty : null;
				var rightProperty = RightAutosarObjectRef != null ? refProperty : null;

				var refComparison = ValueTypeComparison.CreateForProperty(
					parent: this,
					leftProperty: leftProperty, rightProperty: rightProperty,
					left: LeftAutosarObjectRef?.TryGetPropertyValue(leftProperty),
					right: RightAutosarObjectRef?.TryGetPropertyValue(rightProperty));
				if (refComparison != null)
				{
					yield return refComparison;
				}
			}
		}

		/// <summary>
		/// The snapshot is taken only when this comparison will actually transfer in that
		/// direction.
		/// </summary>
		public override void PreTransferCreateSnapshots(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
		{
			if (!GenericApi.ShouldTransfer(this, sourceSide, type))
			{
				return;
			}

			// Important: We also have to save the old snapshot in case the new value is null!
			protocol.AutosarObjectSnapshotStorage.Store(GenericApi.GetAutosarObject(this, sourceSide.Invert()));
		}

		/// <summary>
		/// A shadow alignment is handled once per protocol: if the protocol has already processed
		/// it, the whole transfer is skipped.
		/// </summary>
		public override void TransferImpl(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
		{
			var root = GetRoot();

			if (ShadowAlignment != null)
			{
				if (protocol.ProcessedShadowAlignment(ShadowAlignment))
				{
					return;
				}

				root.UndoStack?.Add(new UndoTransferSynchronizeShadowAlignmentCommand(root, this, protocol.UndoCommandInitializer));
			}

			if (!GenericApi.ShouldTransfer(this, sourceSide, type))
			{
				return;
			}

			protocol.Add(this);

			var targetSide = sourceSide.Invert();

			// Without a shadow alignment the raw reference is used, so an unset source reference
			// is still copied; with one, the aligned reference is taken instead.
			var sourceObjectRef = GenericApi.GetInternalAutosarObjectRef(this, sourceSide);
			if (ShadowAlignment != null)
			{
				sourceObjectRef = GenericApi.GetAutosarObjectRef(this, sourceSide);
			}

			var sourceObjectRefCopy = CreateCopy(sourceObjectRef, sourceSide, out bool needsPostProcessing);
			// The alignment side is recorded only for collection elements whose copy exists.
			if (sourceObjectRefCopy != null && IsCollectionElement)
			{
				IsAlignedFrom = sourceSide;
			}
            // The retarget flag from CreateCopy travels as the tag and is consumed in
            // SetValuePreRefreshPostProcessing.
            SetValue(targetSide, sourceObjectRefCopy, protocol, deleteOldValue: true, postProcessingTag: needsPostProcessing);

			SynchronizeShadowAlignmentAfterTransfer();
		}

        /// <summary>
        /// Runs only for copies that CreateCopy retargeted. If the copy has a Base and its
        /// TargetPath starts with "/", as in "/A/B", Base is cleared; a relative path keeps its
        /// Base.
        /// </summary>
        protected override void SetValuePreRefreshPostProcessing(object tag, IAutosarObject value)
        {
			if (tag is bool needsPostProcessing && needsPostProcessing)
			{
				var objectRef = (IAutosarObjectRef)value;
				if (objectRef.Base != null) {
					var targetPath = objectRef.TargetPath;
					if (targetPath != null && targetPath.StartsWith("/")) {
						objectRef.Base = null;
					}
				}
			}
        }

        /// <summary>
        /// Every lookup that fails falls back to returning the plain XML copy with
        /// needsPostProcessing left false; only a successful retarget sets it to true.
        /// </summary>
        private IAutosarObjectRef CreateCopy(IAutosarObjectRef sourceRef, Side sourceSide, out bool needsPostProcessing)
        {
			needsPostProcessing = false;

			var copiedRef = (IAutosarObjectRef)sourceRef?.CopyViaXml();
			if (sourceRef == null || copiedRef == null)
			{
				return null;
			}

			if (GetRoot() is not AutosarRootComparison root)
			{
				return copiedRef;
			}

			var sourceTarget = sourceRef.Connect();
			if (sourceTarget == null)
			{
				return copiedRef;
			}

			var targetSide = sourceSide.Invert();

			// Find on the source side locates the comparison holding the referenced object; that
			// comparison's other side holds the object the copy should point to.
			var targetComparison = (IAutosarObjectComparison)root.Find(sourceTarget, sourceSide);
			if (targetComparison == null)
			{
				return copiedRef;
			}

			var relevantTargetObject = GenericApi.GetAutosarObject(targetComparison, targetSide) as IAutosarReferrableObject;
			if (relevantTargetObject == null)
			{
				return copiedRef;
			}

			// Target is found by reflection because its concrete type depends on the reference
			// class; the type check skips targets that cannot be assigned to it.
			var targetPropertyInfo = copiedRef.GetType().GetProperty("Target");
			if (targetPropertyInfo == null)
			{
				return copiedRef;
			}

			if (!targetPropertyInfo.PropertyType.IsInstanceOfType(relevantTargetObject))
			{
				return copiedRef;
			}

			// The ref's original target object does also exist in its new location of the copy =>
			// set invocation will cause "Target" and "TargetPath" properties to be updated
			targetPropertyInfo.SetValue(copiedRef, relevantTargetObject);
			needsPostProcessing = true;

			return copiedRef;
		}

		/// <summary>
		/// The target reference object is not replaced: the value's members are written into the
		/// existing target reference, which is returned. The undo command is added first, with the
		/// remembered old value.
		/// </summary>
		protected override IAutosarObject SetValueInProperty(Side targetSide, IAutosarObject valueArObj, TransferProtocol protocol, bool deleteOldValue, ValueProviderFactory<IAutosarObject> rememberOldValue)
		{
			if (ShadowAlignment != null)
			{
				return SetValueInShadowAlignment(targetSide, valueArObj, protocol, rememberOldValue);
			}

			var targetParent = (AutosarObjectComparison)Parent;
			var targetProperty = GenericApi.GetProperty(this, targetSide);
			var valueAutosarObjectRef = (IAutosarObjectRef)valueArObj;
			var oldValue = GenericApi.GetInternalAutosarObjectRef(this, targetSide);

			var root = GetRoot();
            root.UndoStack?.Add(new UndoTransferReferenceInPropertyCommand(root, targetParent, targetProperty, targetSide, rememberOldValue(oldValue), protocol.UndoCommandInitializer));

			CopyReferenceMembers(protocol, valueAutosarObjectRef, oldValue);

			// An unset value removes this comparison from its parent and returns null.
			if (valueAutosarObjectRef.IsUnset())
			{
				Parent.Children.Remove(this);
				return null;
			}

			return oldValue;
		}

        /// <summary>
        /// Shadow-aligned collection items take the same member-copy route as properties; all
        /// others use the base collection handling.
        /// </summary>
        protected override IAutosarObject SetValueInCollection(Side targetSide, IAutosarObject value, TransferProtocol protocol, bool deleteOldValue, ValueProviderFactory<IAutosarObject> rememberOldValue)
        {
			if (ShadowAlignment != null)
			{
				return SetValueInShadowAlignment(targetSide, value, protocol, rememberOldValue);
			}

			return base.SetValueInCollection(targetSide, value, protocol, deleteOldValue, rememberOldValue);
        }

		/// <summary>
		/// Uses the aligned reference of the target side, not the raw internal one, as the object
		/// that receives the members.
		/// </summary>
		private IAutosarObject SetValueInShadowAlignment(Side targetSide, IAutosarObject valueArObj, TransferProtocol protocol, ValueProviderFactory<IAutosarObject> rememberOldValue)
		{
			var valueAutosarObjectRef = (IAutosarObjectRef)valueArObj;
			var oldValue = GenericApi.GetAutosarObjectRef(this, targetSide);

			var root = GetRoot();
            root.UndoStack?.Add(new UndoTransferShadowAlignedReferenceCommand(root, this, targetSide, rememberOldValue(oldValue), protocol.UndoCommandInitializer));

			CopyReferenceMembers(protocol, valueAutosarObjectRef, oldValue);

			return oldValue;
		}

		private void CopyReferenceMembers(TransferProtocol protocol, IAutosarObjectRef source, IAutosarObjectRef target)
		{
			CopyReferenceMembers(
				source,
				target,
				handlePropertySetError: (property, _) => protocol.TransferFailed(this, string.Format(Resources.TransferFailedReason_CouldNotSetProperty, property))
			);
		}
		/// <summary>
		/// TargetPath is written before the other members. A null Dest is skipped, but other null
		/// values are written. Each failed set goes to the handler, and the loop carries on with
		/// the next member.
		/// </summary>
		internal static void CopyReferenceMembers(IAutosarObjectRef source, IAutosarObjectRef target,
			Action<string, object> handlePropertySetError)
		{
			foreach (var refProperty in TargetPathAndRefProperties)
			{
				var value = source.TryGetPropertyValue(refProperty);
				if (value == null && refProperty == "Dest")
				{
					continue;
				}

				if (!target.SetPropertyValue(refProperty, value))
				{
					handlePropertySetError(refProperty, value);
				}
			}
		}

		/// <summary>
		/// Needs an AutosarRootComparison root and a reference on that side whose
		/// TargetAsReferrable resolves.
		/// </summary>
		public bool CanGetReferenceTargetComparison(Side side)
		{
			if (GetRoot() is not AutosarRootComparison root)
			{
				return false;
			}

			return GenericApi.GetAutosarObjectRef(this, side)?.TargetAsReferrable != null;
		}

		/// <summary>
		/// Throws unless CanGetReferenceTargetComparison passes, so callers should check it first.
		/// </summary>
		public IAutosarObjectComparison GetReferenceTargetComparison(Side side)
		{
			if (!CanGetReferenceTargetComparison(side))
			{
				throw new InvalidOperationException("Cannot get reference target comparison.");
			}

			var targetReferrable = GenericApi.GetAutosarObjectRef(this, side).TargetAsReferrable;

			return (IAutosarObjectComparison)((AutosarRootComparison)GetRoot()).Find(targetReferrable, side);
		}

		/// <summary>
		/// Points the other side's reference at the counterpart of the source side's target. It
		/// does nothing when this comparison is orphaned, the target cannot be resolved or has no
		/// counterpart, or the other side already points to it.
		/// </summary>
		public void TrySetAlignedTarget(Side source)
		{
			if (IsOrphan || !CanGetReferenceTargetComparison(source))
			{
				return;
			}

			try
			{
				// Set while CanTransferFrom runs, so the comparison result does not decide the
				// check here; the finally block always resets it.
				IgnoreResultInCanTransfer = true;
				if (!CanTransferFrom(source))
				{
					return;
				}
			}
			finally
			{
				IgnoreResultInCanTransfer = false;
			}

			var targetComparison = GetReferenceTargetComparison(source);
			if (targetComparison == null) { return; }

			var targetSide = source.Invert();
			var newTargetValue = GenericApi.GetAutosarObject(targetComparison, targetSide);
			if (newTargetValue == null) { return; }

			var currentTargetValue = GenericApi.GetAutosarObjectRef(this, targetSide)?.TargetAsReferrable;
			if (currentTargetValue == newTargetValue) { return; }

			var root = GetRoot();
			try
			{
				IgnoreResultInCanTransfer = true;
				SuppressReportTransfer = true;
				// The two redo commands bracket the transfer, and the second is added in finally,
				// so it is added even when the transfer throws.
				root.UndoStack?.Add(new RedoTrySetAlignedTargetCommand1(root, this));
				Transfer(source);
			}
			catch (TransferFailedException ex) when (!ex.IsFatalError)
			{
				// Ignore.
			}
			finally
			{
				IgnoreResultInCanTransfer = false;
				SuppressReportTransfer = false;
				root.UndoStack?.Add(new RedoTrySetAlignedTargetCommand2(root, this));
			}
		}

        /// <summary>
        /// Uses the raw references so that unset references still provide display info.
        /// </summary>
        public override string LeftValueStringDisplayInfo => GetReferenceDisplayInfo(InternalLeftAutosarObjectRef);

        public override string RightValueStringDisplayInfo => GetReferenceDisplayInfo(InternalRightAutosarObjectRef);
	}
}
