using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// IdsmTrafficLimitationRefConditional
	/// </summary>
	public class IdsmTrafficLimitationRefConditional : AutosarObject, IIdsmTrafficLimitationRefConditional
	{
		public IdsmTrafficLimitationRefConditional()
		{
		}

		public IdsmTrafficLimitationRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region attributes
		#endregion

		#region properties
		/// <summary>
		/// Created lazily on first read, so this getter never returns null and the reference always
		/// has this object as its parent.
		/// </summary>
		public IIdsmTrafficLimitationObjectRef IdsmTrafficLimitationRef
		{
			get
			{
				if (_idsmTrafficLimitationRef == null)
				{
					_idsmTrafficLimitationRef = new IdsmTrafficLimitationObjectRef(this);
				}
				return _idsmTrafficLimitationRef;
			}
		}
		IIdsmTrafficLimitationObjectRef _idsmTrafficLimitationRef;

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// The assigned variation point is re-parented to this object; null clears the field
			// without touching the previous value's parent.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		IVariationPoint _variationPoint;
		#endregion

		#region Access to child elements

		/// <summary>
		/// Returns the child object with the given shortname.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookup only searches the variation point; the traffic limitation
				// reference is never searched.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}
				return null;
			}
		}
		#endregion

		#region Create child elements
		/// <summary>
		/// Sets the new created variation point as the value of the VariationPoint property.
		/// </summary>
		/// <returns>The variation point.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point, which goes through the setter and so gets its
			// parent set to this object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

		#region Visitor support
		/// <summary>
		/// Accepts the specified visitor (Visitor Pattern).
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of this object against its parent's owned/aggregated property (i.e. almost the containing property name).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped, and so are their children.
			if (IsDeleted)
			{
				return;
			}

			// Will be called before IdsmTrafficLimitationRefConditional.IdsmTrafficLimitationRef will be visited.
			visitor.Visit(this, role);

			// The level is raised before children are visited and lowered afterwards, so that
			// MaxLevel limits depth. Every path through here must reach the decrement.
			visitor.CurrentLevel++;
			// Visit children.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading the property creates the reference, so this branch always visits it,
				// even when it has no target.
				if (IdsmTrafficLimitationRef != null)
				{
					IdsmTrafficLimitationRef.AcceptVisitor(visitor, "IdsmTrafficLimitationRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			visitor.CurrentLevel--;
		}
		#endregion

		#region Type descriptor

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IdsmTrafficLimitationRefConditional));
					_typeDescriptor.XsdName = "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL";
					// The qualified name differs from the class name; it is the value the type
					// metadata reports.
					_typeDescriptor.QualifiedName = "IdsmTrafficLimitation";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";

					// Base type
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmTrafficLimitationRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IIdsmTrafficLimitationRefConditionalHelper.TypeDescriptor.PropertyDescriptors["IdsmTrafficLimitationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the element.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Get/Set property value
		/// <summary>
		/// Gets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">If property is implemented by object this flag is true otherwise false.</param>
		/// <returns>Returns the value of the property if found otherwise null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties take precedence; only names the base does not recognise reach
			// the switch below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			switch (propertyName)
			{
				case "IdsmTrafficLimitationRef":
					found = true;
					return IdsmTrafficLimitationRef;
				case "VariationPoint":
					found = true;
					return VariationPoint;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The new value.</param>
		/// <returns>If the property is set true otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "IdsmTrafficLimitationRef":
					// The reference object is fixed; callers change its target instead of
					// replacing it.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmTrafficLimitationRefConditional.IdsmTrafficLimitationRef' is readonly.");
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
		}
		#endregion

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to delete all of its own children before it is
				// marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument also clears the variation point, so DeleteChild(null) removes every
			// child of this object.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached for any object that is not the current variation point, including the
			// traffic limitation reference, after it has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#region XML support

		/// <summary>
		/// Provides writing the containing model elements as XML string.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference without a target path is left out of the output entirely, so an empty
			// reference does not survive writing and reading back.
			if (IdsmTrafficLimitationRef != null && !string.IsNullOrEmpty(IdsmTrafficLimitationRef.TargetPath))
			{
				// Write xml wrapper
				xmlWriter.WriteStartElement("IDSM-TRAFFIC-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				IdsmTrafficLimitationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				// Write xml wrapper
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Provides reading the containing model elements as XML string.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Child elements are expected in this fixed order. A variation point that appears
			// before the reference element causes the reference element to be skipped.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-TRAFFIC-LIMITATION-REF"))
			{
				IdsmTrafficLimitationRef.ReadFromXml(xmlReader);
				// Moves past the end of the child element so that the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so the assignment here sets
				// the same instance again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
