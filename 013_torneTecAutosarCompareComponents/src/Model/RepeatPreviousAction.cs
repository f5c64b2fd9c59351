using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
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
    [DoorsLink("R.FRS.P_FRS_AutosarCompare.224")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class RepeatPreviousAction : AbstractAction
    {
        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            if (data.PreviouslySolved is null)
            {
                var message = RuleBasedMergerMessages.Warning_NoPreviousSolution(ToMessageParameter);
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(message, this);
                MergerEnv.Get<IReportService>().ReportUnresolved(diff);
            }
            else
            {
                MergerEnv.Get<IResolvedDiffsService>()
                    .GetResolutionData(data.PreviouslySolved, out var action, out var solutionData, out _);

                if (action is null || solutionData is null)
                {
                    throw new RuleBasedMergeException("RepeatPreviousAction: Did not find previous solution or data.");
                }

                var messageService = MergerEnv.Get<IMessageService>();
                using (messageService.SubmitAsWarningContext(RuleBasedMergerMessages.Warning_RepeatAction(ToMessageParameter)))
                using (messageService.SubmitAsErrorContext(RuleBasedMergerMessages.Error_RepeatAction(ToMessageParameter)))
                {
                    action.ApplyTo(diff, solutionData);
                }
            }
        }
    }
}
