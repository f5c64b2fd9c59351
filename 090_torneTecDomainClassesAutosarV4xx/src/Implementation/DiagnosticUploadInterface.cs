/*
 * Models a diagnostic upload port interface as a node in an in-memory model tree. On top of its
 * base class it holds an optional variation point, blueprint policies, a short-name pattern, an
 * is-service flag, namespaces and an optional service kind. It finds children by short name, walks
 * them for visitors up to a depth limit, gets and sets properties by name, and detaches children
 * on delete. It writes and reads its child XML elements in one fixed order, and the reader only
 * accepts them in that order. The two collections are created on demand with this object as
 * parent, and single children get this object as ParentElement when assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Properties shared with the realized interfaces are backed by the private fields below, and
	/// inherited members such as LongName, Desc and Annotations come from the base class.
	/// </summary>
	public class DiagnosticUploadInterface :
		AutosarIdentifiableObject,
		IDiagnosticUploadInterface
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until BlueprintPolicys is first read, because the getter creates it on
		/// demand.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// An enum field always holds some value, so _hasServiceKind records whether this one was
		/// actually assigned.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private Boolean _hasServiceKind = false;


		/// <summary />
		public DiagnosticUploadInterface()
			: base() 
		{
		}

		/// <summary />
		public DiagnosticUploadInterface(IAutosarObjectBase parent)
			: base(parent) 
		{
		}
		
		/// <summary />
		public DiagnosticUploadInterface(string shortName) 
			: base(shortName)
		{
		}
		/// <summary />
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning null only clears the field and leaves the old child's ParentElement as it
			// was; a non-null child is re-parented to this object.
			set
			{
				_variationPoint = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary />
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Because of this on-demand creation the getter never returns null, which is why
				// the indexer, AcceptVisitor and the XML writer use BlueprintPolicys.Count without
				// a null check.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary />
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		/// <summary />
		public IBooleanValueVariationPoint IsService
		{
			get { return _isService; }
			set
			{
				_isService = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary />
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}

		/// <summary />
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// Reading before any assignment throws, so callers check HasServiceKind first, as
				// GetPropertyValue and WriteElementsAsXml do.
				if(!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticUploadInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Assigning a value always marks it as set; clearing happens only by setting
				// HasServiceKind to false, which SetPropertyValue does for a null value.
				HasServiceKind = true;
			}
		}

		/// <summary />
		public Boolean HasServiceKind
		{
			get { return _hasServiceKind; }
			// Setting this to true without assigning ServiceKind makes the getter return the
			// enum's default value.
			set { _hasServiceKind = value; }
		}

		/// <summary />
	    public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
				// Children are searched in a fixed order and the first non-null match wins, so if
				// a namespace and an annotation share the short name "X", the namespace is
				// returned. ShortNameFragments, LongName and IsService are not searched here.
				IAutosarReferrableObject referrable = Namespaces[shortName];
                if (referrable != null)
					return referrable;

				if(Desc != null)
				{
					referrable = Desc[shortName];
					if (referrable != null)
						return referrable;
				}

				if(AdminData != null)
				{
					referrable = AdminData[shortName];
					if (referrable != null)
						return referrable;
				}

				if(Introduction != null)
				{
					referrable = Introduction[shortName];
					if (referrable != null)
						return referrable;
				}

				referrable = Annotations[shortName];
				if (referrable != null)
					return referrable;

				if(VariationPoint != null)
				{
					referrable = VariationPoint[shortName];
					if (referrable != null)
						return referrable;
				}

				referrable = BlueprintPolicys[shortName];
				if (referrable != null)
					return referrable;


                return null;
            }
        }

		/// <summary />
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the VariationPoint setter, so any existing variation point is replaced
			// and the new one gets this object as parent before it is returned.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary />
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Replaces any existing IsService child through the setter, which re-parents the new
			// one to this object.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		/// <summary />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is neither visited nor descended into.
			if (IsDeleted) { return; }

			visitor.Visit(this, role);

			// The level is raised before the children are checked, so with CurrentLevel 0 and
			// MaxLevel 0 only this object is visited: the level becomes 1, and 1 <= 0 fails for
			// every child.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
               	((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
               	((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
               	((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
               	((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
               	((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
               	((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
               	((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
               	((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
			{
               	((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
			{
               	((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
			}
			// Restores the level that was raised above, so siblings visited afterwards are
			// compared at the same depth.
			visitor.CurrentLevel--;
		}
		private static ITypeDescriptor _typeDescriptor;
		/// <summary />
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field, so every instance shares
				// one descriptor.
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticUploadInterface));
					_typeDescriptor.XsdName = "DIAGNOSTIC-UPLOAD-INTERFACE";
					_typeDescriptor.QualifiedName = "DiagnosticUploadInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for uploading data using diagnostic channels on the adaptive platform.";
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticUploadInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers by name, and these
					// names must match the case labels in GetPropertyValue and SetPropertyValue.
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

		/// <summary />
		public override ITypeDescriptor GetTypeDescriptor()
		{
		    return TypeDescriptor;
		}

		/// <summary />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class resolves inherited properties first and sets found itself; the switch
			// runs only for names the base did not recognise.
			object baseResult = base.GetPropertyValue(propertyName, ref found);
			if(found) return baseResult;
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "BlueprintPolicys":
					found = true;
					return BlueprintPolicys;
				case "ShortNamePattern":
					found = true;
					return ShortNamePattern;
				case "IsService":
					found = true;
					return IsService;
				case "Namespaces":
					found = true;
					return Namespaces;
				case "ServiceKind":
					found = true;
					// Returns null for an unset ServiceKind instead of calling the throwing
					// getter; otherwise the enum value is returned boxed.
					if(HasServiceKind)
						return ServiceKind;
					else
						return null;
				default:
					found = false;
					return null;
			}
		}

		/// <summary />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "VariationPoint":
					// The as cast turns a value of the wrong type into null, which clears the
					// child rather than throwing.
					VariationPoint = value as IVariationPoint;
					return true;
				case "BlueprintPolicys":
					// The collection is cleared before it is refilled. A value that is not an
					// enumerable of this item type throws on the cast, and a null value throws on
					// enumeration, both after the clear has already happened.
					BlueprintPolicys.Clear();
					foreach (IAtpBlueprint_BlueprintPolicy item in (IEnumerable<IAtpBlueprint_BlueprintPolicy>)value)
					{
						BlueprintPolicys.Add(item);
					}
					return true;
				case "ShortNamePattern":
					ShortNamePattern = value as string;
					return true;
				case "IsService":
					IsService = value as IBooleanValueVariationPoint;
					return true;
				case "Namespaces":
					Namespaces.Clear();
					foreach (ISymbolProps item in (IEnumerable<ISymbolProps>)value)
					{
						Namespaces.Add(item);
					}
					return true;
				case "ServiceKind":
					// Null unsets the property by clearing the flag only; the old enum value stays
					// in the field but the getter no longer returns it.
					if(value == null)
					{
						HasServiceKind = false;
					}
					else
					{
						// Unboxing throws unless value holds a ServiceProviderEnum.
						ServiceKind = (ServiceProviderEnum)value;
					}
					return true;
				default:
					return false;
			}
			return false;
		}

		/// <summary />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The given object first has all of its own children deleted by the null call, then is
			// flagged as deleted so AcceptVisitor skips it. Only after that is it detached from
			// whichever slot holds it, so the flag stays set even if no slot matches.
			if (objectToBeDeleted != null)
			{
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
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || IsService == objectToBeDeleted)
			{
				IsService = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				Namespaces.DeleteChild(objectToBeDeleted);
				// Unlike the branches above, this return is unconditional, so a null argument ends
				// here after clearing every slot.
				return;
			}
			// Reached only for a non-null object that none of the slots or collections holds.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary />
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first; the elements below follow in the same
			// order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
				if(VariationPoint != null){
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if(BlueprintPolicys.Count > 0)
				{
					xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
					// Policies are written in runs of consecutive items of one kind. For List,
					// Single, List, the first pass writes the list and then the single, and the
					// outer loop repeats because MoveNext succeeded, writing the second list.
					var enumerator = BlueprintPolicys.GetEnumerator();
					bool hasCurrent = enumerator.MoveNext();
					while (hasCurrent)
					{
						hasCurrent = false;
						while (enumerator.Current is IBlueprintPolicyList)
						{
							var currentAsSpecific = (IBlueprintPolicyList)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
							currentAsSpecific.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasCurrent = enumerator.MoveNext();
						}
						while (enumerator.Current is IBlueprintPolicyNotModifiable)
						{
							var currentAsSpecific = (IBlueprintPolicyNotModifiable)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
							currentAsSpecific.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasCurrent = enumerator.MoveNext();
						}
						while (enumerator.Current is IBlueprintPolicySingle)
						{
							var currentAsSpecific = (IBlueprintPolicySingle)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
							currentAsSpecific.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasCurrent = enumerator.MoveNext();
						}
					}
					xmlWriter.WriteEndElement();
				}

				// The field is checked directly, so a null pattern is skipped but an empty string
				// is written as an empty element.
				if(_shortNamePattern != null)
				{
					xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(this.ShortNamePattern);
					xmlWriter.WriteEndElement();
				}
				if(IsService != null){
					xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
					IsService.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if(Namespaces.Count > 0)
				{
					xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
					// Each item is cast to the concrete SymbolProps class by the foreach.
					foreach (SymbolProps item in Namespaces)
					{
						xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
				}
				if (HasServiceKind)
				{
					xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
					// Underscores in the enum name are written as hyphens, so a member named A_B
					// is written as A-B; the reader reverses this.
					xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}

		}

		/// <summary />
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each block runs only if the reader is on its element, so every element is optional
			// but must come in this order. An element out of order is not picked up by a later
			// block, because none of them looks back.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new child; ReadFromXml then fills it,
				// and Read moves past its end.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element like BLUEPRINT-POLICYS with no content has no end tag, so only
				// the final Read runs. Otherwise the loop reads children until the matching end
				// tag, and the final Read moves past that tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// Each known element name creates and appends a new policy of that
							// kind before reading into it, so items keep their document order.
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							// Any other node goes to this handler, which must move the reader
							// forward for the loop to reach the end tag.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// which the following Read skips. An empty element leaves ShortNamePattern
					// unchanged.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				IsService = CreateIsService();
				IsService.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read the same way as BLUEPRINT-POLICYS, but only SYMBOL-PROPS children are accepted.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							Namespaces.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum result;
					// Hyphens are turned back into underscores before parsing. If the parse fails,
					// ServiceKind is not assigned and keeps whatever state it had before.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "ServiceKind"))
					{
						ServiceKind = result;
					}
				}
				xmlReader.Read();
			}
		}
	}
}
