using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// DataPrototypeTransformationProps allows to set the attributes for the different TransformationTechnologies that are DataPrototype specific.
	/// </summary>
	public class DataPrototypeTransformationProps : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeTransformationProps
	{
		/// <summary>
		/// Instantiate a new instance of type DataPrototypeTransformationProps.
		/// </summary>
		public DataPrototypeTransformationProps()
		{
		}

		/// <summary>
		/// Instantiate a new instance of type DataPrototypeTransformationProps as child of a parent.
		/// </summary>
		/// <param name="parent">The parent element of type IAutosarObjectBase.</param>
		public DataPrototypeTransformationProps(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// The DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF (DataPrototypeTransformationProps.dataProtototypeInPortInterfaceRef) property.
		/// </summary>
		public IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef DataProtototypeInPortInterfaceRef
		{
			get { return _dataProtototypeInPortInterfaceRef; }
			set
			{
				// Assigning a value makes this object its parent; a null only clears the field and
				// does not detach the previous value.
				_dataProtototypeInPortInterfaceRef = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef _dataProtototypeInPortInterfaceRef;

		/// <summary>
		/// Wrapper property for 'DataProtototypeInPortInterfaceRef' returning it as IDataPrototypeInPortInterfaceRef.
		/// </summary>
		public IDataPrototypeInPortInterfaceRef DataProtototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef
		{
			// Returns null when the stored reference is of the other kind, so at most one of the
			// two wrappers is non-null at a time.
			get { return this.DataProtototypeInPortInterfaceRef as IDataPrototypeInPortInterfaceRef; }
			// Setting through the wrapper replaces whatever reference is stored, whichever kind it
			// was.
			set { this.DataProtototypeInPortInterfaceRef = value; }
		}

		/// <summary>
		/// Wrapper property for 'DataProtototypeInPortInterfaceRef' returning it as IImplementationDataTypeElementInPortInterfaceRef.
		/// </summary>
		public IImplementationDataTypeElementInPortInterfaceRef DataProtototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef
		{
			get { return this.DataProtototypeInPortInterfaceRef as IImplementationDataTypeElementInPortInterfaceRef; }
			set { this.DataProtototypeInPortInterfaceRef = value; }
		}

		/// <summary>
		/// The DATA-PROTOTYPE-IN-PORT-INTERFACE-REF (DataPrototypeTransformationProps.dataPrototypeInPortInterfaceRef) property.
		/// </summary>
		public IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef DataPrototypeInPortInterfaceRef
		{
			get { return _dataPrototypeInPortInterfaceRef; }
			set
			{
				_dataPrototypeInPortInterfaceRef = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef _dataPrototypeInPortInterfaceRef;

		/// <summary>
		/// Wrapper property for 'DataPrototypeInPortInterfaceRef' returning it as IDataPrototypeInPortInterfaceRef.
		/// </summary>
		public IDataPrototypeInPortInterfaceRef DataPrototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef
		{
			get { return this.DataPrototypeInPortInterfaceRef as IDataPrototypeInPortInterfaceRef; }
			set { this.DataPrototypeInPortInterfaceRef = value; }
		}

		/// <summary>
		/// Wrapper property for 'DataPrototypeInPortInterfaceRef' returning it as IImplementationDataTypeElementInPortInterfaceRef.
		/// </summary>
		public IImplementationDataTypeElementInPortInterfaceRef DataPrototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef
		{
			get { return this.DataPrototypeInPortInterfaceRef as IImplementationDataTypeElementInPortInterfaceRef; }
			set { this.DataPrototypeInPortInterfaceRef = value; }
		}

		/// <summary>
		/// The DATA-PROTOTYPE-REF (DataPrototypeTransformationProps.dataPrototypeRef) property.
		/// </summary>
		public IDataPrototypeTransformationProps_DataPrototypeRef DataPrototypeRef
		{
			get { return _dataPrototypeRef; }
			set
			{
				_dataPrototypeRef = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IDataPrototypeTransformationProps_DataPrototypeRef _dataPrototypeRef;

		/// <summary>
		/// Wrapper property for 'DataPrototypeRef' returning it as IDataPrototypeWithApplicationDataTypeInSystemRef.
		/// </summary>
		public IDataPrototypeWithApplicationDataTypeInSystemRef DataPrototypeWithApplicationDataTypeInSystemRef
		{
			get { return this.DataPrototypeRef as IDataPrototypeWithApplicationDataTypeInSystemRef; }
			set { this.DataPrototypeRef = value; }
		}

		/// <summary>
		/// Wrapper property for 'DataPrototypeRef' returning it as IImplementationDataTypeElementInSystemRef.
		/// </summary>
		public IImplementationDataTypeElementInSystemRef ImplementationDataTypeElementInSystemRef
		{
			get { return this.DataPrototypeRef as IImplementationDataTypeElementInSystemRef; }
			set { this.DataPrototypeRef = value; }
		}

		/// <summary>
		/// The IDENT (DataPrototypeTransformationProps.ident) property.
		/// </summary>
		public IDataPrototypeTransformationPropsIdent Ident
		{
			get { return _ident; }
			set
			{
				_ident = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IDataPrototypeTransformationPropsIdent _ident;

		/// <summary>
		/// The NETWORK-REPRESENTATION-PROPS (DataPrototypeTransformationProps.networkRepresentationProps) property.
		/// </summary>
		public ISwDataDefProps NetworkRepresentationProps
		{
			get { return _networkRepresentationProps; }
			set
			{
				_networkRepresentationProps = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private ISwDataDefProps _networkRepresentationProps;

		/// <summary>
		/// The TRANSFORMATION-PROPS-REF (DataPrototypeTransformationProps.transformationPropsRef) property.
		/// </summary>
		public ITransformationPropsObjectRef TransformationPropsRef
		{
			get
			{
				// Created lazily with this object as parent, so the getter never returns null and
				// the reference cannot be replaced from outside.
				if (_transformationPropsRef == null) { _transformationPropsRef = new TransformationPropsObjectRef(this); }
				return _transformationPropsRef;
			}
		}
		private ITransformationPropsObjectRef _transformationPropsRef;

		/// <summary>
		/// Get the object with the given short name.
		/// </summary>
		/// <param name="shortName">The name of the short name to find.</param>
		/// <returns>The child object with the given short name.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only Ident is matched directly; the lookup then delegates to
				// NetworkRepresentationProps, and references are never searched. Returns null when
				// neither matches.
				if (Ident != null && Ident.ShortName == shortName) { return Ident; }
				if (NetworkRepresentationProps != null)
				{
					IAutosarReferrableObject obj = NetworkRepresentationProps[shortName];
					if (obj != null) { return obj; }
				}
				return null;
			}
		}

		/// <summary>
		/// Factory method for the optional reference DataProtototypeInPortInterfaceRef as DataPrototypeInPortInterfaceRef.
		/// </summary>
		/// <returns>The new created owned element of type IDataPrototypeInPortInterfaceRef.</returns>
		public IDataPrototypeInPortInterfaceRef CreateDataProtototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef()
		{
			// The created reference is stored immediately and replaces any existing one; the
			// caller receives the same object.
			IDataPrototypeInPortInterfaceRef obj = V4xxMain.Factory.CreateDataPrototypeInPortInterfaceRef();
			DataProtototypeInPortInterfaceRef = obj;
			return obj;
		}

		/// <summary>
		/// Factory method for the optional reference DataProtototypeInPortInterfaceRef as ImplementationDataTypeElementInPortInterfaceRef.
		/// </summary>
		/// <returns>The new created owned element of type IImplementationDataTypeElementInPortInterfaceRef.</returns>
		public IImplementationDataTypeElementInPortInterfaceRef CreateDataProtototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef()
		{
			IImplementationDataTypeElementInPortInterfaceRef obj = V4xxMain.Factory.CreateImplementationDataTypeElementInPortInterfaceRef();
			DataProtototypeInPortInterfaceRef = obj;
			return obj;
		}

		/// <summary>
		/// Factory method for the optional reference DataPrototypeInPortInterfaceRef as DataPrototypeInPortInterfaceRef.
		/// </summary>
		/// <returns>The new created owned element of type IDataPrototypeInPortInterfaceRef.</returns>
		public IDataPrototypeInPortInterfaceRef CreateDataPrototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef()
		{
			IDataPrototypeInPortInterfaceRef obj = V4xxMain.Factory.CreateDataPrototypeInPortInterfaceRef();
			this.DataPrototypeInPortInterfaceRef = obj;
			return obj;
		}

		/// <summary>
		/// Factory method for the optional reference DataPrototypeInPortInterfaceRef as ImplementationDataTypeElementInPortInterfaceRef.
		/// </summary>
		/// <returns>The new created owned element of type IImplementationDataTypeElementInPortInterfaceRef.</returns>
		public IImplementationDataTypeElementInPortInterfaceRef CreateDataPrototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef()
		{
			IImplementationDataTypeElementInPortInterfaceRef obj = V4xxMain.Factory.CreateImplementationDataTypeElementInPortInterfaceRef();
			this.DataPrototypeInPortInterfaceRef = obj;
			return obj;
		}

		/// <summary>
		/// Factory method for the optional reference DataPrototypeRef as DataPrototypeWithApplicationDataTypeInSystemRef.
		/// </summary>
		/// <returns>The new created owned element of type IDataPrototypeWithApplicationDataTypeInSystemRef.</returns>
		public IDataPrototypeWithApplicationDataTypeInSystemRef CreateDataPrototypeRefAsDataPrototypeWithApplicationDataTypeInSystemRef()
		{
			IDataPrototypeWithApplicationDataTypeInSystemRef obj = V4xxMain.Factory.CreateDataPrototypeWithApplicationDataTypeInSystemRef();
			DataPrototypeRef = obj;
			return obj;
		}

		/// <summary>
		/// Factory method for the optional reference DataPrototypeRef as ImplementationDataTypeElementInSystemRef.
		/// </summary>
		/// <returns>The new created owned element of type IImplementationDataTypeElementInSystemRef.</returns>
		public IImplementationDataTypeElementInSystemRef CreateDataPrototypeRefAsImplementationDataTypeElementInSystemRef()
		{
			IImplementationDataTypeElementInSystemRef obj = V4xxMain.Factory.CreateImplementationDataTypeElementInSystemRef();
			DataPrototypeRef = obj;
			return obj;
		}

		/// <summary>
		/// Factory method for the optional owned element 'Ident'.
		/// </summary>
		/// <returns>The new created owned element of type IDataPrototypeTransformationPropsIdent.</returns>
		public IDataPrototypeTransformationPropsIdent CreateIdent(string shortName = null)
		{
			// The optional short name is passed to the factory; the new Ident replaces any
			// existing one and gets this object as parent.
			Ident = V4xxMain.Factory.CreateDataPrototypeTransformationPropsIdent(shortName);
			return Ident;
		}

		/// <summary>
		/// Factory method for the optional owned element 'NetworkRepresentationProps'.
		/// </summary>
		/// <returns>The new created owned element of type ISwDataDefProps.</returns>
		public ISwDataDefProps CreateNetworkRepresentationProps()
		{
			NetworkRepresentationProps = V4xxMain.Factory.CreateSwDataDefProps();
			return NetworkRepresentationProps;
		}

		/// <summary>
		/// Accept the given visitor.
		/// </summary>
		/// <param name="visitor">The visitor (IVisitor) to be visited.</param>
		/// <param name="role">The role used to visit the child.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and all of its children are skipped entirely.
			if (IsDeleted) { return; }
			visitor.Visit(this, role);
			// The level is raised once for all children and lowered once afterwards, so every
			// child is visited at the same depth; a child is entered only while that depth is
			// within MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && DataProtototypeInPortInterfaceRef != null) { DataProtototypeInPortInterfaceRef.AcceptVisitor(visitor, "DataProtototypeInPortInterfaceRef"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataPrototypeInPortInterfaceRef != null) { this.DataPrototypeInPortInterfaceRef.AcceptVisitor(visitor, "DataPrototypeInPortInterfaceRef"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeRef != null) { DataPrototypeRef.AcceptVisitor(visitor, "DataPrototypeRef"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null) { Ident.AcceptVisitor(visitor, "Ident"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkRepresentationProps != null) { NetworkRepresentationProps.AcceptVisitor(visitor, "NetworkRepresentationProps"); }
			// Reading TransformationPropsRef creates it on demand, so this check is always true
			// and the reference is always visited when the level allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && TransformationPropsRef != null) { TransformationPropsRef.AcceptVisitor(visitor, "TransformationPropsRef"); }
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// The type descriptor of the current instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and then cached in a static field shared by all
				// instances; there is no lock, so concurrent first access may build it more than
				// once.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataPrototypeTransformationProps));
					_typeDescriptor.XsdName = "DATA-PROTOTYPE-TRANSFORMATION-PROPS";
					_typeDescriptor.QualifiedName = "DataPrototypeTransformationProps";
					_typeDescriptor.Description = "DataPrototypeTransformationProps allows to set the attributes for the different TransformationTechnologies that are DataPrototype specific.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helper by name, so these
					// strings must match the names registered there.
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["DataProtototypeInPortInterfaceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInPortInterfaceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentationProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["TransformationPropsRef"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the current instance.
		/// </summary>
		/// <returns>The type descriptor (ITypeDescriptor) of the current instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Retrieves the value of the given property.
		/// </summary>
		/// <param name="propertyName">The name of the property for which the value is returned.</param>
		/// <param name="found">Specifies whether a valid property name is given in the first parameter.</param>
		/// <returns>The value of the property (if found is true).</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names known to the base class win; only when the base reports not found are this
			// class's own names checked.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) { return value; }
			if (propertyName == "DataProtototypeInPortInterfaceRef")
			{
				found = true;
				return DataProtototypeInPortInterfaceRef;
			}
			if (propertyName == "DataPrototypeInPortInterfaceRef")
			{
				found = true;
				return this.DataPrototypeInPortInterfaceRef;
			}
			if (propertyName == "DataPrototypeRef")
			{
				found = true;
				return DataPrototypeRef;
			}
			if (propertyName == "Ident")
			{
				found = true;
				return Ident;
			}
			if (propertyName == "NetworkRepresentationProps")
			{
				found = true;
				return NetworkRepresentationProps;
			}
			if (propertyName == "TransformationPropsRef")
			{
				found = true;
				return TransformationPropsRef;
			}
			// Resetting found here keeps the contract that a false result means the name was not
			// recognised by this class or its base.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the given property.
		/// </summary>
		/// <param name="propertyName">The name of the property for which the value is set.</param>
		/// <param name="value">The new value of the given property.</param>
		/// <returns>True when the method succeeds, else false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			if (propertyName == "DataProtototypeInPortInterfaceRef")
			{
				// A value of the wrong type becomes null through the "as" cast, so this clears the
				// property and still reports success.
				DataProtototypeInPortInterfaceRef = value as IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef;
				return true;
			}
			if (propertyName == "DataPrototypeInPortInterfaceRef")
			{
				this.DataPrototypeInPortInterfaceRef = value as IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef;
				return true;
			}
			if (propertyName == "DataPrototypeRef")
			{
				DataPrototypeRef = value as IDataPrototypeTransformationProps_DataPrototypeRef;
				return true;
			}
			if (propertyName == "Ident")
			{
				Ident = value as IDataPrototypeTransformationPropsIdent;
				return true;
			}
			if (propertyName == "NetworkRepresentationProps")
			{
				NetworkRepresentationProps = value as ISwDataDefProps;
				return true;
			}
			// The property is readonly, so a named set is rejected with an exception rather than
			// reported as an unknown name with false.
			if (propertyName == "TransformationPropsRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeTransformationProps.TransformationPropsRef' is readonly."); }
			return false;
		}

		/// <summary>
		/// Delete a given child of this element.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are cleared first and it is flagged deleted, so visitors
			// skip it even if another holder still refers to it.
			if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || DataProtototypeInPortInterfaceRef == objectToBeDeleted) { DataProtototypeInPortInterfaceRef = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.DataPrototypeInPortInterfaceRef == objectToBeDeleted) { this.DataPrototypeInPortInterfaceRef = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || DataPrototypeRef == objectToBeDeleted) { DataPrototypeRef = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Ident == objectToBeDeleted) { Ident = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || NetworkRepresentationProps == objectToBeDeleted) { NetworkRepresentationProps = null; return; }
			// Reached only for a non-null object that is none of the owned children;
			// TransformationPropsRef is not listed, so passing it ends up here after it has
			// already been flagged deleted.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Write the children of the class as attributes and elements as defined by the Autosar-Schema.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write into.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Element order here must match the order ReadElementsFromXml expects, since the
			// reader only looks at each name once and in sequence.
			if (DataProtototypeInPortInterfaceRef != null)
			{
				xmlWriter.WriteStartElement("DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
				// Exactly one inner element is written, chosen by the runtime class of the stored
				// reference; a value of any other class produces an empty wrapper element.
				if (DataProtototypeInPortInterfaceRef is DataPrototypeInPortInterfaceRef)
				{
					xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)DataProtototypeInPortInterfaceRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (DataProtototypeInPortInterfaceRef is ImplementationDataTypeElementInPortInterfaceRef)
				{
					xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)DataProtototypeInPortInterfaceRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.DataPrototypeInPortInterfaceRef != null)
			{
				xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
				if (this.DataPrototypeInPortInterfaceRef is DataPrototypeInPortInterfaceRef)
				{
					xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.DataPrototypeInPortInterfaceRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DataPrototypeInPortInterfaceRef is ImplementationDataTypeElementInPortInterfaceRef)
				{
					xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.DataPrototypeInPortInterfaceRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (DataPrototypeRef != null)
			{
				xmlWriter.WriteStartElement("DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				if (DataPrototypeRef is DataPrototypeWithApplicationDataTypeInSystemRef)
				{
					xmlWriter.WriteStartElement("DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)DataPrototypeRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (DataPrototypeRef is ImplementationDataTypeElementInSystemRef)
				{
					xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)DataPrototypeRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (Ident != null)
			{
				xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Ident).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (NetworkRepresentationProps != null)
			{
				xmlWriter.WriteStartElement("NETWORK-REPRESENTATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)NetworkRepresentationProps).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The reference object always exists once the getter runs, so emptiness is judged by
			// its target path; a reference with no path writes nothing, which keeps an unused
			// reference out of the output.
			if (TransformationPropsRef != null && !string.IsNullOrEmpty(TransformationPropsRef.TargetPath)) { xmlWriter.WriteStartElement("TRANSFORMATION-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl); ((IXmlFormat)TransformationPropsRef).WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
		}

		/// <summary>
		/// Reads the child of a parent element from a given XmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read the child elements from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Children are matched in a fixed order that mirrors WriteElementsAsXml; an element
			// that appears out of this order is not picked up by these checks.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the wrapper's start tag onto its first child, which names the
					// concrete reference kind.
					xmlReader.Read();
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF")
					{
						// The factory call already stores the new reference and sets its parent;
						// the assignment here repeats that and leaves the same object in place.
						DataProtototypeInPortInterfaceRef = CreateDataProtototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef();
						((IXmlFormat)DataProtototypeInPortInterfaceRef).ReadFromXml(xmlReader);
						// Moves past the child's end tag so the next check sees either the
						// alternative child or the wrapper's end tag.
						xmlReader.Read();
					}
					// Checked after the first branch, so if both kinds appear in sequence the
					// later one replaces the earlier one.
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF")
					{
						DataProtototypeInPortInterfaceRef = CreateDataProtototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef();
						((IXmlFormat)DataProtototypeInPortInterfaceRef).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// After the optional child is read the reader must sit on this wrapper's end
					// tag; any other node, including a second child or an unknown element, is
					// passed to the unexpected-node handler rather than silently skipped.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF") { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF"); }
				}
				// Runs for both the empty and the non-empty form: it moves past a self-closing
				// wrapper or past the wrapper's end tag, so the next element check starts on the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF")
					{
						this.DataPrototypeInPortInterfaceRef = CreateDataPrototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef();
						((IXmlFormat)this.DataPrototypeInPortInterfaceRef).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF")
					{
						this.DataPrototypeInPortInterfaceRef = CreateDataPrototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef();
						((IXmlFormat)this.DataPrototypeInPortInterfaceRef).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF") { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF"); }
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-REF")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF")
					{
						DataPrototypeRef = CreateDataPrototypeRefAsDataPrototypeWithApplicationDataTypeInSystemRef();
						((IXmlFormat)DataPrototypeRef).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF")
					{
						DataPrototypeRef = CreateDataPrototypeRefAsImplementationDataTypeElementInSystemRef();
						((IXmlFormat)DataPrototypeRef).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-PROTOTYPE-REF") { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTYPE-REF"); }
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
			{
				// CreateIdent takes no short name here; the name is read afterwards from the
				// element's content.
				Ident = CreateIdent();
				((IXmlFormat)Ident).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION-PROPS")
			{
				NetworkRepresentationProps = CreateNetworkRepresentationProps();
				((IXmlFormat)NetworkRepresentationProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// TransformationPropsRef has no setter, so the lazily created reference is filled in
			// place instead of being replaced.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-PROPS-REF") { ((IXmlFormat)TransformationPropsRef).ReadFromXml(xmlReader); xmlReader.Read(); }
		}
	}
}
