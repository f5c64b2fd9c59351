/*
 * Models one conditional entry made of a reference to an identifier and an optional variation
 * point. Typed properties, name-based GetPropertyValue/SetPropertyValue, visitor traversal and XML
 * read/write all work on the same two backing fields. XML is written and read in a fixed order,
 * reference first and then variation point, and reading relies on that order because each step
 * only tests the reader's current node. Short-name lookups are passed on to the variation point.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable()]
	public class SoConIPduIdentifierRefConditional : AutosarObject, ISoConIPduIdentifierRefConditional
		{
		#region Fields
		/// <summary>
		/// Created on first access by the SoConIPduIdentifierRef getter and never set back to null
		/// by this class.
		/// </summary>
		private ISoConIPduIdentifierObjectRef _soConIPduIdentifierRef;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		#endregion Fields

		#region Constructors
		public SoConIPduIdentifierRefConditional() : base()
		{
		}

		public SoConIPduIdentifierRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion Constructors

		#region ISoConIPduIdentifierRefConditional Members

		public ISoConIPduIdentifierObjectRef SoConIPduIdentifierRef {
			get {
				// Because the getter creates the reference on demand, it never returns null, so
				// the null checks on it in AcceptVisitor and WriteElementsAsXml always pass.
				if (_soConIPduIdentifierRef == null) {
					_soConIPduIdentifierRef = new SoConIPduIdentifierObjectRef(this);
				}
				return _soConIPduIdentifierRef;
			}
		}
		public IVariationPoint VariationPoint {
			get { return _variationPoint; }
			set {
				_variationPoint = value;
				// Linking the new value back to this object keeps the parent chain intact;
				// assigning null only drops the field and leaves the old variation point's parent
				// unchanged.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}public override IAutosarReferrableObject this[string shortName] {
    	// Short names are searched only inside the variation point; with no variation point the
    	// lookup yields null.
    	get { return (VariationPoint != null) ? ((IAutosarObject)VariationPoint)[shortName] : null; }
		}

		#endregion

		#region Create
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point and goes through the property setter, so the
			// new one gets this object as parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion Create

		#region IAutosarObject Members
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with all of its children.
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before the children are visited so that MaxLevel caps depth:
			// with CurrentLevel 0 on entry and MaxLevel 0, it becomes 1 and both children are
			// skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && SoConIPduIdentifierRef != null)
				((IAutosarObjectBase)SoConIPduIdentifierRef).AcceptVisitor(visitor, "SoConIPduIdentifierRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			// Restores the level so sibling objects visited afterwards are checked at the same
			// depth.
			visitor.CurrentLevel--;
		}
		#endregion IAutosarObject Members

		#region C# meta elements for MOF

		public static new ITypeDescriptor TypeDescriptor {
			get {
				// Built once and cached in a static field, so all instances share a single
				// descriptor.
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SoConIPduIdentifierRefConditional));
					_typeDescriptor.XsdName = @"SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = @"SoConIPduIdentifier";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
    			_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoConIPduIdentifierRefConditionalHelper.TypeDescriptor);
    			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    			_typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SoConIPduIdentifierRef"]);
    			_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SoConIPduIdentifierRefConditional.TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Properties known to the base class take precedence; a name it resolves never reaches
			// the checks below.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found) return baseValue;
    	if (propertyName == @"SoConIPduIdentifierRef") { found = true; return SoConIPduIdentifierRef; }
			if (propertyName == @"VariationPoint") { found = true; return VariationPoint; }
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
    	// The reference cannot be replaced by name, so this throws instead of returning false; its
    	// target is changed through the reference object itself.
    	if (propertyName == @"SoConIPduIdentifierRef") {throw new AutosarArgumentOutOfRangeException("Object reference property 'SoConIPduIdentifierRefConditional.SoConIPduIdentifierRef' is readonly."); }
			// A value that is not an IVariationPoint becomes null, which clears the variation
			// point, and the call still reports success.
			if (propertyName == @"VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
			return false;
		}
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object clears its own children and is flagged deleted before the ownership check
			// below runs.
			if (objectToBeDeleted != null)
			{
    			objectToBeDeleted.DeleteChild(null);
    			objectToBeDeleted.IsDeleted = true;
			}
			// Only the variation point can be removed as a child; a null argument also clears it.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region XmlFormat
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with an empty TargetPath produces no element, so an unset reference is
			// omitted from the output.
			if (SoConIPduIdentifierRef != null && !string.IsNullOrEmpty(SoConIPduIdentifierRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SO-CON-I-PDU-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SoConIPduIdentifierRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <exclude/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The reader must already be positioned on this element; the Read afterwards moves on
			// so that the variation-point check sees the next node.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SO-CON-I-PDU-IDENTIFIER-REF") {
				((IXmlFormat)SoConIPduIdentifierRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion XmlFormat
	}
}
