using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class HasDependencyFrom : GenericNavigationQuery, IHasDependencyFromCondition
    {
        private PossibleValues accordingToField;

        /// <inheritdoc/>
        IPossibleValues IGenericDependencyCondition.AccordingTo => AccordingTo;

        /// <inheritdoc/>
        /// <param name="visitor"/>
        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        public HasDependencyFrom()
        {
            this.accordingToField = new PossibleValues();
        }

        /// <remarks/>
        public PossibleValues AccordingTo
        {
            get
            {
                return this.accordingToField;
            }
            set
            {
                this.accordingToField = value;
            }
        }
    }
}
