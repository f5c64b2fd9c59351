/*
 * Models a reference to a diagnostic trouble code props element together with an optional
 * variation point. The reference is created on demand, is owned by this object and cannot be
 * replaced by name, only edited; the variation point can be assigned, created through the factory
 * or deleted, and each one assigned gets this object as parent. A visitor sees this object first
 * and then the reference and the variation point one level deeper. XML writing and reading handle
 * the two child elements in a fixed order, reference first.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodePropsRefConditional : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IDiagnosticTroubleCodePropsRefConditional
	{
		/// <summary>
		/// Created on first read of DiagnosticTroubleCodePropsRef with this object as parent and
		/// not replaced afterwards.
		/// </summary>
		private IDiagnosticTroubleCodePropsObjectRef _diagnosticTroubleCodePropsRef;
		private IVariationPoint _variationPoint;
		
		private static ITypeDescriptor _typeDescriptor;
		
		public DiagnosticTroubleCodePropsRefConditional() : base()
		{
		}
		
		public DiagnosticTroubleCodePropsRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IDiagnosticTroubleCodePropsObjectRef DiagnosticTroubleCodePropsRef
		{
			get
			{
				// Every read, including those from the visitor, GetPropertyValue and XML writing,
				// creates an empty reference when none exists, so callers never get null.
				if (_diagnosticTroubleCodePropsRef == null)
				{
					_diagnosticTroubleCodePropsRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticTroubleCodePropsObjectRef(this);
				}
				return _diagnosticTroubleCodePropsRef;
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
					// Makes this object the parent of the assigned variation point; assigning null
					// only clears the field.
					value.ParentElement = this;
				}
			}
		}
		
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookups search only the variation point, never the reference; without
				// a variation point the result is null.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}
				return null;
			}
		}
		
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new one from the factory, going through
			// the setter so the parent is set.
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
			// Children sit one level below: with MaxLevel 1 and CurrentLevel 0 on entry, the level
			// becomes 1 and both children are visited; entering at 1 gives 2 and both are skipped.
			// The decrement at the end restores the caller's level.
			visitor.CurrentLevel++;
			// Reading the reference here creates it if needed, so the null test always passes and
			// only the depth limit can skip it.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticTroubleCodePropsRef != null)
			{
				((IAutosarObjectBase)DiagnosticTroubleCodePropsRef).AcceptVisitor(visitor, "DiagnosticTroubleCodePropsRef");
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
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodePropsRefConditional));
					_typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-PROPS-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeProps";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodePropsRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticTroubleCodePropsRef"]);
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
			// The base is asked first, so shared names resolve to the base value.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			switch (propertyName)
			{
				case "DiagnosticTroubleCodePropsRef":
					found = true;
					return this.DiagnosticTroubleCodePropsRef;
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
				case "DiagnosticTroubleCodePropsRef":
					// Assigning the reference object by name is refused; its Target, Dest or
					// BlueprintValue are changed on the object itself.
					throw new AutosarArgumentOutOfRangeException("Object reference property '"
						+ "DiagnosticTroubleCodePropsRefConditional" + "." + "DiagnosticTroubleCodePropsRef"
						 + "' is readonly.");
				case "VariationPoint":
					// A value that is not an IVariationPoint becomes null and clears the variation
					// point.
					this.VariationPoint = value as IVariationPoint;
					return true;
			}
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child removes its own children first, through DeleteChild(null), and is then
				// marked as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument clears the variation point without marking it deleted; the reference
			// cannot be removed here, so any object other than the current variation point ends in
			// the exception.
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
			// The reference always exists, so the TargetPath test is what keeps an unset reference
			// out of the output.
			if (this.DiagnosticTroubleCodePropsRef != null &&
				!(string.IsNullOrEmpty(this.DiagnosticTroubleCodePropsRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-TROUBLE-CODE-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticTroubleCodePropsRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				// Written after the reference element, the same order in which ReadElementsFromXml
				// expects them.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each check looks only at the current node, so the reference must come before
			// VARIATION-POINT; Read() steps past a child that has been read so the next check sees
			// the node after it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TROUBLE-CODE-PROPS-REF")
			{
				((IXmlFormat)DiagnosticTroubleCodePropsRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point from the factory, parented to this object, receives the
				// content of the element.
				this.VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
