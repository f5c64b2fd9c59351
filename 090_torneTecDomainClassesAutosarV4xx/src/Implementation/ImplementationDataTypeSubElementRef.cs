/*
 * Models the implementation-data-type case of a sub-element mapping. The object owns up to three
 * optional children: a variation point, plus variable and parameter instance references into
 * implementation data. Every setter, and the Create methods that go through them, makes this
 * object the child's ParentElement. That parent link is what lets DeleteChild, the visitor walk
 * and the XML reader and writer treat the three children as owned. Lookup by short name is passed
 * on to the variation point. XML reading and writing handle the children in one fixed order:
 * variation point, variable element, parameter element.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ImplementationDataTypeSubElementRef : AutosarObject, IImplementationDataTypeSubElementRef
	{
		private IVariationPoint _variationPoint;
		private GalroDorVariableInImplementationDataInstanceRef _implementationDataTypeElement;
		private GalroDorParameterInImplementationDataInstanceRef _parameterImplementationDataTypeElement;
		private static ITypeDescriptor _typeDescriptor;

		public ImplementationDataTypeSubElementRef() : base() { }
		public ImplementationDataTypeSubElementRef(IAutosarObjectBase parent) : base(parent) { }
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning a child re-parents it to this object. Assigning null only clears the slot
			// and leaves the old child's ParentElement as it was.
			set
			{
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		public GalroDorVariableInImplementationDataInstanceRef ImplementationDataTypeElement
		{
			get { return _implementationDataTypeElement; }
			set
			{
				_implementationDataTypeElement = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		public GalroDorParameterInImplementationDataInstanceRef ParameterImplementationDataTypeElement
		{
			get { return _parameterImplementationDataTypeElement; }
			set
			{
				_parameterImplementationDataTypeElement = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Short-name lookup searches only the variation point; without one, every name yields
		/// null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (this.VariationPoint != null)
					return this.VariationPoint[shortName];
				return (null);
			}
		}

		/// <summary>
		/// Each Create method replaces any existing child with a fresh factory instance. It assigns
		/// through the setter, so the new child gets its parent link before being returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		public GalroDorVariableInImplementationDataInstanceRef CreateImplementationDataTypeElement()
		{
			this.ImplementationDataTypeElement = V4xxMain.Factory.CreateArVariableInImplementationDataInstanceRef();
			return this.ImplementationDataTypeElement;
		}
		public GalroDorParameterInImplementationDataInstanceRef CreateParameterImplementationDataTypeElement()
		{
			ParameterImplementationDataTypeElement = V4xxMain.Factory.CreateArParameterInImplementationDataInstanceRef();
			return ParameterImplementationDataTypeElement;
		}

		/// <summary>
		/// The visitor sees this object first, then its present children one level deeper, in field
		/// order. CurrentLevel is raised before the children and restored after them, so the depth
		/// stays balanced for siblings. If CurrentLevel already equals MaxLevel on entry, it
		/// becomes MaxLevel plus one and no child is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ImplementationDataTypeElement != null)
				this.ImplementationDataTypeElement.AcceptVisitor(visitor, "ImplementationDataTypeElement");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ParameterImplementationDataTypeElement != null)
				this.ParameterImplementationDataTypeElement.AcceptVisitor(visitor, "ParameterImplementationDataTypeElement");
			visitor.CurrentLevel--;
		}

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ImplementationDataTypeSubElementRef));
					_typeDescriptor.XsdName = "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF";
					_typeDescriptor.QualifiedName = "ImplementationDataTypeSubElementRef";
					_typeDescriptor.Description = "This meta-class represents the specialization of SubElementMapping with respect to ImplementationDataTypes.";
					_typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeSubElementRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISubElementRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeSubElementRefHelper.TypeDescriptor.PropertyDescriptors["ImplementationDataTypeElement"]);
					_typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeSubElementRefHelper.TypeDescriptor.PropertyDescriptors["ParameterImplementationDataTypeElement"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ImplementationDataTypeSubElementRef.TypeDescriptor;
		}

		/// <summary>
		/// Base-class names win over the three child names. An unknown name sets found to false and
		/// returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "ImplementationDataTypeElement")
			{
				found = true;
				return ImplementationDataTypeElement;
			}
			if (propertyName == "ParameterImplementationDataTypeElement")
			{
				found = true;
				return ParameterImplementationDataTypeElement;
			}
			found = false;
			return null;
		}

		public override Boolean SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "VariationPoint")
			{
				// Because of the as casts, a value of the wrong type clears the slot yet still
				// reports true.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ImplementationDataTypeElement")
			{
				ImplementationDataTypeElement = value as GalroDorVariableInImplementationDataInstanceRef;
				return true;
			}
			if (propertyName == "ParameterImplementationDataTypeElement")
			{
				ParameterImplementationDataTypeElement = value as GalroDorParameterInImplementationDataInstanceRef;
				return true;
			}
			return false;
		}

		/// <summary>
		/// With null, no child is flagged: each block's null test passes, so all three slots are
		/// cleared and the third block returns. With a child, that child first clears its own
		/// children through DeleteChild(null) and is flagged IsDeleted. Then the first slot holding
		/// it is cleared. If no slot holds it, ArgumentOutOfRangeException is thrown, and at that
		/// point the object has already been flagged.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ImplementationDataTypeElement == objectToBeDeleted)
			{
				this.ImplementationDataTypeElement = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ParameterImplementationDataTypeElement == objectToBeDeleted)
			{
				this.ParameterImplementationDataTypeElement = null;
				return;
			}
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Null children are omitted. Each present child is wrapped in its own element in the
		/// AUTOSAR namespace, and the child writes its content through WriteAsXml.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ImplementationDataTypeElement != null)
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
				this.ImplementationDataTypeElement.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ParameterImplementationDataTypeElement != null)
			{
				xmlWriter.WriteStartElement("PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
				this.ParameterImplementationDataTypeElement.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each check looks only at the reader's current node, so children are recognized only in
		/// the same order the writer uses. After a child's ReadFromXml, Read() moves past its end
		/// so the next check sees the following sibling. An unknown or out-of-order element is not
		/// consumed here.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT")
			{
				this.ImplementationDataTypeElement = this.CreateImplementationDataTypeElement();
				this.ImplementationDataTypeElement.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT")
			{
				ParameterImplementationDataTypeElement = CreateParameterImplementationDataTypeElement();
				ParameterImplementationDataTypeElement.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
