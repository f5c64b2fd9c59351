namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.Linq;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Holds the common settings of the write-memory-by-address diagnostic service. Only the
	/// variation point is a composite child; the access permission is held as a reference object.
	/// </summary>
	public class DiagnosticWriteMemoryByAddressClass : AutosarIdentifiableObject, IDiagnosticWriteMemoryByAddressClass
	{
		private IVariationPoint _variationPoint;
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		/// <summary>
		/// The validity is optional but held in a value-type enum, so this flag tells "not set"
		/// apart from the enum's default value.
		/// </summary>
		private bool _hasAccessPermissionValidity;

		/// <summary>
		/// Constructor.
		/// </summary>
		public DiagnosticWriteMemoryByAddressClass()
		{
		}

		/// <summary>
		/// Constructor. Adds this object to the given parent.
		/// </summary>
		/// <param name="parent">The parent to which this object is to be added.</param>
		public DiagnosticWriteMemoryByAddressClass(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">The short name of this object.</param>
		public DiagnosticWriteMemoryByAddressClass(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Sets or gets the Variation Point.
		/// </summary>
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
					// The parent link is set only for a non-null value. Clearing the property
					// leaves the old variation point still pointing at this object.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Sets or gets the reference to the diagnostic access permission.
		/// </summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// The reference is created on first read, so this getter never returns null, and
				// any read (including the visitor and the XML writer) allocates it.
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

		/// <summary>
		/// Indicates, whether to ignore or to honor the DiagnosticAccessPermission.
		/// </summary>
		public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			get
			{
				// Reading the validity before it has been assigned throws instead of returning the
				// enum default. Callers should check HasAccessPermissionValidity first.
				if (!HasAccessPermissionValidity)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticWriteMemoryByAddressClass.AccessPermissionValidity' failed. A value must be assigned first.");
				}
				return _accessPermissionValidity;
			}
			set
			{
				_accessPermissionValidity = value;
				HasAccessPermissionValidity = true;
			}
		}

		/// <summary>
		/// Indicates, whether the property 'AccessPermissionValidity' is set or not.
		/// </summary>
		public bool HasAccessPermissionValidity
		{
			get
			{
				return _hasAccessPermissionValidity;
			}
			// Setting the flag to false clears the value without resetting the stored enum, and
			// setting it to true exposes whatever enum value was stored last.
			set
			{
				_hasAccessPermissionValidity = value;
			}
		}

		/// <summary>
		/// Returns the referrable identified by the given short name (=named element in the AUTOSAR meta model).
		/// </summary>
		/// <param name="shortName">The short name of the referrable object contained directly within this object.</param>
		/// <returns>The referrable.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The lookup searches Desc, AdminData, Introduction, Annotations and then the
				// variation point, and returns the first match. A duplicate short name in a later
				// child is therefore hidden.
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}
				result = Annotations[shortName];
				if (result != null)
					return result;
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
						return result;
				}
				return null;
			}
		}

		/// <summary>
		/// Creates and assigns a Variation Point.
		/// </summary>
		/// <returns>The newly created Variation Point.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The setter attaches the new object to this parent. Any earlier variation point is
			// replaced without being marked deleted.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor to be accepted.</param>
		/// <param name="role">The role played by this object relative to the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// CurrentLevel is raised here and lowered at the end, so children are visited one
			// level deeper and are skipped once MaxLevel is reached. An exception thrown by a
			// child leaves the level raised.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// This check is always true because the getter creates the reference, so the reference
			// is visited even when it has no target path.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
				AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the descriptor for accessing the type metadata.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without locking, so two threads may each build
				// one, and the last one written wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticWriteMemoryByAddressClass));
					_typeDescriptor.XsdName = "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticWriteMemoryByAddressClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Write Memory by Address\" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteMemoryByAddressClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are shared from the interface helpers, which keeps
					// names such as "AccessPermissionRef" identical to the ones matched in
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of the type of this object.
		/// </summary>
		/// <returns>The type descriptor of the type of this object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Finds a property and returns its value. The name of the property must be given as it is defined in the AUTOSAR meta-model.
		/// Overloaded base method for handling properties of this class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Is set to true upon return if a property with the given name exists; otherwise it is set to false.</param>
		/// <returns>The value of the property or null if no property with the given name exists.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			if (propertyName == "VariationPoint") // ReadWrite, CollectionType=None, IsOrdered=, IsUnique=False, Aggregation=Composite
			{
				result = this.VariationPoint;
				found = true;
				return result;
			}
			else if (propertyName == "AccessPermissionRef") // ReadOnly, CollectionType=None, IsOrdered=, IsUnique=False, Aggregation=None
			{
				result = AccessPermissionRef;
				found = true;
				return result;
			}
			else if (propertyName == "AccessPermissionValidity") // ReadWrite, CollectionType=None, IsOrdered=, IsUnique=False, Aggregation=None
			{
				// An unset validity is reported as found with a null value, which matches
				// SetPropertyValue, where null clears the flag.
				result = null;
				found = true;
				if (HasAccessPermissionValidity)
				{ 
					result = AccessPermissionValidity;
				}
				return result;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property. The name of the property must be given as it is defined in the AUTOSAR meta-model.
		/// Overloaded base method for handling properties of this class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property's new value.</param>
		/// <returns>True if a property with the given name could be found; otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "VariationPoint") // ReadWrite, CollectionType=None, IsOrdered=, IsUnique=False, Aggregation=Composite
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "AccessPermissionRef") // ReadOnly, CollectionType=None, IsOrdered=, IsUnique=False, Aggregation=None
			{
				// The reference object is fixed; change its target through the object that
				// AccessPermissionRef returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteMemoryByAddressClass.AccessPermissionRef' is readonly.");
			}
			else if (propertyName == "AccessPermissionValidity") // ReadWrite, CollectionType=None, IsOrdered=, IsUnique=False, Aggregation=None
			{
				if (value == null)
				{
					HasAccessPermissionValidity = false;
				}
				else
				{
					// A non-null value that is not this enum type makes the cast throw
					// InvalidCastException.
					AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
				}
				return true;
			}
			return false;
		}

		/// <summary>Deletes an <see cref="IAutosarObject"/> contained within this <see cref="IAutosarObject"/>.
		/// The given object is deleted no matter to which property it belongs.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first clears its own descendants, because a null argument means
				// "delete all children", and only then is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// The access permission reference is not handled here, so passing it throws.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the child element instances of this object instance as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is left out, so a created but empty reference
			// never produces an element.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in enum names become hyphens to match the XML spelling, and reading
				// reverses this.
				xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child element instances of this object instance from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is matched only in this fixed order and only once, so children written
			// in a different order are not read by these checks.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so the assignment here sets
				// the same instance a second time.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// The call moves the reader past the end of the element so that the next check
				// sees the following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
			{
				AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
			{
				// An empty element is skipped without setting a value, so the validity stays
				// unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					DiagnosticAccessPermissionValidityEnum value;
					// A text that does not parse is handed to TryParseEnum with this object and
					// the property name, and the value stays unset.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
					{
						AccessPermissionValidity = value;
					}
				}
				xmlReader.Read();
			}
		}
	}
}
