/*
 * Keeps a per-language list of plain-text entries in L10s and connects it to visitor traversal,
 * reflective property access, child deletion, and XML writing and reading. The list is created on
 * first use, so members go through the L10s property. This class does not override the short-name
 * indexer, so lookups by name use the AutosarObject implementation. Property access and XML
 * handling defer to the base class first. Each entry is written as an L-10 element in the
 * XmlFormatHelpers.ArNamespaceUrl namespace and read back from consecutive L-10 elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    
    /// <summary>
    ///  This is a multilingual plaint Text.It is intended to be rendered as a paragraph.
    /// </summary>
    [Serializable]
    [AutosarReferrableClassAttribute(false, false)]
    public class MultiLanguagePlainText : AutosarObject, IMultiLanguagePlainText
    {
        //-----------------------------------------------------------------
        #region Private Declarations
        
        private ILPlainTextCollection _l10s;
        #endregion //  Private Declarations
        
        //-----------------------------------------------------------------
        #region Constructors
        
        public MultiLanguagePlainText()
            : base()
        {
        }
        
        public MultiLanguagePlainText(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion //  Constructors

        #region IMultiLanguagePlainText
        
        /// <summary>
        /// Lazily created with this object as owner, so the getter never returns null.
        /// </summary>
        public ILPlainTextCollection L10s
        {
            get
            {
                if (_l10s == null)
                {
                    _l10s = new LPlainTextCollection(this);
                }
                return _l10s;
            }
        }
        #endregion //  IMultiLanguagePlainText
        
        //-----------------------------------------------------------------
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects, and everything below them, are not reported to the visitor.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Entries are visited one level below this object, and only while that level does not
            // exceed MaxLevel. With MaxLevel 1 and entry at level 0, the level becomes 1, so the
            // entries are visited, and the level is restored to 0 afterwards.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (L10s.Count > 0) L10s.AcceptVisitor(visitor, "L10s"); 
            }
            visitor.CurrentLevel--;
        }
        
        //-----------------------------------------------------------------
        #region TypeDescriptor
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on first access and shared by all instances. The single property
                    // descriptor, L10s, is taken from the interface helper.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MultiLanguagePlainText));
                    _typeDescriptor.XsdName = "MULTI-LANGUAGE-PLAIN-TEXT";
                    _typeDescriptor.QualifiedName = "MultiLanguagePlainText";
                    _typeDescriptor.Description = @"This is a multilingual plaint Text.It is intended to be rendered as a paragraph.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiLanguagePlainTextHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguagePlainTextHelper.TypeDescriptor.PropertyDescriptors["L10s"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
=> TypeDescriptor;
        #endregion //  TypeDescriptor

        //-----------------------------------------------------------------
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is consulted first. Found stays true only when some level recognises
            // the name, so a null result can still mean a known property.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) return obj;
            switch (propertyName)
            {
                case "L10s":
                    found = true;
                    // Returns the live collection, so callers editing it edit this object.
                    return L10s;
            }
            found = false;
            return null;
        }
    
        //-----------------------------------------------------------------
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Try setter of the base class if property was not found
            if (base.SetPropertyValue(propertyName, value)) return true;

            // Set the new value
            switch (propertyName)
            {
                case "L10s":
                {
                    // Clears the list, then adds each element of value in enumeration order. The
                    // value must be a sequence of ILPlainText.
                    L10s.Clear();
                    IEnumerator<ILPlainText> enumerator = (value as IEnumerable<ILPlainText>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ILPlainText arObject = enumerator.Current;
                        L10s.Add(arObject);
                    }
                    return true;
                }
            }
            // Returns false only when neither the base class nor this switch knows the name.
            return false;
        }

        //-----------------------------------------------------------------
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is asked to delete all of its own children by way of a null argument,
                // and only then is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null forwards a delete-all request to L10s. Any other object must already be in
            // L10s, or the exception below is thrown.
            if ((objectToBeDeleted == null || L10s.Contains(objectToBeDeleted as ILPlainText))) { L10s.DeleteChild(objectToBeDeleted); return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        //-----------------------------------------------------------------
        #region Serializer
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty list produces no L-10 elements at all.
            if (L10s.Count > 0)
            {
                IEnumerator<ILPlainText> enumerator = L10s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Entries must be the concrete LPlainText type for this cast. Each one writes
                    // its own content inside a separate L-10 element.
                    LPlainText item = (LPlainText)enumerator.Current;
                    xmlWriter.WriteStartElement("L-10", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // L-10
                }
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads consecutive L-10 elements, one new list entry each, and stops at the first
            // node that is not an L-10 element.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-10")
            {
                ((IXmlFormat)L10s.AddNew()).ReadFromXml(xmlReader);
                // Moves past the entry just read so that the loop condition examines the following
                // node.
                xmlReader.Read();
            }
        }
        #endregion //  Serializer
    }
}
