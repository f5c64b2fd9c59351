using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Element that attaches a C-conform symbol name to another element; its only own child is
    /// Symbol, on top of the short name and fragments from the base class.
    /// </summary>
    public class SymbolProps : AutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IReferrable, IAutosarReferrableObject, IImplementationProps, ISymbolProps
    {
        private ICIdentifier _symbol;

        private static ITypeDescriptor _typeDescriptor;

        public SymbolProps()
        {
        }

        public SymbolProps(IAutosarObjectBase parent) : base(parent)
        {
        }

        public SymbolProps(string shortName) : base(shortName)
        {
        }

        public ICIdentifier Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                // The field is set even for null, so assigning null detaches the symbol; the old
                // identifier keeps its ParentElement pointing here.
                _symbol = value;
                if (value != null)
                {
                    // Re-parenting keeps navigation from the identifier back to this element
                    // working, as DeleteChild and visitors rely on the tree.
                    value.ParentElement = this;
                }
            }
        }

        public ICIdentifier CreateSymbol()
        {
            // Goes through the Symbol setter so the new identifier gets this element as parent;
            // any previous identifier is replaced, not kept.
            Symbol = V4xxMain.Factory.CreateCIdentifier();
            return Symbol;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end, so both checks
            // below compare the children's depth against MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty fragment list is skipped so visitors see no role without content.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Symbol != null)
                {
                    Symbol.AcceptVisitor(visitor, "Symbol");
                }
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access; two threads reaching this at once may each build a
                // descriptor, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SymbolProps));
                    _typeDescriptor.XsdName = "SYMBOL-PROPS";
                    _typeDescriptor.QualifiedName = "SymbolProps";
                    _typeDescriptor.Description = "begin restrict to CP This meta-class represents the ability to attach with the symbol attribute a symbolic name that is conform to C language requirements to another meta-class, e.g. AtomicSwComponentType, that is a potential subject to a name clash on the level of RTE source code. end restrict to CP begin restrict to AP This meta-class represents the ability to contribute a part of a namespace. end restrict to AP begin restrict to FO If applied to Classic Platform: This meta-class represents the ability to attach with the symbol attribute a symbolic name that is conform to C language requirements to another meta-class, e.g. AtomicSwComponentType, that is a potential subject to a name clash on the level of RTE source code. If applied to Adaptive Platform: This meta-class represents the ability to contribute a part of a namespace. end restrict to FO";
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The Symbol property descriptor is shared with the implementation-props
                    // interface descriptor rather than created here.
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationPropsHelper.TypeDescriptor
                        .PropertyDescriptors["Symbol"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the given property.</param>
        /// <param name="found">
        /// Returns <c>true</c> if the property was found; otherwise <c>false</c>.
        /// </param>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Base properties such as the short name take precedence, so a base property called
            // "Symbol" would shadow the one below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Symbol")
            {
                found = true;
                return Symbol;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the given property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>Returns true if property exists and could be set; otherwise returns false.<see cref="IAutosarObjectBase"/>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Symbol")
            {
                // A value of another type becomes null through the "as" cast and clears the
                // symbol, yet the call still reports success.
                Symbol = value as ICIdentifier;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the given object from the parent element.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted from the parent element.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Deleting the child's own children first, with null, clears its subtree before it
                // is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument is routed to the fragment list, so DeleteChild(null) clears the
            // fragments but leaves Symbol in place.
            if ((objectToBeDeleted == null) ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Symbol == objectToBeDeleted))
            {
                Symbol = null;
            }
            else
            {
                // Raised for any object that is neither a fragment nor the current symbol; by then
                // it has already been marked deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the elements of the current instance as XML data.
         /// </summary>
        /// <param name="xmlWriter">The writer with that the currents instance can be written as XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (Symbol != null)
            {
                // The element is written only when a symbol exists, so a missing symbol produces
                // no empty SYMBOL tag.
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
                Symbol.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the current instance from the given Reader instance.
        /// </summary>
         /// <param name="xmlReader">The reader from that the elements of the current instance should be deserialized.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The base reader leaves the reader on the next node; only a SYMBOL element found
            // there is consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SYMBOL")
                {
                    // CreateSymbol already assigns Symbol, so this assignment repeats the same
                    // object.
                    Symbol = CreateSymbol();
                    Symbol.ReadFromXml(xmlReader);
                    // Steps past the end of the SYMBOL element so the caller continues with the
                    // following sibling.
                    xmlReader.Read();
                }
            }
        }
    }
}
