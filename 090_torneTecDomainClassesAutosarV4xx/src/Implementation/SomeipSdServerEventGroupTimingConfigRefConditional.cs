using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MetaModelGenerator", "")]
    public class SomeipSdServerEventGroupTimingConfigRefConditional : AutosarObject, ISomeipSdServerEventGroupTimingConfigRefConditional, IHasVariationPoint, IXmlFormat {
        private ISomeipSdServerEventGroupTimingConfigObjectRef _someipSdServerEventGroupTimingConfigRef;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;
        public SomeipSdServerEventGroupTimingConfigRefConditional() {
        }
        public SomeipSdServerEventGroupTimingConfigRefConditional(IAutosarObjectBase parent) : 
                base(parent) {
        }
        public ISomeipSdServerEventGroupTimingConfigObjectRef SomeipSdServerEventGroupTimingConfigRef {
            get {
                if ((this._someipSdServerEventGroupTimingConfigRef == null)) {
                    this._someipSdServerEventGroupTimingConfigRef = new SomeipSdServerEventGroupTimingConfigObjectRef(this);
                }
                return this._someipSdServerEventGroupTimingConfigRef;
            }
        }
        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        public override IAutosarReferrableObject this[string shortName] {
            get {
                if ((this.VariationPoint != null)) {
                    return this.VariationPoint[shortName];
                }
                return null;
            }
        }
        public IVariationPoint CreateVariationPoint() {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit<SomeipSdServerEventGroupTimingConfigRefConditional>(this, role);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SomeipSdServerEventGroupTimingConfigRef != null))) {
                this.SomeipSdServerEventGroupTimingConfigRef.AcceptVisitor(visitor, "SomeipSdServerEventGroupTimingConfigRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        public static new ITypeDescriptor TypeDescriptor {
            get {
                if ((SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor == null)) {
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor = new TypeDescriptor(typeof(SomeipSdServerEventGroupTimingConfigRefConditional));
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.XsdName = "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL";
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfig";
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.LifeCycleStatus = "valid";
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdServerEventGroupTimingConfigRefConditionalHelper.TypeDescriptor);
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerEventGroupTimingConfigRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SomeipSdServerEventGroupTimingConfigRef"]);
                    SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return SomeipSdServerEventGroupTimingConfigRefConditional._typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor() {
            return SomeipSdServerEventGroupTimingConfigRefConditional.TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return obj;
            }
            if ((propertyName == "SomeipSdServerEventGroupTimingConfigRef")) {
                found = true;
                return this.SomeipSdServerEventGroupTimingConfigRef;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "SomeipSdServerEventGroupTimingConfigRef")) {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'SomeipSdServerEventGroupTimingConfigRefConditional.SomeipSdServe" +
                        "rEventGroupTimingConfigRef\' is readonly.");
            }
            if ((propertyName == "VariationPoint")) {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            return false;
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if ((objectToBeDeleted != null)) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if (((this.SomeipSdServerEventGroupTimingConfigRef != null) 
                        && (string.IsNullOrEmpty(this.SomeipSdServerEventGroupTimingConfigRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                SomeipSdServerEventGroupTimingConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF"))) {
                SomeipSdServerEventGroupTimingConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
