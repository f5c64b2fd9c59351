/*
 * Models a top-level component prototype that carries one owned reference to a software component
 * type, on top of the identifiable data inherited from its base. The getter builds the reference
 * object on first access, and that same instance serves visitors, name-based property access and
 * XML reading and writing. Type metadata comes from a static descriptor assembled once, which
 * chains to the base descriptor and registers only the added reference property. Child lookup,
 * deletion and XML handling each work through the inherited slots in a fixed order and then the
 * reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Linq;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The RootSwCompositionPrototype represents the top-level-composition of software components within an Executable.
    /// The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including
    /// PortPrototypes, PortInterfaces, VariableDataPrototypes, etc.).
    /// </summary>
    public class RootSwComponentPrototype : AutosarIdentifiableObject, IRootSwComponentPrototype
    {
        #region Fields

        /// <summary>
        /// Lazily created holder of the type reference; null only until ApplicationTypeTref is
        /// first read.
        /// </summary>
        private SwComponentTypeObjectRef  _applicationTypeTref;
        /// <summary>
        /// One descriptor for the whole class, built by the first TypeDescriptor call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors and Destructor

        public RootSwComponentPrototype()
        {
        }
        
        public RootSwComponentPrototype(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        
        public RootSwComponentPrototype(string shortName) 
            : base(shortName)
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// <para>This reference defines the type of the software component.</para>
        /// <para>Meta-Model-Type: SwComponentType</para>
        /// </summary>
        public ISwComponentTypeObjectRef ApplicationTypeTref
        {
            get
            {
                // First access builds the reference with this prototype as its parent; afterwards
                // the cached instance is returned, so callers never see null from this getter.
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
        /// Finds a referrable child by short name by trying Desc, AdminData, Introduction and
        /// Annotations in turn. The first non-null result is returned, so a name present in two
        /// sources resolves to the earlier one, and a name found nowhere yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (Desc != null)
                {
                    IAutosarReferrableObject child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                
                // Each optional part is asked only when present; a missing part is passed over.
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
                
                // Annotations has no null guard, so it is expected to exist even when empty.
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
            // Deleted objects are neither visited nor descended into.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raising the level before the checks makes MaxLevel bound the depth of children. With
            // MaxLevel 0 and CurrentLevel 0, only this object is visited, because the level
            // becomes 1 and each check below fails.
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
            
            // Visited after all inherited parts, in the role ApplicationTypeTref; reaching this
            // check creates the reference if needed.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApplicationTypeTref != null)
            {
                ApplicationTypeTref.AcceptVisitor(visitor, "ApplicationTypeTref");
            }
            // Restores the level, so the caller's next sibling is checked at the same depth as
            // this object.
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
               // Filled once; every later call reuses the cached descriptor.
               if(_typeDescriptor == null)
               {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(RootSwComponentPrototype));
                    // Schema tag for this element, separate from the C# type name set below.
                    _typeDescriptor.XsdName = "ROOT-SW-COMPONENT-PROTOTYPE";
                    _typeDescriptor.QualifiedName = "RootSwComponentPrototype";
                    _typeDescriptor.Description = "The RootSwCompositionPrototype represents the top-level-composition of software components within an Executable. The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including PortPrototypes, PortInterfaces, VariableDataPrototypes, etc.).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces are listed from this class's own interface down to the
                    // generic object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRootSwComponentPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Only the added reference property is registered here, while inherited
                    // properties are described through the base descriptor; the lookup requires
                    // the helper to define ApplicationTypeTref.
                    _typeDescriptor.PropertyDescriptors.Add( IRootSwComponentPrototypeHelper.TypeDescriptor.PropertyDescriptors["ApplicationTypeTref"]);
            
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
        /// Base properties are checked first and take precedence. Only on a miss is the reference
        /// property matched, and any other name ends with found set to false and a null result.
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
                return ApplicationTypeTref;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true once the base or this class accepts the value, and false for unknown names.
        /// </summary>
        override public bool SetPropertyValue(string  propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            // Asking to set the reference throws rather than returning false, so callers can tell
            // a read-only property from an unknown one.
            if (propertyName == "ApplicationTypeTref")
            {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'RootSwComponentPrototype.ApplicationTypeTref' is readonly.");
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
            // A non-null child is first stripped of its own children with DeleteChild(null), then
            // marked deleted before being detached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // For a given object, each slot is checked in turn and the method returns at the first
            // match; LongName, Desc, AdminData and Introduction are cleared to null.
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
            // Annotations is the final slot and returns in both cases, so a null argument never
            // reaches the exception.
            if( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            
            // Only a non-null object absent from every slot gets here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the child elements of this object in an XML representation.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written before the reference, which fixes its position after
            // them in the output.
            base.WriteElementsAsXml(xmlWriter);
            // The element is skipped when the target path is null or empty, so a reference without
            // a target writes nothing.
            if( ApplicationTypeTref !=null && !string.IsNullOrEmpty(ApplicationTypeTref.TargetPath) )
            {
                // Opens the tag in the namespace from XmlFormatHelpers.ArNamespaceUrl and lets the
                // reference fill in its own content before the tag is closed.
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
            // After the base has read its elements, the reference is read only if the reader is on
            // an APPLICATION-TYPE-TREF element; otherwise nothing changes.
            base.ReadElementsFromXml(xmlReader);
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-TYPE-TREF")
            {
                ((IXmlFormat)ApplicationTypeTref).ReadFromXml(xmlReader); 
                // Moves one node on after the reference reads itself, so the caller resumes beyond
                // this element.
                xmlReader.Read();
            }
        }
    }
}
