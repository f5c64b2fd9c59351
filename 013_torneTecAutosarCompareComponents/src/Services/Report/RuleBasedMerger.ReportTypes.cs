namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Report {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class RuleBasedMergeReport {
        private RuleBasedMergeReportEnvironment environmentField;
        
        private System.Collections.Generic.List<ItemType> appliedItemsField;
        
        private System.Collections.Generic.List<MatchType> alignmentsField;
        
        private System.Collections.Generic.List<MatchType> matchesField;
        
        private System.Collections.Generic.List<DependencyType> dependenciesField;
        
        private System.Collections.Generic.List<ActionType> actionsField;
        
        private System.Collections.Generic.List<TraceType> conditionTracesField;
        
        public RuleBasedMergeReport() {
            this.conditionTracesField = new System.Collections.Generic.List<TraceType>();
            this.actionsField = new System.Collections.Generic.List<ActionType>();
            this.dependenciesField = new System.Collections.Generic.List<DependencyType>();
            this.matchesField = new System.Collections.Generic.List<MatchType>();
            this.alignmentsField = new System.Collections.Generic.List<MatchType>();
            this.appliedItemsField = new System.Collections.Generic.List<ItemType>();
            this.environmentField = new RuleBasedMergeReportEnvironment();
        }
        
        public RuleBasedMergeReportEnvironment Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AppliedItem", IsNullable=false)]
        public System.Collections.Generic.List<ItemType> AppliedItems {
            get {
                return this.appliedItemsField;
            }
            set {
                this.appliedItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Alignment", IsNullable=false)]
        public System.Collections.Generic.List<MatchType> Alignments {
            get {
                return this.alignmentsField;
            }
            set {
                this.alignmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public System.Collections.Generic.List<MatchType> Matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dependency", IsNullable=false)]
        public System.Collections.Generic.List<DependencyType> Dependencies {
            get {
                return this.dependenciesField;
            }
            set {
                this.dependenciesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public System.Collections.Generic.List<ActionType> Actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Trace", IsNullable=false)]
        public System.Collections.Generic.List<TraceType> ConditionTraces {
            get {
                return this.conditionTracesField;
            }
            set {
                this.conditionTracesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RuleBasedMergeReportEnvironment {
        
        private string leftField;
        
        private string rightField;
        
        private string ruleSetField;
        
        private string programVersionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Right {
            get {
                return this.rightField;
            }
            set {
                this.rightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string RuleSet {
            get {
                return this.ruleSetField;
            }
            set {
                this.ruleSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string ProgramVersion {
            get {
                return this.programVersionField;
            }
            set {
                this.programVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class TraceType {
        
        private string conditionField;
        
        private int hitsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class ActionType {
        
        private string sourceField;
        
        private string kindField;
        
        private string leftPathField;
        
        private string rightPathField;
        
        private uint comparisonIdField;
        
        private bool comparisonIdFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string LeftPath {
            get {
                return this.leftPathField;
            }
            set {
                this.leftPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string RightPath {
            get {
                return this.rightPathField;
            }
            set {
                this.rightPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ComparisonId {
            get {
                return this.comparisonIdField;
            }
            set {
                this.comparisonIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComparisonIdSpecified {
            get {
                return this.comparisonIdFieldSpecified;
            }
            set {
                this.comparisonIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class DependencyType {
        
        private string sourceField;
        
        private string sideField;
        
        private string sourceObjectField;
        
        private string targetObjectField;
        
        private uint sourceComparisonIdField;
        
        private bool sourceComparisonIdFieldSpecified;
        
        private uint targetComparisonIdField;
        
        private bool targetComparisonIdFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Side {
            get {
                return this.sideField;
            }
            set {
                this.sideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string SourceObject {
            get {
                return this.sourceObjectField;
            }
            set {
                this.sourceObjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string TargetObject {
            get {
                return this.targetObjectField;
            }
            set {
                this.targetObjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint SourceComparisonId {
            get {
                return this.sourceComparisonIdField;
            }
            set {
                this.sourceComparisonIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourceComparisonIdSpecified {
            get {
                return this.sourceComparisonIdFieldSpecified;
            }
            set {
                this.sourceComparisonIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TargetComparisonId {
            get {
                return this.targetComparisonIdField;
            }
            set {
                this.targetComparisonIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetComparisonIdSpecified {
            get {
                return this.targetComparisonIdFieldSpecified;
            }
            set {
                this.targetComparisonIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class MatchType {
        
        private string sourceField;
        
        private string leftPathField;
        
        private string rightPathField;
        
        private uint leftComparisonIdField;
        
        private bool leftComparisonIdFieldSpecified;
        
        private uint rightComparisonIdField;
        
        private bool rightComparisonIdFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string LeftPath {
            get {
                return this.leftPathField;
            }
            set {
                this.leftPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string RightPath {
            get {
                return this.rightPathField;
            }
            set {
                this.rightPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint LeftComparisonId {
            get {
                return this.leftComparisonIdField;
            }
            set {
                this.leftComparisonIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftComparisonIdSpecified {
            get {
                return this.leftComparisonIdFieldSpecified;
            }
            set {
                this.leftComparisonIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint RightComparisonId {
            get {
                return this.rightComparisonIdField;
            }
            set {
                this.rightComparisonIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RightComparisonIdSpecified {
            get {
                return this.rightComparisonIdFieldSpecified;
            }
            set {
                this.rightComparisonIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class ItemType {
        
        private string nameField;
        
        private string kindField;
        
        private string durationField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
