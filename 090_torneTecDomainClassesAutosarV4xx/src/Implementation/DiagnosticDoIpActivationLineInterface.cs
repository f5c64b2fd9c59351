/*
 * Implements a mutable AUTOSAR model element for a diagnostic DoIP activation line port interface.
 * It adds variation point, blueprint and port interface properties to what
 * AutosarIdentifiableObject already holds. Lookup by short name, visitor traversal, access to
 * properties by name, child deletion and XML reading and writing each walk this object's owned
 * children by hand. Child-valued setters link the child back to this object through ParentElement,
 * and the collections are created on first access with this object as owner. ServiceKind is
 * optional and tracked by a separate flag, and XML must be read back in the element order in which
 * it is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary> This meta-class represents the ability to implement a PortInterface
	///  to implement the DoIPActivationLine on the adaptive platform.
	/// </summary>
	public class DiagnosticDoIpActivationLineInterface : AutosarIdentifiableObject, IDiagnosticDoIpActivationLineInterface
	{
		#region Fields
		
		/// <summary>
		/// Owned child; the VariationPoint setter links it back to this object.
		/// </summary>
		private IVariationPoint _variationPoint;
		
		// AtpBlueprint
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <summary>
		/// Stays null until assigned; a null pattern is left out of the XML output.
		/// </summary>
		private string _shortNamePattern;
		
		// PortInterface
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// The stored enum value only counts while _hasServiceKind is true; the getter throws
		/// otherwise.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
		
		// Static
		private static ITypeDescriptor _typeDescriptor;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Default constructor initializes all defaults if present and necessary fields.
		/// </summary>
		public DiagnosticDoIpActivationLineInterface()
			: base()
		{
		}
		
		/// <summary>
		/// Parent settable constructor initializes all defaults if present and necessary fields.
		/// </summary>
		public DiagnosticDoIpActivationLineInterface(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// ShortName settable constructor initializes all defaults if present and necessary fields.
		/// </summary>
		public DiagnosticDoIpActivationLineInterface(string shortName)
			: base(shortName)
		{
		}
		
		#endregion
		
		#region IDiagnosticDoIpActivationLineInterface Members
		
		#region IHasVariationPoint
		
		/// <summary>
		/// Assigning a non-null value sets its ParentElement to this object. Assigning null only
		/// drops the reference and leaves the old child's ParentElement as it was.
		/// </summary>
		public IVariationPoint VariationPoint 
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		#endregion
		// End of IHasVariationPoint
		
		#region IAtpBlueprint
		
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// The collection is created on first read with this object as owner, so the getter
				// never returns null and callers can read Count without a null check.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}
		
		/// <summary>
		/// A plain string with no parent link; an empty string still counts as set when writing
		/// XML.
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
		
		#endregion
		// End of IAtpBlueprint
		
		#region IPortInterface
		
		public IBooleanValueVariationPoint IsService 
		{
			get
			{
				return _isService;
			}
			// Same parenting rule as VariationPoint: a non-null value gets this object as
			// ParentElement.
			set
			{
				_isService = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				// Created lazily with this object as owner, like BlueprintPolicys.
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}
		
		/// <remarks>
		///  Optional property.
		///  Check the HasServiceKind property before accessing.
		/// </remarks>
		/// <exception cref="AutosarPropertyValueNotSetException">
		///  If getter is called when optional property is not set.
		/// </exception>
		public ServiceProviderEnum ServiceKind 
		{
			get
			{
				if(!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDoIpActivationLineInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			// Any assignment marks the value as present, including the enum's default value.
			set
			{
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
			// Setting this to false hides the stored value without resetting it. Setting it to
			// true without assigning ServiceKind exposes whatever _serviceKind already holds.
			set
			{
				_hasServiceKind = value;
			}
		}
		
		#endregion
		// End of IPortInterface
		
		#endregion
		
		/// <inheritdoc />
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Namespaces
				IAutosarReferrableObject child;
				// Sources are searched in a fixed order and the first match wins, so a Namespaces
				// entry hides a child with the same short name in Desc, AdminData and the rest.
				// ShortNameFragments, LongName and IsService are not searched.
				if ((child = Namespaces[shortName]) != null) return child;
				
				// Desc
				if (Desc != null && (child = Desc[shortName]) != null) return child;
				
				// AdminData
				if (AdminData != null && (child = AdminData[shortName]) != null) return child;
				
				// Introduction
				if (Introduction != null && (child = Introduction[shortName]) != null) return child;
				
				// Annotations
				if ((child = Annotations[shortName]) != null) return child;
				
				// VariationPoint
				if (VariationPoint != null && (child = VariationPoint[shortName]) != null) return child;
				
				// BlueprintPolicys
				if ((child = BlueprintPolicys[shortName]) != null) return child;
				// Reached when none of the searched children matches the short name.
				return null;
			}
		}
		
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new factory instance. Going through the
			// property setter gives the new object this parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Same as CreateVariationPoint: the new object replaces the old one and gets this
			// object as parent.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}
		
		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// visit on the own level
			if (IsDeleted) return;
			// A deleted object is neither visited nor descended into.
			visitor.Visit(this, role);
			
			// visit child nodes
			visitor.CurrentLevel++;
			// CurrentLevel is raised before the children are visited, so each child is checked
			// against MaxLevel. If this node was entered at CurrentLevel equal to MaxLevel, the
			// increment takes it past the limit and no child is visited. Empty collections and
			// null children are skipped.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null) IsService.AcceptVisitor(visitor, "IsService");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0) Namespaces.AcceptVisitor(visitor, "Namespaces");
			// Restores the depth so the caller's remaining siblings are checked at the same level.
			visitor.CurrentLevel--;
		}
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on the first read and cached in the static field, so every instance shares
				// one descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpActivationLineInterface));
					_typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE";
					_typeDescriptor.QualifiedName = "DiagnosticDoIPActivationLineInterface";
					_typeDescriptor.Description = @"This meta-class represents the ability to implement a PortInterface to implement the DoIPActivationLine on the adaptive platform.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
					// Chains to the base class descriptor so inherited metadata can be reached
					// from this one.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Lists every interface this class realizes, from the most specific down to
					// the basic object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpActivationLineInterfaceHelper.TypeDescriptor);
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

					// The property descriptors are not created here; they are looked up by name in
					// the interface helpers' descriptors.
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
		
		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class resolves inherited property names first; found tells the caller
			// whether the name was recognized at all.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found) return baseValue;
			
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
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
					// Returns the boxed enum when set and null when unset, so asking by name never
					// throws the getter's exception.
					if (HasServiceKind)
						return ServiceKind;
					else
						return null;
				default:
					// An unknown name reports found false and returns null.
					found = false;
					return null;
			}
		}
		
		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base class first; true means the name was
			// consumed.
			if(base.SetPropertyValue(propertyName, value)) return true;
			
			switch (propertyName)
			{
				case "VariationPoint":
					this.VariationPoint = value as IVariationPoint;
					return true;
				case "BlueprintPolicys":
					// Replaces the whole collection: existing entries are cleared, then each item
					// of the given sequence is added in order.
					BlueprintPolicys.Clear();
					foreach(IAtpBlueprint_BlueprintPolicy tempBlueprintPolicys in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
					{
						BlueprintPolicys.Add(tempBlueprintPolicys);
					}
					return true;
				case "ShortNamePattern":
					// Any non-string value becomes null here, which clears the pattern.
					ShortNamePattern = value as string;
					return true;
				case "IsService":
					IsService = value as IBooleanValueVariationPoint;
					return true;
				case "Namespaces":
					Namespaces.Clear();
					foreach(ISymbolProps tempNamespaces in (value as IEnumerable<ISymbolProps>))
					{
						Namespaces.Add(tempNamespaces);
					}
					return true;
				case "ServiceKind":
					// Null marks the value as unset; otherwise the value must be a boxed
					// ServiceProviderEnum for the cast to succeed.
					if (value == null)
						HasServiceKind = false;
					else
					{
						ServiceKind = (ServiceProviderEnum)value;
					}
					return true;
				// Names this class does not know return false so the caller can report them.
				default:  return(false);
			}
			return false;
		}
		
		/// <inheritdoc />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are deleted first by passing null down, then the object is
			// flagged as deleted. After that it is removed from whichever slot holds it, and the
			// method returns at the first match.
			if (objectToBeDeleted != null) objectToBeDeleted.DeleteChild(null); 
			if (objectToBeDeleted != null) objectToBeDeleted.IsDeleted = true; 
			// With a null argument every branch runs, so each slot is cleared and each collection
			// gets DeleteChild(null). The as cast yields null for objects of another type, so
			// Contains does not match them.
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
				// Namespaces is the last slot checked, and it returns even for a null argument,
				// which ends the delete-all path.
				return;
			}
			// Reached only for a non-null object found in no slot; by then it has already been
			// flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		#region XML Handling
		
		/// <inheritdoc />
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Write all composite aggregation elements
			base.WriteElementsAsXml(xmlWriter);
			
			// Elements are written after the base class's elements, in the order VariationPoint,
			// BlueprintPolicys, ShortNamePattern, IsService, Namespaces, ServiceKind.
			// ReadElementsFromXml expects that same order.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IAtpBlueprint_BlueprintPolicy tempObj = null;
				foreach (IAtpBlueprint_BlueprintPolicy tempLoopVar_tempObj in BlueprintPolicys)
				{
					tempObj = tempLoopVar_tempObj;
					// Each while loop breaks after one pass, so it acts as an if that picks the
					// XML element name from the policy's type. An item that implements none of the
					// three interfaces writes nothing.
					while (tempObj is IBlueprintPolicyList)
					{
						IBlueprintPolicyList tempVar = (IBlueprintPolicyList)tempObj;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						tempVar.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (tempObj is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable tempVar = (IBlueprintPolicyNotModifiable)tempObj;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						tempVar.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (tempObj is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle tempVar = (IBlueprintPolicySingle)tempObj;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						tempVar.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Tests the field rather than the property, so an empty string still produces an empty
			// element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			
			if (IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				this.IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				ISymbolProps tempObj = null;
				foreach (ISymbolProps tempLoopVar_tempObj in Namespaces)
				{
					tempObj = tempLoopVar_tempObj;
					// Each entry is cast to the concrete SymbolProps class before it is written.
					SymbolProps tempVar = (SymbolProps)tempObj;
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					tempVar.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens in the XML text, so a member
				// named X_Y is written as X-Y. The reader reverses this.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
			
		/// <inheritdoc />
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read all composite aggregation elements
			base.ReadElementsFromXml(xmlReader);
			
			// Each optional element is checked once, in sequence, so only elements in the written
			// order are taken up. After each child reads itself, Read moves the reader past its
			// end tag.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.CreateVariationPoint().ReadFromXml(xmlReader);
				
				// Move to next element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
			// For an empty element the loop is skipped, and the Read below moves straight past the
			// element.
			if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					// The loop ends only on the BLUEPRINT-POLICYS end tag. Each known child
					// element is added as a new policy of the matching kind, and any other node
					// goes to HandleUnexpectedXmlNode.
					while(true)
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
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
	
				// Move to next element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// An empty element leaves ShortNamePattern as it was.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString takes the text and leaves the reader on the end tag,
					// which the following Read passes.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
			
				// Move to next element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				this.CreateIsService().ReadFromXml(xmlReader);
				
				// Move to next element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
			if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					// Same loop shape as BLUEPRINT-POLICYS; only SYMBOL-PROPS children are taken
					// as namespace entries.
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							// A new entry is added to Namespaces before it reads its own content
							// from the reader.
							Namespaces.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
					}
				}
	
				// Move to next element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum tempEnum;
					// Hyphens go back to underscores before parsing. If parsing fails, ServiceKind
					// is not assigned, so HasServiceKind keeps its earlier value.
					if(XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "ServiceKind"))
					{
						ServiceKind = tempEnum;
					}
				}
			
				// Move to next element
				xmlReader.Read();
			}
		}

		#endregion	
	}
}
