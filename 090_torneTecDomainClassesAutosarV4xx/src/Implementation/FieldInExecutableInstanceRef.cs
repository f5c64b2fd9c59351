/*
 * Models one AUTOSAR instance reference made of four parts: a root component prototype reference,
 * a list of further component prototype references, an R-port prototype reference and a target
 * field reference. Every part is created on its first read with this object as parent, so the
 * getters, the visitor, property access by name and XML output all see a non-null object.
 * GetPropertyValue and SetPropertyValue let generic code reach the parts by property name, and
 * they ask the base class first. WriteElementsAsXml and ReadElementsFromXml use the same fixed
 * element order, and the reader depends on that order. The static TypeDescriptor records the XSD
 * element name, the base type, the realized interfaces and the four property descriptors for
 * reflective use.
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
    /// Class FieldInExecutableInstanceRef of pattern O
    /// </summary>
    [DebuggerDisplay("FieldInExecutableInstanceRef {ShortName}")]
    [DebuggerStepThrough]
    public class FieldInExecutableInstanceRef 
        : 
        AutosarObject, 
        IFieldInExecutableInstanceRef
    {
        #region Instance Fields
        /// <value>Field _contextRootSwComponentPrototypeRef for mandatory object reference property</value>
        private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
        /// <value>Field _contextSwComponentPrototypeRefs for obj-ref-collection property</value>
        private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
        /// <value>Field _contextRPortPrototypeRef for object reference property</value>
        private IRPortPrototypeObjectRef _contextRPortPrototypeRef;
        /// <value>Field _targetFieldRef for mandatory object reference property</value>
        private IFieldObjectRef _targetFieldRef;
        /// <value>Cached type descriptor of the class</value>
        private static ITypeDescriptor _typeDescriptor;
        #endregion Instance Fields

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public FieldInExecutableInstanceRef()
        {
        }

        /// <summary>
        /// Constructor of the class with parent
        /// </summary>
        ///<param name="parent"></param>
        public FieldInExecutableInstanceRef( IAutosarObjectBase parent ) : base(parent)
        {
        }

        #endregion Constructors and Destructor

        #region Instance Methods


        #region IFieldInExecutableInstanceRef Members

        /// <summary>
        /// Object reference property for mandatory reference _contextRootSwComponentPrototypeRef
        /// </summary>
        public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
        {
            // Creates the reference with this object as parent on first read, so it is never null;
            // a reference whose TargetPath is null or empty still exists but is left out of the
            // XML output.
            get
            {
                if (this._contextRootSwComponentPrototypeRef == null)
                {
                    this._contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
                }
    
                return this._contextRootSwComponentPrototypeRef;
            }
        }		

        /// <summary>
        /// Object reference collection property for _contextSwComponentPrototypeRefs
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
        {
            // The collection is created empty and owned by this object on first read; the visitor
            // and the XML writer test its Count instead of testing for null.
            get
            { 
                if (this._contextSwComponentPrototypeRefs == null)
                {
                    this._contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this); 
                } 
                return this._contextSwComponentPrototypeRefs;
            }
        }

        /// <summary>
        /// Object reference property for optional reference _contextRPortPrototypeRef
        /// </summary>
        public IRPortPrototypeObjectRef ContextRPortPrototypeRef
        {
            // Created on demand like the others, so it is non-null even when absent from the
            // model; absence shows only as an empty TargetPath, which makes WriteElementsAsXml
            // skip it.
            get
            {
                if (this._contextRPortPrototypeRef == null)
                {
                    this._contextRPortPrototypeRef = new RPortPrototypeObjectRef(this);
                }
    
                return this._contextRPortPrototypeRef;
            }
        }

        /// <summary>
        /// Object reference property for mandatory reference _targetFieldRef
        /// </summary>
        public IFieldObjectRef TargetFieldRef
        {
            // Returns one cached instance, so edits made through the returned object stay with
            // this instance reference.
            get
            {
                if (this._targetFieldRef == null)
                {
                    this._targetFieldRef = new FieldObjectRef(this);
                }
    
                return this._targetFieldRef;
            }
        }		

        #endregion
        #endregion Instance Methods

        #region Implement interface IAutosarObjectBase

        /// <summary>
        /// Deleted objects are skipped with all their children. Each child is visited one level
        /// deeper, and only while CurrentLevel does not exceed MaxLevel. For example, a visitor
        /// entering with CurrentLevel 0 and MaxLevel 0 visits this object, raises the level to 1,
        /// visits no children and restores 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // This increment must stay paired with the decrement at the end of the method; an
            // early return between them would leave the visitor one level too deep for later
            // siblings.
            visitor.CurrentLevel++;
            // Reading the property here creates the reference if it did not exist, so a full visit
            // creates all four parts.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextRootSwComponentPrototypeRef != null)
            {
                ((IAutosarObjectBase)this.ContextRootSwComponentPrototypeRef).AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
            }
        
            // The list is handed to the visitor as one object under a single role name, and only
            // when it has entries.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextSwComponentPrototypeRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextRPortPrototypeRef != null)
            {
                ((IAutosarObjectBase)this.ContextRPortPrototypeRef).AcceptVisitor(visitor, "ContextRPortPrototypeRef");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetFieldRef != null)
            {
                ((IAutosarObjectBase)this.TargetFieldRef).AcceptVisitor(visitor, "TargetFieldRef");
            }
        
            // Restores the depth so that the caller's next sibling is visited at the caller's
            // level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            // The descriptor is built on the first read and then cached in a static field, so
            // every instance shares one descriptor. Its property descriptors are taken by name
            // from the interface helper's descriptor, so those names must match the property names
            // used in GetPropertyValue.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FieldInExecutableInstanceRef));
                    _typeDescriptor.XsdName = "FIELD-IN-EXECUTABLE-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "FieldInExecutableInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        
                    _typeDescriptor.LifeCycleStatus = "valid";
                
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IFieldInExecutableInstanceRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarDataPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpInstanceRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors[@"ContextRootSwComponentPrototypeRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors[@"ContextSwComponentPrototypeRefs"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors[@"ContextRPortPrototypeRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFieldInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors[@"TargetFieldRef"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance to handle the name, and its result wins when it
        /// sets found. For example, "TargetFieldRef" is not handled there, so found becomes true
        /// and the lazily created reference is returned. A name that no level recognizes yields
        /// null with found false, which tells it apart from a property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            if (propertyName == "ContextRootSwComponentPrototypeRef")
            {
                found = true;
                return this.ContextRootSwComponentPrototypeRef;
            }

            if (propertyName == "ContextSwComponentPrototypeRefs")
            {
                found = true;
                return this.ContextSwComponentPrototypeRefs;
            }

            if (propertyName == "ContextRPortPrototypeRef")
            {
                found = true;
                return this.ContextRPortPrototypeRef;
            }

            if (propertyName == "TargetFieldRef")
            {
                found = true;
                return this.TargetFieldRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true for names the base class accepts and after the collection is replaced in
        /// place; single references throw because they can only be changed through their own object.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // A name handled by the base class never reaches the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ContextRootSwComponentPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly.");
            }

            if (propertyName == "ContextSwComponentPrototypeRefs")
            {
                // The list is cleared before the value is examined. If the value is not an
                // IEnumerable of these references, the as-cast gives null and the GetEnumerator
                // call throws after the list has already been emptied. Items are added in the
                // order the value enumerates them.
                this.ContextSwComponentPrototypeRefs.Clear();
                IEnumerator<ISwComponentPrototypeObjectRef> enumObj = (value as IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
                while(enumObj.MoveNext())
                {
                     ISwComponentPrototypeObjectRef item = enumObj.Current;
                     this.ContextSwComponentPrototypeRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "ContextRPortPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldInExecutableInstanceRef.ContextRPortPrototypeRef' is readonly.");
            }

            if (propertyName == "TargetFieldRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldInExecutableInstanceRef.TargetFieldRef' is readonly.");
            }
            // False means that neither this class nor its base recognized the name.
            return false;
        }

        /// <summary>
        /// The base elements come first, followed by this class's four parts in a fixed order that
        /// ReadElementsFromXml expects. A single reference is written only when its TargetPath is
        /// non-empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.ContextRootSwComponentPrototypeRef != null && !string.IsNullOrEmpty(this.ContextRootSwComponentPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.ContextRootSwComponentPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Each entry becomes its own sibling element with no wrapper element, and entries are
            // written without checking their TargetPath.
            if (this.ContextSwComponentPrototypeRefs.Count > 0) 
            {
                IEnumerator<ISwComponentPrototypeObjectRef> enumObj1 = this.ContextSwComponentPrototypeRefs.GetEnumerator();
                while (enumObj1.MoveNext())
                {
                    ISwComponentPrototypeObjectRef item = enumObj1.Current;
                    xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (item as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (this.ContextRPortPrototypeRef != null && !string.IsNullOrEmpty(this.ContextRPortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.ContextRPortPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.TargetFieldRef != null && !string.IsNullOrEmpty(this.TargetFieldRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.TargetFieldRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on the first child element left over after the base class has
        /// read its own. Each matching element is read into its part, and Read then moves to the
        /// next node. An element that appears out of order fails the check, and the method returns
        /// with the reader still on that element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
            {
                (this.ContextRootSwComponentPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Consecutive elements of this name each append a new entry through AddNew, so reading
            // the same content twice without clearing doubles the list.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF")
            {
                ((IXmlFormat)this.ContextSwComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-PROTOTYPE-REF")
            {
                (this.ContextRPortPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-FIELD-REF")
            {
                (this.TargetFieldRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Implement interface IAutosarObjectBase
    }
}
