namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=false)]
    public class RuleSet : Interfaces.IRuleSet {
        
        private System.Collections.Generic.List<ObjectWithQuery> globalQueriesField;

        private RuleSetMatchRules matchRulesField;

        private System.Collections.Generic.List<DependencyDefinition> dependencyDefinitionsField;

        private System.Collections.Generic.List<WorkItem> workItemsField;

        private string versionField;

        System.Collections.Generic.IEnumerable<Interfaces.IWorkItem> Interfaces.IRuleSet.WorkItems => WorkItems;

        System.Collections.Generic.IEnumerable<Interfaces.IObjectWithQuery> Interfaces.IRuleSet.GlobalQueries => GlobalQueries;

        System.Collections.Generic.IEnumerable<Interfaces.IDependency> Interfaces.IRuleSet.Dependencies => DependencyDefinitions;

        System.Collections.Generic.IEnumerable<Interfaces.IIdentifiableObject> Interfaces.IRuleSet.MatchRules => MatchRules.Items;

        public System.Collections.Generic.IEnumerable<Interfaces.IObjectWithQuery> AllObjectsWithQuery
        {
            get
            {
                foreach (var globalQuery in GlobalQueries)
                {
                    yield return globalQuery;
                }

                foreach (var matchRule in MatchRules.Items)
                {
                    if (matchRule is IndirectMatchRule indirectMatchRule)
                        yield return indirectMatchRule;
                }

                foreach (var dependencyDefinition in DependencyDefinitions)
                {
                    yield return dependencyDefinition;
                }

                foreach (var workItem in WorkItems)
                {
                    yield return workItem;
                }
            }
        }

        public RuleSet() {
            this.workItemsField = new System.Collections.Generic.List<WorkItem>();
            this.dependencyDefinitionsField = new System.Collections.Generic.List<DependencyDefinition>();
            this.matchRulesField = new RuleSetMatchRules();
            this.globalQueriesField = new System.Collections.Generic.List<ObjectWithQuery>();
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("GlobalQuery", IsNullable=false)]
        public System.Collections.Generic.List<ObjectWithQuery> GlobalQueries {
            get {
                return this.globalQueriesField;
            }
            set {
                this.globalQueriesField = value;
            }
        }
        
        public RuleSetMatchRules MatchRules {
            get {
                return this.matchRulesField;
            }
            set {
                this.matchRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<DependencyDefinition> DependencyDefinitions {
            get {
                return this.dependencyDefinitionsField;
            }
            set {
                this.dependencyDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<WorkItem> WorkItems {
            get {
                return this.workItemsField;
            }
            set {
                this.workItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
