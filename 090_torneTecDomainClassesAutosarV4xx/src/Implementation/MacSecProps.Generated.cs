namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta-class allows to configure MACsec (Media access control security) and the MKA (MACsec Key Agreement) for the CouplingPort (PHY). [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class MacSecProps : AutosarObject, IMacSecProps
	{
		/// <summary>
		/// Null means "not set": the XML writer skips AUTO-START only when this field is null, so
		/// an empty string is still written as an empty element.
		/// </summary>
		private System.String _autoStart;

		/// <summary>
		/// Controls wether the MAC security is started after the coupling port (PHY) firmware is loaded.
		/// </summary>
		public System.String AutoStart
		{
			get
			{
				return this._autoStart;
			}
			set
			{
				// An invalid value only submits a pattern message to the validator; it is still
				// stored below, so reading a model with a bad flag keeps the text as written.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AutoStart", value, null));
				}
				this._autoStart = value;
			}
		}

		private IMacSecLocalKayProps _macSecKayConfig;	// no bounds

		/// <summary>
		/// 
		/// </summary>
		public IMacSecLocalKayProps MacSecKayConfig
		{
			get
			{
				return this._macSecKayConfig;
			}
			set
			{
				// Setting the child also makes this object its parent, which DeleteChild and
				// ancestor lookups depend on; assigning null clears the slot but leaves the old
				// child's parent link untouched.
				this._macSecKayConfig = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		private MacSecFailPermissiveModeEnum _onFailPermissiveMode;

		/// <summary>
		/// Indicates if the MACsec failPermissive mode AND the data plane of the MACsec failPermissive mode are set for this port(to allow the if the MACsec received authorization are passed through the local port even if the MACsec service is not authorized to handle the packets)
		/// </summary>
		public MacSecFailPermissiveModeEnum OnFailPermissiveMode
		{
			get
			{
				// Optional value-type properties keep a separate Has flag because a double or enum
				// has no null; reading before any assignment throws rather than returning a
				// default such as 0.
				if (!HasOnFailPermissiveMode)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MacSecProps.OnFailPermissiveMode' failed. A value must be assigned first.");
				}
				return this._onFailPermissiveMode;
			}
			set
			{
				this._onFailPermissiveMode = value;
				// Any assignment, including the enum's default value, marks the property as
				// present, so it will be written to XML.
				HasOnFailPermissiveMode = true;
			}
		}

		private bool _hasOnFailPermissiveMode;
		/// <summary>
		/// 
		/// </summary>
		public bool HasOnFailPermissiveMode
		{
			get
			{
				return this._hasOnFailPermissiveMode;
			}
			set
			{
				// Clearing the flag leaves the stored value in place but makes the getter throw
				// and the XML writer skip the element.
				this._hasOnFailPermissiveMode = value;
			}
		}

		private double _onFailPermissiveModeTimeout;

		/// <summary>
		/// Gives the duration to indicate how long the MACsec succeed passed through the data plane, if the OnFailePermissive mode is set.
		/// </summary>
		public double OnFailPermissiveModeTimeout
		{
			get
			{
				if (!HasOnFailPermissiveModeTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MacSecProps.OnFailPermissiveModeTimeout' failed. A value must be assigned first.");
				}
				return this._onFailPermissiveModeTimeout;
			}
			set
			{
				this._onFailPermissiveModeTimeout = value;
				// A timeout of 0 still counts as set and is written out; only clearing the Has
				// flag removes it.
				HasOnFailPermissiveModeTimeout = true;
			}
		}

		private bool _hasOnFailPermissiveModeTimeout;
		/// <summary>
		/// 
		/// </summary>
		public bool HasOnFailPermissiveModeTimeout
		{
			get
			{
				return this._hasOnFailPermissiveModeTimeout;
			}
			set
			{
				this._hasOnFailPermissiveModeTimeout = value;
			}
		}

		private double _sakRekeyTimeSpan;

		/// <summary>
		/// Indicates the duration after which the SAK timer shall be de-activated, if the persistent SakRekeyTimer flag is not set within the MacSecLocalKayProps. (de-activating the SAK timer free ressources)
		/// </summary>
		public double SakRekeyTimeSpan
		{
			get
			{
				if (!HasSakRekeyTimeSpan)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MacSecProps.SakRekeyTimeSpan' failed. A value must be assigned first.");
				}
				return this._sakRekeyTimeSpan;
			}
			set
			{
				this._sakRekeyTimeSpan = value;
				// Same rule as the timeout: any assigned number, even 0 or negative, marks the
				// property as present.
				HasSakRekeyTimeSpan = true;
			}
		}

		private bool _hasSakRekeyTimeSpan;
		/// <summary>
		/// 
		/// </summary>
		public bool HasSakRekeyTimeSpan
		{
			get
			{
				return this._hasSakRekeyTimeSpan;
			}
			set
			{
				this._hasSakRekeyTimeSpan = value;
			}
		}

		/// <summary>
		/// Creates a new instance of type 'MacSecProps'.
		/// </summary>
		public MacSecProps() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of type 'MacSecProps'.
		/// </summary>
		/// <param name="parent">Parent element of this element.</param>
		public MacSecProps(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Creates an instance for the 'MacSecKayConfig' property.
		/// </summary>
		/// <returns>A new instance of type 'IMacSecLocalKayProps'.</returns>
		public IMacSecLocalKayProps CreateMacSecKayConfig()
		{
			// Goes through the property setter so the new object gets this instance as its parent;
			// any earlier child is replaced.
			this.MacSecKayConfig = V4xxMain.Factory.CreateMacSecLocalKayProps();
			return this.MacSecKayConfig;
		}

		/// <summary>
		/// Accepts an <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor">visitor</see> object.
		/// </summary>
		/// <param name="visitor">The <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor">visitor</see> object being accepted by this instance.</param>
		/// <param name="role">The role of the visited element</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped entirely, and no level is counted for
			// them.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before descending and lowered afterwards so siblings visited
			// later see the same depth; with MaxLevel 0 only this object is visited, not its
			// child.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.MacSecKayConfig != null)
			{
				this.MacSecKayConfig.AcceptVisitor(visitor,"MacSecKayConfig");
			}
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets a type descriptor that includes property type, multiplicity, stereotype and kind information. This type descriptor provides information about the types language, kind and stereotype to determine the context, for example by the 'SetRole' operation.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and cached for all instances; the check is not
				// locked, so two threads may each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(MacSecProps));
					_typeDescriptor.XsdName = "MAC-SEC-PROPS";
					_typeDescriptor.QualifiedName = "MacSecProps";
					_typeDescriptor.Description = "This meta-class allows to configure MACsec (Media access control security) and the MKA (MACsec Key Agreement) for the CouplingPort (PHY). [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus	= "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are taken from the interface's descriptor, so the
					// names here must match those registered there or the indexer lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(IMacSecPropsHelper.TypeDescriptor.PropertyDescriptors["AutoStart"]);
					_typeDescriptor.PropertyDescriptors.Add(IMacSecPropsHelper.TypeDescriptor.PropertyDescriptors["MacSecKayConfig"]);
					_typeDescriptor.PropertyDescriptors.Add(IMacSecPropsHelper.TypeDescriptor.PropertyDescriptors["OnFailPermissiveMode"]);
					_typeDescriptor.PropertyDescriptors.Add(IMacSecPropsHelper.TypeDescriptor.PropertyDescriptors["OnFailPermissiveModeTimeout"]);
					_typeDescriptor.PropertyDescriptors.Add(IMacSecPropsHelper.TypeDescriptor.PropertyDescriptors["SakRekeyTimeSpan"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a type descriptor that includes property type, multiplicity, stereotype and kind information. This type descriptor provides information about the types language, kind and stereotype to determine the context, for example by the 'SetRole' operation.
		/// </summary>
		/// <returns>The type descriptor that includes property type, multiplicity, stereotype and kind information.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets a property value of the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecProps">MacSecProps</see> class.
		/// </summary>
		/// <param name="propertyName">Name of requested property. Must be a valid property of the current instance or the base instance else an exception is thrown.</param>
		/// <param name="found">When this method returns, contains a boolean value if the property with the specified name was found; otherwise, false. This parameter is passed uninitialized.</param>
		/// <returns>Value of the requested property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first, so a base property with the same name would
			// hide one declared here.
			object Result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return Result;
			}
			if (propertyName == "AutoStart")
			{
				found = true;
				return this.AutoStart;
			}
			if (propertyName == "MacSecKayConfig")
			{
				found = true;
				return this.MacSecKayConfig;
			}
			if (propertyName == "OnFailPermissiveMode")
			{
				found = true;
				// Unset optional values come back as null with found set to true, which
				// distinguishes "known but empty" from "unknown name".
				if (HasOnFailPermissiveMode)
				{
					return OnFailPermissiveMode;
				}
				return null;
			}
			if (propertyName == "OnFailPermissiveModeTimeout")
			{
				found = true;
				if (HasOnFailPermissiveModeTimeout)
				{
					return OnFailPermissiveModeTimeout;
				}
				return null;
			}
			if (propertyName == "SakRekeyTimeSpan")
			{
				found = true;
				if (HasSakRekeyTimeSpan)
				{
					return SakRekeyTimeSpan;
				}
				return null;
			}
			// An unknown name reports found = false instead of throwing, despite the parameter
			// description.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a property value of the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecProps">MacSecProps</see> class.
		/// </summary>
		/// <param name="propertyName">Name of property to set, must be a valid property of this instance or the base instance, else an exception is thrown.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns><c>true</c> if the property value was successfuly set; otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance; true from it means the name was one of its
			// properties.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "AutoStart")
			{
				// A value of the wrong type becomes null through the "as" cast instead of failing,
				// which clears the property.
				this.AutoStart = value as System.String;
				return true;
			}
			if (propertyName == "MacSecKayConfig")
			{
				this.MacSecKayConfig = value as IMacSecLocalKayProps;
				return true;
			}
			if (propertyName == "OnFailPermissiveMode")
			{
				// Null removes an optional value by clearing its Has flag, mirroring
				// GetPropertyValue's null for unset values.
				if (value == null)
				{
					HasOnFailPermissiveMode = false;
				}
				else
				{
					// Unlike the reference properties, a wrong type here throws
					// InvalidCastException; a boxed int is also rejected for the double properties
					// below.
					OnFailPermissiveMode = (MacSecFailPermissiveModeEnum)value;
				}
				return true;
			}
			if (propertyName == "OnFailPermissiveModeTimeout")
			{
				if (value == null)
				{
					HasOnFailPermissiveModeTimeout = false;
				}
				else
				{
					OnFailPermissiveModeTimeout = (double)value;
				}
				return true;
			}
			if (propertyName == "SakRekeyTimeSpan")
			{
				if (value == null)
				{
					HasSakRekeyTimeSpan = false;
				}
				else
				{
					SakRekeyTimeSpan = (double)value;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the child of the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecProps">MacSecProps</see> class.
		/// </summary>
		/// <param name="objectToBeDeleted">The instance of the object to be deleted from the current child collection.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Perform deletation on members of type 'torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecProps'
			if (objectToBeDeleted != null)
			{
				// The target's own children are deleted first, then it is marked deleted so
				// visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument clears the only child slot; any object other than the current
			// MacSecKayConfig is rejected after it has already been marked deleted.
			if (objectToBeDeleted == null || this.MacSecKayConfig == objectToBeDeleted)
			{
				this.MacSecKayConfig = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes members as XML child nodes to the the specifed XmlWriter, inkl. their inherited members.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter being used for writing XML.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The elements are written in a fixed order, which must match the order
			// ReadElementsFromXml expects.
			if (this._autoStart != null)
			{
				xmlWriter.WriteStartElement("AUTO-START", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AutoStart);
				xmlWriter.WriteEndElement();
			}
			if (this.MacSecKayConfig != null)
			{
				xmlWriter.WriteStartElement("MAC-SEC-KAY-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)MacSecKayConfig).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasOnFailPermissiveMode)
			{
				xmlWriter.WriteStartElement("ON-FAIL-PERMISSIVE-MODE", XmlFormatHelpers.ArNamespaceUrl);
				// The enum is written by its member name through ToString; TryParseEnum on read
				// must accept that same form.
				xmlWriter.WriteString(OnFailPermissiveMode.ToString());
				xmlWriter.WriteEndElement();
			}
			if (HasOnFailPermissiveModeTimeout)
			{
				xmlWriter.WriteStartElement("ON-FAIL-PERMISSIVE-MODE-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				// Doubles go through the shared helper rather than ToString so the text does not
				// depend on the current culture.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OnFailPermissiveModeTimeout));
				xmlWriter.WriteEndElement();
			}
			if (HasSakRekeyTimeSpan)
			{
				xmlWriter.WriteStartElement("SAK-REKEY-TIME-SPAN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SakRekeyTimeSpan));
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads member from an XML node, inkl. their inherited members.
		/// </summary>
		/// <param name="xmlReader">The XmlReader being used for reading XML.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each block reads one optional element only if the reader sits on it, then advances;
			// the blocks therefore rely on elements appearing in schema order, and an out-of-order
			// element is left for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTO-START")
			{
				// An empty element like <AUTO-START/> has no text node, so only the final Read
				// runs and the property stays unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTO-START");
					AutoStart = xmlReader.ReadContentAsString();
				}
				// For non-empty elements this Read moves past the end tag; for empty ones it moves
				// past the element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-SEC-KAY-CONFIG")
			{
				// The child object reads its own subtree; the following Read then steps past the
				// closing MAC-SEC-KAY-CONFIG tag.
				MacSecKayConfig = CreateMacSecKayConfig();
				((IXmlFormat)MacSecKayConfig).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ON-FAIL-PERMISSIVE-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ON-FAIL-PERMISSIVE-MODE");
					MacSecFailPermissiveModeEnum _tempOnFailPermissiveMode;
					// An unparseable enum text leaves the property unset; TryParseEnum receives
					// this object and the property name for reporting.
					if (XmlFormatUtilities.TryParseEnum<MacSecFailPermissiveModeEnum>(xmlReader.ReadContentAsString(), out _tempOnFailPermissiveMode, this, "OnFailPermissiveMode"))
					{
						OnFailPermissiveMode = _tempOnFailPermissiveMode;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ON-FAIL-PERMISSIVE-MODE-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ON-FAIL-PERMISSIVE-MODE-TIMEOUT");
					// Text that is not a valid xs:double makes ReadContentAsDouble throw, stopping
					// the read rather than skipping the value.
					OnFailPermissiveModeTimeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAK-REKEY-TIME-SPAN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SAK-REKEY-TIME-SPAN");
					SakRekeyTimeSpan = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
		}
	}
}
