/*
 * Holds a client identifier string, an optional operation instance reference and an optional
 * variation point on top of the inherited identifiable data, and takes part in the model's generic
 * protocols: name lookup, visiting, reflective property access, child deletion and XML
 * round-tripping. Each protocol method runs the base class first and then handles this class's own
 * members in a fixed order. Setting a child object points the child's ParentElement back here,
 * which is how the lookup, visitor and deletion paths reach it. A type descriptor built lazily
 * into a static cache describes the class, its realized interfaces and its three own properties.
 */
#pragma warning disable 108, 114, 253, 659

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IClientIdDefinition" />.
	/// </summary>
	public class ClientIdDefinition : AutosarIdentifiableObject, IClientIdDefinition
	{
		#region Fields

		private string _clientId;
		private IOperationInSystemInstanceRef _clientServerOperationIref;
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Static cache shared by every ClientIdDefinition; it stays null until TypeDescriptor is
		/// first read and is then reused.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="ClientIdDefinition" /> instance.
		/// </summary>
		public ClientIdDefinition()
		{
		}

		/// <summary>
		/// Initializes a new <see cref="ClientIdDefinition" /> instance.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object, the newly created instance belongs to.</param>
		public ClientIdDefinition(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new <see cref="ClientIdDefinition" /> instance.
		/// </summary>
		/// <param name="shortName">Short name of the new instance.</param>
		public ClientIdDefinition(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Properties

		/// <inheritdoc cref="IClientIdDefinition.ClientId" />
		public string ClientId
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _clientId;
			}
			set
			{
				// A value that fails the numerical check is reported to the validator as a
				// pattern-constraint failure but is still stored, so this setter never refuses a
				// value.
				if(!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
				    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ClientId", value, null));
				}
				_clientId = value;
			}
		}
		
		/// <inheritdoc cref="IClientIdDefinition.ClientServerOperationIref" />
		public IOperationInSystemInstanceRef ClientServerOperationIref
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _clientServerOperationIref;
			}
			set
			{
				// Assigning null only clears the field; the previous child's ParentElement is left
				// as it was.
				_clientServerOperationIref = value;
				if (value != null)
				{
				    value.ParentElement = this;
				}
			}
		}
			
		/// <inheritdoc cref="IClientIdDefinition.VariationPoint" />
		public IVariationPoint VariationPoint
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
				    value.ParentElement = this;
				}
			}
		}
		#endregion
		#region Properties embedded from base classes

		/// <inheritdoc />
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject item;
				// Searches nested referrables in a fixed order (Desc, AdminData, Introduction,
				// Annotations, VariationPoint) and returns the first non-null hit, so a short name
				// found in Desc hides the same name further down; ClientServerOperationIref is not
				// searched.
				if (Desc != null)
				{
					item = Desc[shortName];
					if (item != null)
					{
						return item;
					}
				}
				if (AdminData != null)
				{
					item = AdminData[shortName];
					if (item != null)
					{
						return item;
					}
				}
				if (Introduction != null)
				{
					item = Introduction[shortName];
					if (item != null)
					{
						return item;
					}
				}
				// Annotations is read without a null check, so this lookup relies on the
				// collection always being present.
				item = Annotations[shortName];
				if (item != null)
				{
					return item;
				}
				if (VariationPoint != null)
				{
					item = VariationPoint[shortName];
					if (item != null)
					{
						return item;
					}
				}
				return null;
			}
		}
		#endregion

		#region Other members

		/// <inheritdoc cref="IClientIdDefinition.CreateClientServerOperationIref" />
		public IOperationInSystemInstanceRef CreateClientServerOperationIref()
		{
			// Always replaces any existing reference with a fresh factory instance; going through
			// the property setter is what attaches it to this object.
			this.ClientServerOperationIref = V4xxMain.Factory.CreateOperationInSystemInstanceRef();
			return this.ClientServerOperationIref;
		}
		
		/// <inheritdoc cref="IClientIdDefinition.CreateVariationPoint" />
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <inheritdoc />
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
		    // A deleted object is skipped together with its whole subtree.
		    if (IsDeleted == true)
		        return;
		    visitor.Visit<ClientIdDefinition>(this, role);
		    // The level is raised before the children are visited and lowered again afterwards, so
		    // every child is checked against MaxLevel at one level deeper; for example, with
		    // MaxLevel equal to the level at entry, the visitor sees this object but none of its
		    // children.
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
		    // Collections are visited only when they are non-empty, while single children are
		    // visited whenever they are non-null.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
		    {
		        this.Annotations.AcceptVisitor(visitor, "Annotations");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ClientServerOperationIref != null)
		    {
		        this.ClientServerOperationIref.AcceptVisitor(visitor, "ClientServerOperationIref");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
		    {
		        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
		    }
		    visitor.CurrentLevel--;
		}

		#endregion

		#region ITypedObject Members

		/// <summary>
		/// Gets a type descriptor for <see cref="ClientIdDefinition" />.
		/// </summary>
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// Built once on first access; the base descriptor link supplies the inherited
				// properties, so only the three properties declared here are added below.
				if (ClientIdDefinition._typeDescriptor == null)
				{
					ClientIdDefinition._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ClientIdDefinition));
					ClientIdDefinition._typeDescriptor.XsdName = "CLIENT-ID-DEFINITION";
					ClientIdDefinition._typeDescriptor.QualifiedName = "ClientIdDefinition";
					ClientIdDefinition._typeDescriptor.Description = "Several clients in one client-ECU can communicate via inter-ECU client-server communication with a server on a different ECU, if a client identifier is used to distinguish the different clients. The Client Identifier of the transaction handle that is used by the RTE can be defined by this element.";
				    ClientIdDefinition._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				    ClientIdDefinition._typeDescriptor.LifeCycleStatus = "valid";
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(IClientIdDefinitionHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					ClientIdDefinition._typeDescriptor.PropertyDescriptors.Add(IClientIdDefinitionHelper.TypeDescriptor.PropertyDescriptors["ClientId"]);
					ClientIdDefinition._typeDescriptor.PropertyDescriptors.Add(IClientIdDefinitionHelper.TypeDescriptor.PropertyDescriptors["ClientServerOperationIref"]);
					ClientIdDefinition._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return ClientIdDefinition._typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return ClientIdDefinition.TypeDescriptor;
		}

		#endregion
		#region IAutosarObject members

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
		    // The base class is asked first, so a property name it knows is resolved there and
		    // never reaches the checks below.
		    object result = base.GetPropertyValue(propertyName, ref found);
		    if (found)
		    {
		        return result;
		    }
		    if (propertyName=="ClientId")
		    {
				found = true;
				return this.ClientId;
		    }
		    if (propertyName=="ClientServerOperationIref")
		    {
				found = true;
				return this.ClientServerOperationIref;
		    }
		    if (propertyName=="VariationPoint")
		    {
				found = true;
				return this.VariationPoint;
		    }
			// Resets found for names that neither the base class nor this class knows, returning
			// null.
			found = false;
			return null;
		}
		
		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
		    // The base class gets the first chance, so only names it rejects fall through to this
		    // class's own properties.
		    if (base.SetPropertyValue(propertyName, value))
		    {
		        return true;
		    }
		    if (propertyName=="ClientId")
		    {
				// The as-cast turns a value of the wrong type into null, which is still stored and
				// reported as success; for example, SetPropertyValue("ClientId", 5) leaves
				// ClientId null and returns true.
				this.ClientId = value as string;
				return true;
		    }
		    if (propertyName=="ClientServerOperationIref")
		    {
				this.ClientServerOperationIref = value as IOperationInSystemInstanceRef;
				return true;
		    }
		    if (propertyName=="VariationPoint")
		    {
				this.VariationPoint = value as IVariationPoint;
				return true;
		    }
			return false;
		}
		#endregion

		#region IAutosarObjectBase members
		
		/// <inheritdoc />
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// The argument first clears its own children and is then flagged as deleted, both
			// before this object checks which of its members holds it; an argument that matches no
			// member is therefore already flagged when the exception below is thrown.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// For a fragment or annotation, the collection's DeleteChild is given the same
				// argument, so the removal happens inside that collection.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ClientServerOperationIref == objectToBeDeleted)
			{
				this.ClientServerOperationIref = null;
				if (objectToBeDeleted != null) return;
			}
			// The last branch has no early return because it either handles the final member or,
			// for a non-null argument, reaches the else.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			{
				// Reached only for a non-null argument that matched none of the members checked
				// above.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		/// <summary> 
		/// Generates one or more Xml elements from the data of this domain object.
		/// </summary>
		/// <param name="xmlWriter"><see cref="System.Xml.XmlWriter" /> to write XML elements to.</param> 
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The inherited elements are written first, followed by CLIENT-ID,
			// CLIENT-SERVER-OPERATION-IREF and VARIATION-POINT in that order, and
			// ReadElementsFromXml expects exactly this sequence.
			base.WriteElementsAsXml(xmlWriter);

			// Tests the backing field rather than the property, and only null suppresses the
			// element; an empty string still produces an empty CLIENT-ID element.
			if (this._clientId != null)
			{
				xmlWriter.WriteStartElement("CLIENT-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ClientId);
				xmlWriter.WriteEndElement();
			}
			if (this.ClientServerOperationIref != null)
			{
				xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
				this.ClientServerOperationIref.WriteAsXml(xmlWriter);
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
		/// Input the data of all embedded elements from XML.
		/// </summary>
		/// <param name="xmlReader"><see cref="System.Xml.XmlReader" /> to read XML elements from.</param> 
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// After the base class has consumed its elements, each block below is tried once in
			// sequence, so an element that appears out of the written order is not picked up here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-ID")
			{
				// For an empty element such as <CLIENT-ID/>, ClientId keeps its current value and
				// only the final Read moves past the tag; otherwise the reader steps onto the text
				// node, the content is validated and read, and the final Read moves past the end
				// tag.
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-ID");
					this.ClientId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION-IREF")
			{
				// The create call attaches a new instance, which then fills itself from the
				// current element, and the following Read moves the reader on to the next sibling.
				this.ClientServerOperationIref = this.CreateClientServerOperationIref();
				this.ClientServerOperationIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Follows the same pattern as the operation reference, and since it is the last
				// block, the reader is left on whatever follows for the caller to handle.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}
