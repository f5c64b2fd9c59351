/*
 * Wraps an ordered collection of overview-paragraph children, kept in L2s, and connects it to the
 * shared object-model operations: visitor traversal, lookup by short name, reflective property
 * access by name, child deletion, and XML reading and writing. Property access and XML reading and
 * writing defer to the AutosarObject base first and only then handle L2s. Traversal and deletion
 * work on the collection directly. The collection is created on first use, so members reach it
 * through the L2s property rather than the field. In XML, each child is an L-2 element in the
 * XmlFormatHelpers.ArNamespaceUrl namespace, and reading expects that same shape.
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
    ///  This is the content of a multilingual paragraph in an overview item.
    /// </summary>
    [Serializable]
    [AutosarReferrableClassAttribute(false, false)]
    public class MultiLanguageOverviewParagraph : AutosarObject, IMultiLanguageOverviewParagraph
    {
        //-----------------------------------------------------------------
        #region Private Declarations
        
        private ILOverviewParagraphCollection _l2s;
        #endregion //  Private Declarations
        
        //-----------------------------------------------------------------
        #region Constructors
        
        public MultiLanguageOverviewParagraph()
            : base()
        {
        }
        
        public MultiLanguageOverviewParagraph(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion //  Constructors

        #region IMultiLanguageOverviewParagraph
        
        /// <summary>
        /// Created on first access with this object passed to the collection, so the getter never
        /// returns null, and an object that never touches L2s allocates no collection.
        /// </summary>
        public ILOverviewParagraphCollection L2s
        {
            get
            {
                if (_l2s == null)
                {
                    _l2s = new LOverviewParagraphCollection(this);
                }
                return _l2s;
            }
        }
        #endregion //  IMultiLanguageOverviewParagraph
        
        //-----------------------------------------------------------------
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Short-name lookup is delegated entirely to L2s, the only child container this
                // class has.
                return L2s[shortName];
            }
        }
        
        //-----------------------------------------------------------------
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor never
            // sees it.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children so that they count one level deeper, and
            // lowered afterwards so that siblings see the caller's level. With MaxLevel 0 and a
            // visit entered at level 0, this object is visited, the level becomes 1, the test 1 <=
            // 0 fails, and no paragraph is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (L2s.Count > 0) L2s.AcceptVisitor(visitor, "L2s"); 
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
                // Built once on first access and cached in the static field for all instances. It
                // records the XML element name, the base descriptor, the realized interfaces, and
                // the L2s property descriptor borrowed from the interface helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MultiLanguageOverviewParagraph));
                    _typeDescriptor.XsdName = "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH";
                    _typeDescriptor.QualifiedName = "MultiLanguageOverviewParagraph";
                    _typeDescriptor.Description = @"This is the content of a multilingual paragraph in an overview item.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor.PropertyDescriptors["L2s"]);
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
            // The base class is asked first. The found flag tells the caller whether any level
            // knew the name, because a null return alone cannot show that.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) return obj;
            switch (propertyName)
            {
                case "L2s":
                    found = true;
                    // Returns the collection object itself, so a caller that changes it changes
                    // this paragraph.
                    return L2s;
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
                case "L2s":
                {
                    // Replaces the whole contents: old entries are cleared first, then each
                    // element of value is added in enumeration order. The value must be a sequence
                    // of ILOverviewParagraph.
                    L2s.Clear();
                    IEnumerator<ILOverviewParagraph> enumerator = (value as IEnumerable<ILOverviewParagraph>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ILOverviewParagraph arObject = enumerator.Current;
                        L2s.Add(arObject);
                    }
                    return true;
                }
            }
            // Only an unknown name reaches this point, so false means the property was not found.
            return false;
        }

        //-----------------------------------------------------------------
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to remove all of its own children, as the null
                // branch of this method does here. Only after that is the child flagged as
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument forwards null to L2s.DeleteChild. A non-null argument must be an
            // entry of L2s, or the exception below is thrown.
            if ((objectToBeDeleted == null || L2s.Contains(objectToBeDeleted as ILOverviewParagraph))) { L2s.DeleteChild(objectToBeDeleted); return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        //-----------------------------------------------------------------
        #region Serializer
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes nothing, so no L-2 element appears in the output.
            if (L2s.Count > 0)
            {
                IEnumerator<ILOverviewParagraph> enumerator = L2s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Entries must be the concrete LOverviewParagraph type for this cast. Each one
                    // is wrapped in its own L-2 element and writes its content inside it.
                    LOverviewParagraph item = (LOverviewParagraph)enumerator.Current;
                    xmlWriter.WriteStartElement("L-2", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // L-2
                }
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Consumes a contiguous run of L-2 elements, adding one new collection entry per
            // element and letting that entry read itself. The loop ends at the first node that is
            // not an L-2 element.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-2")
            {
                ((IXmlFormat)L2s.AddNew()).ReadFromXml(xmlReader);
                // Advances the reader after each entry so that the loop condition tests the next
                // node.
                xmlReader.Read();
            }
        }
        #endregion //  Serializer
    }
}
