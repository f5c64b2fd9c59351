using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///
	/// Proxy implementation of interface <see cref="IProvidedServiceInstanceRefConditional"/>.
	///
	///</summary>
	public class ProvidedServiceInstanceRefConditional : AutosarObject, IProvidedServiceInstanceRefConditional
	{
		#region Construction/destruction

		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceRefConditional"/>.
		/// </summary>
		public ProvidedServiceInstanceRefConditional()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceRefConditional"/> providing the parent element.
		/// </summary>
		/// <param name="parent">The parent <see cref="IAutosarObjectBase">reference</see>.</param>
		public ProvidedServiceInstanceRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		private IProvidedServiceInstanceObjectRef _providedServiceInstanceRef;
		/// <summary>
		/// Gets the value of the ProvidedServiceInstanceRef association.
		/// </summary>
		public IProvidedServiceInstanceObjectRef ProvidedServiceInstanceRef
		{
			get {
				// Created on first access, so this getter never returns null and reading alone
				// gives the object a reference child.
				if (_providedServiceInstanceRef == null)
					_providedServiceInstanceRef = new ProvidedServiceInstanceObjectRef(this);
				return _providedServiceInstanceRef;
			}
		}

		private IVariationPoint _variationPoint;
		/// <summary>
		/// Gets or sets the containment <see cref="IVariationPoint"/>.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The old variation point is not detached; only the new one gets this object as
				// parent.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Gets a contained element by given short/abbreviated name.
		/// </summary>
		/// <returns>The instance with the given short/abbreviated name.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get {
				// Name lookup searches only the variation point, never the reference.
				if (VariationPoint != null)
					return VariationPoint[shortName];
				return null;}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		///	Creates a new instance of type VariationPoint and makes it owned by this property. 
		/// </summary>
		/// <returns>The new object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit<ProvidedServiceInstanceRefConditional>(this, role);
			// Children are visited one level deeper; each child is visited only while CurrentLevel
			// stays within MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading the property creates the reference if absent, so this condition always
				// holds.
				if (ProvidedServiceInstanceRef != null)
					ProvidedServiceInstanceRef.AcceptVisitor(visitor, "ProvidedServiceInstanceRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(VariationPoint != null)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so sibling visits see the caller's depth.
			visitor.CurrentLevel--;
		}

		#endregion // Methods


		#region Reflection Metadata

		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the TypeDescriptor providing metadata for <see cref="ProvidedServiceInstanceRefConditional"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					var td = new TypeDescriptor(typeof(ProvidedServiceInstanceRefConditional));
					// The field is assigned before the descriptor is filled in, so a lookup that
					// comes back here during setup gets this instance rather than building it
					// again.
					_typeDescriptor = td;
					td.XsdName = "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL";
					td.QualifiedName = "ProvidedServiceInstance";
					td.Description = "This element was generated/modified due to an atpVariation stereotype.";
					td.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					td.LifeCycleStatus = "valid";
					td.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceRefConditionalHelper.TypeDescriptor);
					td.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					td.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					td.PropertyDescriptors.Add(IProvidedServiceInstanceRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ProvidedServiceInstanceRef"]);
					td.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value for the given <see cref="propertyName">property</see>.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value.</param>
		/// <param name="found">The result of the operation. If the result is true the property value could be retrieved successfully.</param>
		/// <returns>The value of the given <see cref="propertyName">property</see>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			switch (propertyName)
			{
				case "ProvidedServiceInstanceRef":
					found = true; return ProvidedServiceInstanceRef;
				case "VariationPoint":
					found = true; return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property value for the given <see cref="propertyName">property</see>.
		/// </summary>
		/// <param name="propertyName">The name of property to set the value.</param>
		/// <param name="value">The new property value.</param>
		/// <returns>true if the property value could be set successfully, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case "ProvidedServiceInstanceRef":
					// The reference is created by its getter and cannot be replaced through
					// reflection.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ProvidedServiceInstanceRefConditional.ProvidedServiceInstanceRef' is readonly.");

				case "VariationPoint":
					// A value that is not an IVariationPoint clears the variation point.
					VariationPoint = value as IVariationPoint;
					return true;
			}
			return false;
		}
		#endregion // Reflection Metadata

		#region Internal Members
		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are cleared first, then the child is marked deleted.
			if (objectToBeDeleted != null)
				objectToBeDeleted.DeleteChild(null);

			if (objectToBeDeleted != null)
				objectToBeDeleted.IsDeleted = true;

			// A null argument clears the variation point; any object other than the current
			// variation point throws, though it has already been marked deleted.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // Internal Members

		#region xml item read/write

		/// <summary>
		/// Writes the elements as XML to the given <see cref="XmlWriter">destination</see>.
		/// </summary>
		/// <param name="xmlWriter">The destination <see cref="XmlWriter"/>.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// ProvidedServiceInstanceRef
			if (ProvidedServiceInstanceRef != null && !string.IsNullOrEmpty(ProvidedServiceInstanceRef.TargetPath)) // if the target is available
			{
				xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				// Write the value of the containment item as XML
				ProvidedServiceInstanceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// VariationPoint
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				// Write the value of the containment item as XML
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements as XML from the given <see cref="XmlReader">destination</see>.
		/// </summary>
		/// <param name="xmlReader">The source <see cref="XmlReader"/>.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read base class elements first 
			base.ReadElementsFromXml(xmlReader);

			// ProvidedServiceInstanceRef
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == ("PROVIDED-SERVICE-INSTANCE-REF"))) // The name under which the element must appear under the parent XML
			{
				// Reads into the lazily created reference, so no object is created here.
				ProvidedServiceInstanceRef.ReadFromXml(xmlReader); // Read and set the value 
				// Moves past the element so the next check sees the following sibling.
				xmlReader.Read();
			}

			// VARIATION-POINT => VariationPoint
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == ("VARIATION-POINT"))) // The name under which the element must appear under the parent XML
			{
				// A new variation point is created before reading, replacing any earlier one.
				VariationPoint = CreateVariationPoint(); // Create the container for the containment item
				VariationPoint.ReadFromXml(xmlReader); // Read and set the value 
				xmlReader.Read();
			}
		}

		#endregion // xml item read/write
	}
}
