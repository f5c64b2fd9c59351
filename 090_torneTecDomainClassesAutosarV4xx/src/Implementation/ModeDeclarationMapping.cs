/*
 * Models a mapping between a list of first mode references and a single second mode reference,
 * layered on the inherited identifiable data such as short name, long name, description, admin
 * data, introduction and annotations. Both reference members are created lazily with this object
 * as parent, so their getters never hand out null. The visitor, name-based property access, child
 * deletion and XML reading and writing all handle the inherited members first, then the two own
 * references, in the same fixed order. XML reading expects elements in the order the writer emits
 * them, and the base class must consume the inherited elements before this class looks for its
 * own. One type descriptor is built on first use and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class implements a concrete mapping of two ModeDeclarations.
    /// </summary>
    public class ModeDeclarationMapping : AutosarIdentifiableObject, IModeDeclarationMapping
    {     
        #region Fields

        /// <summary>
        /// Declares the field firstModeRefs.
        /// </summary>
        private IModeDeclarationObjectRefCollection _firstModeRefs;

        /// <summary>
        /// Declares the field secondModeRef.
        /// </summary>
        private IModeDeclarationObjectRef _secondModeRef;
        
        /// <summary>
        /// Shared type descriptor of this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructs a ModeDeclarationMapping with default values.
        /// </summary>
        public ModeDeclarationMapping()
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="ModeDeclarationMapping"/> with the specified parent.
        /// </summary>
        public ModeDeclarationMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="ModeDeclarationMapping"/> with the specified short name.
        /// </summary>
        public ModeDeclarationMapping(string shortName)
            : base(shortName)
        {
        }
        #endregion Constructors 

        #region Member Properties

        /// <summary>
        /// Reading this property creates an empty collection parented to this object if none exists
        /// yet, so even the Count checks in the visitor and writer allocate it.
        /// </summary>
        public IModeDeclarationObjectRefCollection FirstModeRefs
        { 
            get
            {
                if (_firstModeRefs == null)
                {
                    _firstModeRefs = new ModeDeclarationObjectRefCollection(this);
                }

                return _firstModeRefs;
            }
        }
        /// <summary>
        /// Because the getter creates the reference on demand, it does not return null; whether a
        /// target is actually set is seen from its TargetPath, as WriteElementsAsXml does.
        /// </summary>
        public IModeDeclarationObjectRef SecondModeRef
        { 
            get
            {
                if (_secondModeRef == null)
                {
                    _secondModeRef = new ModeDeclarationObjectRef(this);
                }

                return _secondModeRef;
            }
        }
        #endregion Member Properties

        #region Methods
        #region ModelOperationAccess
        /// <summary>
        /// Gets the child with the specified short name. If there is no such child, null will be returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction and then Annotations, returning the first
            // non-null match, so a name present in two of them resolves to the earlier one; the
            // two mode references are not searched.
            get
            {
                IAutosarReferrableObject child;
    
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
    
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
    
                return null;
            }
        }
        #endregion ModelOperationAccess
        
        #region VisitorAccess
        /// <summary>
        /// Handles the visitor access to this AUTOSAR element.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited at all, and neither are any of its children, so
            // deleted subtrees disappear from every traversal.
            if (IsDeleted)
            {
                return;
            }
            
            // The object itself is visited at the current level, and the level is then raised so
            // its children are visited one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;     

            // Every child is checked against MaxLevel; for example, with CurrentLevel 0 and
            // MaxLevel 0 this object is visited, the level becomes 1, and no child is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }            

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }            

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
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
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }            

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }            

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The own references are visited after all inherited members, first the list and
                // then the single reference.
                if (FirstModeRefs.Count > 0)
                {
                    FirstModeRefs.AcceptVisitor(visitor, "FirstModeRefs");
                }
            }            

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SecondModeRef != null)
                {
                    SecondModeRef.AcceptVisitor(visitor, "SecondModeRef");
                }
            }            
        
            // Restores the level raised above, so siblings visited after this object see the same
            // level this object had; an early return between the two would leave it raised.
            visitor.CurrentLevel--;
        }
        #endregion VisitorAccess

        #region DynamicModelAccess

        /// <summary>
        /// Gets a <see cref ="ITypeDescriptor"/> instance describing the concrete type implementing
        /// this <see cref = "IAutosarObject" />. 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then cached in a static field, so every instance and caller share
                // the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationMapping));
                    // The XSD name is the XML element name used for this type, while the qualified
                    // name is the class name.
                    _typeDescriptor.XsdName = "MODE-DECLARATION-MAPPING";
                    _typeDescriptor.QualifiedName = "ModeDeclarationMapping";
                    _typeDescriptor.Description = "This meta-class implements a concrete mapping of two ModeDeclarations.";
                    // Linking the base descriptor lets inherited information be reached through
                    // this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The realized interfaces are listed from the most specific to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationMappingHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);            

                    // Only the two properties declared by this class are added, and they are taken
                    // by name from the interface helper's descriptor so both descriptors share the
                    // same property objects.
                    _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationMappingHelper.TypeDescriptor.PropertyDescriptors["FirstModeRefs"]);            
                    _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationMappingHelper.TypeDescriptor.PropertyDescriptors["SecondModeRef"]);            
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a <see cref ="ITypeDescriptor"/> instance describing the concrete type implementing
        /// this <see cref = "IAutosarObjectBase" />. 
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so inherited property names are resolved there
            // and never reach the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Names are compared exactly and case-sensitively; for example "firstModeRefs" is not
            // found.
            if (propertyName == "FirstModeRefs")
            {
                found = true;
                return FirstModeRefs;
            }

            if (propertyName == "SecondModeRef")
            {
                found = true;
                return SecondModeRef;
            }

            // Reports an unknown name through found as well as the null result, so a property
            // whose value is null can be told apart from a missing one.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // True from the base means it already handled an inherited property, so nothing more
            // is done.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "FirstModeRefs")
            {
                // The list is cleared and then refilled item by item, so Add runs for every new
                // element; value must be an IEnumerable<IModeDeclarationObjectRef>, and any other
                // value, including null, makes the cast yield null and GetEnumerator throw after
                // the list has already been cleared.
                FirstModeRefs.Clear();
                IEnumerator<IModeDeclarationObjectRef> firstModeRefsEnumerator = (value as IEnumerable<IModeDeclarationObjectRef>).GetEnumerator();
                while (firstModeRefsEnumerator.MoveNext())
                {
                    IModeDeclarationObjectRef item = firstModeRefsEnumerator.Current;
                    FirstModeRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "SecondModeRef")
            {
                // The single reference cannot be replaced by name; its target is changed through
                // the reference object itself, and trying to set it throws instead of returning
                // false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationMapping.SecondModeRef' is readonly.");
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        #endregion DynamicModelAccess

        #region BrowserSupport
        /// <summary>
        /// Deletes the given "objectToBeDeleted" from the object that is addressed by the "this" pointer.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // These steps run before the object is searched for among the children, so its own
            // children are cleared and it is flagged as deleted even if it then turns out not to
            // be a child.
            if (objectToBeDeleted != null)
            {
                // Passing null makes the object delete all of its own children, which deletes the
                // whole subtree.
                objectToBeDeleted.DeleteChild(null);
                // The flag makes AcceptVisitor skip the object from now on.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // List members are removed through the collection's own DeleteChild, while
                // single-valued members below are detached by setting them to null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || FirstModeRefs.Contains(objectToBeDeleted as IModeDeclarationObjectRef))
            {
                // The first mode references are checked after the inherited single-valued members
                // and before the annotations.
                FirstModeRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // Annotations are checked last, so a null argument ends here once every branch
                // above has cleared its member.
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // The second mode reference is not among the deletable children, so passing it ends here
                // after it has already been marked deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");            
            }
        }
        #endregion BrowserSupport

        #region XmlSupport
        /// <summary>
        /// Writes the elements of this element as XML.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and ReadElementsFromXml expects the same order
            // when reading.
            base.WriteElementsAsXml(xmlWriter);

            // Write   
            // elements of ModeDeclarationMapping itself:

            // FirstModeRef
            if (FirstModeRefs.Count > 0)
            {
                // The wrapper element is written only when the list has entries, so an empty list
                // leaves no trace in the XML; each entry gets its own FIRST-MODE-REF element.
                xmlWriter.WriteStartElement("FIRST-MODE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IModeDeclarationObjectRef element in FirstModeRefs)
                {
                    xmlWriter.WriteStartElement("FIRST-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // SecondModeRef
            if (SecondModeRef != null && !string.IsNullOrEmpty(SecondModeRef.TargetPath))
            {
                // The reference always exists because of the lazy getter, so it is written only
                // when it actually has a target path.
                xmlWriter.WriteStartElement("SECOND-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecondModeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads elements of this element from the specified XML reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next node; the
            // checks below only look at that current node, so own elements are picked up only in
            // the order FIRST-MODE-REFS, then SECOND-MODE-REF.
            base.ReadElementsFromXml(xmlReader);

            // Read
            // elements of ModeDeclarationMapping itself:
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-MODE-REFS")
            {
                // An empty wrapper such as <FIRST-MODE-REFS/> has no children and no end tag, so
                // the loop is skipped and only the Read below moves past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {                    
                        // Each FIRST-MODE-REF gets a new reference appended through AddNew, which
                        // then reads its own content, and the following Read steps on to the next
                        // sibling.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-MODE-REF"))
                        {
                            ((IXmlFormat)FirstModeRefs.AddNew()).ReadFromXml(xmlReader);                    
                            xmlReader.Read();
                        }
                        else
                        {
                            // Only the wrapper's end tag leaves the loop.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FIRST-MODE-REFS"))
                            {
                                break;
                            }
                            else
                            {
                                // Any other node, such as whitespace, a comment or an unknown
                                // element, is passed to this handler, and the loop depends on it
                                // advancing the reader to avoid processing the same node forever.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIRST-MODE-REFS");
                            }
                        }
                    }
                }              
                
                // Moves past the wrapper's end tag, or past the empty element, onto whatever node
                // follows.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-MODE-REF")
            {
                // The getter guarantees the reference exists, so its content is read into it
                // directly without creating a new object.
                SecondModeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion XmlSupport
        #endregion Methods 
    }
}
