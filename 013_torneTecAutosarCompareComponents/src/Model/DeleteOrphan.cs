using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [DoorsLink("R.FRS.P_FRS_AutosarCompare.220")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class DeleteOrphan : AbstractAction
    {
        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            if (data.Result == ComparisonResult.OnlyLeft)
            {
                TryTransfer(diff, Side.Left, CopyKindEnum.DeepOverwrite);
            }
            else if (data.Result == ComparisonResult.OnlyRight)
            {
                TryTransfer(diff, Side.Right, CopyKindEnum.DeepOverwrite);
            }
            else
            {
                diff.Ignore = true;
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(RuleBasedMergerMessages.Warning_DiffNotOrphan(ToMessageParameter), this);
                MergerEnv.Get<IReportService>().ReportUnresolved(diff);
            }
        }
    }
}
