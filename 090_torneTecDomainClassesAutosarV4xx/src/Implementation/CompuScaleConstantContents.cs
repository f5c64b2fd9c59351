/*
 * Represents a scale whose result is a single constant: it owns at most one CompuConst child.
 * Assigning the child makes this object its parent, and CreateCompuConst supplies a fresh one from
 * the V4xxMain factory. Visiting, generic property access, deletion and XML reading and writing
 * all handle that one child, written and read as the COMPU-CONST element in the AUTOSAR namespace,
 * and each override runs the base-class logic first.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region class CompuScaleConstantContents
    public class CompuScaleConstantContents : AutosarObject, ICompuScaleConstantContents, ICompuScaleContents {
		#region ctors
        public CompuScaleConstantContents() {
        }
        public CompuScaleConstantContents(IAutosarObjectBase parent)
            : base(parent) {
        }
        #endregion
        #region implementation for ICompuScaleConstantContents
        public ICompuConst CompuConst {
            get { return this._compuConst; }
            // Non-null values are re-parented to this object; assigning null leaves the previous
            // child's parent unchanged.
            set {
                this._compuConst = value;
                if (value != null) {
                    (value as IAutosarObjectBase).ParentElement = this;
                }
            }
        }
        ICompuConst _compuConst;
        /// <summary>
        /// Overwrites any existing constant with a new empty one; the old one is dropped without
        /// DeleteChild.
        /// </summary>
        public ICompuConst CreateCompuConst() {
            this.CompuConst = V4xxMain.Factory.CreateCompuConst();
            return this.CompuConst;
        }
        #endregion
        #region IAutosarObjectBase Members
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
			if (this.IsDeleted)
                return;

            visitor.Visit(this, role);
            // The child is visited one level deeper and only when that level is within MaxLevel,
            // e.g. MaxLevel 0 visits only this object and MaxLevel 1 also visits the constant.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.CompuConst != null)
                    (this.CompuConst as IAutosarObjectBase).AcceptVisitor(visitor, "CompuConst");
            }
            visitor.CurrentLevel--;
        }
		#region TypeDescriptor
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CompuScaleConstantContents)) {
                        XsdName = "COMPU-SCALE-CONSTANT-CONTENTS",
                        QualifiedName = "CompuScaleConstantContents",
                        Description = "This meta-class represents the fact that a particular scale of the computation method is constant.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    // realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleConstantContentsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleContentsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // properties, resolving base class shadowing
                    _typeDescriptor.PropertyDescriptors.Add(ICompuScaleConstantContentsHelper.TypeDescriptor.PropertyDescriptors["CompuConst"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor() {
            return CompuScaleConstantContents.TypeDescriptor;
        }
		#endregion
        #region Generic properties access
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propValue;

            switch (propertyName) {
                case "CompuConst":
                    found = true;
                    return this.CompuConst;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName) {
                case "CompuConst":
                    // A value of any other type becomes null through the as-cast and clears the
                    // child.
                    this.CompuConst = value as ICompuConst;
                    return true;
                default:
                    return false;
            }
        }
        #endregion
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// The constant's own children are deleted and it is flagged before the reference
				// is cleared.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
            // A null argument clears the child unconditionally; any other object that is not the
            // current constant raises ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || this.CompuConst == objectToBeDeleted) {
                this.CompuConst = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		#region IXmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);

            // No element is written when there is no constant.
            if (this.CompuConst != null) {
                xmlWriter.WriteStartElement("COMPU-CONST", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CompuConst).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);

            // Only a COMPU-CONST element at the reader's current position is consumed; otherwise
            // the reader is left where it is for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element 
                && xmlReader.LocalName == "COMPU-CONST") {
                this.CompuConst = this.CreateCompuConst();
                ((IXmlFormat)this.CompuConst).ReadFromXml(xmlReader);
                // Advances past the constant's element once its content has been read.
                xmlReader.Read();
            }
        }
		#endregion
		#endregion
    }
    #endregion
}
