/*
 * Resolves a diff that exists on one side only by copying it to the side where it is missing, with
 * the depth and overwrite mode set in CopyKind. The direction comes from data.Result: OnlyLeft
 * targets the right side and OnlyRight targets the left, matching how CopyLeft passes Side.Right.
 * Any other result leaves the diff ignored, submits a warning about this action and reports the
 * diff as unresolved.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <summary>
    /// Copies an object that exists on one side only to the other side.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [XmlRoot(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class CopyOrphan : AbstractAction
    {
        /// <summary>
        /// How deep the copy goes and whether it overwrites.
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(CopyKindEnum.Deep)]
        public CopyKindEnum CopyKind { get; set; } = CopyKindEnum.Deep;

        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            if (data.Result == ComparisonResult.OnlyLeft)
            {
                TryTransfer(diff, Side.Right, CopyKind);
            }
            else if (data.Result == ComparisonResult.OnlyRight)
            {
                TryTransfer(diff, Side.Left, CopyKind);
            }
            else
            {
                // The diff is marked ignored, so it stays unchanged as with the Ignore action,
                // before it is reported as unresolved.
                diff.Ignore = true;
                // The warning names this action through ToMessageParameter.
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(RuleBasedMergerMessages.Warning_DiffNotOrphan(ToMessageParameter), this);
                MergerEnv.Get<IReportService>().ReportUnresolved(diff);
            }
        }
    }
}
