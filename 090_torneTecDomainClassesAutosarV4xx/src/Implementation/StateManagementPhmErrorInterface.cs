/*
 * Represents one AUTOSAR port-interface element in an in-memory model, adding its own optional
 * children (variation point, blueprint policies, short-name pattern, service flag, symbol
 * namespaces, service kind) on top of what the identifiable base class holds. Child objects
 * assigned through setters get this object as their parent, and collections are created on first
 * access and owned by it. Generic access goes through string property names, a visitor walk with a
 * depth limit, and short-name lookup over child elements. XML reading and writing handle the
 * inherited elements first and then this type's elements in one fixed order, which both directions
 * share.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class indicates that the PortPrototype that references this class is 
	/// used for accepting a error submissions from the platform health management. [LifeCycleStatus = DRAFT!!!]
	/// </summary>
	public class StateManagementPhmErrorInterface: AutosarIdentifiableObject, IStateManagementPhmErrorInterface
	{
		#region Private fields
		/// <summary>
		/// Optional single child; null means absent. Its setter re-parents the assigned object to
		/// this instance.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created lazily by the BlueprintPolicys getter, so code should read it through the
		/// property rather than the field.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		/// <summary>
		/// Created lazily by the Namespaces getter; null here only means the collection has not
		/// been touched yet.
		/// </summary>
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Only meaningful while _hasServiceKind is true; the enum default sits here until a value
		/// is assigned.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		/// <summary>
		/// Presence flag for _serviceKind, because a value-type enum has no null to mark "not set".
		/// </summary>
		private bool _hasServiceKind;
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public StateManagementPhmErrorInterface(): base()
		{
		}

		/// <summary>
		/// The constructor with given parent.
		/// </summary>
		/// <param name="parent">The parent of the instance.</param>
		public StateManagementPhmErrorInterface(IAutosarObjectBase parent): base(parent)
		{
		}

		/// <summary>
		/// The constructor with given short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public StateManagementPhmErrorInterface(string shortName): base(shortName)
		{
		}

		#endregion
		#region Public properties
		/// <summary>
		/// Derived from <see cref="IHasVariationPoint.VariationPoint"/> (<see cref="HasVariationPointHelper"/>).
		///<remarks>If there is no variation over time of a meta-class instance the 
		/// variationPoint attribute may just be empty.</remarks>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The value is stored before the null check, so assigning null clears the slot
				// without changing the old child's ParentElement.
				_variationPoint = (IVariationPoint)value;
				// A non-null child is attached to this instance so upward navigation from the
				// child reaches its owner.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// <see cref="IAtpBlueprint.BlueprintPolicys"/> (<see cref="AtpBlueprintHelper"/>).
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// First access creates an empty collection owned by this instance, so the getter
				// never returns null.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// <see cref="IAtpBlueprint.ShortNamePattern"/> (<see cref="AtpBlueprintHelper"/>).
		/// </summary>
		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}

		/// <summary>
		/// Derived from <see cref="IPortInterface.IsService"/> (<see cref="PortInterfaceHelper"/>).
		/// </summary>
		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return _isService;
			}
			set
			{
				// Same pattern as VariationPoint: store first, then attach a non-null child to
				// this instance as its parent.
				_isService = (IBooleanValueVariationPoint)value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Derived from <see cref="IPortInterface.Namespaces"/> (<see cref="PortInterfaceHelper"/>).
		/// </summary>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				// Lazily created like BlueprintPolicys; later reads return the same collection
				// instance.
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}

		/// <summary>
		/// Derived from <see cref="IPortInterface.ServiceKind"/> (<see cref="PortInterfaceHelper"/>)
		/// A value must be assigned before getting the value of this property.
		/// </summary>
		public ServiceProviderEnum ServiceKind 
		{
			get
			{
				// Reading before any assignment throws instead of returning the enum default,
				// which would be indistinguishable from a real value.
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property " +
						"'StateManagementPhmErrorInterface.ServiceKind' failed. A value must be assigned " +
						"first.");
				}
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Any assignment, including the enum's default member, marks the property as
				// present.
				HasServiceKind = true;
			}
		}

		/// <summary>
		/// Indicates whether the optional property Service-Kind is set.
		/// </summary>
		public bool HasServiceKind 
		{
			get
			{
				return _hasServiceKind;
			}
			// Setting this to false hides the stored value from the getter and from XML output,
			// but leaves _serviceKind itself unchanged.
			set
			{
				_hasServiceKind = value;
			}
		}

		/// <summary>
		/// Resolves a short name to a child by asking each container in a fixed order: Namespaces,
		/// Desc, AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys. The
		/// first non-null hit wins, so a name present in two containers resolves to the earlier
		/// one.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Search for the element in the properties holding namespaces:
				IAutosarReferrableObject element = Namespaces[shortName];
				if (element != null)
				{
					return element;
				}

				// Search for element in owned elements:
				if (Desc != null)
				{
					element = Desc[shortName];
					if (element != null)
					{
						return element;
					}
				}
				if (AdminData != null)
				{
					element = AdminData[shortName];
					if (element != null)
					{
						return element;
					}
				}
				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null)
					{
						return element;
					}
				}
				// Annotations is accessed without a null check, unlike Desc, AdminData and
				// Introduction just above.
				element = Annotations[shortName];
				if (element != null)
				{
					return element;
				}
				if (VariationPoint != null)
				{
					element = VariationPoint[shortName];
					if (element != null)
					{
						return element;
					}
				}
				// The getter creates the collection on demand, so this lookup is reached even when
				// no policy was ever added.
				element = BlueprintPolicys[shortName];
				if (element != null)
				{
					return element;
				}

				// Returning null signals "not found" to the caller; nothing is thrown.
				return null;
			}
		}
		#endregion
		#region Public methods
		/// <summary>
		/// Creates and returns a new object of type IVariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; going through the setter makes the new
			// object's parent this instance.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// Creates and returns a new object of type IBooleanValueVariationPoint.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Like CreateVariationPoint, this overwrites the current IsService value and returns
			// the new, already parented object.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}
		/// <summary>
		/// Visits this object, then each non-empty child in a fixed order tagged with its role
		/// name. CurrentLevel is raised before the children and lowered afterwards, so children are
		/// seen one level deeper. For example, with MaxLevel 0 only this object is visited, because
		/// the level becomes 1 before any child check.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree, and the visitor's level
			// is left untouched.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Every child check repeats the depth test, so a MaxLevel reached here suppresses all
			// children of this object while the object itself is still visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
			{
				IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
			{
				Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			// Restores the level so that siblings visited after this object are seen at the same
			// depth as this one.
			visitor.CurrentLevel--;
		}
		#endregion
		#region Public XML format handling methods

		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy construction: the descriptor and all its lists are filled only when the
				// field is still null.
				if (_typeDescriptor == null)
				{
					// General type information:
					_typeDescriptor = new TypeDescriptor(typeof(StateManagementPhmErrorInterface));
					_typeDescriptor.XsdName = "STATE-MANAGEMENT-PHM-ERROR-INTERFACE";
					_typeDescriptor.QualifiedName = "StateManagementPhmErrorInterface";
					_typeDescriptor.Description = "This meta-class indicates that the PortPrototype that " +
						"references this class is used for accepting a error submissions from the platform " +
						"health management. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
					// Chaining to the base type's descriptor is how inherited properties are
					// found, since only this type's own property descriptors are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

					#region Information about interface inheritance
					// Lists every interface this type is described as realizing, so reflective
					// code can match the object against any of them.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPhmErrorInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region Property descriptors
					// Property descriptors are shared with the interface helpers that declare them
					// and are fetched by name; a name missing from a helper would fail here on
					// first access.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
					#endregion

				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Instance access to the same static descriptor, so callers holding a base-typed reference
		/// get this type's metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first; only names the base does not know fall
			// through to the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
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
			if (propertyName == "IsService")
			{
				found = true;
				return IsService;
			}
			if (propertyName == "Namespaces")
			{
				found = true;
				return Namespaces;
			}
			// Unlike the ServiceKind getter, this path does not throw when the value is unset: it
			// reports found with a null result.
			if (propertyName == "ServiceKind")
			{
				found = true;
				if (HasServiceKind)
				{
					// The enum value is returned boxed as object.
					return ServiceKind;
				}
				return null;
			}
			// The caller learns of an unknown name through found, because a null return value
			// alone can also mean a present but empty property.
			found = false;
			return null;
		}
		/// <summary>
		/// Returns true once a name is handled here or by the base, false for unknown names.
		/// Assignment goes through the public setters, so parenting and the ServiceKind flag stay
		/// consistent.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through "as" and so clears the variation
				// point instead of throwing.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// Replaces the whole collection: existing entries are cleared before the new ones
				// are added. A null value makes the GetEnumerator call throw
				// NullReferenceException after the clear has already happened.
				BlueprintPolicys.Clear();
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy item = enumerator.Current as IAtpBlueprint_BlueprintPolicy;
					BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "IsService")
			{
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces")
			{
				Namespaces.Clear();
				// Same replace-all behaviour as BlueprintPolicys; a null value throws here after
				// Namespaces has already been emptied.
				IEnumerator<ISymbolProps> enumerator = (value as IEnumerable<ISymbolProps>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISymbolProps item = enumerator.Current as ISymbolProps;
					Namespaces.Add(item);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				if (value == null)
				{
					// Null unsets the optional property by clearing the flag instead of storing a
					// value.
					HasServiceKind = false;
					return true;
				}
				// A non-null value that is not a boxed ServiceProviderEnum makes this unboxing
				// cast throw InvalidCastException.
				ServiceKind = (ServiceProviderEnum)value;
				return true;
			}

			return false;
		}
		/// <summary>
		/// Deletes the given child object of a meta-class instance.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted first through the null argument, and then the
			// target is marked deleted, before it is detached from this object.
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
			// With a non-null target that none of the earlier branches matched, this is the last
			// chance; failing it means the object is not a child here.
			if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				 Namespaces.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Thrown only for a non-null object that is not found in any child slot or
				// collection of this instance.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child " +
					"of the given parent.");
			}
		}
		/// <summary>
		/// Writes the given meta-class instance as a XML element.
		/// </summary>
		/// <param name="xmlWriter">An open XML writer that is positioned before the
		/// current meta-class instance is written.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first; the elements below follow in the same order
			// that ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper element at all, not an empty BLUEPRINT-POLICYS
			// element.
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
				// The outer loop repeats while the last advance succeeded; each inner loop writes
				// a run of consecutive items of one kind. For items List, Single, List the first
				// pass writes List, skips the NotModifiable loop, writes Single, and the second
				// pass writes the last List, so item order is kept.
				bool moveNext = enumerator.MoveNext();
				while (moveNext)
				{
					// Reset so the outer loop stops unless one of the inner loops below advances
					// the enumerator successfully.
					moveNext = false;
					while (enumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// The field is tested directly; an empty string is still written as an empty
			// SHORT-NAME-PATTERN element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ISymbolProps> enumerator = Namespaces.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The item is cast to the concrete SymbolProps class, so any other
					// ISymbolProps implementation in the collection makes this cast throw.
					SymbolProps item = (SymbolProps)enumerator.Current;
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// The enum member name is written with underscores turned into hyphens; the reader
				// reverses this, so a member named A_B is written as A-B and read back as A_B.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the XML representation of the object from the given XmlReader. The XmlReader 
		/// contains the remaining XML that was not consumed by the parent element and is 
		/// positioned on the sub node.
		/// </summary>
		/// <param name="xmlReader">XmlReader that is positioned on the sub node of this node.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads its elements and leaves the reader on the first node it did not
			// consume, which is where this type's elements begin.
			base.ReadElementsFromXml(xmlReader);
			// Each element is optional and is checked in the fixed write order; an element
			// appearing earlier than expected is not consumed here and is left for the caller.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
			{
				if (xmlReader.LocalName == "VARIATION-POINT")
				{
					VariationPoint = CreateVariationPoint();
					VariationPoint.ReadFromXml(xmlReader);
					// Moves past the variation point's end so that the next check sees the
					// following sibling.
					xmlReader.Read();
				}
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
				{
					// For an empty element the single Read at the end moves past it; for a
					// non-empty one the loop stops on the end tag and that same Read moves past
					// the end tag.
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (true)
						{
							if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
							{
								BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
							{
								BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
							{
								BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
							{
								break;
							}
							else
							{
								// Anything other than the three policy kinds or the closing tag is
								// handed to the shared handler, which is expected to advance the
								// reader so that the loop can progress.
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
							}
						}
					}
					xmlReader.Read();
				}
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Checks that the reader sits on a text node before its content is read as
						// a string.
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
						ShortNamePattern = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
				{
					IsService = CreateIsService();
					IsService.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (true)
						{
							if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
							{
								// AddNew(null) creates and adds an empty entry, which then fills
								// itself from the current SYMBOL-PROPS element.
								Namespaces.AddNew(null).ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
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
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
						ServiceProviderEnum value;
						// Hyphens are turned back into underscores before parsing; if parsing
						// fails ServiceKind is not assigned, so HasServiceKind keeps its earlier
						// value.
						if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ServiceKind"))
						{
							ServiceKind = value;
						}
					}
					// Moves past the SERVICE-KIND element, or past its end tag when it had
					// content, leaving the reader on the next sibling for the caller.
					xmlReader.Read();
				}
			}
		}
		#endregion
	}
}
