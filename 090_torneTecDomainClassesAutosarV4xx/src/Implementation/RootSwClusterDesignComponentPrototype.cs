/*
 * Models a prototype element that owns one reference to a software component type, on top of the
 * identifiable data inherited from its base: short-name fragments, long name, description, admin
 * data, introduction and annotations. The getter creates the reference object lazily, and that
 * instance is then shared by visiting, name-based property access and XML reading and writing. A
 * static, lazily built type descriptor records the schema tag, the base descriptor, the realized
 * interfaces and the one added property. Deletion detaches a child from whichever inherited slot
 * holds it. XML output writes the base elements before the reference, so the element order stays
 * fixed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Linq;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RootSwClusterDesignComponentPrototype : AutosarIdentifiableObject, IRootSwClusterDesignComponentPrototype
    {
        #region Fields

        /// <summary>
        /// Backing field for ApplicationTypeTref; it stays null until the getter first runs, and
        /// once created the same instance is returned for the life of this object.
        /// </summary>
        private SwComponentTypeObjectRef  _applicationTypeTref;
        /// <summary>
        /// Shared by all instances of this class and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors and Destructor

        public RootSwClusterDesignComponentPrototype()
        {
        }
        
        public RootSwClusterDesignComponentPrototype(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        
        public RootSwClusterDesignComponentPrototype(string shortName) 
            : base(shortName)
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// <para>This reference defines the type of the service endpoints.</para>
        /// <para>Meta-Model-Type: SwComponentType</para>
        /// </summary>
        public ISwComponentTypeObjectRef ApplicationTypeTref
        {
            // Creates the reference on first access with this object as its parent, so reading the
            // property, visiting or reading XML all materialize it; the getter never returns null.
            get
            {
                if( _applicationTypeTref == null )
                {
                        _applicationTypeTref = new SwComponentTypeObjectRef(this);
                }
                return _applicationTypeTref;
            }
        }
        #endregion
        #region Implementation of IAutosarObject

        /// <summary>
        /// Looks up a referrable child by short name, asking Desc, AdminData, Introduction and then
        /// Annotations in that order and returning the first non-null hit; when two of them hold
        /// the same name, the earlier one wins. Short-name fragments, the long name and the type
        /// reference are not searched, and no match gives null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Desc, AdminData and Introduction are optional and skipped when null, while
                // Annotations is read without a check, so it must not be null here.
                if (Desc != null)
                {
                    IAutosarReferrableObject child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                
                if (AdminData != null)
                {
                    IAutosarReferrableObject child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                
                if (Introduction != null)
                {
                    IAutosarReferrableObject child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                
                IAutosarReferrableObject annotation = Annotations[shortName];
                if (annotation != null)
                {
                    return annotation;
                }
                
                
                return null;
            }
        }

        /// <summary>
        /// Calls the Visit method of the given visitor, and then traverses through all children.
        /// </summary>
        /// <param name="visitor">The visitor the visit method of which shall be called.</param>
        /// <param name="role">A string to identify the role of this object for the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped without a Visit call and without
            // touching CurrentLevel.
            if (IsDeleted)
            {
                return;
            }
            // The node itself is visited even when MaxLevel is already reached; the level limit
            // only stops its children.
            visitor.Visit(this, role);
            // Children sit one level deeper: the counter goes up before they are checked and back
            // down at the end. Example: with CurrentLevel 2 and MaxLevel 2, this object is
            // visited, the level becomes 3, every check below fails and the level returns to 2.
            visitor.CurrentLevel++;
            // Collections are walked only when non-empty and single children only when set, so the
            // visitor never receives an empty collection or a missing child.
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
            
            // The reference is visited last, after all inherited children; the getter creates it
            // here if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApplicationTypeTref != null)
            {
                ApplicationTypeTref.AcceptVisitor(visitor, "ApplicationTypeTref");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               // Built once on first access and cached in the static field; later calls return the
               // same descriptor.
               if(_typeDescriptor == null)
               {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(RootSwClusterDesignComponentPrototype));
                    // Schema element name of this class, distinct from the C# name set on the next
                    // line.
                    _typeDescriptor.XsdName = "ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE";
                    _typeDescriptor.QualifiedName = "RootSwClusterDesignComponentPrototype";
                    _typeDescriptor.Description = "This meta-class represents the ability to define the service endpoints in the scope of a SwClusterDesign.";
                    // Links to the base descriptor, so inherited properties are described there
                    // rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the interface descriptors this class realizes, from its own interface
                    // down to the generic object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRootSwClusterDesignComponentPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Only the one property this class adds is registered, reusing the descriptor
                    // defined by the interface helper; the indexer lookup requires that helper to
                    // hold an entry named ApplicationTypeTref.
                    _typeDescriptor.PropertyDescriptors.Add( IRootSwClusterDesignComponentPrototypeHelper.TypeDescriptor.PropertyDescriptors["ApplicationTypeTref"]);
            
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        override public ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #region PropertyGet/PropertySet method
        /// <summary>
        /// Resolves a property by name. The base class is asked first, so inherited names win, and
        /// only then is ApplicationTypeTref checked. An unknown name returns null with found set to
        /// false, so callers must read found rather than test the result for null.
        /// </summary>
        override public object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ApplicationTypeTref")
            {
                found = true;
                // Reading through this path also creates the reference object if it was absent.
                return ApplicationTypeTref;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Assigns a property by name, again trying the base first; returns true when a property
        /// took the value and false for names that neither level knows.
        /// </summary>
        override public bool SetPropertyValue(string  propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            // The type reference is an owned object that cannot be replaced by name, so this name
            // raises an exception instead of returning false.
            if (propertyName == "ApplicationTypeTref")
            {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'RootSwClusterDesignComponentPrototype.ApplicationTypeTref' is readonly.");
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Deletes the given child from this object, if it is an indirect child.
        /// </summary>
        /// <param name="objectToBeDeleted">The indirect child object to delete. Please note that it is not checked whether the object is indeed a child of this object.</param>
        /// <exception cref="ArgumentOutOfRangeException">If the given child is a not a child of this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before detaching, the child is emptied by asking it to delete all its own children
            // with a null argument, then flagged so that visits skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The fragment collection performs the detachment itself; for a specific object
                // the method stops at the first slot that held it.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued slots are compared against the object and cleared to null when they
            // match.
            if( objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if( objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if( objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if( objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // This is the last slot, so both a matched annotation and the null case end here
                // without reaching the exception.
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            
            // Reached only with a non-null object found in none of the slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the child elements of this object in an XML representation.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so the reference element follows them, in the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty target path writes no element at all.
            if( ApplicationTypeTref !=null && !string.IsNullOrEmpty(ApplicationTypeTref.TargetPath) )
            {
                // The element is opened in the namespace from XmlFormatHelpers.ArNamespaceUrl; the
                // reference writes its own content inside it, and the element is closed here.
                xmlWriter.WriteStartElement("APPLICATION-TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ApplicationTypeTref).WriteAsXml(xmlWriter); 
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the child elements of this object from an XML representation.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Runs after the base reads its elements, then checks whether the reader stands on the
            // reference tag; any other node is left for the caller.
            base.ReadElementsFromXml(xmlReader);
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-TYPE-TREF")
            {
                ((IXmlFormat)ApplicationTypeTref).ReadFromXml(xmlReader); 
                // Advances the reader one node after the reference has read itself, so the caller
                // continues past this element.
                xmlReader.Read();
            }
        }
    }
}
