using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
    /// This meta-class represents the ability to implement a generic DID-focused PortInterface for diagnostics on the adaptive platform.
    ///<para/>Package: M2::AUTOSARTemplates::DiagnosticTemplate::DiagnosticPortInterfaces
    ///<para/>Vendor Specific Information: im
    ///</summary>
	public class DiagnosticDataIdentifierGenericInterface : AutosarIdentifiableObject, IDiagnosticDataIdentifierGenericInterface
	{
				
		private IVariationPoint _variationPoint;

		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

		private string _shortNamePattern;

		private IBooleanValueVariationPoint _isService;

		private ISymbolPropsCollection _namespaces;

		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;





		///<summary>
		/// Default constructor.
		///</summary>
		public DiagnosticDataIdentifierGenericInterface()
		{
		}

		///<summary>
		/// Sets the given <paramref name="parent"/><c> as the parent element of the created instance</c>.
		///</summary>
		public DiagnosticDataIdentifierGenericInterface(IAutosarObjectBase parent)
			: base(parent) { }


		///<summary>
		/// Sets the given <paramref name="shortName"/><c> as the short name of the created instance</c>.
		///</summary>
		public DiagnosticDataIdentifierGenericInterface(string shortName)
			: base(shortName) { }



		#region IHasVariationPoint Members

		///<summary>
		/// This attribute represents the variation point.
		///</summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// The element assigned here becomes a child of this element. Null simply
					// detaches the slot and leaves the old child's ParentElement unchanged.
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IAtpBlueprint Members

		///<summary>
		/// This represents a policy on a specific element of the blueprint.<p/>
		/// If the policy isn't explicitly given for an arbitrary element, then this element doesn't require special treatment.
		///</summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Created on first access with this element as owner, so callers never see null.
				// Even reading Count allocates the collection.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}




		///<summary>
		/// ShortNamePattern is the regular expression pattern used to idetify ShortNames. That pattern can be matched by several ShortNames. Most probably usages of the ShortNamePattern and the ShortName are specific for SW-Cluster, respectively SW-Cluster sub-trees.
		///</summary>
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		#endregion

		#region IPortInterface Members

		///<summary>
		/// This element allows the definition of communication without named signals.<p/>
		/// If isService is set to true then a proxy or skeleton class will not be generated.<p/>
		/// Reason: If all ports using this port interface are service ports then a proxy or skeleton class will never be used.<p/>
		/// So it makes no sense to generate them.<p/>
		/// If this property is not specified a value of false has to be assumed.
		///</summary>
		public IBooleanValueVariationPoint IsService
		{
			get { return _isService; }
			set
			{
				_isService = value;
				if (value != null)
				{
					// The same parent linking as for VariationPoint.
					value.ParentElement = this;
				}
			}
		}

		///<summary>
		/// Defines the namespaces that encapsulate the automatically generated code files.<p/>
		/// For instance if the application is supposed to build within different namespaces.<p/>
		/// The more detailed semantic of namespaces depends on the programming language.<p/>
		/// For C++ these namespaces are nested in order of appearance.
		///</summary>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				// Created on first access, as BlueprintPolicys is. For C++ the order of the
				// entries gives the nesting order of the generated namespaces.
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}

		///<summary>
		/// Defines whether a client-server port with this PortInterface is providing a service or is a service consumer<p/>
		/// This information is needed e.g. for automatic creation of service documentation.
		///</summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// An optional value with no default. Check HasServiceKind before reading, or this
				// throws.
				if (!HasServiceKind)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataIdentifierGenericInterface.ServiceKind' failed. A value must be assigned first.");
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Every assignment marks the value as present, including one that sets the enum's
				// default value.
				HasServiceKind = true;
			}
		}


		///<summary>
		/// Returns true if the value of optional property 'ServiceKind' has been assigned; otherwise false.
		///</summary>
		public bool HasServiceKind
		{
			get { return _hasServiceKind; }
			// Setting this to false hides the stored value from the getter, the XML writer and
			// GetPropertyValue without resetting it.
			set { _hasServiceKind = value; }
 		}

		#endregion

		/// <inheritdoc/>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Owned elements are searched in a fixed order, Namespaces first, and the first
				// match wins. A short name found in several places always resolves to the earliest
				// one.
				IAutosarReferrableObject ret;

				// if owned (and aggregated where appropriate)
				ret = Namespaces[shortName];
				if (ret != null) return ret;

				// ask owned
				if (Desc != null)
				{
					ret = (Desc as IAutosarObject)[shortName];
					if (ret != null) return ret;
				}
				if (AdminData != null)
				{
					ret = (AdminData as IAutosarObject)[shortName];
					if (ret != null) return ret;
				}
				if (Introduction != null)
				{
					ret = (Introduction as IAutosarObject)[shortName];
					if (ret != null) return ret;
				}
				ret = Annotations[shortName];
				if (ret != null) return ret;
				if (VariationPoint != null)
				{
					ret = (VariationPoint as IAutosarObject)[shortName];
					if (ret != null) return ret;
				}
				ret = BlueprintPolicys[shortName];
				if (ret != null) return ret;

				return null;
			}
		}



		#region Creator methods

			
		///<summary> 
		/// Creates an instance of the class ::IVariationPoint (not yet assigned to any <c>IHasVariationPoint</c> object).
		///</summary>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing VariationPoint and makes this element its parent, and the
			// same object is returned.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		
		
		
		///<summary> 
		/// Creates an instance of the class ::IBooleanValueVariationPoint (not yet assigned to any <c>IPortInterface</c> object).
		///</summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// This replaces any existing IsService value and makes this element its parent.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		#endregion

		#region Visitor methods

				
		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their whole subtrees are left out of every traversal.
			if (IsDeleted) return;

			visitor.Visit(this, role);
			// CurrentLevel is raised for the children and restored at the end. Children are
			// visited only while CurrentLevel <= MaxLevel, so with MaxLevel equal to the starting
			// level plus 0 only this element is visited. The increment and the decrement must stay
			// paired.
			visitor.CurrentLevel++;

			#region role of elements in SWC
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			#endregion
			#region description of the element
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
			#endregion
			#region defined children elements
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
			#endregion

			visitor.CurrentLevel--;
		}

		#endregion

		#region ITypeDescriptorResolver Members

		static ITypeDescriptor _typeDescriptor;
		///<summary>
		/// Property descriptor. 
		///<para/>Package: M2::AUTOSARTemplates::DiagnosticTemplate::DiagnosticPortInterfaces
		///</summary>
		new
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built once on first access and shared by all instances
					// through the static field. The property list reuses the interface
					// descriptors' entries instead of copying them.
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataIdentifierGenericInterface));
					_typeDescriptor.XsdName = "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE";
					_typeDescriptor.QualifiedName = "DiagnosticDataIdentifierGenericInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a generic DID-focused PortInterface for diagnostics on the adaptive platform.";
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";


					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataIdentifierGenericInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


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

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			//
			// Simple properties (derived from BasicType).
			//
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found) return ret;

			//
			// Complex properties.
			//
			if (propertyName == "VariationPoint") // IHasVariationPoint
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys") // BlueprintPolicys
			{
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern") // ShortNamePattern
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "IsService") // IsService
			{
				found = true;
				return IsService;
			}
			if (propertyName == "Namespaces") // Namespaces
			{
				found = true;
				return Namespaces;
			}
			if (propertyName == "ServiceKind") // ServiceKind
			{
				found = true;
				// An unset ServiceKind is reported as null here rather than through the getter,
				// which would throw.
				return HasServiceKind ? ServiceKind : (ServiceProviderEnum?)null;
			}
			found = false;
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			//
			// Simple properties (derived from BasicType).
			//
			if (base.SetPropertyValue(propertyName, value)) return true;

			//
			// Complex properties.
			//
			if (propertyName == "VariationPoint") // IHasVariationPoint
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys") // BlueprintPolicys
			{
				// The collection is cleared first, so the given sequence replaces the contents
				// rather than being appended to them.
				BlueprintPolicys.Clear();
				IEnumerator<IAtpBlueprint_BlueprintPolicy> e = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (e.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy val = e.Current;
					BlueprintPolicys.Add(val);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern") // ShortNamePattern
			{
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "IsService") // IsService
			{
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces") // Namespaces
			{
				// As with BlueprintPolicys, assigning Namespaces replaces the whole list.
				Namespaces.Clear();
				IEnumerator<ISymbolProps> e = (value as IEnumerable<ISymbolProps>).GetEnumerator();
				while (e.MoveNext())
				{
					ISymbolProps val = e.Current;
					Namespaces.Add(val);
				}
				return true;
			}
			if (propertyName == "ServiceKind") // ServiceKind
			{
				// Null clears only the flag. The stored enum value stays, but it cannot be read
				// while HasServiceKind is false.
				if (value == null)
				{
					HasServiceKind = false;
					return true;
				}
				ServiceKind = (ServiceProviderEnum)value;
				return true;
			}
			return false;
		}


		#endregion

		#region Misc


		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own children are cleared and the child is marked deleted before it
				// is unlinked, so AcceptVisitor skips it if it is still reachable elsewhere.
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
				return;
			}
			// This is reached only when a non-null object is held by none of this element's slots.
			// By then it has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}



		#endregion

		#region reading and writing Xml

		
		/// <summary>
		/// Write all child elements ('Elements').
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// base::Elements
			base.WriteElementsAsXml(xmlWriter);

			// VariationPoint
			if (VariationPoint != null)
			{
			    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);			
				xmlWriter.WriteEndElement();
			}
			// BlueprintPolicys
			if (BlueprintPolicys.Count > 0)
			{
			    xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

				IEnumerator<IAtpBlueprint_BlueprintPolicy> e = BlueprintPolicys.GetEnumerator();
				// The policies are written in runs: first consecutive list policies, then
				// not-modifiable ones, then single ones. The outer loop repeats until the
				// enumerator is exhausted, so the collection order is kept even when the kinds are
				// interleaved. Here b records whether the last MoveNext found another element.
				bool b = e.MoveNext();
				while (b)
				{
					b = false;
					while (e.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList val = (IBlueprintPolicyList)e.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)val).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						b = e.MoveNext();
					}
					while (e.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable val = (IBlueprintPolicyNotModifiable)e.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)val).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						b = e.MoveNext();
					}
					while (e.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle val = (IBlueprintPolicySingle)e.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)val).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						b = e.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// ShortNamePattern
			if (_shortNamePattern != null)
			{
			    xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
			    xmlWriter.WriteString(ShortNamePattern);			
				xmlWriter.WriteEndElement();
			}
			// IsService
			if (IsService != null)
			{
			    xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IsService).WriteAsXml(xmlWriter);			
				xmlWriter.WriteEndElement();
			}
			// Namespaces
			if (Namespaces.Count > 0)
			{
			    xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);

				IEnumerator<ISymbolProps> e = Namespaces.GetEnumerator();
				while (e.MoveNext())
				{
					// The cast assumes every entry is the concrete SymbolProps type. Any other
					// implementation of ISymbolProps would make it throw.
					SymbolProps val = (SymbolProps)e.Current;
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// ServiceKind
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// The enum name is written with every underscore replaced by a hyphen, so a member
				// named "A_B" is stored as "A-B". The reader reverses this, so the two
				// replacements must stay in step.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				
				xmlWriter.WriteEndElement();
			}
		}



		
		/// <summary>
		/// Reads all XML child elements.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read from.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// base::Elements
			base.ReadElementsFromXml(xmlReader);

			// VariationPoint
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// This moves the reader past the child just read, so the next optional-element
				// check sees the following sibling.
				xmlReader.Read();
			}
			// BlueprintPolicys
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// A self-closing BLUEPRINT-POLICYS element has no children and no separate end
				// tag, so the loop is skipped and only the final Read below advances past it.
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
					// The loop ends only at the matching end tag. Any other node goes to
					// HandleUnexpectedXmlNode, which must advance the reader or throw, or this
					// loop never finishes.
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
							&& xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
							&& xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
							&& xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
								&& xmlReader.LocalName == "BLUEPRINT-POLICYS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// This consumes the end tag, or the self-closing element itself.
				xmlReader.Read();
			}
			// ShortNamePattern
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// An empty SHORT-NAME-PATTERN element leaves the property unchanged rather than
				// setting it to an empty string.
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    // This makes sure the content is text before it is read as a string.
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
				    ShortNamePattern = xmlReader.ReadContentAsString();			
				}
				xmlReader.Read();
			}
			// IsService
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				IsService = CreateIsService();
				((IXmlFormat)IsService).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Namespaces
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
							&& xmlReader.LocalName == "SYMBOL-PROPS")
						{
							((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
								&& xmlReader.LocalName == "NAMESPACES")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
				}
				xmlReader.Read();
			}
			// ServiceKind
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				// The enum is parsed only when the element has content.
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
				    ServiceProviderEnum result;
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "ServiceKind"))
					{
						ServiceKind = result;
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
		
	}
}
