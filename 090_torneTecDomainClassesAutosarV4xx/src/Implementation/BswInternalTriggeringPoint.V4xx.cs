namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Represents the activation point for one or more BswInternalTriggerOccurredEvents.
	/// </summary>
	public class BswInternalTriggeringPoint : AutosarIdentifiableObject, IBswInternalTriggeringPoint, IHasVariationPoint, IAutosarObject
	{

		#region Variables


		/// <summary>
		/// Holds the last assigned value; it is meaningful only while _hasSwImplPolicy is true,
		/// since clearing the flag does not reset it.
		/// </summary>
		private SwImplPolicyEnum _swImplPolicy;

		private bool _hasSwImplPolicy;

		private IVariationPoint _variationPoint;


		#endregion // Variables

		#region Constructors


		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPoint"/>.
		/// </summary>
		public BswInternalTriggeringPoint()
		{
		}


		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPoint"/>.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public BswInternalTriggeringPoint(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPoint"/>.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public BswInternalTriggeringPoint(string shortName)
			: base(shortName)
		{
		}


		#endregion // Constructors

		#region Properties


		/// <summary>
		/// Gets or sets the optional property <c>SwImplPolicy</c>.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">The property is optional and the value is not set.</exception>
		public SwImplPolicyEnum SwImplPolicy
		{
			get
			{
				// Reading an unset optional value throws instead of returning the enum default, so
				// callers check HasSwImplPolicy first.
				if (!HasSwImplPolicy)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswInternalTriggeringPoint.SwImplPolicy' failed. A value must be assigned first.");
				}
				else
				{
					return _swImplPolicy;
				}
			}
			set
			{
				_swImplPolicy = value;
				// Assigning any value, including the enum default, marks the property as set.
				this.HasSwImplPolicy = true;
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether the optional property 'BswInternalTriggeringPoint.SwImplPolicy' has a value assigned.
		/// </summary>
		public bool HasSwImplPolicy
		{
			get
			{
				return _hasSwImplPolicy;
			}
			set
			{
				// Setting this to false hides the stored value from the getter and from XML output
				// without clearing it.
				_hasSwImplPolicy = value;
			}
		}


		/// <summary>
		/// Gets or sets the optional parameter <c>VariationPoint</c>.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			set
			{
				_variationPoint = value;
				// A null value just detaches the current variation point; only a non-null one gets
				// this object as its parent.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
			get
			{
				return _variationPoint;
			}
		}


		#endregion // Properties

		#region Indexers


		/// <summary>
		/// Indexer to get child objects via their short name.
		/// </summary>
		/// <value>The child object or <c>null</c>.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// Children are searched in a fixed order and the first match wins, so a short name
				// found under Desc hides the same name further down.
				if(Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if(result != null)
					{
						return result;
					}
				}
				if(this.AdminData != null)
				{
					result = ((IAutosarObject)this.AdminData)[shortName];
					if(result != null)
					{
						return result;
					}
				}
				if(Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if(result != null)
					{
						return result;
					}
				}
				// Annotations is not null-checked, so this relies on the collection always
				// existing.
				result = Annotations[shortName];
				if(result != null)
				{
					return result;
				}
				if(this.VariationPoint != null)
				{
					result = ((IAutosarObject)this.VariationPoint)[shortName];
					if(result != null)
					{
						return result;
					}
				}
				return null;
			}
		}


		#endregion // Indexers

		#region Methods


		/// <summary>
		/// Implements a factory template method for the assigned property <c>VariationPoint</c>.
		/// </summary>
		/// <returns>The new created object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point and reparents the new one through the property
			// setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}


		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once for all children and restored at the end, so every child is
			// visited one level deeper than this object.
			visitor.CurrentLevel++;
			// Each child checks MaxLevel again because a child's visit could in principle change
			// the visitor's level or limit.
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
			&&  this.VariationPoint != null)
			{
				((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Must stay balanced with the increment above; an exception in a child skips it and
			// leaves the level raised.
			visitor.CurrentLevel--;
		}


		#endregion // Methods

		#region TypeDescriptor part


		private static ITypeDescriptor _typeDescriptor;


		/// <summary>
		/// Gets the type descriptor of type <see cref="BswInternalTriggeringPoint"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access without locking, so concurrent first calls may each
				// build a descriptor and the last write wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BswInternalTriggeringPoint));
					_typeDescriptor.XsdName = "BSW-INTERNAL-TRIGGERING-POINT";
					_typeDescriptor.QualifiedName = "BswInternalTriggeringPoint";
					_typeDescriptor.Description = "Represents the activation point for one"
						+ " or more BswInternalTriggerOccurredEvents.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IBswInternalTriggeringPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are shared with the interface helpers rather than
					// copied, so edits there show up here too.
					_typeDescriptor.PropertyDescriptors.Add(
						IBswInternalTriggeringPointHelper.TypeDescriptor.PropertyDescriptors["SwImplPolicy"]);

					_typeDescriptor.PropertyDescriptors.Add(
						IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// Gets the interface descriptor corresponding to the object.
		/// </summary>
		/// <returns>The interface descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets a property by it's string representation and returns a boolean value indicating whether the property has been found.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">Set to <c>true</c> if the property was found, othewise <c>false</c>.</param>
		/// <returns>The property value or <c>null</c>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a base property with the same name takes
			// precedence over these.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "SwImplPolicy")
			{
				found = true;
				if (this.HasSwImplPolicy)
				{
					// Guarded by HasSwImplPolicy so an unset value comes back as null instead of
					// throwing.
					return this.SwImplPolicy;
				}
				return null;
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
		/// Sets a property by it's string representation.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Property value.</param>
		/// <returns>True if the property was found and set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "SwImplPolicy")
			{
				// A null value clears the optional flag rather than storing a default, which
				// mirrors GetPropertyValue returning null when unset.
				if (value == null)
				{
					this.HasSwImplPolicy = false;
				}
				else
				{
					// A value that is not a SwImplPolicyEnum throws InvalidCastException here.
					this.SwImplPolicy = (SwImplPolicyEnum) value;
				}
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type is silently stored as null and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}


		#endregion // TypeDescriptor part

		#region Children management methods


		/// <summary>
		/// Deletes a child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object.</param>
		/// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is first told to delete its own children (null argument) and is flagged
			// deleted, so visitors skip it later.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null
			|| this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null
			|| (object)this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null
			|| (object)this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null
			|| (object)this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null
			|| (object)this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null
			|| this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null
			|| (object)this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			{
				// Reached only when a non-null object is in none of the child slots.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}


		#endregion // Children management methods

		#region XML related methods


		/// <summary>
		/// Writes the XML elements.
		/// </summary>
		/// <param name="xmlWriter">The writer used to write the XML.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first; readers expect this order, with SW-IMPL-POLICY
			// before VARIATION-POINT.
			base.WriteElementsAsXml(xmlWriter);
			if (this.HasSwImplPolicy)
			{
				xmlWriter.WriteStartElement("SW-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML form uses hyphens, for example
				// A_B is written as A-B.
				xmlWriter.WriteString(this.SwImplPolicy.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>
		/// Reads an XML child element.
		/// </summary>
		/// <param name="xmlReader">The reader used to read the XML.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The reader must already sit on the next element after the base read; elements are
			// matched in schema order, with no loop.
			if (xmlReader.NodeType == XmlNodeType.Element
			&&  xmlReader.LocalName == "SW-IMPL-POLICY")
			{
				SwImplPolicyEnum swImplPolicy;
				// An empty element leaves the value unset; a value that fails to parse is left to
				// TryParseEnum's own reporting and also leaves it unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-IMPL-POLICY");
					if (XmlFormatUtilities.TryParseEnum<SwImplPolicyEnum>(
							xmlReader.ReadContentAsString().Replace("-", "_"), 
							out swImplPolicy, 
							this, 
							"SwImplPolicy"))
					{
						this.SwImplPolicy = swImplPolicy;
					}
				}
				// Moves past the end tag, or past the empty element, so the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
			&&  xmlReader.LocalName == "VARIATION-POINT")
			{
				// The created variation point gets this object as its parent before it reads its
				// content.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}


		#endregion // XML related methods

	} // class BswInternalTriggeringPoint
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
