/*
 * Models one entry in a list of specification documents: an identifiable element with an
 * alternative name, an InScope text value, a documentation reference and a collection of document
 * element scopes. The reference and the collection are created on first use. Its own members sit
 * next to the inherited ones (short-name fragments, LongName, Desc, AdminData, Introduction,
 * Annotations), and lookup by short name, visitor traversal, child deletion and XML reading and
 * writing all cover both sets. Generic tooling reaches the own properties by name through
 * GetPropertyValue and SetPropertyValue, and a static type descriptor built on first read
 * describes them. The XML writer emits its elements in a fixed order after the base class output,
 * and the reader checks for them in the same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region SpecificationDocumentScope
    public class SpecificationDocumentScope : AutosarIdentifiableObject, ISpecificationDocumentScope
    {
		private string _alternativeName;
		/// <summary>
		/// Holds raw text; the setter reports values that fail the boolean facet check but stores
		/// them regardless.
		/// </summary>
		private string _inScope;
		/// <summary>
		/// Null until the CustomDocumentationRef getter first runs; every use in this class goes
		/// through that getter.
		/// </summary>
		private IDocumentationObjectRef _customDocumentationRef;
		/// <summary>
		/// Null until the DocumentElementScopes getter first runs, so an unused object carries no
		/// collection.
		/// </summary>
		private IDocumentElementScopeCollection _documentElementScopes;

    	public SpecificationDocumentScope()
		{
		}

        public SpecificationDocumentScope(IAutosarObjectBase parent)
			  :
                base(parent)
		{
		}

        public SpecificationDocumentScope(string shortName)
				:
					base(shortName)
		{
		}

		public string AlternativeName
		{
            get { return _alternativeName; }
            set { _alternativeName = value; }
		}

		public string InScope
		{
            get { return _inScope; }
            set
            {
                // A failing value only produces a pattern-constraint message through
                // FoundationMain.Validator; it is not rejected, and the assignment below still
                // stores it.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InScope", value));
                }
                _inScope = value; 
            }
		}

		public IDocumentationObjectRef CustomDocumentationRef
		{
            get
            {
                // Created with this object as parent on first access, so the getter never returns
                // null.
                if (_customDocumentationRef == null)
                {
                    _customDocumentationRef = new DocumentationObjectRef(this);
                }
                return _customDocumentationRef;
            }
		}

		public IDocumentElementScopeCollection DocumentElementScopes
		{
            get
            {
                if (_documentElementScopes == null)
                {
                    _documentElementScopes = new DocumentElementScopeCollection(this);
                }
                return _documentElementScopes;
            }
		}

        public override IAutosarReferrableObject this[string shortName]
        {
			get
			{
				IAutosarReferrableObject item;
                // Children are searched in a fixed order: DocumentElementScopes, Desc, AdminData,
                // Introduction, then Annotations. The first match wins, so a name found in
                // DocumentElementScopes hides the same name in Desc.
                item = DocumentElementScopes[shortName];
                if (item != null) return item;
                 
                if (Desc != null)
                {
                    item = Desc[shortName];
                    if (item != null) return item;
                }
                 
                if(AdminData != null)
                {
                    item = AdminData[shortName];
                    if (item != null) return item;
                }
                 
                if (Introduction != null)
                {
                    item = Introduction[shortName];
                    if (item != null) return item;
                }
                 
                item = Annotations[shortName];
                if (item != null) return item;

                // Reached only when none of the five sources has a child with that short name.
                return null;
            }
       }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// A deleted object is not visited, and neither are any of its children.
			if(IsDeleted) return;
            visitor.Visit(this, role);
			// The level is raised before the children so that each check compares the child depth
			// with MaxLevel. For example, if CurrentLevel was 0 and MaxLevel is 0, the level
			// becomes 1, every check fails, and only this object is visited.
			visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on first access, so this test always passes and
                // the reference is visited even when it has no target.
                if( CustomDocumentationRef != null) CustomDocumentationRef.AcceptVisitor(visitor, "CustomDocumentationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( DocumentElementScopes.Count > 0) DocumentElementScopes.AcceptVisitor(visitor, "DocumentElementScopes");
            }
			// Restores the level so that sibling objects are visited at the same depth as this
			// one.
			visitor.CurrentLevel--;
        }
 
    	/// <summary>
    	/// Shared by all instances and filled on the first read of TypeDescriptor.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor = null;

		public new static ITypeDescriptor TypeDescriptor
        {		
			get
			{
                // The descriptor is built once; later reads return the same object.
                if (_typeDescriptor == null)
                {		
					_typeDescriptor = new TypeDescriptor(typeof(SpecificationDocumentScope));
					_typeDescriptor.XsdName = "SPECIFICATION-DOCUMENT-SCOPE";
					_typeDescriptor.QualifiedName = "SpecificationDocumentScope";
					_typeDescriptor.Description = "Represents a standardized or custom specification document such as Software Component Template, Main Requirements, Specification of Communication, etc. Autosar specifications are referenced via their title.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecificationDocumentScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by key from the interface helper descriptors,
					// so these keys must match the names used in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);
					_typeDescriptor.PropertyDescriptors.Add(ISpecificationDocumentScopeHelper.TypeDescriptor.PropertyDescriptors["CustomDocumentationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISpecificationDocumentScopeHelper.TypeDescriptor.PropertyDescriptors["DocumentElementScopes"]);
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
			// Base-class properties are resolved first, so a base property with the same name
			// shadows the ones below.
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found) return obj;

			if (propertyName == "AlternativeName")
			{
                found = true;
				return AlternativeName;
			}
			if (propertyName == "InScope")
			{
                found = true;
				return InScope;
			}
			if (propertyName == "CustomDocumentationRef")
			{
                found = true;
				return CustomDocumentationRef;
			}
			if (propertyName == "DocumentElementScopes")
			{
                found = true;
				return DocumentElementScopes;
			}
			// Resets found so that a caller can tell a missing property apart from a property
			// whose value is null.
			found = false;
			return null;
		}	

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class is tried first. AlternativeName, InScope and the list replacement
			// return true here.
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "AlternativeName")
			{
				// Any non-string value becomes null through the as cast.
				AlternativeName = value as string;
				return true;
			}
			if (propertyName == "InScope")
			{
				// Assigning through the property runs the boolean facet check.
				InScope = value as string;
				return true;
			}
			if (propertyName == "CustomDocumentationRef")
			{
				// The reference object cannot be replaced; callers change the instance returned by
				// the getter.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SpecificationDocumentScope.CustomDocumentationRef' is readonly.");
			}
			if (propertyName == "DocumentElementScopes")
			{
				// Replaces the whole collection: it is cleared, then each item is added in
				// enumeration order. An empty sequence leaves the collection empty.
				DocumentElementScopes.Clear();
				var value_IDocumentElementScopes = value as System.Collections.Generic.IEnumerable<IDocumentElementScope>;
				var enumerator_DocumentElementScopes = value_IDocumentElementScopes.GetEnumerator();
				while (enumerator_DocumentElementScopes.MoveNext())
				{
					IDocumentElementScope item = enumerator_DocumentElementScopes.Current;
					DocumentElementScopes.Add(item);
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object first clears its own children (the null argument) and is then flagged as
            // deleted, before it is unlinked here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
			// With a non-null argument, the members are checked in order and the object is removed
			// from the first one that holds it, then the method returns. With null, every block
			// runs and each member is cleared in turn.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        	{
            	ShortNameFragments.DeleteChild(objectToBeDeleted);
            	if (objectToBeDeleted != null) return;
        	}
			if (objectToBeDeleted == null || object.ReferenceEquals(LongName, objectToBeDeleted))
        	{
            	LongName = null;
            	if (objectToBeDeleted != null) return;
        	}
			if (objectToBeDeleted == null || object.ReferenceEquals(Desc, objectToBeDeleted))
        	{
            	Desc = null;
            	if (objectToBeDeleted != null) return;
        	}
			if (objectToBeDeleted == null || object.ReferenceEquals(AdminData, objectToBeDeleted))
        	{
            	AdminData = null;
            	if (objectToBeDeleted != null) return;
        	}
			if (objectToBeDeleted == null || object.ReferenceEquals(Introduction, objectToBeDeleted))
        	{
            	Introduction = null;
            	if (objectToBeDeleted != null) return;
        	}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        	{
            	Annotations.DeleteChild(objectToBeDeleted);
            	if (objectToBeDeleted != null) return;
        	}
			if (objectToBeDeleted == null || DocumentElementScopes.Contains(objectToBeDeleted as IDocumentElementScope))
        	{
            	DocumentElementScopes.DeleteChild(objectToBeDeleted);
            	// Returns whether or not the argument is null, so a null argument never reaches
            	// the throw below.
            	return;
        	}

			// Reached only for a non-null object that none of the members above holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
	        base.WriteElementsAsXml(xmlWriter);
            // The fields are tested rather than the getters, so unset values are left out, while
            // an empty string is still written as an empty element.
            if (_alternativeName != null)
            {
                xmlWriter.WriteStartElement("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AlternativeName);
                xmlWriter.WriteEndElement();
            }
            if (_inScope != null)
            {
                xmlWriter.WriteStartElement("IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.InScope);
                xmlWriter.WriteEndElement();
            }
            // The getter always creates the reference, so the real test is TargetPath: the element
            // is written only when the reference has a non-empty target.
            if (this.CustomDocumentationRef != null && !string.IsNullOrEmpty(this.CustomDocumentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CUSTOM-DOCUMENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.CustomDocumentationRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DocumentElementScopes.Count > 0)
            {
                xmlWriter.WriteStartElement("DOCUMENT-ELEMENT-SCOPES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete DocumentElementScope class; an item of any
                // other implementing type makes the foreach throw InvalidCastException.
                foreach (DocumentElementScope item in this.DocumentElementScopes)
                {
                    // Each item gets its own wrapper element, and the item writes only the content
                    // inside it.
                    xmlWriter.WriteStartElement("DOCUMENT-ELEMENT-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
	        // After the base class reads its elements, the reader is expected to be on the next
	        // child element. Each block below checks once, in writer order, so an element that
	        // appears out of order is not consumed here.
	        base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALTERNATIVE-NAME")
            {                
                // An empty element has no text node; the single Read after this block moves past
                // it, and the property keeps its earlier value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node. ReadContentAsString consumes the text and leaves
                    // the reader on the end tag, which the Read below then skips.
                    xmlReader.Read();	
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME");
	                this.AlternativeName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IN-SCOPE")
            {                
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();	
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE");
	                this.InScope = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reference reads its own content from the start tag; the Read that follows moves
            // past the element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-DOCUMENTATION-REF")
            {
                (this.CustomDocumentationRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOCUMENT-ELEMENT-SCOPES")
            {                
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();	
                    // Loops until the closing DOCUMENT-ELEMENT-SCOPES tag, reading one child per
                    // pass.
                    while (true)
                    {	
                        // The new item is appended to the collection, which gives it its parent,
                        // before it parses its XML.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOCUMENT-ELEMENT-SCOPE")
                        {
                            (this.DocumentElementScopes.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DOCUMENT-ELEMENT-SCOPES")
                        {
                            // Leaves the reader on the closing tag; the Read after the loop moves
                            // past it.
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DOCUMENT-ELEMENT-SCOPES");
                        }
                    }
                }
                // Moves past either the closing tag or an empty DOCUMENT-ELEMENT-SCOPES element,
                // so the next caller starts on the following node.
                xmlReader.Read();
            }
        }
    
   }
   #endregion
}
