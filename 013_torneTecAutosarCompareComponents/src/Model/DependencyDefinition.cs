namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public class DependencyDefinition : ObjectWithQuery, Interfaces.IDependency {
        
        private DependencyDirectionEnum directionField;

        DependencyDirection Interfaces.IDependency.Direction {
            get {
                switch (this.Direction)
                {
                    case DependencyDirectionEnum.SourceToDest:
                        return DependencyDirection.SourceToDestination;
                    case DependencyDirectionEnum.DestToSource:
                        return DependencyDirection.DestinationToSource;
                }
                throw new Exceptions.UnexpectedObjectException(this.Direction);
            }
        }

        public DependencyDefinition() {
            this.directionField = DependencyDirectionEnum.SourceToDest;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(DependencyDirectionEnum.SourceToDest)]
        public DependencyDirectionEnum Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
    }
}
