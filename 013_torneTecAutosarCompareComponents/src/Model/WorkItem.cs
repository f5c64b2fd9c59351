namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public class WorkItem : ObjectWithQuery, Interfaces.IWorkItem {
        
        private WorkItemAction actionField;

        private bool repeatWhileChangedField;

        Interfaces.IDiffSolution Interfaces.IWorkItem.Action => this.Action.Item;

        Interfaces.ICondition Interfaces.IObjectWithQuery.Query => this.Query.Item;

        public WorkItem() {
            this.actionField = new WorkItemAction();
            this.repeatWhileChangedField = false;
        }

        public WorkItemAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RepeatWhileChanged {
            get {
                return this.repeatWhileChangedField;
            }
            set {
                this.repeatWhileChangedField = value;
            }
        }
    }
}
