namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasMatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasDependencyFrom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasDependencyTo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasReferenceTo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasReferenceFromProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasReferenceFromObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasTarget))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasParent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasSibling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasChild))]
    public abstract class GenericNavigationQuery : AbstractCondition, Interfaces.Condition.IGenericNavigationCondition, Interfaces.Condition.ISideConstraintSupported {
        
        private SubCondition whereField;

        private int depthField;

        private ConditionSideEnum sideField;

        Interfaces.ICondition Interfaces.Condition.IGenericNavigationCondition.Where => Where?.Item;

        public GenericNavigationQuery() {
            this.whereField = new SubCondition();
            this.depthField = 1;
            this.sideField = ConditionSideEnum.AtLeastOne;
        }
        
        public SubCondition Where {
            get {
                return this.whereField;
            }
            set {
                this.whereField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ConditionSideEnum.AtLeastOne)]
        public ConditionSideEnum Side {
            get {
                return this.sideField;
            }
            set {
                this.sideField = value;
            }
        }
    }
}
