using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("DltContextRefConditional: ShortName {ShortName}")]
	public partial class DltContextRefConditional : AutosarObject, IDltContextRefConditional, IXmlFormat
	{
		private IDltContextObjectRef _dltContextRef;
		private IVariationPoint _variationPoint;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		///	Default constructor, meant for frameworks which need a default constructor.
		///	Please use the factory V4xxFactory.CreateDltContextRefConditional to instantiate this object.
		/// </summary>
		public DltContextRefConditional(): base()
		{
		}
		/// <summary>
		/// Constructor with assigned parent element, meant for sub objects.
		/// This constructor is used implicitly, when an object is added to a containing collection.
		/// </summary>
		/// <param name="parent">Parent element which contains the newly created object.</param>
		public DltContextRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// Relationship to a dltContext.
		/// </summary>
		public IDltContextObjectRef DltContextRef
		{
			get
			{
				// DltContextRef is created lazily on first read and never null afterwards, so the
				// null checks on it in AcceptVisitor and WriteElementsAsXml never skip it; it also
				// means ReadElementsFromXml can read into it directly.
				if (_dltContextRef == null) { _dltContextRef = new DltContextObjectRef(this); }
				return _dltContextRef;
			}
		}
		public IVariationPoint VariationPoint
		{
			// auto-property
			get { return _variationPoint; }
			// Setting a variation point also makes this object its parent; assigning null only
			// clears the field and leaves the old point's parent unchanged.
			set { _variationPoint = value; if (value != null) { value.ParentElement = this; } }
		}
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only the variation point is searched; DltContextRef is a reference, not an owned
				// child, so names behind it are never found here.
				if( null != VariationPoint)
					return((IAutosarObject)VariationPoint)[shortName];

				return null;
			}
		}
		/// <summary>
		/// This method can be used to create and assign a new VariationPoint. The same
		/// effect is achieved by setting the value property. This method can be used for choices.
		/// If the object is already assigned, nothing happens and the existing object is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Despite the summary, this always replaces any existing VariationPoint with a fresh
			// one from the factory.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#region IAutosarObject Members

		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted == true)
				return;

			visitor.Visit(this, role);
			// The level is raised before the depth checks, so children are visited only when this
			// object's depth plus one is within MaxLevel; the decrement at the end restores it for
			// sibling visits.
			visitor.CurrentLevel++;

			// recurse only if depth level is not violated
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != DltContextRef)
					DltContextRef.AcceptVisitor(visitor, "DltContextRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( null != VariationPoint)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#region Type and Property Descriptors

		/// <summary>
		/// Gets the type descriptor of the concrete object type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy initialization with no lock; two threads arriving together may each build a
				// descriptor, and the last assignment wins.
				if ((object)_typeDescriptor == null)
				{
					// initialize type descriptor for class type itself
					_typeDescriptor = new TypeDescriptor(typeof(DltContextRefConditional));
					_typeDescriptor.XsdName = "DLT-CONTEXT-REF-CONDITIONAL";
					// QualifiedName is set to "DltContext", not the class name, and so differs
					// from what GetTypeDescriptor reports as the type.
					_typeDescriptor.QualifiedName = "DltContext";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// register names and descriptions of realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDltContextRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// initialize the list of property descriptors of the implemented interfaces and self
					// add inherited properites first
					_typeDescriptor.PropertyDescriptors.Add(IDltContextRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DltContextRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor reference of the concrete object type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor() { return DltContextRefConditional.TypeDescriptor; }

		/// <summary>
		/// Gets the property value of the property which is identified by the specified name.
		/// </summary>
		/// <param name="propertyName">The name of the property to get.</param>
		/// <param name="found">Parameter which returns a value indicating whether the property was
		/// found (true) or not (false).</param>
		/// <returns>The property value or a collection in case of collection properties.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a base property with the same name hides
			// the ones below.
			object retval = base.GetPropertyValue(propertyName, ref found);
			if (found) { return retval; }
			if (propertyName == "DltContextRef")
			{
				found = true;
				return DltContextRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			found = false;
			return null;
		}
		/// <summary>
		/// Sets the value of the property which is identified by the specified name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value of the property to set.</param>
		/// <returns>True, in case of success, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with GetPropertyValue, base properties take precedence over the ones handled
			// here.
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;
			if (propertyName == "DltContextRef")
			{
				// The reference object itself cannot be swapped; callers change its target path
				// instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DltContextRefConditional.DltContextRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type is turned into null by the cast and so clears the
				// variation point, yet true is still returned.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		#endregion
		#region Methods to delete child objects acc. to their relationship type

		/// <summary>
		/// This method is used by the framework to delete child elements of the aggregation type.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear its own children first, so deletion
				// cascades down before the child is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With null, the variation point is dropped; DltContextRef is never removed, since it
			// is not an aggregated child.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region Xml Format Code

		/// <summary>
		/// Writes the child elements of this element to xml. This method should be overriden in the generated classes.
		/// </summary>
		/// <param name="xmlWriter">The output xml writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference without a target path is treated as unset and produces no element.
			if (DltContextRef != null && !String.IsNullOrEmpty(DltContextRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DLT-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
				DltContextRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the child elements of from xml to this element. This method should be overriden in the generated classes.
		/// </summary>
		/// <param name="xmlReader">The input xml reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Child elements are matched in a fixed order: DLT-CONTEXT-REF must come before
			// VARIATION-POINT, or the element that is out of order is not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-CONTEXT-REF")
			{
				DltContextRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so the outer assignment
				// stores the same object again.
				VariationPoint = CreateVariationPoint() as IVariationPoint;
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion //Xml Format Code
	}

}
