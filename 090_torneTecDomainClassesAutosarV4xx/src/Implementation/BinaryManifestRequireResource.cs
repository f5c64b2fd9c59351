/*
 * Holds one required-resource element of a binary manifest, with string attributes, a lazily
 * created item collection and two lazily created references, and moves it to and from XML.
 * Attribute setters check the value and submit a pattern-constraint message through the shared
 * validator when the check fails, but they still store the value. The short-name indexer, visitor
 * traversal, reflective property access, child deletion and XML reading and writing each handle
 * the inherited identifiable children first or alongside this class's own members.
 * ReadElementsFromXml expects the elements in the same fixed order that WriteElementsAsXml emits
 * them.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds GlobalResourceId, Items, ResourceDefinitionRef, ResourceGuardValue, ResourceRef and
	/// ConnectionIsMandatory to the inherited identifiable object.
	/// </summary>
	public class BinaryManifestRequireResource :
		torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject,
		torneTec.DomainClasses.Autosar.V4xx.IBinaryManifestRequireResource
	{

		#region constructors

		public BinaryManifestRequireResource()
		{
		}

		public BinaryManifestRequireResource(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>Create a top level element based on the class using the given short name</summary>
		/// <param name="shortName">The required short name</param>
		public BinaryManifestRequireResource(string shortName)
			: base(shortName)
		{
		}

		#endregion constructors

		#region attributes
		#endregion attributes
		#region GlobalResourceId_Property

		/// <summary>
		/// Null means unset, and WriteElementsAsXml then omits GLOBAL-RESOURCE-ID entirely.
		/// </summary>
		private string _globalResourceId;

		/// <summary>Represents meta-model attribute 'BinaryManifestRequireResource.GlobalResourceId'.</summary>
		public string GlobalResourceId
		{
			get { return _globalResourceId; }
			set
			{
				// A failed check only reports a message; the invalid string is still assigned
				// below, so a model can hold values that did not pass the check.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "GlobalResourceId", value));
				}
				_globalResourceId = value;
			}
		}

		#endregion

		#region aggregation properties

		#region Items_Property

		private IBinaryManifestItemCollection _items;

		/// <summary>Represents the 'BinaryManifestRequireResource.Items' aggregation.</summary>
		public IBinaryManifestItemCollection Items
		{
			get
			{
				// The collection is created on first read with this object as its owner, so the
				// getter never returns null and merely reading Items allocates it.
				if (_items == null)
				{
					_items = new BinaryManifestItemCollection(this);
				}
				return _items;
			}
		}

		#endregion
		#endregion aggregation properties

		#region reference properties
		#region ResourceDefinitionRef_Property

		private IBinaryManifestResourceDefinitionObjectRef _resourceDefinitionRef;

		/// <summary>Represents the 'BinaryManifestRequireResource.ResourceDefinitionRef' reference.</summary>
		public IBinaryManifestResourceDefinitionObjectRef ResourceDefinitionRef
		{
			get
			{
				// Created on first access and owned by this element; the property has no setter,
				// so the target is changed through the returned reference object, as
				// ReadElementsFromXml does.
				if (_resourceDefinitionRef == null)
				{
					_resourceDefinitionRef = new BinaryManifestResourceDefinitionObjectRef(this);
				}
				return _resourceDefinitionRef;
			}
		}

		#endregion
		#region ResourceGuardValue_Property

		/// <summary>
		/// Unlike the other string attributes, this one is stored with no facet check and never
		/// produces a validator message.
		/// </summary>
		private string _resourceGuardValue;

		/// <summary>Represents the 'BinaryManifestRequireResource.ResourceGuardValue' reference.</summary>
		public string ResourceGuardValue
		{
			get { return _resourceGuardValue; }
			set { _resourceGuardValue = value; }
		}

		#endregion
		#region ResourceRef_Property

		private ICpSoftwareClusterResourceObjectRef _resourceRef;

		/// <summary>Represents the 'BinaryManifestRequireResource.ResourceRef' reference.</summary>
		public ICpSoftwareClusterResourceObjectRef ResourceRef
		{
			get
			{
				if (_resourceRef == null)
				{
					_resourceRef = new CpSoftwareClusterResourceObjectRef(this);
				}
				return _resourceRef;
			}
		}

		#endregion
		#endregion reference properties

		#region More attributes
		#region ConnectionIsMandatory_Property

		/// <summary>
		/// Kept as the raw string rather than a bool, so whatever text was read or set is written
		/// back unchanged.
		/// </summary>
		private string _connectionIsMandatory;

		/// <summary>Represents meta-model attribute 'BinaryManifestRequireResource.ConnectionIsMandatory'.</summary>
		public string ConnectionIsMandatory
		{
			get { return _connectionIsMandatory; }
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ConnectionIsMandatory", value));
				}
				_connectionIsMandatory = value;
			}
		}

		#endregion

		#endregion More attributes

		/// <summary>
		/// Looks up a direct child by short name: Items first, then Desc, AdminData, Introduction
		/// and Annotations, returning the first hit, so an item shadows an annotation with the same
		/// short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Search in ordered sub elements
				//
				IAutosarReferrableObject retVal = this.Items[shortName];
				if (retVal != null) return retVal;

				// Search in unordered sub elements

				if (Desc != null)
				{
					retVal = ((IAutosarObject)Desc)[shortName];
					if (retVal != null) return retVal;
				}
				if (AdminData != null)
				{
					retVal = ((IAutosarObject)AdminData)[shortName];
					if (retVal != null) return retVal;
				}
				if (Introduction != null)
				{
					retVal = ((IAutosarObject)Introduction)[shortName];
					if (retVal != null) return retVal;
				}
				retVal = this.Annotations[shortName];
				if (retVal != null) return retVal;
				return null;
			}
		}

		#region AcceptVisitor
		/// <summary>
		/// Deleted nodes are skipped along with their whole subtree. The node itself is visited
		/// before the level is raised, and children are traversed only while the raised level is
		/// still within MaxLevel.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// Example: entering with CurrentLevel 0 and MaxLevel 0, the node is visited, the level
			// becomes 1, and no child is traversed.
			visitor.CurrentLevel++;

			// Traverse the child attributes of the current node
			//
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}

			// Traverse the child aggregations of the current node
			//
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Items.Count > 0)
			{
				((IAutosarObjectBase)this.Items).AcceptVisitor(visitor, "Items");
			}

			// Traverse the object references of the current node
			//
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ResourceDefinitionRef != null)
			{
				((IAutosarObjectBase)this.ResourceDefinitionRef).AcceptVisitor(visitor, "ResourceDefinitionRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ResourceRef != null)
			{
				((IAutosarObjectBase)this.ResourceRef).AcceptVisitor(visitor, "ResourceRef");
			}

			// Restores the level so that sibling nodes visited after this one see the same depth
			// as this node did.
			visitor.CurrentLevel--;
		}
		#endregion AcceptVisitor

		#region TypeDescriptor
		/// <summary>
		/// Built once, on first access to TypeDescriptor, and then shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		///<summary>The ITypeDescriptor instance retrieved with the static property TypeDescriptor provides type information about the BinaryManifestRequireResource class.</summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BinaryManifestRequireResource));
					_typeDescriptor.XsdName = "BINARY-MANIFEST-REQUIRE-RESOURCE";
					_typeDescriptor.QualifiedName = "BinaryManifestRequireResource";
					_typeDescriptor.Description = @"This meta-class represents a required resource in the binary manifest.";
					// Chains to the base descriptor so inherited properties are described there,
					// not repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Add the descriptors of the realized interfaces.
					//
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestRequireResourceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are taken from the interface helpers rather than
					// created here, so this class describes each property with the same object its
					// interfaces use.
					_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["GlobalResourceId"]);
					_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["Items"]);
					_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceDefinitionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceGuardValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestRequireResourceHelper.TypeDescriptor.PropertyDescriptors["ConnectionIsMandatory"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion TypeDescriptor

		#region PropertyAccessors
		/// <summary>
		/// The base class is tried first, so a base property with one of these names would win. On
		/// a miss, found is reset to false and null is returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object retVal;

			// Test all named element roles, if any role matches return the value
			//
			retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retVal;
			}

			// Test the names of the named elements,
			// e.g. attributes, references, aggregations of the currently instantiated class,
			// if one matches then return the value.
			//
			if (propertyName == "GlobalResourceId")
			{
				found = true;
				return this.GlobalResourceId;
			}
			if (propertyName == "Items")
			{
				found = true;
				return this.Items;
			}
			if (propertyName == "ResourceDefinitionRef")
			{
				found = true;
				return this.ResourceDefinitionRef;
			}
			if (propertyName == "ResourceGuardValue")
			{
				found = true;
				return this.ResourceGuardValue;
			}
			if (propertyName == "ResourceRef")
			{
				found = true;
				return this.ResourceRef;
			}
			if (propertyName == "ConnectionIsMandatory")
			{
				found = true;
				return this.ConnectionIsMandatory;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the name was handled by the base class or here. It returns false for
		/// unknown names and throws for the two reference properties.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "GlobalResourceId")
			{
				// The value is cast with as, so a value that is not a string is stored as null and
				// still passes through the setter's check.
				this.GlobalResourceId = value as string;
				return true;
			}
			if (propertyName == "Items")
			{
				// Existing items are removed before the new ones are added. The value must be an
				// IEnumerable of IBinaryManifestItem, because a value of any other type becomes
				// null before GetEnumerator is called.
				this.Items.Clear();
				IEnumerator<IBinaryManifestItem> iter = (value as IEnumerable<IBinaryManifestItem>).GetEnumerator();
				while (iter.MoveNext())
				{
					IBinaryManifestItem item = iter.Current;
					this.Items.Add(item);
				}
				return true;
			}
			if (propertyName == "ResourceDefinitionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BinaryManifestRequireResource.ResourceDefinitionRef' is readonly.");
			}
			if (propertyName == "ResourceGuardValue")
			{
				this.ResourceGuardValue = value as string;
				return true;
			}
			if (propertyName == "ResourceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BinaryManifestRequireResource.ResourceRef' is readonly.");
			}
			if (propertyName == "ConnectionIsMandatory")
			{
				this.ConnectionIsMandatory = value as string;
				return true;
			}

			return false;
		}
		#endregion PropertyAccessors

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target first clears its own children by being passed null, then is flagged
				// deleted, so AcceptVisitor skips it from then on.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Items is the last branch and returns even for a null argument, so a null call clears
			// every child group and never reaches the throw.
			if (objectToBeDeleted == null || this.Items.Contains(objectToBeDeleted as IBinaryManifestItem))
			{
				((IAutosarObjectBase)this.Items).DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object that matched none of the child groups.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region WriteAndRead
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, and the order of the blocks below must match
			// ReadElementsFromXml, which checks for each element once, in this same order.
			base.WriteElementsAsXml(xmlWriter);
			// ---GlobalResourceId---
			if (_globalResourceId != null)
			{
				xmlWriter.WriteStartElement("GLOBAL-RESOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(GlobalResourceId);
				xmlWriter.WriteEndElement();
			}
			// ---Items---
			if (Items.Count > 0)
			{
				xmlWriter.WriteStartElement("ITEMS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (object item in Items)
				{
					// Each item must be the concrete BinaryManifestItem class; any other
					// IBinaryManifestItem implementation fails this cast.
					BinaryManifestItem o = (BinaryManifestItem)item;
					xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM", XmlFormatHelpers.ArNamespaceUrl);
					o.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// ---ResourceDefinitionRef---
			if (ResourceDefinitionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ResourceDefinitionRef).TargetPath))
			{
				// Reached only when the reference has a non-empty target path, so a reference
				// created lazily but never set produces no RESOURCE-DEFINITION-REF element.
				xmlWriter.WriteStartElement("RESOURCE-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ResourceDefinitionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// ---ResourceGuardValue---
			if (_resourceGuardValue != null)
			{
				xmlWriter.WriteStartElement("RESOURCE-GUARD-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ResourceGuardValue);
				xmlWriter.WriteEndElement();
			}
			// ---ResourceRef---
			if (ResourceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ResourceRef).TargetPath))
			{
				xmlWriter.WriteStartElement("RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ResourceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// ---ConnectionIsMandatory---
			if (_connectionIsMandatory != null)
			{
				xmlWriter.WriteStartElement("CONNECTION-IS-MANDATORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ConnectionIsMandatory);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each block consumes its element only if the reader is currently on it, so every
			// element is optional, may appear at most once, and is skipped without error when out
			// of order.
			base.ReadElementsFromXml(xmlReader);
			// ---GlobalResourceId---
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-RESOURCE-ID")
			{
				// For a non-empty element, the reader steps onto the text node and
				// ReadContentAsString consumes the text. The Read below then moves past the
				// closing tag, or past the empty element itself.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "GLOBAL-RESOURCE-ID");
					// Assigning through the property runs the facet check, so an invalid value in
					// the file produces a validator message but is still loaded.
					GlobalResourceId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// ---Items---
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ITEMS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						// Each BINARY-MANIFEST-ITEM is appended to Items before its content is
						// read, so the file order of the items is kept.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM")
						{
							IXmlFormat o = (IXmlFormat)Items.AddNew();
							o.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ITEMS")
						{
							break;
						}
						else
						{
							// Any node that is neither an item nor the closing ITEMS tag is passed
							// to the shared unexpected-node handler.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ITEMS");
						}
					}
				}
				// Steps past the closing ITEMS tag, or past an empty ITEMS element, onto the next
				// sibling.
				xmlReader.Read();
			}
			// ---ResourceDefinitionRef---
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-DEFINITION-REF")
			{
				((IXmlFormat)ResourceDefinitionRef).ReadFromXml(xmlReader);
				// The lazily created reference object reads its own content, and this Read steps
				// the reader on to the next sibling element.
				xmlReader.Read();
			}
			// ---ResourceGuardValue---
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-GUARD-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESOURCE-GUARD-VALUE");
					ResourceGuardValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// ---ResourceRef---
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-REF")
			{
				((IXmlFormat)ResourceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// ---ConnectionIsMandatory---
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTION-IS-MANDATORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONNECTION-IS-MANDATORY");
					ConnectionIsMandatory = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion WriteAndRead
	}
}
