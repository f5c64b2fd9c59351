namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Xml.Serialization;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Connectors reception or send port on the referenced channel referenced by a PduTriggering.
	/// </summary>
	/// <remarks>
	/// 	<para>
	/// Generated class: IPduPort
	/// </para>
	/// </remarks>
	public class IPduPort : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IIPduPort, torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector_EcuCommPortInstance
	{
		/// <summary>
		/// Backing field for CommunicationDirection
		/// </summary>
		private CommunicationDirectionType _communicationDirection;
		/// <summary>
		/// Indicates whether the optional property CommunicationDirection is set
		/// </summary>
		private bool _hasCommunicationDirection;
		/// <summary>
		/// Backing field for VariationPoint
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Backing field for IPduSignalProcessing
		/// </summary>
		private IPduSignalProcessingEnum _iPduSignalProcessing;
		/// <summary>
		/// Indicates whether the optional property IPduSignalProcessing is set
		/// </summary>
		private bool _hasIPduSignalProcessing;
		/// <summary>
		/// Backing field for KeyId
		/// </summary>
		private string _keyId;
		/// <summary>
		/// Backing field for RxSecurityVerification
		/// </summary>
		private string _rxSecurityVerification;
		/// <summary>
		/// Backing field for TimestampRxAcceptanceWindow
		/// </summary>
		private double _timestampRxAcceptanceWindow;
		/// <summary>
		/// Indicates whether the optional property TimestampRxAcceptanceWindow is set
		/// </summary>
		private bool _hasTimestampRxAcceptanceWindow;
		/// <summary>
		/// Backing field for UseAuthDataFreshness
		/// </summary>
		private string _useAuthDataFreshness;
		/// <summary>
		/// Backing field for TypeDescriptor
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Creates an instance of the <c>IPduPort</c> class.
		/// </summary>
		public IPduPort()
		{
		}
		/// <summary>
		/// Creates an instance of the <c>IPduPort</c> class.
		/// </summary>
		/// <param name="parent">The parent <c>IAutosarObjectBase</c> of the newly created object.</param>
		public IPduPort(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Creates an instance of the <c>IPduPort</c> class with the specified parameters.
		/// </summary>
		/// <param name="shortName">The <c>ShortName</c> of the newly created object.</param>
		public IPduPort(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Gets or sets the <c>CommunicationDirection</c> property.
		/// </summary>
		public CommunicationDirectionType CommunicationDirection
		{
			get
			{
				// Optional value-type properties keep a separate Has flag because the field's
				// default value cannot stand for "not set". Reading before any assignment throws
				// instead of returning that default.
				if (!HasCommunicationDirection) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'IPduPort.CommunicationDirection' failed. A value must be assigned first."); }
				return _communicationDirection;
			}
			set
			{
				_communicationDirection = value;
				// Every assignment marks the property as set. The only way back to "unset" is to
				// clear HasCommunicationDirection, as SetPropertyValue does for null; the old
				// value stays in the field but becomes unreachable through the getter.
				HasCommunicationDirection = true;
			}
		}
		/// <summary>
		/// Indicates that the <c>CommunicationDirection</c> property is set.
		/// </summary>
		/// <remarks>It should not be checked explicitly, the implementation ensures that the correct value is returned with the 'CommunicationDirection' property calls.</remarks>
		public bool HasCommunicationDirection
		{
			get
			{
				return _hasCommunicationDirection;
			}

			set
			{
				_hasCommunicationDirection = value;
			}
		}
		/// <summary>
		/// Gets or sets the <c>VariationPoint</c> property.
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
					// Assigning a variation point makes this port its parent, so one instance
					// moved here from another owner is re-parented. Null clears the field and
					// touches no parent link.
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Gets or sets the <c>IPduSignalProcessing</c> property.
		/// </summary>
		public IPduSignalProcessingEnum IPduSignalProcessing
		{
			get
			{
				// Same rule as CommunicationDirection: throws until a value is assigned or after
				// HasIPduSignalProcessing is cleared.
				if (!HasIPduSignalProcessing) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'IPduPort.IPduSignalProcessing' failed. A value must be assigned first."); }
				return _iPduSignalProcessing;
			}
			set
			{
				_iPduSignalProcessing = value;
				HasIPduSignalProcessing = true;
			}
		}
		/// <summary>
		/// Indicates that the <c>IPduSignalProcessing</c> property is set.
		/// </summary>
		/// <remarks>It should not be checked explicitly, the implementation ensures that the correct value is returned with the 'IPduSignalProcessing' property calls.</remarks>
		public bool HasIPduSignalProcessing
		{
			get
			{
				return _hasIPduSignalProcessing;
			}

			set
			{
				_hasIPduSignalProcessing = value;
			}
		}
		/// <summary>
		/// Gets or sets the <c>KeyId</c> property.
		/// </summary>
		public string KeyId
		{
			get
			{
				return _keyId;
			}
			set
			{
				// A value that fails the check is reported to the validator but still stored
				// below. Validation never rejects input, so deserialised files with bad values
				// load intact.
				if (!value.CheckPositiveIntegerFacets())
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "KeyId", value));
				}
				// Kept as text rather than a number so that the exact lexical form from the XML is
				// written back unchanged.
				_keyId = value;
			}
		}
		/// <summary>
		/// Gets or sets the <c>RxSecurityVerification</c> property.
		/// </summary>
		public string RxSecurityVerification
		{
			get
			{
				return _rxSecurityVerification;
			}
			set
			{
				// Reported, not rejected, like KeyId; the stored string is written out verbatim.
				if (!value.CheckBooleanFacets())
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RxSecurityVerification", value));
				}
				_rxSecurityVerification = value;
			}
		}
		/// <summary>
		/// Gets or sets the <c>TimestampRxAcceptanceWindow</c> property.
		/// </summary>
		public double TimestampRxAcceptanceWindow
		{
			get
			{
				// Throws until set; a stored 0.0 is a real value, distinct from "unset".
				if (!HasTimestampRxAcceptanceWindow) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'IPduPort.TimestampRxAcceptanceWindow' failed. A value must be assigned first."); }
				return _timestampRxAcceptanceWindow;
			}
			set
			{
				_timestampRxAcceptanceWindow = value;
				HasTimestampRxAcceptanceWindow = true;
			}
		}
		/// <summary>
		/// Indicates that the <c>TimestampRxAcceptanceWindow</c> property is set.
		/// </summary>
		/// <remarks>It should not be checked explicitly, the implementation ensures that the correct value is returned with the 'TimestampRxAcceptanceWindow' property calls.</remarks>
		public bool HasTimestampRxAcceptanceWindow
		{
			get
			{
				return _hasTimestampRxAcceptanceWindow;
			}

			set
			{
				_hasTimestampRxAcceptanceWindow = value;
			}
		}
		/// <summary>
		/// Gets or sets the <c>UseAuthDataFreshness</c> property.
		/// </summary>
		public string UseAuthDataFreshness
		{
			get
			{
				return _useAuthDataFreshness;
			}
			set
			{
				// Same report-then-store rule as RxSecurityVerification.
				if (!value.CheckBooleanFacets())
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseAuthDataFreshness", value));
				}
				_useAuthDataFreshness = value;
			}
		}

		/// <summary>
		/// Gets an <c>IAutosarReferrableObject</c> with the given ShortName if it is a child or reachable child of this object; null otherwise.
		/// </summary>
		/// <remarks>
		///	With this indexer it is not only possible to get the children of this object on which the indexer is executed, but also all those children of other child objects
		///	which are considered to be reachable via containment directly from this object. Those objects are:
		///	<list type="bullet">
		///		<item>
		///			<description>objects of a child object of subtyped object, recursively</description>
		///		</item>
		///		<item>
		///			<description>elements of groups which are directly contained in this object, recursively</description>
		///		</item>
		///	</list>
		///	The use of this indexer therefore may differ from the use of the normal containment relations since it can be used to search for an object in a whole containment tree.
		/// 
		///	<example>
		/// In the following example all contained objects of a system version of series 4.0 are searched for an object with the short name 'myChannel'.
		///	<code>
		/// static AutosarReferrableObject GetAutosarReferrableObject(AutosarFile file)
		/// {
		///		return file["RootObject"]["System"]["myChannel"];
		/// }
		/// </code>
		///	Note that the object 'myChannel' could also be contained in classes other than 'System'. This access method is therefore pretty generic since the name of the containment role is not needed.
		///	</example>
		///	</remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches in a fixed order and returns the first match, so if two reachable
				// children share a short name, the one under Desc wins over AdminData, and so on
				// down to VariationPoint.
				IAutosarReferrableObject contained;
				if (Desc != null)
				{
					contained = Desc[shortName];
					if (contained != null)
					{
						return contained;
					}
				}
				if (AdminData != null)
				{
					contained = AdminData[shortName];
					if (contained != null)
					{
						return contained;
					}
				}
				if (Introduction != null)
				{
					contained = Introduction[shortName];
					if (contained != null)
					{
						return contained;
					}
				}
				// Annotations is read without a null check, so this collection is expected always
				// to exist; only the single-valued members above can be null.
				contained = this.Annotations[shortName];
				if (contained != null)
				{
					return contained;
				}
				if (this.VariationPoint != null)
				{
					contained = this.VariationPoint[shortName];
					if (contained != null)
					{
						return contained;
					}
				}
				// Null means no match anywhere in the reachable tree, not an error.
				return null;
			}
		}

		/// <summary>
		/// Creates a new instance of type 'VariationPoint' and assigns this instance to the 'VariationPoint' property.
		/// </summary>
		/// <remarks>If for this instance the maximum number of containees of type 'VariationPoint' is already reached the new instance will not be assigned to the 'VariationPoint' property. In this case use the method 'V4xxMain.Factory.CreateVariationPoint()' and assign the result to the 'VariationPoint' property explicitly.</remarks>
		/// <returns>The newly created instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the previous instance is detached from this
			// property without being deleted.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor that should process this instance.</param>
		/// <param name="role">The role this instance plays in the context (optional).</param>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, including their children, so a visitor never
			// sees a removed subtree.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children and lowered after them. Every child check
			// compares against MaxLevel, so with MaxLevel equal to the starting level plus zero
			// only this object is visited. Removing the decrement would shift the depth for all
			// later siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets the <c>ITypeDescriptor</c> of this instance.
		/// </summary>
		/// <remarks>This type is part of the framework; there is no need to use this property directly.</remarks>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in a static field shared by all instances,
				// so changes made to the descriptor affect every IPduPort.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPduPort));
					_typeDescriptor.XsdName = "I-PDU-PORT";
					_typeDescriptor.QualifiedName = "IPduPort";
					_typeDescriptor.Description = "Connectors reception or send port on the referenced channel referenced by a PduTriggering.";
					// Linking the base descriptor lets reflection-style lookups find the inherited
					// properties handled by the base class.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					// interface implementations
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduPortHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommConnectorPortHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// properties
					_typeDescriptor.PropertyDescriptors.Add(ICommConnectorPortHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduPortHelper.TypeDescriptor.PropertyDescriptors["IPduSignalProcessing"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduPortHelper.TypeDescriptor.PropertyDescriptors["KeyId"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduPortHelper.TypeDescriptor.PropertyDescriptors["RxSecurityVerification"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduPortHelper.TypeDescriptor.PropertyDescriptors["TimestampRxAcceptanceWindow"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduPortHelper.TypeDescriptor.PropertyDescriptors["UseAuthDataFreshness"]);
					// release state
					_typeDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <c>ITypeDescriptor</c> of this instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Retrieves the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property to retrieve.</param>
		/// <param name="found">Outputs true if the property 'propertyName' exists for this instance, false otherwise.</param>
		/// <returns>Value of the specified property.</returns>
		/// <remarks>Some properties cannot be retrieved from the instance directly but only via the <c>ITypeDescriptor</c> object.</remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so inherited names such as ShortName are
			// resolved there and never reach the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "CommunicationDirection")
			{
				found = true;
				// An unset optional value comes back as null instead of throwing, which lets
				// callers read it generically; a set value is returned boxed.
				if (HasCommunicationDirection)
				{
					return this.CommunicationDirection;
				}
				return null;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "IPduSignalProcessing")
			{
				found = true;
				if (HasIPduSignalProcessing)
				{
					return this.IPduSignalProcessing;
				}
				return null;
			}
			if (propertyName == "KeyId")
			{
				found = true;
				return this.KeyId;
			}
			if (propertyName == "RxSecurityVerification")
			{
				found = true;
				return this.RxSecurityVerification;
			}
			if (propertyName == "TimestampRxAcceptanceWindow")
			{
				found = true;
				if (HasTimestampRxAcceptanceWindow)
				{
					return this.TimestampRxAcceptanceWindow;
				}
				return null;
			}
			if (propertyName == "UseAuthDataFreshness")
			{
				found = true;
				return this.UseAuthDataFreshness;
			}

			// Unknown names report found = false and null, so callers must look at found to tell
			// "missing property" from "null value".
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a new value for the property with the specified name to this instance.
		/// </summary>
		/// <param name="propertyName">Name of the property whose value should be set.</param>
		/// <param name="value">The new value of the specified property.</param>
		/// <remarks>Some properties cannot be set to this instance directly but only via the <c>ITypeDescriptor</c> object.</remarks>
		/// <returns>True if the value of the specified property has been set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base first; this method only reaches its own
			// names when the base returns false.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "CommunicationDirection")
			{
				// Null means "unset": it clears the Has flag. Any other value must already be a
				// boxed CommunicationDirectionType, or the cast throws an InvalidCastException.
				if (value == null)
				{
					HasCommunicationDirection = false;
					return true;
				}
				this.CommunicationDirection = (CommunicationDirectionType)value;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The "as" conversion turns a value of any other type into null, which clears the
				// variation point instead of failing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "IPduSignalProcessing")
			{
				if (value == null)
				{
					HasIPduSignalProcessing = false;
					return true;
				}
				this.IPduSignalProcessing = (IPduSignalProcessingEnum)value;
				return true;
			}
			if (propertyName == "KeyId")
			{
				// A non-string value becomes null here and is then passed to the setter's facet
				// check.
				this.KeyId = value as string;
				return true;
			}
			if (propertyName == "RxSecurityVerification")
			{
				this.RxSecurityVerification = value as string;
				return true;
			}
			if (propertyName == "TimestampRxAcceptanceWindow")
			{
				if (value == null)
				{
					HasTimestampRxAcceptanceWindow = false;
					return true;
				}
				// Unboxing needs an actual boxed double; a boxed int or float throws an
				// InvalidCastException even though the number would fit.
				this.TimestampRxAcceptanceWindow = (double)value;
				return true;
			}
			if (propertyName == "UseAuthDataFreshness")
			{
				this.UseAuthDataFreshness = value as string;
				return true;
			}
#pragma warning disable S3626
			return false;
#pragma warning restore S3626
		}

		/// <summary>
		/// Deletes the object from its parent.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to delete.</param>
		/// <exception cref="System.ArgumentOutOfRangeException"><i>objectToBeDeleted</i> is not a child of this object.</exception>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is emptied and flagged as deleted before it is unlinked, so visitors skip
			// it even if another reference to it remains.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that is none of this port's children; by then
			// that object has already been marked as deleted above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the elements of this instance as XML.
		/// </summary>
		/// <param name="xmlWriter">XML writer to use for generating the XML representation.</param>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first and the elements below follow in this fixed order.
			// ReadElementsFromXml expects exactly the same sequence, so changing the order here
			// breaks reading files written by this method.
			base.WriteElementsAsXml(xmlWriter);
			if (HasCommunicationDirection)
			{
				xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names are written as the element text, and TryParseEnum reads them
				// back the same way, so renaming an enum member changes the file format.
				xmlWriter.WriteString(CommunicationDirection.ToString());
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasIPduSignalProcessing)
			{
				xmlWriter.WriteStartElement("I-PDU-SIGNAL-PROCESSING", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IPduSignalProcessing.ToString());
				xmlWriter.WriteEndElement();
			}
			// The field is checked, not only the property, so an empty string is still written as
			// an empty element while null omits the element.
			if (_keyId != null)
			{
				xmlWriter.WriteStartElement("KEY-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(KeyId);
				xmlWriter.WriteEndElement();
			}
			if (_rxSecurityVerification != null)
			{
				xmlWriter.WriteStartElement("RX-SECURITY-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RxSecurityVerification);
				xmlWriter.WriteEndElement();
			}
			if (HasTimestampRxAcceptanceWindow)
			{
				xmlWriter.WriteStartElement("TIMESTAMP-RX-ACCEPTANCE-WINDOW", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString is used instead of ToString so the number text does not depend
				// on the current culture's decimal separator.
				xmlWriter.WriteString(TimestampRxAcceptanceWindow.Float64ToString());
				xmlWriter.WriteEndElement();
			}
			if (_useAuthDataFreshness != null)
			{
				xmlWriter.WriteStartElement("USE-AUTH-DATA-FRESHNESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UseAuthDataFreshness);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of this instance from XML.
		/// </summary>
		/// <param name="xmlReader">XML reader from which to read the XML representation.</param>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The reader moves forward only through elements it recognises, in the same order as
			// WriteElementsAsXml. An element that appears out of order is not matched by this
			// block and is left for whatever code reads next.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
			{
				// self closing elements do not have a text node
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "COMMUNICATION-DIRECTION");
					CommunicationDirectionType value;
					// Unparseable text leaves the property unset; TryParseEnum receives this
					// object and the property name so it can report the problem itself instead of
					// throwing here.
					if (xmlReader.ReadContentAsString().TryParseEnum(out value, this, "CommunicationDirection"))
					{
						CommunicationDirection = value;
					}
				}
				// This Read runs for both the empty and the text form and moves past the element,
				// so the next block sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new instance and sets its parent; the
				// extra assignment stores the same object again.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-SIGNAL-PROCESSING")
			{
				// self closing elements do not have a text node
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "I-PDU-SIGNAL-PROCESSING");
					IPduSignalProcessingEnum value;
					if (xmlReader.ReadContentAsString().TryParseEnum(out value, this, "IPduSignalProcessing"))
					{
						IPduSignalProcessing = value;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-ID")
			{
				// self closing elements do not have a text node
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "KEY-ID");
					KeyId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-SECURITY-VERIFICATION")
			{
				// self closing elements do not have a text node
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "RX-SECURITY-VERIFICATION");
					RxSecurityVerification = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMESTAMP-RX-ACCEPTANCE-WINDOW")
			{
				// self closing elements do not have a text node
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "TIMESTAMP-RX-ACCEPTANCE-WINDOW");
					// Unlike the enum fields, text that is not a valid double makes XmlReader
					// throw instead of being reported and skipped.
					TimestampRxAcceptanceWindow = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-AUTH-DATA-FRESHNESS")
			{
				// self closing elements do not have a text node
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "USE-AUTH-DATA-FRESHNESS");
					UseAuthDataFreshness = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
