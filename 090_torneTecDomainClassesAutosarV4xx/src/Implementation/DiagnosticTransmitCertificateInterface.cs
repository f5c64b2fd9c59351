/*
 * Models one diagnostic port interface element as an in-memory object that can be navigated,
 * edited generically and round-tripped through XML. Its state is the inherited identifiable data
 * plus a variation point, blueprint policies, a short-name pattern, an is-service flag, a
 * namespaces collection and an optional service kind. The indexer, the visitor, generic get/set by
 * property name, child deletion and the XML writer and reader all walk the same members in largely
 * the same fixed order. That order must stay in step with the reader, which only moves forward
 * through the elements. A static type descriptor, built lazily on first use, publishes the
 * property list to generic code.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta-class represents the ability to implement the transmit-certificate functionality on application software level.
	/// </summary>
	public class DiagnosticTransmitCertificateInterface : AutosarIdentifiableObject, IDiagnosticTransmitCertificateInterface
	{
		#region Fields

		/// <summary>
		/// Optional child; when a non-null value is assigned, the setter links it back to this
		/// object as its parent.
		/// </summary>
		IVariationPoint _variationPoint;

		/// <summary>
		/// Created lazily by the BlueprintPolicys getter, so it stays null until first read.
		/// </summary>
		IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

		string _shortNamePattern;

		IBooleanValueVariationPoint _isService;

		ISymbolPropsCollection _namespaces;

		/// <summary>
		/// Only meaningful while _hasServiceKind is true; the enum has no null, so the separate
		/// flag marks whether a value exists.
		/// </summary>
		ServiceProviderEnum _serviceKind;

		/// <summary>
		/// Tracks whether ServiceKind has a value; it is cleared by SetPropertyValue with null and
		/// read by the getter, GetPropertyValue and the XML writer.
		/// </summary>
		bool _hasServiceKind;

		/// <summary>
		/// Shared by every instance; filled once by the static TypeDescriptor getter.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		#endregion

		#region constructors

		public DiagnosticTransmitCertificateInterface()
		{
		} 

		/// <summary>
		/// Passes the owning object to the base class so the new element starts with a parent.
		/// </summary>
		public DiagnosticTransmitCertificateInterface(IAutosarObjectBase parent) : base(parent)
		{
		} 

		public DiagnosticTransmitCertificateInterface(string shortName)
			: base(shortName)
		{
		} 
		#endregion

		#region Properties

		public IVariationPoint VariationPoint
		{
			get
			{
                return _variationPoint;
			}
			// Only a non-null value is given a parent link; assigning null just drops the
			// reference.
			set
			{
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

		}

		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			// Lazy creation means reading this property never returns null, and callers such as
			// the indexer, visitor and writer can use Count without a null check.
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
			get
			{
                return _shortNamePattern;
			}
			set
			{
                _shortNamePattern = value;
            }

		}

		public IBooleanValueVariationPoint IsService
		{
			get
			{
                return _isService;
			}
			// Mirrors the VariationPoint setter: a non-null value has its ParentElement set to
			// this object.
			set
			{
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

		}

		public ISymbolPropsCollection Namespaces
		{
			// Same lazy pattern as BlueprintPolicys, so Namespaces is never null when read.
			get
			{
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}

				return _namespaces;
			}

		}

		public ServiceProviderEnum ServiceKind
		{
			// Reading an unset optional value throws rather than returning the enum default; check
			// HasServiceKind first, or use GetPropertyValue, which returns null instead.
			get
			{
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticTransmitCertificateInterface.ServiceKind' failed. A value must be assigned first.");
                }

				return _serviceKind;
			}
			set
			{
                // Assigning any value, including the enum's default, marks the property as
                // present.
                _serviceKind = value;
                HasServiceKind = true;
            }

		}

		public bool HasServiceKind
		{
			get
			{
                return _hasServiceKind;
			}
			// Setting this to false hides the value without resetting _serviceKind; the getter
			// then throws again until a new value is assigned.
			set
			{
                _hasServiceKind = value;
            }

		} 
		#endregion

		#region Indexers

		/// <summary>
		/// Gets the <c>IAutosarReferrableObject</c> for the given short name.
		/// </summary>
		/// <param name="shortName">The short name of the object to retrieve.</param>
		/// <returns>The object found in the <c>DiagnosticTransmitCertificateInterface</c> or null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches children in a fixed order and returns the first non-null match, so a short
			// name found in Namespaces shadows the same name under Desc or later members.
			// ShortNameFragments, LongName and IsService are not searched; reading Namespaces or
			// BlueprintPolicys here creates those collections if absent.
			get
			{
				IAutosarReferrableObject result = null;

				result = Namespaces[shortName];
				if (result != null)
				{
					return result;
				}

				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}

				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				result = BlueprintPolicys[shortName];
				if (result != null)
				{
					return result;
				}


				// Reached when no searched member knows the name; callers get null rather than an
				// exception.
				return null;
			}

		} 
		#endregion

		#region Creation methods

		/// <summary>
		/// Replaces any existing variation point with a fresh one from the factory; going through
		/// the property setter gives the new object its parent link.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Replaces any existing IsService value; the property setter links the new object to this
		/// parent.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		} 
		#endregion

		#region Visitor

		/// <summary>
		/// Deleted objects and their subtrees are skipped entirely. The visitor sees this object
		/// first, then each non-empty child with its role name, in declaration order. The level is
		/// raised by one for the children and restored at the end, so with MaxLevel 0 only this
		/// object is visited, and with MaxLevel 1 its direct children are visited but not their
		/// children.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (BlueprintPolicys.Count > 0)
				{
					((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IsService != null)
				{
					((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Namespaces.Count > 0)
				{
					((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
				}
			}

			// Restoring the level keeps sibling objects visited by the caller at the same depth as
			// this one.
			visitor.CurrentLevel--;
		} 
		#endregion

		#region Type descriptor methods

		/// <summary>
		/// Built on first access and then reused. It records the XML element name, the base
		/// descriptor for inherited properties, every realized interface descriptor and the six
		/// properties this class adds.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticTransmitCertificateInterface));
					_typeDescriptor.XsdName = @"DIAGNOSTIC-TRANSMIT-CERTIFICATE-INTERFACE";
					_typeDescriptor.QualifiedName = @"DiagnosticTransmitCertificateInterface";
					_typeDescriptor.Description = @"This meta-class represents the ability to implement the transmit-certificate functionality on application software level.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The realized interfaces are added one per line in a fixed sequence; generic
					// code can use this list to test which interfaces the type supports.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTransmitCertificateInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are taken from the interface helpers that declare them,
					// in the same order GetPropertyValue and SetPropertyValue check the names.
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

		/// <summary>
		/// Returns the shared static descriptor, so every instance reports the same metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		} 
		#endregion

		#region Get and set properties values

		/// <summary>
		/// Returns a specific property by its name. This method will return <c>true</c> if the given property has been defined in this object or <c>false</c> if not.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Out Parameter. This parameter is set to <code>true</code> if the property has been set, otherwise this property is set to <code>false</code>.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first; only names the base does not know fall
			// through to this class's checks.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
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

			if (propertyName == "ServiceKind")
			{
				// An unset service kind yields null with found still true, so generic callers can
				// tell "known but empty" from "unknown name" without triggering the getter's
				// exception.
				found = true;
				if ((HasServiceKind == false))
				{
					return null;
				}
				return ServiceKind;
			}

			// An unknown name reports found as false and returns null.
			found = false;
			return null;
		}

		/// <summary>
		/// Method to initialize a specific property by its name with the specified value. This method will return true if the given property has been initialized or false if not. All allowed properties for initialization are set out in the see cref="T:Foundation.Model.Meta.TypeDescriptor"/> of this object. The caller must ensure that the specified value is valid for the property.
        /// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property. Note inparameter. If the value is an object of type <code>IEnumerator</code> the provided collection is cleared and all items of the enumeration are added to the cleared collection.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles inherited names first; a true result there ends the call.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// The as-cast turns a value of the wrong type into null, which clears the
				// variation point instead of raising an error.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "BlueprintPolicys")
			{
				// The collection is emptied before refilling, so the call replaces the contents
				// rather than appending; with an empty enumerable the result is an empty
				// collection.
				BlueprintPolicys.Clear();
				var enumVal = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (enumVal.MoveNext())
				{
					var innerValue = enumVal.Current;
					BlueprintPolicys.Add(innerValue);
				}
				return true;
			}

			if (propertyName == "ShortNamePattern")
			{
				// A non-string value becomes null through the as-cast, which the writer then
				// treats as absent.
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
				// Replaces the whole Namespaces collection with the given items, in enumeration
				// order.
				Namespaces.Clear();
				var enumVal = (value as IEnumerable<ISymbolProps>).GetEnumerator();
				while (enumVal.MoveNext())
				{
					var innerValue = enumVal.Current;
					Namespaces.Add(innerValue);
				}
				return true;
			}

			if (propertyName == "ServiceKind")
			{
				// Null is the way to unset the optional value; it only clears HasServiceKind.
				if (value == null)
				{
					HasServiceKind = false;
					return true;
				}
				// A non-null value is unboxed directly, so it must be a boxed ServiceProviderEnum.
				ServiceKind = (ServiceProviderEnum)value;
				return true;
			}

			// False tells the caller that neither this class nor the base recognises the name.
			return false;
		} 
		#endregion

		#region Child/parent handling

		/// <summary>
		/// For a non-null argument the object first clears its own children and is marked deleted,
		/// then is removed from whichever member of this object holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// Returning after the first match means a specific object is removed from one
				// member only.
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
			{
				((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
			{
				IsService = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
			{
				((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
				// This return ends both cases, so a null argument never reaches the exception
				// below.
				return;
			}

			// Reached only for a non-null object that none of the members holds.
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		} 
		#endregion

		#region XML/serialization Methods

		/// <summary>
		/// The base writes inherited elements first; this class then appends its own in the order
		/// the reader expects: variation point, blueprint policies, short-name pattern, is-service,
		/// namespaces and service kind. Empty collections and unset values produce no element at
		/// all.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Items are written in collection order under a shared wrapper element, each
				// wrapped in the element name for its concrete kind.
				var collectionEnumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
				var hasNext = collectionEnumerator.MoveNext();
				while (hasNext)
				{
					// The three inner loops each consume a run of consecutive items of one kind;
					// the outer loop repeats only when the last MoveNext reported another item. A
					// collection of a Single followed by a List writes the Single in the first
					// pass and the List in the second.
					hasNext = false;

					while (collectionEnumerator.Current is IBlueprintPolicyList)
					{
						var item = (IBlueprintPolicyList)collectionEnumerator.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = collectionEnumerator.MoveNext();
					}

					while (collectionEnumerator.Current is IBlueprintPolicyNotModifiable)
					{
						var item = (IBlueprintPolicyNotModifiable)collectionEnumerator.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = collectionEnumerator.MoveNext();
					}

					while (collectionEnumerator.Current is IBlueprintPolicySingle)
					{
						var item = (IBlueprintPolicySingle)collectionEnumerator.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = collectionEnumerator.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}

			// The field is tested directly; an empty string still produces an element, only null
			// omits it.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			if (IsService != null)
			{
				xmlWriter.WriteStartElement(@"IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IsService).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement(@"NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				// Each namespace entry is written as its own SYMBOL-PROPS element inside the
				// NAMESPACES wrapper.
				foreach (SymbolProps item in Namespaces)
				{
					xmlWriter.WriteStartElement(@"SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement(@"SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names store underscores where the XML text uses hyphens, so a member
				// named A_B is written as "A-B".
				xmlWriter.WriteString(ServiceKind.ToString().Replace(@"_", @"-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads optional elements in the same fixed order the writer emits them. Each block runs
		/// only if the reader currently sits on its start element, so absent elements are simply
		/// skipped, but an element out of order is not picked up here. Each block ends with the
		/// reader moved past the element it handled.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				// The child reads its own content; the following Read steps past its end tag.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
			{
				// For an empty wrapper element there is nothing inside to read; the final Read
				// alone moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each recognised child element adds a new item of the matching kind to
						// the collection, which keeps the input order.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)(BlueprintPolicys.AddNewBlueprintPolicyList())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)(BlueprintPolicys.AddNewBlueprintPolicyNotModifiable())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)(BlueprintPolicys.AddNewBlueprintPolicySingle())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The closing BLUEPRINT-POLICYS tag ends the loop; any other node is
							// passed to the shared unexpected-node handler.
							if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == @"BLUEPRINT-POLICYS"))
							{
								break;
							}

							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SHORT-NAME-PATTERN")
			{
				// A non-empty element must hold a text node, which CheckTextNode verifies before
				// the content is read.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IS-SERVICE")
			{
				// A fresh value replaces any existing one and then reads its own content.
				IsService = CreateIsService();
				((IXmlFormat)IsService).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each SYMBOL-PROPS element becomes a new entry added through AddNew(null)
						// and then filled from the XML.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYMBOL-PROPS")
						{
							((IXmlFormat)(Namespaces.AddNew(null))).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// Only the matching closing tag ends the loop; other nodes go to the
							// unexpected-node handler.
							if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == @"NAMESPACES"))
							{
								break;
							}

							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"NAMESPACES");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SERVICE-KIND");
					ServiceProviderEnum __value;
					// Hyphens are turned back into underscores to match enum member names,
					// reversing the writer's conversion. If parsing fails, ServiceKind is left
					// unchanged and HasServiceKind keeps its prior state.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out __value, this, @"ServiceKind"))
					{
						ServiceKind = __value;
					}
				}
				xmlReader.Read();
			}
		} 
		#endregion
	}
}
