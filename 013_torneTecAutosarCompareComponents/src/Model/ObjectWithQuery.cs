namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DependencyDefinition))]
    public class ObjectWithQuery : IdentifiableObject, Interfaces.IObjectWithQuery, Interfaces.Condition.ISubQuery {
        
        private ObjectWithQueryQuery queryField;

        public Interfaces.ICondition SubQueryCondition => this.Query?.Item;

        Interfaces.ICondition Interfaces.IObjectWithQuery.Query => this.Query?.Item;

        public ObjectWithQuery() {
            this.queryField = new ObjectWithQueryQuery();
        }

        public ObjectWithQueryQuery Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
    }
}
