using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element specifies the elements used in a SwDataDependency.
    /// </summary>
    public class SwDataDependencyArgs : AutosarObject, ISwDataDependencyArgs
    {

        /// <summary>
        /// Created lazily by ChoiceItems so an empty object allocates no collection.
        /// </summary>
        private ISwDataDependencyArgs_ChoiceItemsCollection _choiceItems;
        private static ITypeDescriptor _typeDescriptor = null;

        #region // Construction and initialization //

        /// <summary>
        /// Initializes a new instance of an object.
        /// </summary>
        public SwDataDependencyArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of an object.
        /// </summary>
        /// <param name="parent">The parent object of the actual object.</param>
        public SwDataDependencyArgs(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region // Properties //

        /// <summary>
        /// Gets it associated collection of <see cref="ISwDataDependencyArgs_ChoiceItem"/> objects.
        /// </summary>
        public ISwDataDependencyArgs_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new SwDataDependencyArgs_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }

        #endregion

        #region // Visitor pattern support //

        /// <summary>
        /// Guides the <paramref name="visitor"/> through the model and calls its visit method.
        /// </summary>
        /// <param name="visitor">The visitor that naviagtes through the object model.</param>
        /// <param name="role">The name of the object as it is known to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not visited, so visitors never see an empty ChoiceItems
                // node.
                if (ChoiceItems.Count > 0)
                    ((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region // ITypeDescriptorHolder implementation //

        /// <summary>
        /// Static access to the <see cref="ITypeDescriptor"/> for this object.
        /// </summary>
        /// <value>The <see cref="ITypeDescriptor"/> for the <see cref="SwDataDependencyArgs"/> class.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwDataDependencyArgs));
                    _typeDescriptor.XsdName = "SW-DATA-DEPENDENCY-ARGS";
                    _typeDescriptor.QualifiedName = "SwDataDependencyArgs";
                    _typeDescriptor.Description = "This element specifies the elements used in a SwDataDependency.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDependencyArgsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwDataDependencyArgsHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for this class.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> for this class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region // AutosarObjectBase overrides //


        /// <summary>
        /// Gets the value of a property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><see langword="true"/> if a property with the given name is found; otherwise <see langword="false"/>.</param>
        /// <returns>The value of the property, if a property with the specified name is found; otherwise <see langword="null"/>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ChoiceItems")
            {
                found = true;
                return ChoiceItems;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the values of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><see langword="true"/>, if a property with the given name is found and the value is set; otherwise <see langword="false"/>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "ChoiceItems")
            {
                // Existing items are dropped before the new sequence is copied in; a null or
                // non-enumerable value throws after the clear.
                ChoiceItems.Clear();
                foreach (ISwDataDependencyArgs_ChoiceItem item in value as IEnumerable<ISwDataDependencyArgs_ChoiceItem>)
                {
                    ChoiceItems.Add(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detaches the given <paramref name="objectToBeDeleted"/> object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">Object which shall be removed from its aggregation parent.
        /// <para>
        /// If <paramref name="objectToBeDeleted"/> is not a child of this object a <see cref="System.ArgumentOutOfRangeException"/> exception is thrown.
        /// </para>
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own subtree is cleared and the child marked deleted before it is
                // removed from the list.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed on to the collection, which then handles deleting all its
            // children.
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ISwDataDependencyArgs_ChoiceItem))
            {
                ((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Supports the standard serialization for the AUTOSAR schema file format by writing the content of the elements of this class into the given xmlWriter.<br/>
        /// It uses by default the <see cref="XmlFormatHelpers.ArNamespaceUrl"/> namespace for elements that are listed in the <see cref="AutosarObjectBase.NameSpace"/> property.
        /// </summary>
        /// <param name="xmlWriter">The xml writer into which the content is written.</param>
        public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ChoiceItems.Count > 0)
            {
                // Items are written in collection order, each wrapped in the element name of its
                // concrete kind.
                var enumerator = ChoiceItems.GetEnumerator();
                bool Done = enumerator.MoveNext();
                while (Done)
                {
                    Done = false;
                    // The variable-instance check comes before the plain instance check; if one
                    // reference type derives from the other, this order decides the tag.
                    if (enumerator.Current is IAutosarParameterRef)
                    {
                        IAutosarParameterRef pio = (IAutosarParameterRef)enumerator.Current;
                        xmlWriter.WriteStartElement("AR-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
                        pio.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        Done = enumerator.MoveNext();
                        continue;
                    }
                    if (enumerator.Current is IAutosarVariableRef)
                    {
                        IAutosarVariableRef pio = (IAutosarVariableRef)enumerator.Current;
                        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        pio.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        Done = enumerator.MoveNext();
                        continue;
                    }
                    if (enumerator.Current is IMcDataInstanceVarObjectRef)
                    {
                        IMcDataInstanceVarObjectRef pio = (IMcDataInstanceVarObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.ArNamespaceUrl);
                        pio.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        Done = enumerator.MoveNext();
                        continue;
                    }
                    if (enumerator.Current is IMcDataInstanceObjectRef)
                    {
                        IMcDataInstanceObjectRef pio = (IMcDataInstanceObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                        pio.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        Done = enumerator.MoveNext();
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Supports the standard deserialization for the AUTOSAR schema file format by reading the content of the elements of this class from the given xmlReader.
        /// </summary>
        /// <param name="xmlReader">The xml reader from which the content is read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads consecutive choice elements in any order and mix until a non-matching node is
            // reached, which is left for the caller.
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PARAMETER")
                {
                    ChoiceItems.AddNewAutosarParameterRef().ReadFromXml(xmlReader);
                    // Advances past the element just read so the next iteration looks at the
                    // following sibling.
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
                {
                    ChoiceItems.AddNewMcDataInstanceObjectRef().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE")
                {
                    ChoiceItems.AddNewAutosarVariableRef().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")
                {
                    ChoiceItems.AddNewMcDataInstanceVarObjectRef().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                break;
            }
        }
        #endregion
    }
}
