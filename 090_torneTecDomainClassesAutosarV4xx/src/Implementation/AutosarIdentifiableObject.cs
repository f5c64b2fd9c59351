/*
 * Holds the identifying metadata of an AUTOSAR element: long name, description, category, admin
 * data, introduction and annotations, on top of what AutosarReferrableObject already holds. String
 * helpers read and write the multilanguage long name and description as plain text.
 * GetPropertyValue and SetPropertyValue give name-based access, and the XML methods write and read
 * the sub-elements in one fixed order. Each override calls the base class first, so base
 * properties and base XML elements are handled before this class's own. Setting a child object
 * links it back to this object through its ParentElement.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Common base class for all classes in this namespace. which realize the IIdentifiable interface.
	/// </summary>
	public abstract class AutosarIdentifiableObject : AutosarReferrableObject, IIdentifiable
	{
		private IMultilanguageLongName _longName;
		private IMultiLanguageOverviewParagraph _desc;
		private string _category;
		private IAdminData _adminData;
		private IDocumentationBlock _introduction;
		private IAnnotationCollection _annotations;
		private static ITypeDescriptor _typeDescriptor;

		public void SetLongName(string text)
		{
			// Reads the language before calling CreateLongName below, because that call replaces
			// LongName and the old entries would be lost. Example: if the first entry is in
			// language X, the new long name gets one entry in X holding only the given text.
			LEnum language;
			if (this.LongName != null && this.LongName.L4s.Count > 0)
			{
				language = ((ILanguageSpecific)this.LongName.L4s[0]).L;
			}
			else
			{
				language = LEnum.FOR_ALL;
			}
				
			// CreateLongName installs a fresh, empty long name, so any earlier entries are dropped
			// rather than updated.
			ILLongName index = this.CreateLongName().L4s.AddNew();
			((ILanguageSpecific)index).L = language;
			index.ValueAsString = text;
		}

		public string GetLongName()
		{
			// Returns null, not an empty string, when there is no long name or it has no entries.
			if (this.LongName == null || this.LongName.L4s.Count == 0)
				return null;

			string sLongName = string.Empty;
			// Concatenates all entries with no separator and ignores their languages. Entries
			// "Engine" and "Motor" give "EngineMotor".
			foreach (ILLongName longnameItem in this.LongName.L4s)
			{
				sLongName += longnameItem.ValueAsString;
			}

			return sLongName;
		}

		public void SetDesc(string text)
		{
			// Same scheme as SetLongName. The language is taken from the first existing paragraph
			// before CreateDesc discards it.
			LEnum language;
			if (this.Desc != null && this.Desc.L2s.Count > 0)
			{
				language = ((ILanguageSpecific)this.Desc.L2s[0]).L;
			}
			else
			{
				language = LEnum.FOR_ALL;
			}
				
			ILOverviewParagraph index = this.CreateDesc().L2s.AddNew();
			((ILanguageSpecific)index).L = language;
			index.ValueAsString = text;
		}	
	 
		public string GetDesc()
		{
			// Mirrors GetLongName: null when empty, otherwise every paragraph's text joined with
			// no separator.
			if (this.Desc == null || this.Desc.L2s.Count == 0)
				return null;

			string sDesc = string.Empty;
			foreach (ILOverviewParagraph DescItem in this.Desc.L2s)
			{
				sDesc += DescItem.ValueAsString;
			}

			return sDesc;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AutosarIdentifiableObject"/> class.
		/// </summary>
		public AutosarIdentifiableObject() 
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AutosarIdentifiableObject"/> class with the indicated parent.
		/// </summary>
		public AutosarIdentifiableObject(IAutosarObjectBase parent) 
			: base(parent)
		{
		}

		public AutosarIdentifiableObject(string shortName) : base()
		{
			// ShortName is inherited from the base class. This constructor creates no parent link.
			this.ShortName = shortName;
		}

		/// <summary>
		/// Gets or sets the LongName.
		/// </summary>
		public IMultilanguageLongName LongName
		{
			get
			{
				return this._longName;
			}
			set
			{
				this._longName = value;
				// A null value clears the field and sets no parent.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Gets or sets the Desc.
		/// </summary>
		public IMultiLanguageOverviewParagraph Desc
		{
			get
			{
				return this._desc;
			}
			set
			{
				this._desc = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Gets or sets the Category.
		/// </summary>
		public string Category
		{
			get
			{
				return this._category;
			}
			set
			{
				// A value that fails the facet check is only reported to the validator. It is
				// still stored on the next line, so callers must not rely on Category being valid.
				if (!DomainClassHelpers.CheckCategoryStringFacets(value))
					FoundationMain.Validator.SubmitMessage(
					this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Category", value, null));
				
				this._category = value;
			}
		}


		/// <summary>
		/// Gets or sets the AdminData.
		/// </summary>
		public IAdminData AdminData
		{
			get
			{
				return this._adminData;
			}
			set
			{
				this._adminData = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Gets or sets the Introduction.
		/// </summary>
		public IDocumentationBlock Introduction
		{
			get
			{
				return this._introduction;
			}
			set
			{
				this._introduction = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Annotations to a specified element, for example comments or categories.
		/// </summary>
		public IAnnotationCollection Annotations
		{
			get
			{
				// Created on first access with this object as owner, so Annotations is never null.
				// Reading it, even just to check Count, allocates the collection.
				if (this._annotations == null)
				{
					this._annotations = new AnnotationCollection(this);
				}
				return this._annotations;
			}
		}


		/// <summary>
		/// Each Create method replaces the current child with a new factory object through the
		/// setter, which sets its parent link. The previous child is dropped.
		/// </summary>
		public IMultilanguageLongName CreateLongName()
		{
			this.LongName = V4xxMain.Factory.CreateMultilanguageLongName();
			return this.LongName;
		}
		
		public IMultiLanguageOverviewParagraph CreateDesc()
		{
			this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return this.Desc;
		}
		
		public IAdminData CreateAdminData()
		{
			this.AdminData = V4xxMain.Factory.CreateAdminData();
			return this.AdminData;
		}

		public IDocumentationBlock CreateIntroduction()
		{
			this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return this.Introduction;
		}
		
		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> that describes the current type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in the static field. The property
				// descriptors are taken from the interface helpers' descriptors: LongName from
				// IMultilanguageReferrableHelper and the rest from IIdentifiableHelper.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AutosarIdentifiableObject));
					_typeDescriptor.QualifiedName = "Identifiable";
					_typeDescriptor.Description = "Common base class for all classes in this namespace. which realize the IIdentifiable interface.";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarReferrableObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObject

					_typeDescriptor.PropertyDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdentifiableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdentifiableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdentifiableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdentifiableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdentifiableHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="ITypeDescriptor"/> that describes the current type of the object instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property that is specified by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value for.</param>
		/// <param name="found">Set to <c>true</c> if the given property name could be resolved.</param>
		/// <returns>The value of the property or <see langword="null" /> if the specified property could not be resolved.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names resolved by the base class win. Only names the base does not know are checked
			// here.
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retVal;
			}

			if (propertyName == "LongName")
			{
				found = true;
				return this.LongName;
			}
			if (propertyName == "Desc")
			{
				found = true;
				return this.Desc;
			}
			if (propertyName == "Category")
			{
				found = true;
				return this.Category;
			}
			if (propertyName == "AdminData")
			{
				found = true;
				return this.AdminData;
			}
			if (propertyName == "Introduction")
			{
				found = true;
				return this.Introduction;
			}
			if (propertyName == "Annotations")
			{
				found = true;
				// Returns the collection itself, so callers that change it change this object.
				return this.Annotations;
			}

			// An unknown name gives found = false and a null result.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the indicated value for the indicated property.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to set for the indicated property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Each property value goes through the matching setter, so parent links and the
			// Category validation still apply. The as-casts turn a value of the wrong type into
			// null.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "LongName")
			{
				this.LongName = value as IMultilanguageLongName; return true;
			}
			if (propertyName == "Desc")
			{
				this.Desc = value as IMultiLanguageOverviewParagraph; return true;
			}
			if (propertyName == "Category")
			{
				this.Category = value as string; return true;
			}
			if (propertyName == "AdminData")
			{
				this.AdminData = value as IAdminData; return true;
			}
			if (propertyName == "Introduction")
			{
				this.Introduction = value as IDocumentationBlock; return true;
			}
			if (propertyName == "Annotations")
			{
				// Replaces the whole collection: it is cleared first, then each given annotation
				// is added in order.
				this.Annotations.Clear();
				foreach (var value2 in (value as System.Collections.Generic.IEnumerable<IAnnotation>))
				{
					this.Annotations.Add(value2);
				}
				return true;
			}

			// False tells the caller that neither this class nor its bases know the name.
			return false;
		}

		/// <summary>
		/// Writes the sub elements as xml.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The elements are written in this order: LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
			// INTRODUCTION, ANNOTATIONS. ReadElementsFromXml checks for them in the same order, so
			// both methods must change together. A null child or an empty annotation collection
			// writes nothing.
			base.WriteElementsAsXml(xmlWriter);
			if (this.LongName != null)
			{
				xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.LongName).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.Desc).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Checks the field directly, which gives the same result as the Category getter.
			if (this._category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Category);
				xmlWriter.WriteEndElement();
			}
			if (this.AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.AdminData).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.Introduction).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Annotations.Count > 0)
			{
				xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (Annotation item in this.Annotations)
				{
					xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement(); // "ANNOTATION";
				}
				xmlWriter.WriteEndElement(); // "ANNOTATIONS";
			}
		}

		/// <summary>
		/// Reads the sub elements from xml.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reader is expected to leave the reader on the first element it does not
			// own. Each block below reads its element only if the reader is sitting on it, so
			// missing elements are skipped. An element that comes out of order is not read here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// CreateLongName already assigns LongName. The assignment only stores the same
				// object again.
				this.LongName = this.CreateLongName();
				((IXmlFormat) this.LongName).ReadFromXml(xmlReader);
				// After the child has read its own content, this Read moves on to the next sibling
				// element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = this.CreateDesc();
				((IXmlFormat) this.Desc).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				// An empty <CATEGORY/> leaves Category unchanged. Otherwise the reader steps onto
				// the text, which is checked, then read. ReadContentAsString stops on the end tag,
				// and the Read after the block steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = this.CreateAdminData();
				((IXmlFormat) this.AdminData).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = this.CreateIntroduction();
				((IXmlFormat) this.Introduction).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				// An empty <ANNOTATIONS/> adds nothing. New annotations are appended to any
				// already in the collection, not used to replace them.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each ANNOTATION element becomes a new entry from AddNew that parses
						// itself. The Read after it moves to the next sibling.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
						{
							((IXmlFormat) this.Annotations.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS")
						{
							break;
						}
						else
						{
							// Any node other than ANNOTATION or the closing tag is passed to
							// HandleUnexpectedXmlNode. The loop depends on that call moving the
							// reader forward.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
						}
					}
				}
				// Steps past the ANNOTATIONS end tag, or past the empty element, so the reader is
				// left on whatever follows.
				xmlReader.Read();
			}
		}


	}
}
