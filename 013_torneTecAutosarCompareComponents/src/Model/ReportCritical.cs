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
    [DoorsLink("R.FRS.P_FRS_AutosarCompare.226")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class ReportCritical : AbstractAction
    {
        private int returnValueField;

        private bool returnValueFieldSpecified;

        private string messageField;

        /// <remarks/>
        public int ReturnValue
        {
            get
            {
                return returnValueField;
            }
            set
            {
                returnValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnValueSpecified
        {
            get
            {
                return returnValueFieldSpecified;
            }
            set
            {
                returnValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Message
        {
            get
            {
                return messageField;
            }
            set
            {
                messageField = value;
            }
        }

        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            var message = RuleBasedMergerMessages.Error_UserReportCritical(ToMessageParameter, diff.ToMessageParameter(), Message.ToMessageParameter());
            MergerEnv.Get<IMessageService>().SubmitMessage(message);
            throw new UserDefinedCriticalErrorOccurred(ReturnValue, Message);
        }
    }
}
