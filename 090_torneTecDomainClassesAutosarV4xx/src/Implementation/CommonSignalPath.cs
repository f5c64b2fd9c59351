using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The concrete class that implements CYREVIK AUTOSAR meta-class 'CommonSignalPath'.
    /// </summary>
    public class CommonSignalPath : AutosarObject,
        ICommonSignalPath
    {
        #region Auto generated code; do not edit
        private IDocumentationBlock _introduction;
        private IVariationPoint _variationPoint;
        private ISwcToSwcOperationArgumentsCollection _operations;
        private ISwcToSwcSignalCollection _signals;
        #endregion

        // -------------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates a new instance of class <see cref="CommonSignalPath"/>.
        /// </summary>
        public CommonSignalPath() :
            base()
        {
        }

        /// <summary>
        /// Creates a new instance of class <see cref="CommonSignalPath"/> with specified <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObject"/> of this <see cref="CommonSignalPath"/> instance.</param>
        public CommonSignalPath(IAutosarObjectBase parent) :
            base(parent)
        {
        }
        #endregion

        #region Auto generated code; do not edit
        /// <summary>
        /// Gets or sets the value of property 'INTRODUCTION'.
        /// </summary>
        /// <remarks>This is an optional property.</remarks>
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }

            set
            {
                _introduction = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Gets or sets the value of property 'VARIATION-POINT'.
        /// </summary>
        /// <remarks>This is an optional property.</remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Gets or sets the value of property 'OPERATIONS'.
        /// </summary>
        /// <remarks>This is an optional property.</remarks>
        public ISwcToSwcOperationArgumentsCollection Operations
        {
            get
            {
                if (_operations == null)
                {
                    _operations = new SwcToSwcOperationArgumentsCollection(this);
                }

                return _operations;
            }
        }

        /// <summary>
        /// Gets or sets the value of property 'SIGNALS'.
        /// </summary>
        /// <remarks>This is an optional property.</remarks>
        public ISwcToSwcSignalCollection Signals
        {
            get
            {
                if (_signals == null)
                {
                    _signals = new SwcToSwcSignalCollection(this);
                }

                return _signals;
            }
        }

        /// <summary>
        /// Gets the object with specified <paramref name="shortName"/> that is contained directly in this object.
        /// </summary>
        /// <param name="shortName">The short name of the contained object.</param>
        /// <returns>An object of type <see cref="IAutosarReferrableObject"/>, if the specified object exist, otherwise <c>null</c>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;

                // search in element 'INTRODUCTION'
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // search in element 'VARIATION-POINT'
                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }


                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of class <see cref="IDocumentationBlock"/> and adds it to the <see cref="Introduction"/> property.
        /// </summary>
        /// <returns>A reference to the instance of the proxy.</returns>
        public IDocumentationBlock CreateIntroduction()
        {
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// Creates a new instance of class <see cref="IVariationPoint"/> and adds it to the <see cref="VariationPoint"/> property.
        /// </summary>
        /// <returns>A reference to the instance of the proxy.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Visiting a meta-class instance allows for re-use of algorithms without requiring internal knowledge of the classes accessed.
        /// </summary>
        /// <param name="visitor">Visitor instance. This is an implementation of the <em>Visitor pattern</em>.</param>
        /// <param name="role">The meta-role this object plays to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'INTRODUCTION'
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'VARIATION-POINT'
                if (VariationPoint != null)
                {
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'OPERATIONS'
                if (Operations.Count > 0)
                {
                    ((IAutosarObjectBase)Operations).AcceptVisitor(visitor, "Operations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit element 'SIGNALS'
                if (Signals.Count > 0)
                {
                    ((IAutosarObjectBase)Signals).AcceptVisitor(visitor, "Signals");
                }
            }


            visitor.CurrentLevel -= 1;
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of class <see cref="CommonSignalPath"/>.
        /// </summary>
        /// <returns>The type descriptor of class <see cref="CommonSignalPath"/>.</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CommonSignalPath));
                    _typeDescriptor.XsdName = "COMMON-SIGNAL-PATH";
                    _typeDescriptor.QualifiedName = "CommonSignalPath";
                    _typeDescriptor.Description = "The CommonSignalPath describes that two or more SwcToSwcSignals and/or SwcToSwcOperationArguments shall take the same way (Signal Path) in the topology.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommonSignalPathHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommonSignalPathHelper.TypeDescriptor.PropertyDescriptors["Operations"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommonSignalPathHelper.TypeDescriptor.PropertyDescriptors["Signals"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor for the type of this instance.
        /// </summary>
        /// <returns>An <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of property with name <paramref name="propertyName"/> that matches any of the conditions specified by <paramref name="found"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property to get. A single property name or a scalar property can be passed to this function.</param>
        /// <param name="found">Signals that match the conditions specified by <paramref name="found"/> must be found.</param>
        /// <returns>An object; use an <c>Is</c> function to determine the specific type.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "Operations")
            {
                found = true;
                return Operations;
            }

            if (propertyName == "Signals")
            {
                found = true;
                return Signals;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of property with name <paramref name="propertyName"/> to the specified value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new property value. If the <paramref name="propertyName"/> is a scalar property then a single value must be passed. Only a collection of values can be passed to multi-valued property.</param>
        /// <returns><c>true</c> if the specified property has been found; <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Introduction")
            {
                Introduction = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "Operations")
            {
                Operations.Clear();
                IEnumerator<ISwcToSwcOperationArguments> values = (value as IEnumerable<ISwcToSwcOperationArguments>).GetEnumerator();
                while (values.MoveNext())
                {
                    ISwcToSwcOperationArguments current = values.Current;
                    Operations.Add(current);
                }

                return true;
            }

            if (propertyName == "Signals")
            {
                Signals.Clear();
                IEnumerator<ISwcToSwcSignal> values = (value as IEnumerable<ISwcToSwcSignal>).GetEnumerator();
                while (values.MoveNext())
                {
                    ISwcToSwcSignal current = values.Current;
                    Signals.Add(current);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes a contained 'instance object'.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance to be removed</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }

            // try to remove from element 'INTRODUCTION'
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            {
                // try to remove from element 'VARIATION-POINT'
                if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                {
                    VariationPoint = null;
                    if (objectToBeDeleted != null) return;
                }
                {
                    // try to remove from element 'OPERATIONS'
                    if (objectToBeDeleted == null || Operations.Contains(objectToBeDeleted as ISwcToSwcOperationArguments))
                    {
                        ((IAutosarObjectBase)Operations).DeleteChild(objectToBeDeleted);
                        if (objectToBeDeleted != null) return;
                    }
                    {
                        // try to remove from element 'SIGNALS'
                        if (objectToBeDeleted == null || Signals.Contains(objectToBeDeleted as ISwcToSwcSignal))
                        {
                            ((IAutosarObjectBase)Signals).DeleteChild(objectToBeDeleted);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                        }

                    }

                }

            }

        }

        /// <summary>
        /// Writes the concrete attributes of this object to the specified <paramref name="xmlWriter"/> in AUTOSAR XML format.
        /// </summary>
        /// <param name="xmlWriter">An initialized <see cref="XmlWriter"/> instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // write element 'INTRODUCTION'
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write element 'VARIATION-POINT'
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write collection 'OPERATIONS'
            if (Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwcToSwcOperationArguments> enumerator = ((IEnumerable<ISwcToSwcOperationArguments>)Operations).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcToSwcOperationArguments item = (SwcToSwcOperationArguments)enumerator.Current;
	                xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
	                item.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write collection 'SIGNALS'
            if (Signals.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwcToSwcSignal> enumerator = ((IEnumerable<ISwcToSwcSignal>)Signals).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcToSwcSignal item = (SwcToSwcSignal)enumerator.Current;
	                xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
	                item.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads concrete XML elements of this object from the current position of specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">An initialized <see cref="XmlReader"/> instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = CreateIntroduction();
                ((IXmlFormat)Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS")
                        {
                            ((IXmlFormat)Operations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPERATIONS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATIONS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNALS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-SIGNAL")
                        {
                            ((IXmlFormat)Signals.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SIGNALS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNALS");
                        }
                    }
                }

                xmlReader.Read();
            }
        }
        #endregion
    }
}
