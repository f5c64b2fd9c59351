namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkItemAction {
        
        private AbstractAction itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CopyFromSelected", typeof(CopyFromSelected))]
        [System.Xml.Serialization.XmlElementAttribute("CopyLeft", typeof(CopyLeft))]
        [System.Xml.Serialization.XmlElementAttribute("CopyOrphan", typeof(CopyOrphan))]
        [System.Xml.Serialization.XmlElementAttribute("CopyRight", typeof(CopyRight))]
        [System.Xml.Serialization.XmlElementAttribute("CopyToSelected", typeof(CopyToSelected))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteOrphan", typeof(DeleteOrphan))]
        [System.Xml.Serialization.XmlElementAttribute("Ignore", typeof(Ignore))]
        [System.Xml.Serialization.XmlElementAttribute("MoveFromSelected", typeof(MoveFromSelected))]
        [System.Xml.Serialization.XmlElementAttribute("MoveToLeft", typeof(MoveToLeft))]
        [System.Xml.Serialization.XmlElementAttribute("MoveToRight", typeof(MoveToRight))]
        [System.Xml.Serialization.XmlElementAttribute("MoveToSelected", typeof(MoveToSelected))]
        [System.Xml.Serialization.XmlElementAttribute("RepeatPreviousAction", typeof(RepeatPreviousAction))]
        [System.Xml.Serialization.XmlElementAttribute("ReportCritical", typeof(ReportCritical))]
        [System.Xml.Serialization.XmlElementAttribute("ReportUnsolved", typeof(ReportUnsolved))]
        public AbstractAction Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
