/*
 * Holds one side of a polynomial, numerator or denominator, as an ordered collection of numerical
 * values (Vs) owned by this object. The collection is created on first access with this object as
 * its parent, and every member reaches it through the Vs property, so callers never see null.
 * Visiting, generic property access, child deletion and XML reading and writing all work on that
 * collection: each value is written as a V element in the AUTOSAR namespace and read back by
 * appending a new entry per V element. Base-class handling runs before this class's own in every
 * override.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region class CompuNominatorDenominator
    public class CompuNominatorDenominator : AutosarObject, ICompuNominatorDenominator {
		#region ctors
        public CompuNominatorDenominator() {
        }
        public CompuNominatorDenominator(IAutosarObjectBase parent)
            : base(parent) {
        }
        #endregion
        #region implementation for ICompuNominatorDenominator
        public INumericalValueVariationPointCollection Vs {
            get {
                // Lazy creation: reading Vs never returns null, and any read, even a Vs.Count
                // check, allocates the collection.
                if (this._vs == null)
                    this._vs = new NumericalValueVariationPointCollection(this);
                return this._vs;
            }
        }
        INumericalValueVariationPointCollection _vs;
        #endregion
        #region IAutosarObjectBase Members
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
			if (this.IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before the check and lowered after it, so with MaxLevel 0 only
            // this object is visited (level 1 > 0) and the visitor's level is unchanged on return.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // An empty collection is not visited at all, so the visitor never sees a Vs role
                // without entries.
                if (this.Vs.Count > 0)
                    (this.Vs as IAutosarObjectBase).AcceptVisitor(visitor, "Vs");
            }
            visitor.CurrentLevel--;
        }
		#region TypeDescriptor
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CompuNominatorDenominator)) {
                        XsdName = "COMPU-NOMINATOR-DENOMINATOR",
                        QualifiedName = "CompuNominatorDenominator",
                        Description = "This class represents the ability to express a polynomial either as Nominator or as Denominator.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    // realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuNominatorDenominatorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // properties, resolving base class shadowing
                    _typeDescriptor.PropertyDescriptors.Add(ICompuNominatorDenominatorHelper.TypeDescriptor.PropertyDescriptors["Vs"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor() {
            return CompuNominatorDenominator.TypeDescriptor;
        }
        #endregion
        #region Generic properties access
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propValue;

            switch (propertyName) {
                case "Vs":
                    found = true;
                    return this.Vs;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName) {
                case "Vs": {
                        // Replace semantics: existing entries are cleared, then each entry of the
                        // supplied sequence is added in order.
                        this.Vs.Clear();
                        // value must be an IEnumerable<INumericalValueVariationPoint>; otherwise
                        // the as-cast yields null and the GetEnumerator call throws
                        // NullReferenceException.
                        IEnumerator<INumericalValueVariationPoint> it = (value as IEnumerable<INumericalValueVariationPoint>).GetEnumerator();
                        while (it.MoveNext()) {
                            INumericalValueVariationPoint entry = it.Current;
                            this.Vs.Add(entry);
                        }
                    }
                    return true;
            }
            // Unknown names end here with false, telling the caller the property was not set.
            return false;
        }
        #endregion
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// The target's own children are deleted first (a null argument means all of them),
				// then it is flagged as deleted so AcceptVisitor skips it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
            // A null argument is forwarded to the collection as well; a non-null object not found
            // in Vs raises ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || this.Vs.Contains(objectToBeDeleted as INumericalValueVariationPoint)) {
                (this.Vs as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		#region IXmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);

            if (this.Vs.Count > 0) {
                IEnumerator<INumericalValueVariationPoint> iterator = this.Vs.GetEnumerator();
                while (iterator.MoveNext()) {
                    // Cast to the concrete class to reach WriteAsXml; an entry of another
                    // INumericalValueVariationPoint implementation would throw
                    // InvalidCastException.
                    NumericalValueVariationPoint item = (NumericalValueVariationPoint)iterator.Current;
                    // Each entry gets its own wrapper, e.g. three values produce three V elements
                    // in insertion order.
                    xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);

            // Consumes consecutive V elements only; the loop stops at the first node that is not a
            // V element and leaves it for the caller.
            while (xmlReader.NodeType == XmlNodeType.Element 
                      && xmlReader.LocalName == "V") {
                ((IXmlFormat)this.Vs.AddNew()).ReadFromXml(xmlReader);
                // Advances the reader after each entry so the loop test looks at the next node.
                xmlReader.Read();
            }
        }
		#endregion
		#endregion
    }
    #endregion
}
