/*
 * Holds the describable parts of a per-port transformer configuration (a description paragraph, a
 * category string, an introduction block and admin data) and moves them between the object tree
 * and AUTOSAR XML. Setters link each child object back to this instance as its parent, and the
 * Create methods build children through the V4xx factory and go through those setters. The
 * visitor, name lookup, reflection-style property access, deletion and XML read/write all walk the
 * same members in the same fixed order: Desc, Category where it applies, Introduction, AdminData.
 * Reading relies on that order, because each step only checks the reader's current node.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class UserDefinedTransformationComSpecProps : AutosarObject, 
		IUserDefinedTransformationComSpecProps
	{
		public UserDefinedTransformationComSpecProps()
		{
		}

		public UserDefinedTransformationComSpecProps(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// The setter points a non-null child's ParentElement at this object; a previously held
		/// child is left as it was, and null just clears the field. Introduction and AdminData
		/// follow the same rule.
		/// </summary>
		private IMultiLanguageOverviewParagraph _desc;
		public IMultiLanguageOverviewParagraph Desc
		{
			get { return _desc; }
			set
			{
				_desc = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		private string _category;
		public string Category
		{
			get { return _category; }
			set
			{
				// A value that fails the category facet check is still stored; the failure is only
				// reported to the validator. The path is the nearest referrable ancestor's
				// ElementPath plus "/.../"; with no such ancestor the null-conditional yields null
				// and the path is just "/.../".
				if (DomainClassHelpers.CheckCategoryStringFacets(value) == false)
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value));
				_category = value;
			}
		}
		private IDocumentationBlock _introduction;
		public IDocumentationBlock Introduction
		{
			get { return _introduction; }
			set
			{
				_introduction = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		private IAdminData _adminData;
		public IAdminData AdminData
		{
			get { return _adminData; }
			set
			{
				_adminData = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Searches the child objects in order Desc, Introduction, AdminData and returns the first
		/// non-null hit, so a name found under Desc hides the same name under AdminData. Category
		/// is a plain string and is not searched; null means no child found it.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Each Create method replaces any current child with a fresh factory object. It goes
		/// through the setter, so the new child already has this object as its parent when
		/// returned.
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
		/// Deleted objects are skipped together with their subtree. The level is raised after
		/// visiting this node, so children are visited only while it stays within MaxLevel: with
		/// CurrentLevel 0 and MaxLevel 0 this node is visited, the level becomes 1 and no child is
		/// entered. The final decrement restores the caller's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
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
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			visitor.CurrentLevel--;
		}
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and reused afterwards. Its property list
				// reuses the four property descriptors published by the describable interface.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(UserDefinedTransformationComSpecProps));
					_typeDescriptor.XsdName = "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationComSpecProps";
					_typeDescriptor.Description = @"The UserDefinedTransformationComSpecProps is used to specify port specific configuration properties for custom transformers.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationComSpecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationComSpecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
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
			// Base-class properties are resolved first and take precedence; only unknown names
			// reach the checks below. A name matching nothing leaves found false and returns null.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			if (propertyName == @"Desc")
			{
				found = true;
				return Desc;
			}
			if (propertyName == @"Category")
			{
				found = true;
				return Category;
			}
			if (propertyName == @"Introduction")
			{
				found = true;
				return Introduction;
			}
			if (propertyName == @"AdminData")
			{
				found = true;
				return AdminData;
			}
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The casts use "as", so a value of the wrong type is stored as null, yet the call
			// still reports true because the name matched.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == @"Desc")
			{
				Desc = value as IMultiLanguageOverviewParagraph;
				return true;
			}
			if (propertyName == @"Category")
			{
				Category = value as string;
				return true;
			}
			if (propertyName == @"Introduction")
			{
				Introduction = value as IDocumentationBlock;
				return true;
			}
			if (propertyName == @"AdminData")
			{
				AdminData = value as IAdminData;
				return true;
			}
			return false;
		}
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object is emptied recursively and marked deleted before the members are
			// searched. An object held by none of them therefore ends in the exception below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return ;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return ;
			}
			// With a null argument every earlier block falls through to here, and this return ends
			// the call before the throw.
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				return ;
			}
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Elements are written after the base class's, in the order DESC, CATEGORY,
			// INTRODUCTION, ADMIN-DATA, and null members are omitted. ReadElementsFromXml expects
			// exactly this order.
			base.WriteElementsAsXml(xmlWriter);
			
			if (Desc != null)
			{
				xmlWriter.WriteStartElement(@"DESC", XmlFormatHelpers.ArNamespaceUrl);
				Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (_category != null)
			{
				xmlWriter.WriteStartElement(@"CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Category);
				xmlWriter.WriteEndElement();
			}
			
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement(@"INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (AdminData != null)
			{
				xmlWriter.WriteStartElement(@"ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				AdminData.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// Each element is taken only if it is the current node. A missing element is skipped,
			// but one that appears out of order is not consumed here. After a child reads itself,
			// one Read moves the reader onward.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DESC")
			{
				Desc = CreateDesc();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CATEGORY")
			{
				// For an empty CATEGORY element the stored category is left unchanged. Otherwise
				// the reader steps to the text, checks it is a text node and reads it as a string.
				// The final Read then moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"CATEGORY");
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INTRODUCTION")
			{
				Introduction = CreateIntroduction();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ADMIN-DATA")
			{
				AdminData = CreateAdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
