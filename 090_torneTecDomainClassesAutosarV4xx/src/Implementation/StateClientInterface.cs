/*
 * Models a state client port interface as one node in a tree of objects. It holds its own optional
 * values and child objects, finds children by short name, walks them for a visitor, deletes them,
 * and writes and reads them as XML elements. Children assigned through setters get this object as
 * ParentElement, and the collection and reference members are created on first read, so their
 * getters never return null. GetPropertyValue and SetPropertyValue give access to the same members
 * by name after the base class has had its turn. The XML writer and reader handle the members in
 * one fixed order, and the reader accepts each element only at its position in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class StateClientInterface : AutosarIdentifiableObject, IStateClientInterface
	{
	
		private IVariationPoint _variationPoint;
		
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		
		private string _shortNamePattern;
		
		private IBooleanValueVariationPoint _isService;
		
		private ISymbolPropsCollection _namespaces;
		
		/// <summary>
		/// Holds ServiceKind's value. It counts only while _hasServiceKind is true, because an enum
		/// has no null to mark a missing value.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		
		private bool _hasServiceKind;
		
		private IModeDeclarationGroupObjectRef _functionGroupTypeRef;
		
		/// <summary>
		/// Cache shared by all instances, filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public StateClientInterface()
		{
		}

		public StateClientInterface(IAutosarObjectBase parent) : 
				base(parent)
		{
		}

		public StateClientInterface(string shortName) : 
				base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			// Assigning a child also makes this object its ParentElement, so tree walks from the
			// child lead back here. Assigning null only clears the field and leaves the old
			// child's ParentElement as it was.
			set
			{
				this._variationPoint = value;
				if ((value != null))
				{
					((IAutosarObjectBase)(value)).ParentElement = this;
				}
			}
		}

		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// The collection is created on first read with this object as its owner. Because
				// of this, the Count checks in AcceptVisitor and WriteElementsAsXml and the lookup
				// in the indexer also create an empty collection as a side effect.
				if ((this._blueprintPolicys == null))
				{
					this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return this._blueprintPolicys;
			}
		}

		public string ShortNamePattern
		{
			get
			{
				return  this._shortNamePattern;
			}
			set
			{
				this._shortNamePattern = value;
			}
		}

		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return this._isService;
			}
			set
			{
				this._isService = value;
				if ((value != null))
				{
					((IAutosarObjectBase)(value)).ParentElement = this;
				}
			}
		}

		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if ((this._namespaces == null))
				{
					this._namespaces = new SymbolPropsCollection(this);
				}
				return this._namespaces;
			}
		}

		public ServiceProviderEnum ServiceKind
		{
			// Callers must check HasServiceKind first. For example, after
			// SetPropertyValue("ServiceKind", null) the flag is false and this getter throws
			// instead of returning a default.
			get
			{
				if ((this.HasServiceKind == false))
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property \'StateClientInterface.ServiceKind\' failed. A value must be assigned first.");
				}
				return this._serviceKind;
			}
			set
			{
				this._serviceKind = value;
				// Any assignment marks the optional value as present, even one equal to the enum's
				// default.
				this.HasServiceKind = true;
			}
		}

		public bool HasServiceKind
		{
			get
			{
				return this._hasServiceKind;
			}
			// Setting this to false clears ServiceKind. Setting it to true without assigning a
			// value exposes whatever _serviceKind last held, which starts as the enum's zero
			// value.
			set
			{
				this._hasServiceKind = value;
			}
		}

		public IModeDeclarationGroupObjectRef FunctionGroupTypeRef
		{
			get
			{
				// The reference object is created on demand, so it is never null. The writer
				// therefore decides whether to emit it from its TargetPath instead.
				if ((this._functionGroupTypeRef == null))
				{
					this._functionGroupTypeRef = new ModeDeclarationGroupObjectRef(this);
				}
				return this._functionGroupTypeRef;
			}
		}

		/// <summary>
		/// Searches the children in a fixed order (Namespaces, Desc, AdminData, Introduction,
		/// Annotations, VariationPoint, BlueprintPolicys) and returns the first non-null match. A
		/// name found in Namespaces therefore hides the same name further down the list. Returns
		/// null when no child knows the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
{
            IAutosarReferrableObject _result;
            _result = this.Namespaces[shortName];
            if ((_result != null))
            {
                return _result;
            }
            if ((this.Desc != null))
            {
                _result = this.Desc[shortName];
                if ((_result != null))
                {
                    return _result;
                }
            }
            if ((this.AdminData != null))
            {
                _result = this.AdminData[shortName];
                if ((_result != null))
                {
                    return _result;
                }
            }
            if ((this.Introduction != null))
            {
                _result = this.Introduction[shortName];
                if ((_result != null))
                {
                    return _result;
                }
            }
            _result = this.Annotations[shortName];
            if ((_result != null))
            {
                return _result;
            }
            if ((this.VariationPoint != null))
            {
                _result = this.VariationPoint[shortName];
                if ((_result != null))
                {
                    return _result;
                }
            }
            _result = this.BlueprintPolicys[shortName];
            if ((_result != null))
            {
                return _result;
            }
            return null;
        }
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Any existing VariationPoint is replaced, not deleted. The setter gives the new
			// factory object this instance as parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public IBooleanValueVariationPoint CreateIsService()
		{
			// Like CreateVariationPoint: a fresh object from the factory replaces the current one
			// and is re-parented through the setter.
			this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.IsService;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped entirely, children included.
			if ((this.IsDeleted == true))
			{
				return;
			}
			visitor.Visit<StateClientInterface>(this, role);
			// Children are visited one level deeper than this object. For example, with MaxLevel 0
			// and CurrentLevel 0, this object is visited, the level becomes 1, every child check
			// fails, and the level returns to 0.
			visitor.CurrentLevel++;
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0)))
			{
				((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null)))
			{
				((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null)))
			{
				((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null)))
			{
				((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null)))
			{
				((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0)))
			{
				((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null)))
			{
				((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0)))
			{
				((IAutosarObjectBase)(this.BlueprintPolicys)).AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.IsService != null)))
			{
				((IAutosarObjectBase)(this.IsService)).AcceptVisitor(visitor, "IsService");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Namespaces.Count > 0)))
			{
				((IAutosarObjectBase)(this.Namespaces)).AcceptVisitor(visitor, "Namespaces");
			}
			// FunctionGroupTypeRef is created by its getter, so this branch runs whenever the
			// depth limit allows.
			if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.FunctionGroupTypeRef != null)))
			{
				((IAutosarObjectBase)(this.FunctionGroupTypeRef)).AcceptVisitor(visitor, "FunctionGroupTypeRef");
			}
			// Restores the level so that the caller's next sibling is visited at the same depth as
			// this object.
			visitor.CurrentLevel--;
		}

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and then reused. Each property descriptor is taken from the interface
				// descriptor that declares it rather than being created here.
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateClientInterface));
					_typeDescriptor.XsdName = "STATE-CLIENT-INTERFACE";
					_typeDescriptor.QualifiedName = "StateClientInterface";
					_typeDescriptor.Description = "This PortInterface is used communicate changes of a function group state towards the Execut" +
						"ion Management. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";
					// Lists every interface descriptor this type realizes, from the most specific
					// to the most general, so code that works from descriptors can match this type
					// against any of them.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateClientInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Only this class's own members are added here. Inherited ones are reached
					// through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateClientInterfaceHelper.TypeDescriptor.PropertyDescriptors["FunctionGroupTypeRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Lets base-class code that holds only an instance obtain this type's static
			// descriptor instead of the base one.
			return StateClientInterface.TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object _value;
			// The base class resolves its own property names first. A name it claims never reaches
			// the checks below.
			_value = base.GetPropertyValue(propertyName, ref found);
			if ((found == true))
			{
				return _value;
			}
			if ((propertyName == "VariationPoint"))
			{
				found = true;
				return this.VariationPoint;
			}
			if ((propertyName == "BlueprintPolicys"))
			{
				found = true;
				return this.BlueprintPolicys;
			}
			if ((propertyName == "ShortNamePattern"))
			{
				found = true;
				return this.ShortNamePattern;
			}
			if ((propertyName == "IsService"))
			{
				found = true;
				return this.IsService;
			}
			if ((propertyName == "Namespaces"))
			{
				found = true;
				return this.Namespaces;
			}
			if ((propertyName == "ServiceKind"))
			{
				found = true;
				// An unset ServiceKind reads as null here rather than throwing as the property
				// getter does. A set value is returned boxed.
				if ((this.HasServiceKind == true))
				{
					return this.ServiceKind;
				}
				return null;
			}
			if ((propertyName == "FunctionGroupTypeRef"))
			{
				found = true;
				return this.FunctionGroupTypeRef;
			}
			// Tells the caller that neither this class nor its base knows the name.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with reading, the base class gets the first chance to handle the name.
			if ((base.SetPropertyValue(propertyName, value) == true))
			{
				return true;
			}
			if ((propertyName == "VariationPoint"))
			{
				// The `as` conversion turns a value of the wrong type into null, which clears the
				// child instead of raising an error.
				this.VariationPoint = (value as IVariationPoint);
				return true;
			}
			if ((propertyName == "BlueprintPolicys"))
			{
				// The collection's contents are replaced, not merged. The value must be an
				// enumerable of the item type, because a null or other value makes the foreach
				// throw after the Clear has already run.
				this.BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy arrayItem in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
				{
					this.BlueprintPolicys.Add(arrayItem);
				}
				return true;
			}
			if ((propertyName == "ShortNamePattern"))
			{
				this.ShortNamePattern = (value as string);
				return true;
			}
			if ((propertyName == "IsService"))
			{
				this.IsService = (value as IBooleanValueVariationPoint);
				return true;
			}
			if ((propertyName == "Namespaces"))
			{
				this.Namespaces.Clear();
				foreach (ISymbolProps arrayItem in (value as System.Collections.Generic.IEnumerable<ISymbolProps>))
				{
					this.Namespaces.Add(arrayItem);
				}
				return true;
			}
			if ((propertyName == "ServiceKind"))
			{
				// Null clears the optional value. Any other value is unboxed by the cast, so an
				// object of another type throws InvalidCastException.
				if ((value == null))
				{
					this.HasServiceKind = false;
					return true;
				}
				this.ServiceKind = ((ServiceProviderEnum)(value));
				return true;
			}
			if ((propertyName == "FunctionGroupTypeRef"))
			{
				// The reference object cannot be swapped by name. It is created by its getter and
				// changed through that object instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property \'StateClientInterface.FunctionGroupTypeRef\' is readonly.");
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before a non-null target is detached, its own children are cleared through
			// DeleteChild(null) and it is flagged as deleted, so it stays marked even after it
			// leaves the tree.
			if ((objectToBeDeleted != null))
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (((objectToBeDeleted == null) 
						|| this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
			{
				((IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.LongName == objectToBeDeleted)))
			{
				this.LongName = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.Desc == objectToBeDeleted)))
			{
				this.Desc = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.AdminData == objectToBeDeleted)))
			{
				this.AdminData = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.Introduction == objectToBeDeleted)))
			{
				this.Introduction = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
			{
				((IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.VariationPoint == objectToBeDeleted)))
			{
				this.VariationPoint = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
			{
				((IAutosarObjectBase)(this.BlueprintPolicys)).DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.IsService == objectToBeDeleted)))
			{
				this.IsService = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.Namespaces.Contains((objectToBeDeleted as ISymbolProps))))
			{
				((IAutosarObjectBase)(this.Namespaces)).DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only with a non-null object that none of the branches above owns.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Inherited elements come first, then this class's elements in the same order that
			// ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			if ((this.VariationPoint != null))
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.BlueprintPolicys.Count > 0))
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAtpBlueprint_BlueprintPolicy item in this.BlueprintPolicys)
				{
					// Each policy is wrapped in an element named for its concrete kind. The three
					// checks are separate ifs, not else-ifs.
					if ((item is IBlueprintPolicyList))
					{
						IBlueprintPolicyList _item = ((IBlueprintPolicyList)(item));
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)(_item)).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					if ((item is IBlueprintPolicyNotModifiable))
					{
						IBlueprintPolicyNotModifiable _item = ((IBlueprintPolicyNotModifiable)(item));
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)(_item)).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					if ((item is IBlueprintPolicySingle))
					{
						IBlueprintPolicySingle _item = ((IBlueprintPolicySingle)(item));
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)(_item)).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// The field is tested directly. Null omits the element, while an empty string writes
			// an empty SHORT-NAME-PATTERN element.
			if ((this._shortNamePattern != null))
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if ((this.IsService != null))
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)(this.IsService)).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.Namespaces.Count > 0))
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SymbolProps item in this.Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.HasServiceKind == true))
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens, so a name such as A_B is
				// written as A-B. ReadElementsFromXml reverses this.
				xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// The null test alone never skips this element, because the getter always creates the
			// reference. An empty or missing TargetPath is what leaves it out.
			if (((this.FunctionGroupTypeRef != null) 
						&& (string.IsNullOrEmpty(this.FunctionGroupTypeRef.TargetPath) == false)))
			{
				xmlWriter.WriteStartElement("FUNCTION-GROUP-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)(this.FunctionGroupTypeRef)).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Once the base class has read its elements, each block below looks at the current
			// node only. An optional element that is absent is skipped, and an element out of
			// order is not read by this method.
			base.ReadElementsFromXml(xmlReader);
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "VARIATION-POINT")))
			{
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
				// Moves past the child element so that the next check sees the following sibling.
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
			{
				// A self-closing <BLUEPRINT-POLICYS/> has no end tag, so the loop is skipped and
				// only the Read after it advances the reader.
				if ((xmlReader.IsEmptyElement == false))
				{
					xmlReader.Read();
					// Reads policies until the matching end tag. Any other node is passed to
					// HandleUnexpectedXmlNode inside the loop.
					do
					{
						if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
						{
							((IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicyList())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
						{
							((IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
						{
							((IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicySingle())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
					while (true);
				}
				// Steps past the end tag, or past the empty element.
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
			{
				if ((xmlReader.IsEmptyElement == false))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// which the following Read skips.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "IS-SERVICE")))
			{
				this.IsService = this.CreateIsService();
				((IXmlFormat)(this.IsService)).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NAMESPACES")))
			{
				if ((xmlReader.IsEmptyElement == false))
				{
					xmlReader.Read();
					do
					{
						if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "SYMBOL-PROPS")))
						{
							((IXmlFormat)(this.Namespaces.AddNew())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
									&& (xmlReader.LocalName == "NAMESPACES")))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SERVICE-KIND")))
			{
				if ((xmlReader.IsEmptyElement == false))
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum _value;
					// Hyphens are turned back into underscores before parsing. If parsing fails,
					// the setter is not called, so HasServiceKind keeps its previous state.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "ServiceKind"))
					{
						this.ServiceKind = _value;
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "FUNCTION-GROUP-TYPE-REF")))
			{
				((IXmlFormat)(this.FunctionGroupTypeRef)).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
