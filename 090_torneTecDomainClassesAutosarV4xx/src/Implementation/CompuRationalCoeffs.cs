/*
 * Expresses a rational function as an optional numerator and an optional denominator, each a
 * CompuNominatorDenominator owned by this object. Assigning either child through its property
 * makes this object its parent, and the Create methods obtain a fresh child from the V4xxMain
 * factory and assign it that way. Visiting, generic property access, deletion and XML writing
 * handle the numerator before the denominator, and XML reading expects the COMPU-NUMERATOR element
 * before COMPU-DENOMINATOR. Base-class handling runs first in every override.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region class CompuRationalCoeffs
    public class CompuRationalCoeffs : AutosarObject, ICompuRationalCoeffs, ICompuScale_ChoiceItem {
		#region ctors
        public CompuRationalCoeffs() {
        }
        public CompuRationalCoeffs(IAutosarObjectBase parent)
            : base(parent) {
        }
        #endregion
        #region implementation for ICompuRationalCoeffs
        /// <summary>
        /// Setting a non-null value re-parents it to this object; setting null only clears the
        /// field and leaves the old child's parent as it was.
        /// </summary>
        public ICompuNominatorDenominator CompuNumerator {
            get { return this._compuNumerator; }
            set {
                this._compuNumerator = value;
                if (value != null) {
                    (value as IAutosarObjectBase).ParentElement = this;
                }
            }
        }
        ICompuNominatorDenominator _compuNumerator;
        public ICompuNominatorDenominator CompuDenominator {
            get { return this._compuDenominator; }
            set {
                this._compuDenominator = value;
                if (value != null) {
                    (value as IAutosarObjectBase).ParentElement = this;
                }
            }
        }
        ICompuNominatorDenominator _compuDenominator;
        /// <summary>
        /// Replaces any existing numerator with a new empty one from the factory; the property
        /// setter makes this object its parent.
        /// </summary>
        public ICompuNominatorDenominator CreateCompuNumerator() {
            this.CompuNumerator = V4xxMain.Factory.CreateCompuNominatorDenominator();
            return this.CompuNumerator;
        }
        /// <summary>
        /// Same replacement for the denominator; the previous denominator is dropped without going
        /// through DeleteChild.
        /// </summary>
        public ICompuNominatorDenominator CreateCompuDenominator() {
            this.CompuDenominator = V4xxMain.Factory.CreateCompuNominatorDenominator();
            return this.CompuDenominator;
        }
        #endregion
        #region IAutosarObjectBase Members
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
			if (this.IsDeleted)
                return;

            visitor.Visit(this, role);
            // Both children are checked against the same raised level, so they sit one level below
            // this object; with MaxLevel 0 neither is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.CompuNumerator != null)
                    (this.CompuNumerator as IAutosarObjectBase).AcceptVisitor(visitor, "CompuNumerator");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.CompuDenominator != null)
                    (this.CompuDenominator as IAutosarObjectBase).AcceptVisitor(visitor, "CompuDenominator");
            }
            visitor.CurrentLevel--;
        }
		#region TypeDescriptor
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CompuRationalCoeffs)) {
                        XsdName = "COMPU-RATIONAL-COEFFS",
                        QualifiedName = "CompuRationalCoeffs",
                        Description = "This meta-class represents the ability to express a rational function by specifying the coefficients of nominator and denominator.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    // realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuRationalCoeffsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // properties, resolving base class shadowing
                    _typeDescriptor.PropertyDescriptors.Add(ICompuRationalCoeffsHelper.TypeDescriptor.PropertyDescriptors["CompuNumerator"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICompuRationalCoeffsHelper.TypeDescriptor.PropertyDescriptors["CompuDenominator"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor() {
            return CompuRationalCoeffs.TypeDescriptor;
        }
        #endregion
        #region Generic properties access
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propValue;

            switch (propertyName) {
                case "CompuNumerator":
                    found = true;
                    return this.CompuNumerator;
                case "CompuDenominator":
                    found = true;
                    return this.CompuDenominator;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName) {
                case "CompuNumerator":
                    // A value of another type becomes null through the as-cast, which clears the
                    // numerator.
                    this.CompuNumerator = value as ICompuNominatorDenominator;
                    return true;
                case "CompuDenominator":
                    this.CompuDenominator = value as ICompuNominatorDenominator;
                    return true;
                default:
                    return false;
            }
        }
        #endregion
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// The child's own subtree is deleted and the child is flagged before this object
				// drops its reference to it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.CompuNumerator == objectToBeDeleted) {
                this.CompuNumerator = null;
                // A matched numerator returns here so the denominator test below cannot throw for
                // it.
                if (objectToBeDeleted != null) return;
            }
            // Reaching the else branch means a non-null object matched neither child.
            if (objectToBeDeleted == null || this.CompuDenominator == objectToBeDeleted) {
                this.CompuDenominator = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		#region IXmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);

            // Absent children produce no element, so an object without a numerator writes only its
            // denominator element.
            if (this.CompuNumerator != null) {
                xmlWriter.WriteStartElement("COMPU-NUMERATOR", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CompuNumerator).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.CompuDenominator != null) {
                xmlWriter.WriteStartElement("COMPU-DENOMINATOR", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CompuDenominator).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);

            // Only an element at the reader's current position is taken, so a COMPU-NUMERATOR that
            // appears after COMPU-DENOMINATOR is not read here.
            if (xmlReader.NodeType == XmlNodeType.Element 
                && xmlReader.LocalName == "COMPU-NUMERATOR") {
                // CreateCompuNumerator already assigns the property; the new child then reads its
                // content from the current element.
                this.CompuNumerator = this.CreateCompuNumerator();
                ((IXmlFormat)this.CompuNumerator).ReadFromXml(xmlReader);
                // Moves past the numerator so the denominator test sees the next node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "COMPU-DENOMINATOR") {
                this.CompuDenominator = this.CreateCompuDenominator();
                ((IXmlFormat)this.CompuDenominator).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
		#endregion
		#endregion
    }
    #endregion
}
