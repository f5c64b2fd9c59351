using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class has the ability to define properties for template arguments. 
    /// </summary>
    public class CppTemplateArgument : AutosarObject, ICppTemplateArgument
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public CppTemplateArgument()
        {
        }

        /// <summary>
        /// Creates a new instance with the given parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CppTemplateArgument(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Properties

        private IAllocatorObjectRef _allocatorRef;

        /// <summary>
        /// Gets AllocatorRef
        /// </summary>
        public IAllocatorObjectRef AllocatorRef
        {
            get
            {
                // The reference object is created on first access with this object as its parent,
                // so the getter never returns null.
                if (_allocatorRef == null)
                {
                    _allocatorRef = new AllocatorObjectRef(this);
                }
                return _allocatorRef;
            }
        }

        private string _category;

        /// <summary>
        /// Gets or sets the CATEGORY element
        /// </summary>
        public string Category
        {
            get { return _category; }
            set
            {
                // An invalid category is still stored; it is only reported to the validator, with
                // a path built from the nearest referrable ancestor.
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Category", value, null));
                _category = value;
            }
        }

        private string _inplace;

        /// <summary>
        /// Gets or sets the INPLACE attribute
        /// </summary>
        public string Inplace
        {
            get { return _inplace; }
            set
            {
                // Inplace is kept as a string so that a value failing the boolean check can still
                // be stored and reported rather than rejected.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Inplace", value, null));
                _inplace = value;
            }
        }

        private ICppImplementationDataTypeObjectRef _templateTypeRef;

        /// <summary>
        /// Gets TemplateTypeRef
        /// </summary>
        public ICppImplementationDataTypeObjectRef TemplateTypeRef
        {
            get
            {
                // The same lazy creation as AllocatorRef applies, so TemplateTypeRef is always
                // non-null after any read.
                if (_templateTypeRef == null)
                {
                    _templateTypeRef = new CppImplementationDataTypeObjectRef(this);
                }
                return _templateTypeRef;
            }
        }
        #endregion

        #region Methods

       #region Implementation: IAutosarObjectInternal

        /// <summary>
        /// Accept visitor interface for visitor/recursive walk pattern.
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        /// <param name="role">The role this class plays in the current context of an ancestor class.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered afterwards, so
            // MaxLevel limits how deep the walk goes; both children are checked against the same
            // level.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // This getter call creates the reference if it is missing, so the null check never
                // fails.
                if (AllocatorRef != null)
                    ((IAutosarObjectBase)AllocatorRef).AcceptVisitor(visitor, "AllocatorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TemplateTypeRef != null)
                    ((IAutosarObjectBase)TemplateTypeRef).AcceptVisitor(visitor, "TemplateTypeRef");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region Implementation: IAutosarObject

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor which represents the type at run-time.
        /// </summary>
        /// <value>
        /// The type descriptor which represents the type at run-time.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CppTemplateArgument));
                    _typeDescriptor.XsdName = @"CPP-TEMPLATE-ARGUMENT";
                    _typeDescriptor.QualifiedName = @"CppTemplateArgument";
                    _typeDescriptor.Description = @"This meta-class has the ability to define properties for template arguments.";
    					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppTemplateArgumentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICppTemplateArgumentHelper.TypeDescriptor.PropertyDescriptors["AllocatorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppTemplateArgumentHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppTemplateArgumentHelper.TypeDescriptor.PropertyDescriptors["Inplace"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppTemplateArgumentHelper.TypeDescriptor.PropertyDescriptors["TemplateTypeRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor which represents the type at run-time.
        /// </summary>
        /// <returns>Type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of property with the according name. This method can generally be used for reading.
        /// </summary>
        /// <param name="propertyName">Name of the property as specified in AUTOSAR.</param>
        /// <returns>The value of the property. Returns null if the property has no value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            if (found) return baseResult;

            if (propertyName == "AllocatorRef")
            {
                found = true;
                return this.AllocatorRef;
            }
            if (propertyName == "Category")
            {
                found = true;
                return this.Category;
            }
            if (propertyName == "Inplace")
            {
                found = true;
                return this.Inplace;
            }
            if (propertyName == "TemplateTypeRef")
            {
                found = true;
                return this.TemplateTypeRef;
            }

            found = false;
            return null;
        }

       /// <summary>
        /// Sets the value of property with the according name. This method can generally be used for writing.
        /// </summary>
        /// <param name="propertyName">Name of the property as specified in AUTOSAR.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "AllocatorRef")
            {
				// Reference properties cannot be replaced by name; callers change the target on
				// the returned reference instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CppTemplateArgument.AllocatorRef' is readonly.");
            }
            if (propertyName == "Category")
            {
                this.Category= value as string;
                return true;
            }
            if (propertyName == "Inplace")
            {
                this.Inplace= value as string;
                return true;
            }
            if (propertyName == "TemplateTypeRef")
            {
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CppTemplateArgument.TemplateTypeRef' is readonly.");
            }
	        
            return false;
        }
        #endregion
        #region importer/exporter
        
        /// <summary>
        /// Writes this instance in XML format to an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference without a target path is treated as absent, so lazily created empty
            // references are not exported.
            if (AllocatorRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AllocatorRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ALLOCATOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AllocatorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested so that an unset category is omitted, while an empty
            // string is still written.
            if (_category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }
            if (_inplace != null)
            {
                xmlWriter.WriteStartElement("INPLACE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Inplace);
                xmlWriter.WriteEndElement();
            }
            if (TemplateTypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TemplateTypeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TEMPLATE-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TemplateTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
 		
        /// <summary>
        /// Reads this instance from the XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

						// The elements are read in a fixed order matching export: ALLOCATOR-REF,
						// CATEGORY, INPLACE, TEMPLATE-TYPE-REF. An element that appears out of
						// this order is not consumed here.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOCATOR-REF")
						{
							((IXmlFormat)AllocatorRef).ReadFromXml(xmlReader);
							// This moves past the reference element's end so that the next sibling
							// check sees the next element.
							xmlReader.Read();
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
						{
							// An empty element such as <CATEGORY/> has no text node, so the value
							// stays unchanged and only the element itself is skipped.
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
								this.Category = xmlReader.ReadContentAsString();
							}
							// This skips the end tag, or the empty element itself.
							xmlReader.Read();
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INPLACE")
						{
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								XmlFormatUtilities.CheckTextNode(xmlReader, this, "INPLACE");
								this.Inplace = xmlReader.ReadContentAsString();
							}
							xmlReader.Read();
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEMPLATE-TYPE-REF")
						{
							((IXmlFormat)TemplateTypeRef).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
        }
        #endregion
        #endregion
    }
}
