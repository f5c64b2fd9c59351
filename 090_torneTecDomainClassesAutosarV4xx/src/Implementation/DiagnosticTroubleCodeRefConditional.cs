/*
 * Pairs a reference to a diagnostic trouble code with an optional variation point. The reference
 * object is built on first access with this object as its parent and is exposed read-only, while
 * the variation point is assigned, created from the factory or removed through DeleteChild, and is
 * given this object as parent. Visiting walks this object and then its two children one depth
 * level lower, and the XML element methods write and read the reference before the variation
 * point.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodeRefConditional : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IDiagnosticTroubleCodeRefConditional
	{
		/// <summary>
		/// Lazily created by the DiagnosticTroubleCodeRef getter and kept for the object's
		/// lifetime.
		/// </summary>
		private IDiagnosticTroubleCodeObjectRef _diagnosticTroubleCodeRef;
		private IVariationPoint _variationPoint;
		
		private static ITypeDescriptor _typeDescriptor;
		
		public DiagnosticTroubleCodeRefConditional() : base()
		{
		}
		
		public DiagnosticTroubleCodeRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IDiagnosticTroubleCodeObjectRef DiagnosticTroubleCodeRef
		{
			get
			{
				// Creates an empty reference on the first read, so the getter never returns null
				// and every reader, XML writing included, sees an object.
				if (_diagnosticTroubleCodeRef == null)
				{
					_diagnosticTroubleCodeRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticTroubleCodeObjectRef(this);
				}
				return _diagnosticTroubleCodeRef;
			}
		}
		
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// The assigned variation point takes this object as its parent; null just
					// clears the field.
					value.ParentElement = this;
				}
			}
		}
		
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only the variation point is searched for short names; with none set, the lookup
				// returns null.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}
				return null;
			}
		}
		
		public IVariationPoint CreateVariationPoint()
		{
			// Any previous variation point is replaced, and the setter gives the new one this
			// object as parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level rises for the children and falls afterwards: if MaxLevel is 2 and
			// CurrentLevel is 2 on entry, it becomes 3 and neither child is visited, then returns
			// to 2.
			visitor.CurrentLevel++;
			// The getter creates the reference if needed, so only the depth test can skip it.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticTroubleCodeRef != null)
			{
				((IAutosarObjectBase)DiagnosticTroubleCodeRef).AcceptVisitor(visitor, "DiagnosticTroubleCodeRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeRefConditional));
					_typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCode";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticTroubleCodeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base answers first; only names it does not know fall through to this switch.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			switch (propertyName)
			{
				case "DiagnosticTroubleCodeRef":
					found = true;
					return this.DiagnosticTroubleCodeRef;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "DiagnosticTroubleCodeRef":
					// The reference can only be changed through its own properties, so assigning
					// it by name throws.
					throw new AutosarArgumentOutOfRangeException("Object reference property '"
						+ "DiagnosticTroubleCodeRefConditional" + "." + "DiagnosticTroubleCodeRef"
						 + "' is readonly.");
				case "VariationPoint":
					// Anything that is not an IVariationPoint clears the variation point to null.
					this.VariationPoint = value as IVariationPoint;
					return true;
			}
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child is cleared of its own children and marked deleted before the ownership
				// check below.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With null, the variation point is dropped without being marked deleted; the
			// reference is not removable, so any other object ends in the exception.
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Because the reference always exists, an empty or missing TargetPath is what keeps
			// the element from being written.
			if (this.DiagnosticTroubleCodeRef != null &&
				!(string.IsNullOrEmpty(this.DiagnosticTroubleCodeRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-TROUBLE-CODE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticTroubleCodeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements must arrive in this order: each test inspects only the current node, and
			// Read() after each child moves the reader on to the next node.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TROUBLE-CODE-REF")
			{
				((IXmlFormat)DiagnosticTroubleCodeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns and parents the new object, which then
				// reads the VARIATION-POINT content.
				this.VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
