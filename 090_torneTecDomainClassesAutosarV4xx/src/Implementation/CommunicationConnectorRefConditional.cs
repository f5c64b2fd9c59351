using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the CommunicationConnectorRefConditional domain object.
	/// </summary>
	public class CommunicationConnectorRefConditional : AutosarObject, ICommunicationConnectorRefConditional
	{
		#region Constructors
		/// <summary>
		/// Creates an empty CommunicationConnectorRefConditional.
		/// </summary>
		public CommunicationConnectorRefConditional()
			: base()
		{
		}

		/// <summary>
		/// Instantiates a CommunicationConnectorRefConditional with its parent.
		/// </summary>
		/// <param name="parent">Points to the objects parent object.</param>
		public CommunicationConnectorRefConditional(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region ICommunicationConnectorRefConditional Members

		private ICommunicationConnectorObjectRef _communicationConnectorRef;

		public ICommunicationConnectorObjectRef CommunicationConnectorRef
		{
			get
			{
				// Created lazily with this object as parent, so the getter never returns null;
				// there is no setter.
				if (_communicationConnectorRef == null)
				{
					_communicationConnectorRef = new CommunicationConnectorObjectRef(this);
				}
				return _communicationConnectorRef;
			}
		}
		#endregion

		#region IHasVariationPoint Members

		/// <summary>
		/// Triggers the creation of a new variation point.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the VariationPoint setter gives the new one
			// this object as parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region Properties

		private IVariationPoint _variationPoint;

		/// <value>Property: VariationPoint</value>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Null clears the variation point without touching the old object's parent.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the referrable object based on the given role.
		/// </summary>
		/// <param name="shortName">The ShortName of the referrable object you want.</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// ShortName lookup goes only through the variation point; the connector reference
				// is never searched.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}
				return null;
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Depth-first visitor method to visit this instance.
		/// </summary>
		/// <param name="visitor">The visitor object that is supposed to visit this instance.</param>
		/// <param name="role">The role the visitor object is supposed to play.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) { return; }
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered afterwards, so
			// MaxLevel limits the depth of the descent.
			visitor.CurrentLevel++;
			// The null check always passes, because the getter creates the reference on demand.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationConnectorRef != null)
			{
				((IAutosarObjectBase)this.CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Must match the increment above, otherwise sibling traversal would run at the wrong
			// depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region IAutosarObject Members

		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Type descriptor associated with this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CommunicationConnectorRefConditional));
					_typeDescriptor.XsdName = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";
					// QualifiedName and XsdName differ: one is the model name, the other the XML
					// element name.
					_typeDescriptor.QualifiedName = "CommunicationConnector";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorRefConditionalHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the ITypesDescriptor object associated with the CommunicationConnectorRefConditional object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Gets the value of the property or attribute identified by its name as an object.
		/// </summary>
		/// <param name="propertyName">Name of the property or attribute to be retreived.</param>
		/// <param name="found">Returns a value indicating whether the property or attribute could be found. Same as return value != null.</param>
		/// <returns>Value of the property or attribute, null if not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object r = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return r;
			}
			
			if (propertyName == "CommunicationConnectorRef")
			{
				found = true;
				// Reading the property creates the reference if it does not exist yet.
				return this.CommunicationConnectorRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			found = false;
			return default(object);
		}

		/// <summary>
		/// Sets a property or attribute's value indentified by its name. Please note that setting
		/// object reference and composition properties is not supported. Use the respective collections to
		/// do so.
		/// </summary>
		/// <param name="propertyName">The name of the property or attribute to be set.</param>
		/// <param name="value">The value to be assigned.</param>
		/// <returns>true, if the property could be set; otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "CommunicationConnectorRef")
			{
				// The reference object itself cannot be replaced; edit its target through the
				// returned object instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CommunicationConnectorRefConditional.CommunicationConnectorRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				// A value of any other type clears the variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}
		#endregion

		#region IHasParent Members

		/// <summary>
		/// Delete an object child. The object composition structure can be made partial when elements are removed.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Children are cleared recursively and marked deleted before this object drops its
				// link to them.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument also clears the variation point, which is how a recursive delete
			// from a parent empties this object.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}

			// The connector reference is not a deletable child; passing it throws after it has
			// already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Writes the object's elements and collections in XML format.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter to be used for serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// A reference with an empty or null TargetPath is omitted from the output, even though
			// the getter always creates one.
			if (this.CommunicationConnectorRef != null && !String.IsNullOrEmpty(this.CommunicationConnectorRef.TargetPath))
			{
				// Element order here must follow the schema order: reference first, then variation
				// point.
				xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.CommunicationConnectorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the object's elements and collections from XML format.
		/// </summary>
		/// <param name="xmlReader">XmlReader to be used for deserialization.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Expects the reader on a child start element; the elements are checked in the same
			// order they are written.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
			{
				this.CommunicationConnectorRef.ReadFromXml(xmlReader);
				// Advances past the reference element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns VariationPoint; the assignment here is
				// redundant but harmless.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
