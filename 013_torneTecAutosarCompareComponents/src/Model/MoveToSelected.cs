using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;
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
    [DoorsLink("R.FRS.P_FRS_AutosarCompare.231")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class MoveToSelected : AbstractAction
    {
        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            var alignment = (diff as IAutosarObjectComparison)?.ShadowAlignment;
            if (alignment is not null)
            {
                if (data.SelectedSide.HasValue)
                {
                    MergerEnv.Get<IReportService>().ReportMove(alignment, data.SelectedSide.Value.Invert());
                    MergerEnv.Get<IAlignmentBuilder>().CloseShadowAlignment(alignment, data.SelectedSide.Value.Invert());
                }
                else
                {
                    var message = RuleBasedMergerMessages.Warning_NoSelectedSideForSolution(ToMessageParameter);
                    MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(message, this);
                    MergerEnv.Get<IReportService>().ReportUnresolved(alignment.LeftSource);
                    MergerEnv.Get<IReportService>().ReportUnresolved(alignment.RightSource);
                    alignment.LeftSource.Ignore = true;
                    alignment.RightSource.Ignore = true;
                }
            }
            else
            {
                var message = RuleBasedMergerMessages.Warning_NoShadowAlignment(ToMessageParameter);
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(message, this);
                diff.Ignore = true;
                MergerEnv.Get<IReportService>().ReportUnresolved(diff);
            }
        }
    }
}
