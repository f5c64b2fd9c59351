/*
 * Models one server-side raw data stream interface element in a tree of objects. On top of what
 * its base object holds, it adds an optional variation point, blueprint policies, a short name
 * pattern, an is-service flag, namespaces and a service kind. Single-object children are linked
 * back to this object when assigned, and the two collections are created on first access. The same
 * set of children drives short-name lookup, visitor traversal, reflective get/set by property name
 * through a type descriptor built once, child deletion and XML output and input. Reading expects
 * these elements after the base elements and in the same order the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#pragma warning disable 108, 1591

	/// <summary>
	///  This meta-class represents the necessary capabilities for raw data streaming on the server side, i.e. the
	/// streaming of data that do not undergo any serialization. Each RawDataStreamServerInterface supports the following
	/// capabilities without further modeling:
	/// 
	/// *  waitForConnection: wait until a communication channel is set up.
	/// *  shutdown: close the communication channel
	/// *  write: send data down the communication channel
	/// *  read: access incoming data on the communication channel
	/// </summary>
	public class RawDataStreamServerInterface : AutosarIdentifiableObject, IRawDataStreamServerInterface
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public RawDataStreamServerInterface()
		{
		}

		public RawDataStreamServerInterface(IAutosarObjectBase parent) : 
			base(parent)
		{
		}

		public RawDataStreamServerInterface(string shortName) : 
			base(shortName)
		{
		}

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Assigning a non-null value makes this object its ParentElement; only the new value is
		/// linked, and the object previously held is not touched here.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}

			set
			{
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Created on first read and then kept, so this getter never returns null. Any reader of
		/// it, including the indexer, the visitor and the XML writer, allocates the empty
		/// collection.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if (this._blueprintPolicys == null)
				{
					this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return this._blueprintPolicys;
			}
		}

		/// <summary>
		/// A null value means the pattern is absent, and WriteElementsAsXml then omits
		/// SHORT-NAME-PATTERN.
		/// </summary>
		public string ShortNamePattern
		{
			get
			{
				return this._shortNamePattern;
			}

			set
			{
				this._shortNamePattern = value;
			}
		}

		/// <summary>
		/// Same linking rule as VariationPoint: a non-null value gets this object as its
		/// ParentElement.
		/// </summary>
		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return this._isService;
			}

			set
			{
				this._isService = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Lazily created like BlueprintPolicys, so callers can add to it without a null check.
		/// </summary>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if (this._namespaces == null)
				{
					this._namespaces = new SymbolPropsCollection(this);
				}
				return this._namespaces;
			}
		}

		/// <summary>
		/// Optional value type kept as a value plus the HasServiceKind flag. The getter throws
		/// AutosarPropertyValueNotSetException until a value is assigned. The setter always raises
		/// the flag, so assigning any value, even the enum default, counts as set.
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				if (!this.HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'RawDataStreamServerInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return this._serviceKind;
			}
			set
			{
				this._serviceKind = value;
				this.HasServiceKind = true;
			}
		}

		/// <summary>
		/// Setting this to false hides the value without clearing _serviceKind. Setting it to true
		/// directly makes the getter return whatever _serviceKind holds, which is the enum default
		/// if nothing was ever assigned.
		/// </summary>
		public bool HasServiceKind
		{
			get
			{
				return this._hasServiceKind;
			}
			set
			{
				this._hasServiceKind = value;
			}
		}

		/// <summary>
		/// Searches the children in a fixed order and returns the first non-null match, or null if
		/// none matches. Optional single children are null-checked first, while Namespaces and
		/// BlueprintPolicys can be queried directly because their getters create them.
		/// ShortNameFragments, LongName and IsService are not searched here.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if((result = this.Namespaces[shortName]) != null)
					return result;
				if(this.Desc != null && (result = this.Desc[shortName]) != null)
					return result;
				if(this.AdminData != null && (result = this.AdminData[shortName]) != null)
					return result;
				if(this.Introduction != null && (result = this.Introduction[shortName]) != null)
					return result;
				if((result = this.Annotations[shortName]) != null)
					return result;
				if(this.VariationPoint != null && (result = this.VariationPoint[shortName]) != null)
					return result;
				if((result = this.BlueprintPolicys[shortName]) != null)
					return result;

				return null;
			}
		}

		#endregion // Properties

		#region Create Methods

		/// <summary>
		/// Replaces any existing variation point through the setter, so the new object is parented
		/// to this one; the previous one is simply dropped from this object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Like CreateVariationPoint: the factory result is stored through the IsService setter and
		/// then returned.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.IsService;
		}

		#endregion // Create Methods

		#region Accept Visitor

		/// <summary>
		/// Visits this object, then raises CurrentLevel before checking each child against
		/// MaxLevel, and lowers it again at the end so the caller's level is restored. For example,
		/// with CurrentLevel 0 and MaxLevel 0 the level becomes 1 after the self visit, 1 &lt;= 0
		/// fails and no child is visited; with MaxLevel 1 the direct children are visited. Empty
		/// collections and null children are skipped, and children are visited in the same order as
		/// the XML elements.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return; // do not visit deleted objects
			}
			visitor.Visit(this, role);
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
			{
				this.IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Namespaces.Count > 0)
			{
				this.Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			visitor.CurrentLevel--;
		}

		#endregion // Accept Visitor

		#region Metaclass

		/// <summary>
		/// Built on first access and then cached in the static field, so all instances share it.
		/// Inherited properties come through BaseTypeDescriptor; the property descriptors added
		/// here are looked up by name in the helper descriptors of the interfaces that declare
		/// them.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RawDataStreamServerInterface));
					_typeDescriptor.XsdName = "RAW-DATA-STREAM-SERVER-INTERFACE";
					_typeDescriptor.QualifiedName = "RawDataStreamServerInterface";
					_typeDescriptor.Description = @"This meta-class represents the necessary capabilities for raw data streaming on the server side, i.e. the streaming of data that do not undergo any serialization. Each RawDataStreamServerInterface supports the following capabilities without further modeling: * waitForConnection: wait until a communication channel is set up. * shutdown: close the communication channel * write: send data down the communication channel * read: access incoming data on the communication channel";
					_typeDescriptor.RecommendedPackage = @"RawDataStreamInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamServerInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first, and only names it does not know reach the switch.
		/// ServiceKind is returned boxed when set and as null when unset, so this path never hits
		/// the throwing getter. Unknown names leave found false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}

			switch(propertyName)
			{
				case "VariationPoint": found = true; return this.VariationPoint;
				case "BlueprintPolicys": found = true; return this.BlueprintPolicys;
				case "ShortNamePattern": found = true; return this.ShortNamePattern;
				case "IsService": found = true; return this.IsService;
				case "Namespaces": found = true; return this.Namespaces;
				case "ServiceKind": found = true; return this.HasServiceKind ? (object)this.ServiceKind : null;
				default: found = false; return null;
			}
		}

		/// <summary>
		/// Base properties take precedence. Object-valued properties use an as-cast, so a value of
		/// the wrong type is stored as null. For collections, value must be an enumerable of the
		/// item type; the collection is cleared and then refilled in the order of that enumerable.
		/// Returns false only for names that neither the base nor this class handles.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				this.BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					this.BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				this.ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "IsService")
			{
				this.IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces")
			{
				this.Namespaces.Clear();
				foreach (ISymbolProps item in value as IEnumerable<ISymbolProps>)
				{
					this.Namespaces.Add(item);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// A null value clears the flag rather than storing a value. Otherwise the unboxing
				// cast needs a boxed ServiceProviderEnum and throws InvalidCastException for
				// anything else.
				if (value == null)
				{
					this.HasServiceKind = false;
					return true;
				}
				else
				{
					this.ServiceKind = (ServiceProviderEnum)value;
					return true;
				}
			}
			return false;
		}

		#endregion // Metaclass

		#region IXmlFormat

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Acknowledge the deletion by clearing the link in objectToBeDeleted to its parent.
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child delete all of its own children, per the null rule
				// in the summary above, before it is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				// Mark the child object as deleted, so that internal lists can be updated accordingly.
				objectToBeDeleted.IsDeleted = true;
			}

			// Delete the child object from the internal list that directly contains it.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// With a null argument, every branch runs and none returns early, so all members
				// below are cleared in turn. With a non-null argument, the first member that holds
				// the object is cleared and the method returns.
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
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
			{
				this.IsService = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				this.Namespaces.DeleteChild(objectToBeDeleted);
				// This branch returns unconditionally, which ends the delete-all pass when the
				// argument is null.
				return;
			}
			// Reached only for a non-null object that no member holds. By then that object has
			// already had its children deleted and been marked IsDeleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the base elements first, then VARIATION-POINT, BLUEPRINT-POLICYS,
		/// SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES and SERVICE-KIND. ReadElementsFromXml checks
		/// them in this same order, so changing one order without the other breaks reading.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Each inner while writes a run of consecutive policies of one kind, and the outer
				// loop repeats while the last MoveNext succeeded. Mixed kinds therefore keep their
				// sequence. For example, a collection holding a single policy followed by a list
				// policy writes BLUEPRINT-POLICY-SINGLE on the first outer pass and
				// BLUEPRINT-POLICY-LIST on the second.
				var collIter = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
				bool loopMoveNext = collIter.MoveNext();
				while (loopMoveNext)
				{
					loopMoveNext = false;
					while (collIter.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)collIter.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						loopMoveNext = collIter.MoveNext();
					}
					while (collIter.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)collIter.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						loopMoveNext = collIter.MoveNext();
					}
					while (collIter.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)collIter.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						loopMoveNext = collIter.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (ShortNamePattern != null)
			{
				xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (this.IsService != null)
			{
				xmlWriter.WriteStartElement(@"IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				this.IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement(@"NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete SymbolProps type by the foreach and wrapped in
				// its own SYMBOL-PROPS element.
				foreach (SymbolProps item in (IEnumerable<ISymbolProps>)Namespaces)
				{
					xmlWriter.WriteStartElement(@"SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The flag, not the value, decides whether SERVICE-KIND is written, so an unset kind
			// produces no element.
			if (this.HasServiceKind)
			{
				xmlWriter.WriteStartElement(@"SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// The enum member name has its underscores turned into hyphens, so a member named
				// A_B is written as "A-B". The reader applies the reverse replacement.
				xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional element is matched only at the current reader position and only once, in
		/// writer order. An element that appears after a later one has already been passed is not
		/// consumed here. Each handled element ends with a Read so that the next check starts from
		/// the node that follows.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
			{
				// For an empty element such as <BLUEPRINT-POLICYS/>, the loop is skipped and the
				// Read after it moves past the whole element. Otherwise that Read moves past the
				// closing tag where the loop stopped.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						// Dispatches on the element name: a policy object of the matching kind is
						// appended and fills itself from the reader, so the document order of the
						// policies is kept. The loop stops at the matching end tag, and any other
						// node is passed to HandleUnexpectedXmlNode with this object and the
						// container name.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-LIST")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-SINGLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SHORT-NAME-PATTERN")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// The reader is checked to be on a text node before ReadContentAsString takes
					// the pattern text.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IS-SERVICE")
			{
				// CreateIsService already stores the new object, so this assignment stores the
				// same instance again before it reads its content.
				this.IsService = CreateIsService();
				this.IsService.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NAMESPACES")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYMBOL-PROPS")
						{
							// AddNew appends an empty entry that then reads its own content, so
							// the namespaces keep their document order.
							Namespaces.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"NAMESPACES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SERVICE-KIND")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum resultValue;
					// Hyphens are turned back into underscores before parsing, mirroring the
					// writer. If TryParseEnum fails, ServiceKind is not assigned and
					// HasServiceKind keeps its earlier value.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out resultValue, this, "ServiceKind"))
					{
						this.ServiceKind = resultValue;
					}
				}
				xmlReader.Read();
			}
		}

		#endregion // IXmlFormat

		#region Fields

		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Meaningful only while _hasServiceKind is true; the ServiceKind getter refuses to return
		/// it otherwise.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;

		/// <summary>
		/// Shared by all instances; null until the TypeDescriptor getter first builds it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

	} // class RawDataStreamServerInterface

	#pragma warning restore 108, 1591

} // namespace
