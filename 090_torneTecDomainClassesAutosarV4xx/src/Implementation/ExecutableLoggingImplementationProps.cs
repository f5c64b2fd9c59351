/*
 * Holds the description, category, introduction, admin data and a text-valued time-base-resource
 * flag for one model element. It plugs them into the generic machinery the base object drives:
 * named property access, visitor traversal, short-name lookup, child deletion and XML reading and
 * writing. Any non-null object assigned to Desc, Introduction or AdminData gets this object as its
 * ParentElement, so lookups and deletes can walk back up the tree. Category and
 * UsesTimeBaseResource are checked against facet rules on every set. A failed check sends a
 * validator message, but the value is still stored. XML children are written and read in one fixed
 * order: DESC, CATEGORY, INTRODUCTION, ADMIN-DATA, USES-TIME-BASE-RESOURCE.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ExecutableLoggingImplementationProps : AutosarObject, IDescribable, IExecutableLoggingImplementationProps, IExecutableImplementationProps
	{
		private IMultiLanguageOverviewParagraph _desc;
		private string _category;
		private IDocumentationBlock _introduction;
		private IAdminData _adminData;
		private string _usesTimeBaseResource;
		/// <summary>
		/// Shared by all instances and filled on the first read of TypeDescriptor; null until then.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public ExecutableLoggingImplementationProps()
		{
		}

		public ExecutableLoggingImplementationProps(IAutosarObjectBase parent) : base(parent)
		{
		}

		public IMultiLanguageOverviewParagraph Desc
		{
			get { return _desc; }
			set
			{
				_desc = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public string Category
		{
			get { return _category; }
			set
			{
				if (!DomainClassHelpers.CheckCategoryStringFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
				}
				// The value is stored even when the facet check failed, so an invalid category
				// stays in the model and is written back to XML.
				_category = value;
			}
		}

		public IDocumentationBlock Introduction
		{
			get { return _introduction; }
			set
			{
				_introduction = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IAdminData AdminData
		{
			get { return _adminData; }
			set
			{
				_adminData = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public string UsesTimeBaseResource
		{
			get { return _usesTimeBaseResource; }
			set
			{
				// The flag is kept as a string rather than a bool, so the boolean facet check here
				// is the only validation it gets; as with Category, a failure is reported but the
				// value is still stored.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UsesTimeBaseResource", value, null));
				}
				_usesTimeBaseResource = value;
			}
		}

		/// <summary>
		/// Looks only inside Desc, then Introduction, then AdminData, and returns the first
		/// non-null hit; this object itself is never matched by short name, and null comes back
		/// when every child is null or none holds the name.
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
				if (Introduction != null)
				{
					found = ((IAutosarObject)Introduction)[shortName];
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
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing Desc with a fresh factory object; assigning through the setter
		/// makes this object its parent.
		/// </summary>
		public IMultiLanguageOverviewParagraph CreateDesc()
		{
			Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return Desc;
		}

		public IDocumentationBlock CreateIntroduction()
		{
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}

		public IAdminData CreateAdminData()
		{
			AdminData = V4xxMain.Factory.CreateAdminData();
			return AdminData;
		}

		/// <summary>
		/// A deleted object and its whole subtree are skipped. For example, called at level 0 with
		/// MaxLevel 0, the level becomes 1 and no child is visited; with MaxLevel 1, each non-null
		/// child is visited at level 1.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			// Restores the level the caller passed in, so sibling objects visited after this one
			// are measured from the same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Hides the base class's static descriptor. It is built once from the interface helpers:
		/// the XSD name, the base descriptor, four realized interfaces and five property
		/// descriptors.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ExecutableLoggingImplementationProps));
					_typeDescriptor.XsdName = "EXECUTABLE-LOGGING-IMPLEMENTATION-PROPS";
					_typeDescriptor.QualifiedName = "ExecutableLoggingImplementationProps";
					_typeDescriptor.Description = "This meta-class contains configuration relevant for the implementation of an Executable used in the context of the LogAndTraceInstantiation.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableImplementationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableLoggingImplementationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutableLoggingImplementationPropsHelper.TypeDescriptor.PropertyDescriptors["UsesTimeBaseResource"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class gets first claim on the name; only names it does not know are matched
		/// here. A null result with found set to true means the property exists but is unset.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "Desc")
			{
				found = true;
				return Desc;
			}
			if (propertyName == "Category")
			{
				found = true;
				return Category;
			}
			if (propertyName == "Introduction")
			{
				found = true;
				return Introduction;
			}
			if (propertyName == "AdminData")
			{
				found = true;
				return AdminData;
			}
			if (propertyName == "UsesTimeBaseResource")
			{
				found = true;
				return UsesTimeBaseResource;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Each value is converted with "as", so a value of the wrong type becomes null and clears
		/// the property while still returning true; Category and UsesTimeBaseResource still go
		/// through their setters' facet checks.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Desc")
			{
				Desc = value as IMultiLanguageOverviewParagraph;
				return true;
			}
			if (propertyName == "Category")
			{
				Category = value as string;
				return true;
			}
			if (propertyName == "Introduction")
			{
				Introduction = value as IDocumentationBlock;
				return true;
			}
			if (propertyName == "AdminData")
			{
				AdminData = value as IAdminData;
				return true;
			}
			if (propertyName == "UsesTimeBaseResource")
			{
				UsesTimeBaseResource = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children deleted recursively and is flagged
			// IsDeleted, before this object looks for it among its members.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The match is by reference identity; with a null argument this and the next two
			// branches all run, clearing every child.
			if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// With a null argument this branch always runs and returns, so the exception is
			// reached only for a non-null object that is none of the three children.
			if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
			{
				AdminData = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Base elements come first, then this object's children in the order ReadElementsFromXml
		/// expects; each null member is left out entirely, and each child writes its own content
		/// inside its wrapper element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Desc).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Category);
				xmlWriter.WriteEndElement();
			}
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AdminData).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_usesTimeBaseResource != null)
			{
				xmlWriter.WriteStartElement("USES-TIME-BASE-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UsesTimeBaseResource);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each element is checked once, in sequence, against the reader's current node, so an
		/// element that appears out of this order is not picked up here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = CreateDesc();
				((IXmlFormat)Desc).ReadFromXml(xmlReader);
				// Advances the reader so the next check sees the node after the one the child
				// consumed.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				// An empty element such as <CATEGORY/> leaves Category unchanged, and the single
				// Read below steps over it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// which the Read below then passes.
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = CreateIntroduction();
				((IXmlFormat)Introduction).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = CreateAdminData();
				((IXmlFormat)AdminData).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-TIME-BASE-RESOURCE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USES-TIME-BASE-RESOURCE");
					UsesTimeBaseResource = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
