/*
 * Holds the documentation and variation data describing a custom transformer: a description
 * paragraph, a category string, an introduction block, admin data and a variation point. It also
 * keeps those parts in step across the object tree, visitors, lookups by name, generic property
 * access, deletion and AUTOSAR XML. Every child setter makes this instance the child's parent, and
 * the Create methods build children through the V4xx factory, then attach them through those
 * setters. All operations walk the members in one fixed sequence, with VariationPoint last. XML
 * reading depends on that sequence because it only inspects the current node before each step.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class UserDefinedTransformationDescription : AutosarObject, 
		IUserDefinedTransformationDescription, 
		IHasVariationPoint
	{
		public UserDefinedTransformationDescription()
		{
		}

		public UserDefinedTransformationDescription(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Assigning a non-null paragraph sets its ParentElement to this object; assigning null
		/// only clears the field, and a replaced child keeps its old parent link. Introduction,
		/// AdminData and VariationPoint use the same pattern.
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
				// Failing the facet check does not reject the value: a pattern-constraint message
				// is submitted and the value is stored anyway. The reported path is the closest
				// referrable ancestor's ElementPath followed by "/.../", or just "/.../" when no
				// ancestor exists.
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
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// The children are searched in the order Desc, Introduction, AdminData, VariationPoint,
		/// and the first non-null result wins. The string Category takes no part, and null is
		/// returned when no child knows the name.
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
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Each Create method discards any existing child of that member and installs a new
		/// factory-made one through the setter. The returned object is therefore already parented
		/// to this instance.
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
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// A deleted object returns at once, hiding its whole subtree from the visitor. The node
		/// itself is always visited when not deleted. Children are entered only while the raised
		/// level is within MaxLevel: entering at CurrentLevel 2 with MaxLevel 2 visits this node,
		/// moves to level 3 and skips all four children. The level is lowered again before
		/// returning.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			visitor.CurrentLevel--;
		}
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The first access builds the descriptor and later accesses return it. Its
				// properties come from two sources: the describable interface supplies the four
				// describable properties and the variation-point helper supplies VariationPoint.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(UserDefinedTransformationDescription));
					_typeDescriptor.XsdName = "USER-DEFINED-TRANSFORMATION-DESCRIPTION";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationDescription";
					_typeDescriptor.Description = @"The UserDefinedTransformationDescription is used to specify details and documentation for custom transformers.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
			// The base class gets first claim on every name, so its properties shadow same-named
			// ones here. Names handled by neither leave found false with a null result.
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
			if (propertyName == @"VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Each "as" cast turns a value of the wrong type into null. The member is cleared and
			// true is still returned, because only the name decides the result.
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
			if (propertyName == @"VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are deleted and the object is flagged deleted before its
			// holder is searched for. An object that is not a child is therefore flagged before
			// the exception is thrown.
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
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return ;
			}
			// A null argument clears every member on the way and returns here, so the exception
			// below is reached only for a non-null object held by no member.
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return ;
			}
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first, then DESC, CATEGORY, INTRODUCTION,
			// ADMIN-DATA and VARIATION-POINT follow, each only when set. The category test reads
			// the field directly, while the value written comes from the getter.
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
			
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// The reader must be on the next expected element for each step to act. Missing
			// optional elements are passed over, but an element out of order stays unread here.
			// CreateDesc already assigns Desc, so the assignment here stores the same object again
			// before it reads its content.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DESC")
			{
				Desc = CreateDesc();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CATEGORY")
			{
				// An empty CATEGORY element leaves Category untouched. A non-empty one is entered,
				// its text node is checked and read as a string, and the Read after the block
				// moves past the element.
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
			
			// VARIATION-POINT is the last element this class reads. After the child has read
			// itself, one Read advances the reader for whatever the caller reads next.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
