/*
 * Maps an AUTOSAR field to the client-server operations that act as its getter and setter and to
 * the data element that acts as its notifier, as the descriptor text says. It is an identifiable
 * object: besides its four lazily created references, it inherits short name fragments, long name,
 * description, admin data, introduction and annotations from its base class. The indexer, the
 * visitor and DeleteChild walk those inherited members, and the visitor and XML code also cover
 * the four references in one fixed order. Properties can be read by name; a set by name on any of
 * the four references throws, so they are changed only through the reference objects themselves.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class FieldMapping of pattern O
    /// </summary>
    [DebuggerDisplay("FieldMapping {ShortName}")]
    [DebuggerStepThrough]
    public class FieldMapping 
        : 
        AutosarIdentifiableObject, 
        IFieldMapping
    {
        #region Instance Fields
        /// <value>Field _fieldRef for mandatory object reference property</value>
        private IFieldObjectRef _fieldRef;
        /// <value>Field _getterOperationRef for object reference property</value>
        private IClientServerOperationObjectRef _getterOperationRef;
        /// <value>Field _notifierDataElementRef for object reference property</value>
        private IVariableDataPrototypeObjectRef _notifierDataElementRef;
        /// <value>Field _setterOperationRef for object reference property</value>
        private IClientServerOperationObjectRef _setterOperationRef;
        /// <value>Cached type descriptor of the class</value>
        private static ITypeDescriptor _typeDescriptor;
        #endregion Instance Fields

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public FieldMapping()
        {
        }

        /// <summary>
        /// Constructor of the class with parent
        /// </summary>
        ///<param name="parent"></param>
        public FieldMapping( IAutosarObjectBase parent ) : base(parent)
        {
        }

        /// <summary>
        /// Constructor of the class with shortname
        /// </summary>
        /// <param name="shortName"></param>
        public FieldMapping( string shortName ) : base(shortName)
        {
        }


        #endregion Constructors and Destructor

        #region Instance Methods


        #region IFieldMapping Members

        /// <summary>
        /// Object reference property for mandatory reference _fieldRef
        /// </summary>
        public IFieldObjectRef FieldRef
        {
            // Creates the field reference with this mapping as parent on first read; it is never
            // null afterwards, and an empty TargetPath marks it as unset for XML output.
            get
            {
                if (this._fieldRef == null)
                {
                    this._fieldRef = new FieldObjectRef(this);
                }
    
                return this._fieldRef;
            }
        }		

        /// <summary>
        /// Object reference property for optional reference _getterOperationRef
        /// </summary>
        public IClientServerOperationObjectRef GetterOperationRef
        {
            // The getter and setter references share a type but are kept in separate fields, so
            // changing one leaves the other unchanged.
            get
            {
                if (this._getterOperationRef == null)
                {
                    this._getterOperationRef = new ClientServerOperationObjectRef(this);
                }
    
                return this._getterOperationRef;
            }
        }

        /// <summary>
        /// Object reference property for optional reference _notifierDataElementRef
        /// </summary>
        public IVariableDataPrototypeObjectRef NotifierDataElementRef
        {
            // Created on demand like the other references; when the notifier is absent the object
            // still exists, with an empty TargetPath.
            get
            {
                if (this._notifierDataElementRef == null)
                {
                    this._notifierDataElementRef = new VariableDataPrototypeObjectRef(this);
                }
    
                return this._notifierDataElementRef;
            }
        }

        /// <summary>
        /// Object reference property for optional reference _setterOperationRef
        /// </summary>
        public IClientServerOperationObjectRef SetterOperationRef
        {
            // Returns one cached instance, so a path set through the returned object persists on
            // this mapping.
            get
            {
                if (this._setterOperationRef == null)
                {
                    this._setterOperationRef = new ClientServerOperationObjectRef(this);
                }
    
                return this._setterOperationRef;
            }
        }

        #endregion
        #endregion Instance Methods

        #region Implement interface IAutosarObject

        /// <summary>
        /// Looks up a short name among the documentation members in a fixed order: Desc, AdminData,
        /// Introduction, then Annotations. The first non-null hit wins, so a name present in both
        /// AdminData and Annotations resolves to the AdminData entry. The four reference properties
        /// are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[ string shortName ]
        {
            get
            {
                IAutosarReferrableObject retVal;
                if( Desc != null )
                {
                    retVal = this.Desc[shortName];
                    if( retVal != null )
                    {
                        return (IAutosarReferrableObject)retVal;
                    }
                }
    
                if (AdminData != null)
                {
                    retVal = AdminData[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
    
                if( Introduction != null )
                {
                    retVal = Introduction[ shortName ];
                    if( retVal != null )
                        return retVal;
                }
    
                // Annotations is indexed without a null check, and a miss here ends the search
                // with null.
                retVal = Annotations[ shortName ];
                if( retVal != null )
                    return retVal;
    
                return null;
            }
        }

        #endregion Implement interface IAutosarObject

        #region Implement interface IAutosarObjectBase

        /// <summary>
        /// Deleted mappings are skipped. The inherited members are visited first, then the four
        /// references in their XML order, each one level deeper and only while CurrentLevel does
        /// not exceed MaxLevel. Collections are visited only when non-empty, and optional single
        /// members only when set.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
        
            // Reading each reference creates it if it was absent, so a full visit always produces
            // all four reference children.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FieldRef != null)
            {
                ((IAutosarObjectBase)this.FieldRef).AcceptVisitor(visitor, "FieldRef");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.GetterOperationRef != null)
            {
                ((IAutosarObjectBase)this.GetterOperationRef).AcceptVisitor(visitor, "GetterOperationRef");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NotifierDataElementRef != null)
            {
                ((IAutosarObjectBase)this.NotifierDataElementRef).AcceptVisitor(visitor, "NotifierDataElementRef");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SetterOperationRef != null)
            {
                ((IAutosarObjectBase)this.SetterOperationRef).AcceptVisitor(visitor, "SetterOperationRef");
            }
        
            // Pairs with the increment above; it restores the caller's depth for the next sibling.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            // Built once on first read and cached in a static field that all instances share. The
            // four property descriptors are taken by name from the interface helper, so those
            // names must stay the same as the names GetPropertyValue handles.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FieldMapping));
                    _typeDescriptor.XsdName = "FIELD-MAPPING";
                    _typeDescriptor.QualifiedName = "FieldMapping";
                    _typeDescriptor.Description = @"Mapping of a Field that is located in a ServiceInterface to ClientServerOperations that represent the getter and setter methods and to a VariableDataPrototype that represents the notifier in the Field.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        
                    _typeDescriptor.LifeCycleStatus = "valid";
                
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IFieldMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldMappingHelper.TypeDescriptor.PropertyDescriptors[@"FieldRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldMappingHelper.TypeDescriptor.PropertyDescriptors[@"GetterOperationRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldMappingHelper.TypeDescriptor.PropertyDescriptors[@"NotifierDataElementRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldMappingHelper.TypeDescriptor.PropertyDescriptors[@"SetterOperationRef"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class resolves its own names first, such as the inherited documentation
        /// members. For example, "SetterOperationRef" falls through to this class, sets found to
        /// true and returns the lazily created reference. An unknown name returns null with found
        /// false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            if (propertyName == "FieldRef")
            {
                found = true;
                return this.FieldRef;
            }

            if (propertyName == "GetterOperationRef")
            {
                found = true;
                return this.GetterOperationRef;
            }

            if (propertyName == "NotifierDataElementRef")
            {
                found = true;
                return this.NotifierDataElementRef;
            }

            if (propertyName == "SetterOperationRef")
            {
                found = true;
                return this.SetterOperationRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// A name handled by the base class returns true before any check here. Each of the four
        /// reference names throws instead of returning false, so generic setters must edit these
        /// references through the objects that the getters return.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "FieldRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldMapping.FieldRef' is readonly.");
            }

            if (propertyName == "GetterOperationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldMapping.GetterOperationRef' is readonly.");
            }

            if (propertyName == "NotifierDataElementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldMapping.NotifierDataElementRef' is readonly.");
            }

            if (propertyName == "SetterOperationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldMapping.SetterOperationRef' is readonly.");
            }
            // False means that no level recognized the name.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own children deleted recursively and is flagged as
            // deleted, and only then is it located among this object's members. When it belongs to
            // none of them, the final throw happens after it has already been marked deleted. The
            // four reference properties are not among the members checked here, so passing one of
            // them also reaches the throw.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs in turn and clears its member, ending at the
            // Annotations branch. With a specific object, each branch returns right after its
            // match. For example, deleting the LongName object fails the ShortNameFragments test,
            // sets LongName to null and returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
        
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
        
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
        
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
        
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
        
            // This branch returns in both the null case and the matching case, so the throw below
            // is reached only for an object that matched no member.
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                return;
            }
        
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base elements are written first, then the four references in the order that
        /// ReadElementsFromXml checks them. Each reference is written only when its TargetPath is
        /// non-empty, so an unset getter, setter or notifier produces no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.FieldRef != null && !string.IsNullOrEmpty(this.FieldRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.FieldRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.GetterOperationRef != null && !string.IsNullOrEmpty(this.GetterOperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("GETTER-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.GetterOperationRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.NotifierDataElementRef != null && !string.IsNullOrEmpty(this.NotifierDataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("NOTIFIER-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.NotifierDataElementRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.SetterOperationRef != null && !string.IsNullOrEmpty(this.SetterOperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SETTER-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.SetterOperationRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class has consumed its elements, each of the four reference elements is
        /// accepted at most once and only in this order. Each match is read into the cached
        /// reference, and Read then advances past it. An element that appears out of order is not
        /// consumed, and the method returns with the reader still on it.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-REF")
            {
                (this.FieldRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GETTER-OPERATION-REF")
            {
                (this.GetterOperationRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTIFIER-DATA-ELEMENT-REF")
            {
                (this.NotifierDataElementRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SETTER-OPERATION-REF")
            {
                (this.SetterOperationRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Implement interface IAutosarObjectBase
    }
}
