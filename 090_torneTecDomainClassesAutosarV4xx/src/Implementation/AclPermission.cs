/*
 * Holds one ACL permission of an AUTOSAR model: an optional variation point, blueprint policies, a
 * short-name pattern, context strings, three reference collections and an optional scope value, on
 * top of the identifiable parts kept by AutosarIdentifiableObject. Collections are created lazily
 * on first read and owned by this object, so reading any of them never yields null. The same
 * members are reached four ways: by short name through the indexer, by name through
 * GetPropertyValue and SetPropertyValue, by a depth-limited visitor walk, and by DeleteChild.
 * WriteElementsAsXml and ReadElementsFromXml each run the base class first, then handle this
 * class's elements, and the reader expects exactly the order the writer emits.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>
	/// GetPropertyValue, SetPropertyValue and the XML methods defer to the base class first; the
	/// indexer, AcceptVisitor and DeleteChild instead handle the inherited children themselves
	/// before the ones declared here.
	/// </summary>
	public class AclPermission : AutosarIdentifiableObject, IAclPermission
	{
		/// <summary>
		/// Set only through the VariationPoint property, so the child's ParentElement points back
		/// here.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Null until BlueprintPolicys is first read; the getter then creates an empty collection
		/// owned by this object.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		/// <summary>
		/// Plain string list with no parent link, unlike the reference collections below it.
		/// </summary>
		private IList<string> _aclContexts;
		private IAclObjectSetObjectRefCollection _aclObjectRefs;
		private IAclOperationObjectRefCollection _aclOperationRefs;
		private IAclRoleObjectRefCollection _aclRoleRefs;
		/// <summary>
		/// Meaningful only while _hasAclScope is true; clearing the flag leaves the old value here,
		/// but the getter then refuses to return it.
		/// </summary>
		private AclScopeEnum _aclScope;
		private bool _hasAclScope;
		/// <summary>
		/// Shared by every instance and built once, on the first TypeDescriptor access.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public AclPermission()
		{
		}

		public AclPermission(IAutosarObjectBase parent) : base(parent)
		{
		}

		public AclPermission(string shortName) : base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Reparents any non-null value to this object; assigning null only drops the link and
			// leaves the old child's ParentElement untouched.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			// Merely reading this property, as AcceptVisitor, the indexer and the XML writer do,
			// leaves an empty collection behind.
			get
			{
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		public IList<string> AclContexts
		{
			get
			{
				if (_aclContexts == null)
				{
					_aclContexts = new List<string>();
				}
				return _aclContexts;
			}
		}

		public IAclObjectSetObjectRefCollection AclObjectRefs
		{
			get
			{
				if (_aclObjectRefs == null)
				{
					_aclObjectRefs = new AclObjectSetObjectRefCollection(this);
				}
				return _aclObjectRefs;
			}
		}

		public IAclOperationObjectRefCollection AclOperationRefs
		{
			get
			{
				if (_aclOperationRefs == null)
				{
					_aclOperationRefs = new AclOperationObjectRefCollection(this);
				}
				return _aclOperationRefs;
			}
		}

		public IAclRoleObjectRefCollection AclRoleRefs
		{
			get
			{
				if (_aclRoleRefs == null)
				{
					_aclRoleRefs = new AclRoleObjectRefCollection(this);
				}
				return _aclRoleRefs;
			}
		}

		/// <summary>
		/// The getter throws AutosarPropertyValueNotSetException rather than returning a default,
		/// so callers should test HasAclScope first; setting any value, including the enum's
		/// default, marks the scope as present.
		/// </summary>
		public AclScopeEnum AclScope
		{
			get
			{
				if (!HasAclScope)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'AclPermission.AclScope' failed. A value must be assigned first.");
				}
				return _aclScope;
			}
			set
			{
				_aclScope = value;
				HasAclScope = true;
			}
		}

		/// <summary>
		/// Writing false here is how the scope is removed; SetPropertyValue with a null value does
		/// exactly that.
		/// </summary>
		public bool HasAclScope
		{
			get { return _hasAclScope; }
			set { _hasAclScope = value; }
		}

		/// <summary>
		/// Searches the owned children in a fixed order (Desc, AdminData, Introduction,
		/// Annotations, VariationPoint, BlueprintPolicys) and returns the first non-null hit, or
		/// null if none matches. LongName, AclContexts and the three reference collections are not
		/// searched. Example: if both Desc and an annotation resolve "X", the object from Desc is
		/// returned.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject found;
				if (Desc != null)
				{
					found = ((IAutosarObject)Desc)[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (AdminData != null)
				{
					found = ((IAutosarObject)AdminData)[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (Introduction != null)
				{
					found = ((IAutosarObject)Introduction)[shortName];
					if (found != null)
					{
						return found;
					}
				}
				found = Annotations[shortName];
				if (found != null)
				{
					return found;
				}
				if (VariationPoint != null)
				{
					found = ((IAutosarObject)VariationPoint)[shortName];
					if (found != null)
					{
						return found;
					}
				}
				found = BlueprintPolicys[shortName];
				if (found != null)
				{
					return found;
				}
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a fresh one from V4xxMain.Factory; the setter
		/// reparents it, and reading the property back gives the caller the instance now stored.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// A deleted object is skipped together with its whole subtree. Otherwise this object is
		/// visited first, then the level is raised so its children are visited one level deeper.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit<AclPermission>(this, role);
			visitor.CurrentLevel++;
			// Each child is visited only while CurrentLevel is at most MaxLevel: if CurrentLevel
			// equalled MaxLevel on entry, the increment puts it one past, so only this object is
			// visited and none of its children. Null children and empty collections are skipped.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && AclObjectRefs.Count > 0)
			{
				((IAutosarObjectBase)AclObjectRefs).AcceptVisitor(visitor, "AclObjectRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AclOperationRefs.Count > 0)
			{
				((IAutosarObjectBase)AclOperationRefs).AcceptVisitor(visitor, "AclOperationRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AclRoleRefs.Count > 0)
			{
				((IAutosarObjectBase)AclRoleRefs).AcceptVisitor(visitor, "AclRoleRefs");
			}
			// Restores the level on the way out, so siblings visited after this object are
			// compared against the same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Links AutosarIdentifiableObject's descriptor as the base, registers the realized
		/// interfaces, and reuses the property descriptors already defined on the interface helpers
		/// instead of creating new ones; each name lookup such as "VariationPoint" needs that key
		/// to exist on the helper's descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AclPermission));
					_typeDescriptor.XsdName = "ACL-PERMISSION";
					_typeDescriptor.QualifiedName = "AclPermission";
					_typeDescriptor.Description = "This meta class represents the ability to represent permissions granted on objects in an AUTOSAR model.";
					_typeDescriptor.RecommendedPackage = "AclPermissions";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					ICollection<ITypeDescriptor> interfaces = _typeDescriptor.RealizedInterfaceDescriptors;
					interfaces.Add(IAclPermissionHelper.TypeDescriptor);
					interfaces.Add(GalroDorElementHelper.TypeDescriptor);
					interfaces.Add(IPackageableElementHelper.TypeDescriptor);
					interfaces.Add(IAtpBlueprintableHelper.TypeDescriptor);
					interfaces.Add(IAtpBlueprintHelper.TypeDescriptor);
					interfaces.Add(ICollectableElementHelper.TypeDescriptor);
					interfaces.Add(IIdentifiableHelper.TypeDescriptor);
					interfaces.Add(IHasVariationPointHelper.TypeDescriptor);
					interfaces.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					interfaces.Add(IReferrableHelper.TypeDescriptor);
					interfaces.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					interfaces.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					ICollection<IPropertyDescriptor> properties = _typeDescriptor.PropertyDescriptors;
					properties.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					properties.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					properties.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					properties.Add(IAclPermissionHelper.TypeDescriptor.PropertyDescriptors["AclContexts"]);
					properties.Add(IAclPermissionHelper.TypeDescriptor.PropertyDescriptors["AclObjectRefs"]);
					properties.Add(IAclPermissionHelper.TypeDescriptor.PropertyDescriptors["AclOperationRefs"]);
					properties.Add(IAclPermissionHelper.TypeDescriptor.PropertyDescriptors["AclRoleRefs"]);
					properties.Add(IAclPermissionHelper.TypeDescriptor.PropertyDescriptors["AclScope"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first, so an inherited property name never reaches the checks
		/// below. found is set true for every name handled here and false otherwise; collection
		/// properties return the collection objects themselves.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "AclContexts")
			{
				found = true;
				return AclContexts;
			}
			if (propertyName == "AclObjectRefs")
			{
				found = true;
				return AclObjectRefs;
			}
			if (propertyName == "AclOperationRefs")
			{
				found = true;
				return AclOperationRefs;
			}
			if (propertyName == "AclRoleRefs")
			{
				found = true;
				return AclRoleRefs;
			}
			// Unlike the AclScope getter, an unset scope yields null here instead of throwing; a
			// set scope is returned boxed.
			if (propertyName == "AclScope")
			{
				found = true;
				if (HasAclScope)
				{
					return AclScope;
				}
				return null;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once a name is handled, by the base or here, and false for an unknown name.
		/// Collection properties replace their whole contents: the existing collection is cleared
		/// and refilled item by item from value, so the collection object itself stays the same.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// value is converted with as, so a value that is not an enumerable of the item type
			// becomes null and the foreach throws NullReferenceException after the collection has
			// already been cleared.
			if (propertyName == "BlueprintPolicys")
			{
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "AclContexts")
			{
				AclContexts.Clear();
				foreach (string item in value as IEnumerable<string>)
				{
					AclContexts.Add(item);
				}
				return true;
			}
			if (propertyName == "AclObjectRefs")
			{
				AclObjectRefs.Clear();
				foreach (IAclObjectSetObjectRef item in value as IEnumerable<IAclObjectSetObjectRef>)
				{
					AclObjectRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "AclOperationRefs")
			{
				AclOperationRefs.Clear();
				foreach (IAclOperationObjectRef item in value as IEnumerable<IAclOperationObjectRef>)
				{
					AclOperationRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "AclRoleRefs")
			{
				AclRoleRefs.Clear();
				foreach (IAclRoleObjectRef item in value as IEnumerable<IAclRoleObjectRef>)
				{
					AclRoleRefs.Add(item);
				}
				return true;
			}
			// A null value removes the scope by clearing HasAclScope; any other value must unbox
			// to AclScopeEnum and sets the flag through the AclScope setter.
			if (propertyName == "AclScope")
			{
				if (value == null)
				{
					HasAclScope = false;
					return true;
				}
				AclScope = (AclScopeEnum)value;
				return true;
			}
			return false;
		}

		/// <summary>
		/// For a given child, first clears that child's own children through DeleteChild(null) and
		/// marks it deleted, then detaches it from whichever slot holds it, tested in the order
		/// below, returning after the first match.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single-valued children are matched by reference identity, so an equal but distinct
			// object does not match.
			if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AclObjectRefs.Contains(objectToBeDeleted as IAclObjectSetObjectRef))
			{
				((IAutosarObjectBase)AclObjectRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AclOperationRefs.Contains(objectToBeDeleted as IAclOperationObjectRef))
			{
				((IAutosarObjectBase)AclOperationRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AclRoleRefs.Contains(objectToBeDeleted as IAclRoleObjectRef))
			{
				((IAutosarObjectBase)AclRoleRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
				// BlueprintPolicys is the last slot, so both a null argument and a matching policy
				// end here.
				return;
			}
			// Reached only when a non-null object is found in no slot.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Elements are written in the order ReadElementsFromXml reads them. A null variation
		/// point, empty collections, a null pattern and an unset scope produce no element at all.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAtpBlueprint_BlueprintPolicy policy in BlueprintPolicys)
				{
					// Each policy is wrapped in an element named after its runtime type, tested in
					// the order list, not-modifiable, single; the policy then writes its own
					// content inside that element.
					if (policy is IBlueprintPolicyList)
					{
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
					}
					else if (policy is IBlueprintPolicyNotModifiable)
					{
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
					}
					else if (policy is IBlueprintPolicySingle)
					{
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
					}
					else
					{
						break;
					}
					((IXmlFormat)policy).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Tested against the field, so an empty string still produces an empty
			// SHORT-NAME-PATTERN element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (AclContexts.Count > 0)
			{
				xmlWriter.WriteStartElement("ACL-CONTEXTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (string context in AclContexts)
				{
					xmlWriter.WriteStartElement("ACL-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(context);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (AclObjectRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ACL-OBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAclObjectSetObjectRef objectRef in AclObjectRefs)
				{
					xmlWriter.WriteStartElement("ACL-OBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)objectRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (AclOperationRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ACL-OPERATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAclOperationObjectRef operationRef in AclOperationRefs)
				{
					xmlWriter.WriteStartElement("ACL-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)operationRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (AclRoleRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ACL-ROLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAclRoleObjectRef roleRef in AclRoleRefs)
				{
					xmlWriter.WriteStartElement("ACL-ROLE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)roleRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasAclScope)
			{
				xmlWriter.WriteStartElement("ACL-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				// Written as the enum member name returned by ToString.
				xmlWriter.WriteString(AclScope.ToString());
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Tests the node the reader is on without moving it; the reader uses it to decide whether
		/// an optional element is present.
		/// </summary>
		private static bool IsElement(XmlReader xmlReader, string name)
		{
			return xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == name;
		}

		private static bool IsEndElement(XmlReader xmlReader, string name)
		{
			return xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == name;
		}

		/// <summary>
		/// Expects the reader on the first node after the base class's elements. Each optional
		/// element is tested once, in the writer's order, and no check looks back: if ACL-SCOPE
		/// came before ACL-CONTEXTS, the scope would be read but the contexts element after it
		/// would be left unread here. After each block one Read moves past the end tag, or past the
		/// element itself when it is self-closing.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (IsElement(xmlReader, "VARIATION-POINT"))
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "BLUEPRINT-POLICYS"))
			{
				// A self-closing BLUEPRINT-POLICYS element has no children and no end tag, so the
				// loop is skipped and the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the container's end tag: each recognized child is created in the
					// collection according to its element name and reads itself, and any other
					// node is handed to HandleUnexpectedXmlNode before the loop checks again.
					while (true)
					{
						if (IsElement(xmlReader, "BLUEPRINT-POLICY-LIST"))
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (IsElement(xmlReader, "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (IsElement(xmlReader, "BLUEPRINT-POLICY-SINGLE"))
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (IsEndElement(xmlReader, "BLUEPRINT-POLICYS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "SHORT-NAME-PATTERN"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString consumes the text and stops on the end tag, which the
					// Read below steps over.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "ACL-CONTEXTS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (IsElement(xmlReader, "ACL-CONTEXT"))
						{
							// An empty ACL-CONTEXT element still adds an entry, as an empty
							// string, so the number of contexts matches the number of elements.
							string context = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								// Unlike SHORT-NAME-PATTERN and ACL-SCOPE, no CheckTextNode call
								// precedes this read.
								context = xmlReader.ReadContentAsString();
							}
							AclContexts.Add(context);
							xmlReader.Read();
						}
						else
						{
							if (IsEndElement(xmlReader, "ACL-CONTEXTS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACL-CONTEXTS");
						}
					}
				}
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "ACL-OBJECT-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// AddNew appends an empty reference to the collection, which then fills
						// itself from the element.
						if (IsElement(xmlReader, "ACL-OBJECT-REF"))
						{
							((IXmlFormat)AclObjectRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (IsEndElement(xmlReader, "ACL-OBJECT-REFS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACL-OBJECT-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "ACL-OPERATION-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (IsElement(xmlReader, "ACL-OPERATION-REF"))
						{
							((IXmlFormat)AclOperationRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (IsEndElement(xmlReader, "ACL-OPERATION-REFS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACL-OPERATION-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "ACL-ROLE-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (IsElement(xmlReader, "ACL-ROLE-REF"))
						{
							((IXmlFormat)AclRoleRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (IsEndElement(xmlReader, "ACL-ROLE-REFS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACL-ROLE-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (IsElement(xmlReader, "ACL-SCOPE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACL-SCOPE");
					AclScopeEnum scope;
					// The scope is set only when the text parses as an AclScopeEnum member;
					// otherwise HasAclScope keeps the value it had before this element was read.
					if (XmlFormatUtilities.TryParseEnum<AclScopeEnum>(xmlReader.ReadContentAsString(), out scope, this, "AclScope"))
					{
						AclScope = scope;
					}
				}
				xmlReader.Read();
			}
		}
	}
}
