using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Core.Messages;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <summary>
    /// Base of the actions of a work item; each one resolves a diff that the item's query hit.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlInclude(typeof(CopyFromSelected))]
    [XmlInclude(typeof(CopyLeft))]
    [XmlInclude(typeof(CopyOrphan))]
    [XmlInclude(typeof(CopyRight))]
    [XmlInclude(typeof(CopyToSelected))]
    [XmlInclude(typeof(DeleteOrphan))]
    [XmlInclude(typeof(Ignore))]
    [XmlInclude(typeof(MoveFromSelected))]
    [XmlInclude(typeof(MoveToLeft))]
    [XmlInclude(typeof(MoveToRight))]
    [XmlInclude(typeof(MoveToSelected))]
    [XmlInclude(typeof(RepeatPreviousAction))]
    [XmlInclude(typeof(ReportCritical))]
    [XmlInclude(typeof(ReportUnsolved))]
    [XmlType(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    public abstract class AbstractAction : IDiffSolution, IMessageable
    {
        /// <inheritdoc/>
        [XmlIgnore]
        public string NameForMessages { get; set; }

        /// <inheritdoc/>
        [XmlIgnore]
        public MessageParameter ToMessageParameter => new(NameForMessages);

        /// <inheritdoc/>
        public abstract void ApplyTo(IComparison diff, SolutionData data);

        /// <summary>
        /// Overwrites the given side of the diff with the other side, as deep as the copy kind says.
        /// A diff that cannot be transferred is reported as unresolved and ignored, with a warning.
        /// </summary>
        /// <param name="diff">The diff to resolve.</param>
        /// <param name="targetSide">The side that is written; the other side is the source.</param>
        /// <param name="copyKind">Depth and kind of the copy.</param>
        /// <returns>True when the transfer ran.</returns>
        protected bool TryTransfer(IComparison diff, Side targetSide, CopyKindEnum copyKind)
        {
            var sourceSide = targetSide.Invert();
            string reason;
            if (diff.CanTransferFrom(sourceSide, out reason))
            {
                try
                {
                    // Reported before the transfer, which changes the result that the report reads.
                    MergerEnv.Get<IReportService>().ReportCopy(diff, sourceSide, copyKind.ToString());
                    diff.Transfer(sourceSide, GetDepth(copyKind), GetTransferType(copyKind));
                    return true;
                }
                catch (Comparator.Exceptions.TransferFailedException ex)
                {
                    reason = ex.Message;
                }
            }

            var message = RuleBasedMergerMessages.Warning_CouldNotTransferComparison(ToMessageParameter, diff.ToMessageParameter(), reason.ToMessageParameter());
            MergerEnv.Get<IMessageService>().SubmitMessage(message);
            diff.Ignore = true;
            MergerEnv.Get<IReportService>().ReportUnresolved(diff);
            return false;
        }

        /// <summary>
        /// As above, for a target side taken from the query's selected side. Without a selected
        /// side there is nothing to copy: the diff is reported as unresolved and ignored.
        /// </summary>
        protected bool TryTransfer(IComparison diff, Side? targetSide, CopyKindEnum copyKind)
        {
            if (targetSide.HasValue)
            {
                return TryTransfer(diff, targetSide.Value, copyKind);
            }

            var message = RuleBasedMergerMessages.Warning_NoSelectedSideForSolution(ToMessageParameter);
            MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(message, this);
            diff.Ignore = true;
            MergerEnv.Get<IReportService>().ReportUnresolved(diff);
            return false;
        }

        private static TransferDepth GetDepth(CopyKindEnum copyKind)
        {
            switch (copyKind)
            {
                case CopyKindEnum.Minimal:
                    return TransferDepth.Minimal;
                case CopyKindEnum.SingleObject:
                case CopyKindEnum.SingleObjectOnlyOrphans:
                case CopyKindEnum.SingleObjectOverwrite:
                    return TransferDepth.WithNonReferrableDescendants;
                default:
                    return TransferDepth.Deep;
            }
        }

        /// <summary>
        /// The "only orphans" kinds keep what the target has and add what it lacks; the "overwrite"
        /// kinds (and Minimal, which allows nothing else) replace it; the others do both.
        /// </summary>
        private static TransferType GetTransferType(CopyKindEnum copyKind)
        {
            switch (copyKind)
            {
                case CopyKindEnum.DeepOnlyOrphans:
                case CopyKindEnum.SingleObjectOnlyOrphans:
                    return TransferType.Merge;
                case CopyKindEnum.Minimal:
                case CopyKindEnum.DeepOverwrite:
                case CopyKindEnum.SingleObjectOverwrite:
                    return TransferType.Overwrite;
                default:
                    return TransferType.MergeAndOverwrite;
            }
        }
    }
}
