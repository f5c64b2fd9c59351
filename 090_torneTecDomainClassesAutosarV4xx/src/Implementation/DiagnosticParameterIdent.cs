/*
 * Represents a DIAGNOSTIC-PARAMETER-IDENT object: an identifiable object that owns a collection of
 * diagnostic parameter elements. That collection is wired into each generic operation: short-name
 * lookup, visitor traversal, get and set by property name, child deletion, and XML writing and
 * reading. Each operation combines the base class's parts (short name fragments, long name,
 * description, admin data, introduction, annotations) with the sub-elements. XML writing and
 * reading both handle the base content first and then the SUB-ELEMENTS block, so the two stay
 * symmetric. Type metadata is built once into a static descriptor shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class has been created to introduce the ability to become referenced into the meta-class AbstractDiagnosticParameter without breaking backwards compatibility.
	/// </summary>
	public class DiagnosticParameterIdent : AutosarIdentifiableObject, IDiagnosticParameterIdent
    {
        public DiagnosticParameterIdent()
        {
        }
        public DiagnosticParameterIdent(IAutosarObjectBase parent) : base(parent)
        {
        }
        public DiagnosticParameterIdent(string shortName) : base(shortName)
        {
        }
        /// <summary>
        /// The collection is created on first access with this object as its owner, so even a Count
        /// check allocates it, and every later caller gets the same instance; the property
        /// therefore never returns null.
        /// </summary>
        public IDiagnosticParameterElementCollection SubElements 
        {
            get 
            {
                if (_subElements == null)
                {
                    _subElements = new DiagnosticParameterElementCollection(this);
                }
                return _subElements;
        } }
        /// <summary>
        /// Searches the sub-elements first, then description, admin data, introduction and
        /// annotations, returning the first non-null match; a sub-element therefore shadows any
        /// same-named object in the other parts, and null means no part knows the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get 
            {
                IAutosarReferrableObject ret;
                ret = SubElements[shortName];
                if (ret != null)
                {
                    return ret;
                }
                if (Desc != null)
                {
                    ret = Desc[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }
                if (AdminData != null)
                {
                    ret = AdminData[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }
                if (Introduction != null)
                {
                    ret = Introduction[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }
                ret = Annotations[shortName];
                if (ret != null)
                {
                    return ret;
                }
                return null;
        } }
        /// <summary>
        /// Deleted objects are skipped along with their whole subtree. The level is raised before
        /// the children so each child is entered only while the new depth is within MaxLevel; for
        /// example, starting at level 0 with MaxLevel 0 visits this object but none of its
        /// children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
		    if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SubElements.Count > 0)
            {
                SubElements.AcceptVisitor(visitor, "SubElements");
            }
		    // Restores the caller's level so sibling objects visited afterwards are judged against
		    // the same depth.
		    visitor.CurrentLevel--;
        }
		/// <summary>
		/// Built on first access; it chains to the base type's descriptor, lists the realized
		/// interfaces, and adds SubElements as the only property this class declares itself.
		/// </summary>
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticParameterIdent));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-PARAMETER-IDENT";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterIdent";
					_typeDescriptor.Description = "This meta-class has been created to introduce the ability to become referenced into the meta-class AbstractDiagnosticParameter without breaking backwards compatibility.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
			        _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterIdentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceMappingDiagTargetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
				}
				return _typeDescriptor;
			}
		}
        public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base class is asked first; the found flag, not the return value, tells callers
		/// whether the name was known, so a known property can still yield null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
        {
			object retValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return retValue;

			if (propertyName == "SubElements")
			{
				found = true;
				return SubElements;
			}
            // Resetting found matters because the base call may have left it set either way;
            // unknown names must report false.
            found = false;
            return null;
		}
        /// <summary>
        /// Base properties take precedence; returning false tells the caller that no level of the
        /// hierarchy recognised the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
			if (propertyName == "SubElements")
			{
                // The existing collection is emptied and refilled rather than replaced, so it
                // keeps its owner and any holders of the SubElements reference see the new
                // contents.
                SubElements.Clear();
                foreach (IDiagnosticParameterElement tmpObject in (value as System.Collections.Generic.IEnumerable<IDiagnosticParameterElement>))
                {
                    SubElements.Add(tmpObject);
                }
                return true;
			}
            return false;
        }
        /// <summary>
        /// The target first has all its own children deleted and is flagged as deleted, then it is
        /// detached from whichever slot of this object holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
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
            if (objectToBeDeleted == null || SubElements.Contains(objectToBeDeleted as IDiagnosticParameterElement))
            {
				SubElements.DeleteChild(objectToBeDeleted); 
                // This is the last slot, so it returns unconditionally; for a null argument this
                // ends the delete-everything pass.
                return;
            }
            // Reached only when a non-null object sits in none of this object's slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Base elements are written first, then a SUB-ELEMENTS wrapper only when the collection is
        /// non-empty, so an empty collection leaves no trace in the output and reads back as empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (SubElements.Count > 0)
            {
                xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticParameterElement element in SubElements)
                {
                    // Each element is given its own DIAGNOSTIC-PARAMETER-ELEMENT tag here, and the
                    // element writes only its content inside it.
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
		
        /// <summary>
        /// The reader is expected to sit on the node after the base content; if that node is not
        /// SUB-ELEMENTS, nothing is consumed and the collection stays as it was.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves past the SUB-ELEMENTS start tag onto its first child.
                    xmlReader.Read();
		            while (true)
		            {
			            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER-ELEMENT")
			            {
				            // A new element is appended to the collection and fills itself from
				            // the reader; the following Read steps past that element's end tag.
				            SubElements.AddNew(null).ReadFromXml(xmlReader);
				            xmlReader.Read();
			            }
			            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-ELEMENTS")
			            {
							 break; 
			            }
			            else
			            {
				            // Any other node is handed to the shared handler; the loop only ends
				            // on the SUB-ELEMENTS end tag, so the handler has to move the reader
				            // forward for the loop to progress.
				            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
			            }
		            }
                }
                // Consumes the SUB-ELEMENTS end tag, or the single self-closing tag when the
                // wrapper was empty, leaving the reader on the next sibling.
                xmlReader.Read();
            }
        }
		/// <summary>
		/// Stays null until SubElements is first read; code inside this class goes through the
		/// property instead of this field.
		/// </summary>
		private IDiagnosticParameterElementCollection _subElements = null;
        /// <summary>
        /// Static, so one descriptor is shared by every instance and built only once.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
	}
}
