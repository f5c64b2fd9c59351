using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#pragma warning disable 0436
    /// <summary>Standard implementation of interface INmPduRefConditional.</summary>
    /// <remarks>
    /// <para>
    /// This element represents one reference to an <see cref="INmPdu" />. The <see cref="IVariationPoint">variationPoint</see>
    /// contained in the element allows to instantiate a concrete referenced destination ( <see cref="INmPdu">NmPdu</see> ) during system generation time.
    /// </para>
    /// </remarks>
    public class NmPduRefConditional : AutosarObject, INmPduRefConditional
	{
		private INmPduObjectRef _nmPduRef;
		private IVariationPoint _variationPoint;

		/// <summary>Initializes a new instance of Implementation.NmPduRefConditional</summary>
		public NmPduRefConditional()
		{
		}

		/// <summary>Initializes a new instance of Implementation.NmPduRefConditional</summary>
		/// <param name="parent">The parent object.</param>
		public NmPduRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Object Property: NmPduRefConditional.NmPduRef
		/// <summary>Gets the nmPduRef object of this object.</summary>
		public INmPduObjectRef NmPduRef
		{
			// Created lazily on first access, so this getter never returns null and every instance
			// carries a reference object.
			get
			{
				if (_nmPduRef == null)
				{
					_nmPduRef = new NmPduObjectRef(this);
				}

				return _nmPduRef;
			}
		}
		#endregion

		#region Child Object Property: NmPduRefConditional.VariationPoint
		/// <summary>Gets or sets the variationPoint object of this object.</summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// The parent link is set only for a non-null value; clearing the property does not
			// reset the old child's parent.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>Find a AutosarReferrableObject by ShortName. </summary>
		/// <remarks>If no object matches the searching pattern, this method will return null.</remarks>
		///<param name = "shortName">The ShortName to find.</param>
		///<returns >A object or null if not found.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookup searches only the variation point; the NmPdu reference is not
				// searched.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}

                return null;
			}
		}
		#endregion

		#region Child Object Factory: NmPduRefConditional.CreateVariationPoint
		/// <summary>Creates a variationPoint object of this object.</summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point, and the setter makes this object its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion
		#region IAutosarObject Members

		/// <summary>Accept an <see cref="IVisitor" /> object.</summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The context of the visited object within the parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit<NmPduRefConditional>(this, role);
			// The level is raised before visiting children and lowered after, so the depth limit
			// applies to both children and nested calls stay balanced.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Always true because the getter creates the reference on demand; visiting
				// therefore also creates it.
				if (this.NmPduRef != null)
				{
					this.NmPduRef.AcceptVisitor(visitor, "NmPduRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region TypeDescriptor

		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary> Provides runtime type information of NmPduRefConditional </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmPduRefConditional));
					_typeDescriptor.XsdName = "NM-PDU-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "NmPdu";
					// The description text is stored as type metadata and is not shown in the XML
					// output.
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmPduRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(INmPduRefConditionalHelper.TypeDescriptor.PropertyDescriptors["NmPduRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary> Override the GetTypeDescriptor method. </summary> 
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value of a property with the given name.</summary> 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return baseValue;
			}

			if (propertyName == "NmPduRef")
			{
				found = true;
				return NmPduRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>Sets the value of a property with the given name.</summary> 
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "NmPduRef")
			{
				// The reference object is owned here and can only be changed through its own
				// members, so replacing it by name is refused.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'NmPduRefConditional.NmPduRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Deletes a child element object. Type or role of the deleted objects are not object.</summary>
		/// <param name="objectToBeDeleted">The object to be deleted. If it is null, this argument is ignored.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The deleted object first clears its own children, then is marked deleted, so
			// visitors skip it afterwards.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument also clears the variation point; the NmPdu reference is never
			// removed here.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}

			// The object is already marked deleted when this is thrown, even though it was not a
			// child of this one.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>Writes XML elements of this element to the XmlWriter.</summary>
		/// <param name="xmlWriter">The XmlWriter writing the elements to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// A reference with an empty or null target path is not written, so an untouched
			// reference, created by the getter, does not add an empty element.
			if (NmPduRef != null && !string.IsNullOrEmpty(NmPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				NmPduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>Reads XML elements of this element by using the XmlReader.</summary>
		/// <param name="xmlReader">The XmlReader reading the elements from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The order NM-PDU-REF then VARIATION-POINT must match the write order, since each
			// check reads only the current node and then advances.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-PDU-REF")
			{
				NmPduRef.ReadFromXml(xmlReader);
				// Moves past the end of the child element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The setter would make this object the parent; the assignment repeats what
				// CreateVariationPoint already did.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
#pragma warning restore 0436
}
