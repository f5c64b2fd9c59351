using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class ValueList

    /// <summary>
    /// This is a generic list of numerical values.
    /// </summary>
    public class ValueList : AutosarObject, IValueList
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the class ValueList.
        /// </summary>
        public ValueList()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of the class ValueList.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public ValueList (IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        /// <summary>
        /// Created on first read, so callers always get a non-null collection.
        /// </summary>
        private IValueList_ChoiceItemsCollection _choiceItems;
        public IValueList_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                    _choiceItems = new ValueList_ChoiceItemsCollection(this);
                return _choiceItems;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted lists are skipped, along with their items.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Raising the level before the children and lowering it after keeps MaxLevel as a
            // depth limit for the whole tree.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ChoiceItems.Count > 0))
                ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");

            visitor.CurrentLevel--;
        }
        #region Type descriptor

        /// <summary>
        /// Retrieves the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                 // Built once, then shared; the "ChoiceItems" descriptor must exist on the
                 // interface descriptor.
                 if (_typeDescriptor == null)
                 {
                     _typeDescriptor = new TypeDescriptor(typeof(ValueList));
                     _typeDescriptor.XsdName = "VALUE-LIST";
                     _typeDescriptor.QualifiedName = "ValueList";
                     _typeDescriptor.Description = "This is a generic list of numerical values.";
                     _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                     _typeDescriptor.LifeCycleStatus = "valid";
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueListHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                     _typeDescriptor.PropertyDescriptors.Add(IValueListHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                 }
                 return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets type descriptor of current instance.
        /// </summary>
        /// <returns>Type descriptor of current instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Manipulation

        #region GetPropertyValue
        /// <summary>
        /// Gets the value of the specified property (by name) of the current instance.
        /// </summary>
        /// <param name="propertyName">Name of the property to get the value from.</param>
        /// <param name="found">Indicates whether the value has been found or not.</param>
        /// <returns>Value of the property. This can also be null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so they take precedence over ChoiceItems.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "ChoiceItems")
            {
                found = true;
                return ChoiceItems; 
            }
            found = false;
            return null;
        }
        #endregion

        #region SetPropertyValue
        /// <summary>
        /// Sets the value of the specified property (by name) for the current instance.
        /// </summary>
        /// <param name="propertyName">Name of the property to set the value for.</param>
        /// <param name="value">Value to be set.</param>
        /// <returns>true, if the value has been set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "ChoiceItems")
            {
                // The existing items are cleared first; a null or wrongly typed value leaves the
                // list empty and then throws in the loop.
                ChoiceItems.Clear();
                foreach(var item in (value as IEnumerable<IValueList_ChoiceItem>))
                    ChoiceItems.Add(item);
                return true;
            }
            return false;
        }

        #endregion

        #region DeleteChild
        /// <summary>
        /// Deletes a direct child of the current instance.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own descendants are deleted and it is marked deleted before being
                // removed from the list.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed on to the collection to delete all items.
            if ((objectToBeDeleted == null) || (ChoiceItems.Contains(objectToBeDeleted as IValueList_ChoiceItem)))
            {
                ChoiceItems.DeleteChild(objectToBeDeleted);
                return;
            }
            // An object that is not an item still ends up marked deleted before this exception is
            // thrown.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
        #endregion

        #region WriteElementsAsXml
        /// <summary>
        /// Writes the child elements of the current instance as XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ChoiceItems.Count > 0)
            {
                // Each inner loop writes a run of one kind, and the outer loop repeats until the
                // end, so mixed VF and V items keep their stored order.
                var choiceEnumerator = ChoiceItems.GetEnumerator();
                bool notEndReached = choiceEnumerator.MoveNext();
                while (notEndReached)
                {
                    notEndReached = false;

                    // An item matching both interfaces is written as VF because that check comes
                    // first.
                    while (choiceEnumerator.Current is INumericalValueVariationPoint)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }

                    while (choiceEnumerator.Current is INumericalValueObject)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }
                }
            }
        }
        #endregion

        #region ReadElementsFromXml
        /// <summary>
        /// Reads the child elements of the current instance from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads VF and V elements in any order until the first other node, which is left for
            // the caller.
            while (true)
            {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VF"))
                {
                    (ChoiceItems.AddNewNumericalValueVariationPoint() as IXmlFormat).ReadFromXml(xmlReader);
                    // Moves past the end of the child that was just read so the next sibling can
                    // be checked.
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "V"))
                {
                    (ChoiceItems.AddNewNumericalValueObject() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                break;
            }
        }
        #endregion
        #endregion

    }

    #endregion
}
