/*
 * Holds one operation-cycle port interface element and moves it in and out of XML, visitor walks
 * and name-based property access. Child objects set through VariationPoint and IsService get their
 * ParentElement pointed back at this object, and the two collections are created on first use, so
 * their getters never return null. The base class handles the common identifiable data first in
 * every operation (lookup, visiting, property access, XML). This class then handles its own
 * members in a fixed order: variation point, blueprint policies, short name pattern, IsService,
 * namespaces, service kind. ReadElementsFromXml relies on that order because each element is
 * recognised only at its own position in the sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <p>This meta-class represents the ability to implement a
	/// PortInterface to process requests for operation cycles on
	/// the adaptive platform.</p>
	/// </summary>
	public class DiagnosticOperationCycleInterface : AutosarIdentifiableObject, IDiagnosticOperationCycleInterface
	{
		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Enum value type, so it cannot be null; _hasServiceKind records whether it has been
		/// assigned.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;

		public DiagnosticOperationCycleInterface()
		{
		}

		public DiagnosticOperationCycleInterface(IAutosarObjectBase parent) : base(parent)
		{
		}

		public DiagnosticOperationCycleInterface(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Gets/sets a child object of type IVariationPoint (1..1) for this object.<br/>
		/// Parameter 'variationPoint': if this is null, the child object will be unset.<br/>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }

			set
			{
				// A null value unsets the child; a non-null one is also re-parented to this
				// object.
				_variationPoint = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the aggregated elements of type IAtpBlueprint_BlueprintPolicy (1..*) as collection.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation means the getter always returns a collection, so Count and the
				// indexer can be used without null checks.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// <p>The short name pattern used for generating short names of Identifiables derived from this Blueprint.</p>
		/// <p>Gets/sets the value of this optional attribute. 
		/// Parameter 'shortNamePattern': if this is null, the attribute will be unset.</p>
		/// </summary>
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }

			set
			{
				_shortNamePattern = value;
			}
		}

		/// <summary>
		/// <p>This flag defines whether this is intended as service port interface.</p>
		/// <p>Gets/sets a child object of type IBooleanValueVariationPoint (0..1) for this object.<br/>
		/// Parameter 'isService': if this is null, the child object will be unset.<br/>
		/// </p>
		/// </summary>
		public IBooleanValueVariationPoint IsService
		{
			get { return _isService; }

			set
			{
				// Same pattern as VariationPoint: null unsets, non-null gets this object as its
				// parent.
				_isService = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the aggregated elements of type ISymbolProps (0..*) as collection.
		/// </summary>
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

		/// <summary>
		/// <p>Gets/sets the value of this optional attribute.</p>
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// Callers must test HasServiceKind before reading; GetPropertyValue and
				// WriteElementsAsXml both do.
				if(!HasServiceKind)
                {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticOperationCycleInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}

			set
			{
				// Assigning any value, including the enum's default, marks the property as set.
				_serviceKind = value;
				HasServiceKind = true;
			}
		}

		/// <summary>
		/// Property that indicates whether the <see cref="ServiceKind"/> property has a value.
		/// </summary>
		public bool HasServiceKind
		{
			get { return _hasServiceKind; }

			// Setting this to false hides the stored value without clearing it. Setting it to true
			// directly exposes whatever _serviceKind holds, which is the enum default if it was
			// never assigned.
			set { _hasServiceKind = value; }
		}

		/// <summary>
		/// Gets the elements of this collection whose value for the ShortName
		/// property match the given value.
		/// If neither the collection nor any child object has a matching element, the method returns null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches in a fixed order: Namespaces, Desc, AdminData, Introduction,
				// Annotations, VariationPoint, BlueprintPolicys. The first non-null hit wins, so a
				// short name present in two places resolves to the earlier one.
				IAutosarReferrableObject tmp;

				tmp = Namespaces[shortName];
				if (tmp != null)
				{
					return tmp;
				}

				// Single optional children may be null and are skipped. The collections are lazily
				// created and are queried directly.
				if (Desc != null)
				{
					tmp = Desc[shortName];
					if (tmp != null)
					{
						return tmp;
					}
				}

				if (AdminData != null)
				{
					tmp = AdminData[shortName];
					if (tmp != null)
					{
						return tmp;
					}
				}

				if (Introduction != null)
				{
					tmp = Introduction[shortName];
					if (tmp != null)
					{
						return tmp;
					}
				}

				tmp = Annotations[shortName];
				if (tmp != null)
				{
					return tmp;
				}

				if (VariationPoint != null)
				{
					tmp = VariationPoint[shortName];
					if (tmp != null)
					{
						return tmp;
					}
				}

				tmp = BlueprintPolicys[shortName];
				if (tmp != null)
				{
					return tmp;
				}

				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh factory object. Going through the
			// setter sets its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IBooleanValueVariationPoint CreateIsService()
		{
			// Like CreateVariationPoint: any previous IsService object is replaced, and the new
			// one is parented here.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object contributes nothing to a walk, not even its children.
			if(IsDeleted)
			{
				return;
			}

			// Pre-order: the visitor sees this node before any of its children.
			visitor.Visit(this, role);

			// Children sit one level deeper. Each child is visited only while CurrentLevel is at
			// most MaxLevel. For example, starting at level 0 with MaxLevel 0, the level becomes 1
			// and no children are visited.
			visitor.CurrentLevel += 1;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections and null children are skipped, so the visitor is never called
				// with an empty role.
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (BlueprintPolicys.Count > 0)
				{
					BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IsService != null)
				{
					IsService.AcceptVisitor(visitor, "IsService");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Namespaces.Count > 0)
				{
					Namespaces.AcceptVisitor(visitor, "Namespaces");
				}
			}

			// Restores the level so that siblings of this node are visited at the same depth. It
			// must balance the increment above.
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// Built once on first access to TypeDescriptor and then reused by every instance.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor;

		static public new ITypeDescriptor TypeDescriptor
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticOperationCycleInterface));
					_typeDescriptor.XsdName = "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE";
					_typeDescriptor.QualifiedName = "DiagnosticOperationCycleInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for operation cycles on the adaptive platform.";
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					// Chains to the base descriptor, so inherited properties are described there
					// rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticOperationCycleInterfaceHelper.TypeDescriptor);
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
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				// Property descriptors are taken by name from the interface helpers' descriptors.
				// The six names match those handled in GetPropertyValue and SetPropertyValue.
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

	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {

			// The base gets the first chance. The found flag separates "known property whose value
			// is null" from "unknown name".
			object tmp = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return tmp;
			}
			if(propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if(propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}

			if(propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}

			if(propertyName == "IsService")
			{
				found = true;
				return IsService;
			}

			if(propertyName == "Namespaces")
			{
				found = true;
				return Namespaces;
			}

			// An unset ServiceKind returns null with found true instead of letting the getter
			// throw.
			if(propertyName == "ServiceKind")
			{
				found = true;
				if(HasServiceKind)
                {
					return ServiceKind;
				}
				return null;
			}

			// Unknown names report found false, so callers can tell them apart from a property
			// that is present but null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Returns true once a name is handled, either by the base or here, and false when no
			// handler claims it.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if(propertyName == "VariationPoint")
			{
				// The as cast turns a value of the wrong type into null, which unsets the child
				// instead of throwing.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if(propertyName == "BlueprintPolicys")
			{
				// The collection is cleared and then refilled from the given sequence, so its
				// contents are replaced rather than merged.
				BlueprintPolicys.Clear();
				IEnumerable<IAtpBlueprint_BlueprintPolicy> tmp = value as IEnumerable<IAtpBlueprint_BlueprintPolicy>;
				foreach (IAtpBlueprint_BlueprintPolicy obj in tmp)
				{
				BlueprintPolicys.Add(obj);
				}
				return true;
			}

			if(propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as System.String;
				return true;
			}

			if(propertyName == "IsService")
			{
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}

			if(propertyName == "Namespaces")
			{
				Namespaces.Clear();
				IEnumerable<ISymbolProps> tmp = value as IEnumerable<ISymbolProps>;
				foreach (ISymbolProps obj in tmp)
				{
				Namespaces.Add(obj);
				}
				return true;
			}

			if(propertyName == "ServiceKind")
			{
				// Null clears only the flag; the last stored enum value stays in the field but is
				// hidden.
				if(value == null)
				{
					HasServiceKind = false;
					return true;
				}
				// The unboxing cast needs a boxed ServiceProviderEnum or its underlying type. Any
				// other type throws InvalidCastException.
				ServiceKind = (ServiceProviderEnum)value;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A specific child first has all of its own children removed (DeleteChild with null)
			// and is marked deleted before being detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With a non-null argument, only the first slot holding the object is cleared and the
			// method returns. With null, every block runs and all children are removed.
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
				// This is the last slot, so both modes end here.
				return;
			}

			// Reached only for a non-null object that none of the slots above holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the common elements first. The order below must match the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// write variation point
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// write aggregated enumeration
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

				// Writes each policy under the tag of its concrete type, keeping collection order.
				// For example, [Single, List]: the first outer pass writes Single, then MoveNext
				// lands on List. The Single loop stops, the outer loop repeats, and List is
				// written.
				var enu = BlueprintPolicys.GetEnumerator();
				bool flag = enu.MoveNext();
				while (flag)
				{
					flag = false;

					while (enu.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList obj = (IBlueprintPolicyList)enu.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enu.MoveNext();
					}

					while (enu.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable obj = (IBlueprintPolicyNotModifiable)enu.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enu.MoveNext();
					}

					while (enu.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle obj = (IBlueprintPolicySingle)enu.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enu.MoveNext();
					}

				}
				xmlWriter.WriteEndElement();
			}

			// write attribute 'shortNamePattern'
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			// write feature variation point
			if (IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// write aggregated class
			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);

				// Each entry is cast to the concrete SymbolProps type while iterating.
				foreach (SymbolProps obj in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();

			}

			// write attribute 'serviceKind'
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores and XML uses hyphens. ReadElementsFromXml reverses
				// this mapping.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();

			}

		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base reads its elements, the reader is left on the next node, which may be
			// one of the elements below.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The reader is on the start tag. ReadFromXml reads the child, and the following
				// Read steps past it.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// A self-closing element has no content and no end tag, so only the Read after the
				// block is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
				xmlReader.Read();
				while (true)
				{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
					{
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
						// Stops on the matching end tag. The Read after the loop then moves past
						// it.
						break;
					}
					else
					{
						// Any other node inside the container is passed to HandleUnexpectedXmlNode
						// along with the container's name.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
                }
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// After the check, ReadContentAsString consumes the text and stops on the
						// end tag, which the Read below then skips.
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

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
				xmlReader.Read();
				while (true)
				{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
					{
						// Each SYMBOL-PROPS element adds a new entry to Namespaces and reads its
						// content into that entry.
						Namespaces.AddNew(null).ReadFromXml(xmlReader);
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
                }
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
						ServiceProviderEnum tmp;
						// Hyphens are mapped back to underscores before parsing; for example, text
						// "A-B" is parsed as "A_B". If parsing fails, ServiceKind stays unset.
						if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "ServiceKind"))
						{
							ServiceKind = tmp;
						}
					}
					// Moves past the end tag, or past the self-closing tag when the element was
					// empty.
					xmlReader.Read();
			}

		}

	}
}
