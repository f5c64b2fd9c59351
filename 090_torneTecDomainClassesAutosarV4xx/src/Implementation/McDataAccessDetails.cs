/*
 * Attaches to a measurement-and-calibration data instance two owned lists of instance references,
 * one to RTE events and one to variable accesses, and carries them through the same name-keyed
 * property access, visitor walk, child deletion and XML reading and writing as the other model
 * classes. Both collections are created lazily, and each override first defers to AutosarObject.
 * In XML each list sits inside its own plural wrapper element, with one singular element per item,
 * and the RTE-event wrapper always comes before the variable-access wrapper. Reading expects that
 * same order and passes any other node inside a wrapper to
 * XmlFormatUtilities.HandleUnexpectedXmlNode.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class McDataAccessDetails : AutosarObject, IMcDataAccessDetails
    {

        #region " Aggregations "

        /// <summary>
        /// Both collection fields stay null until their property is first read; each is then
        /// created with this object as its owner and kept for good.
        /// </summary>
        private IRteEventInEcuInstanceRefCollection _rteEventIrefs;
        private IVariableAccessInEcuInstanceRefCollection _variableAccessIrefs;

        #endregion

        #region " Constructors "

        public McDataAccessDetails() : base()
        {
        }

        public McDataAccessDetails(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// Refers to a set of RTE events. Each RTE event refers to a SwComponentPrototype and a RunnableEntity. The DataAccess details of this McDataInstance are related to each runnable config
        /// </summary>
        public IRteEventInEcuInstanceRefCollection RteEventIrefs
        {
            get 
            {
                if (this._rteEventIrefs == null)
                {
                    this._rteEventIrefs = new RteEventInEcuInstanceRefCollection(this);
                }
                return this._rteEventIrefs;
            }
        }

        /// <summary>
        /// Refers to a set of VariableAccess elements. Each VariableAccess element refers to a a SwComponentPrototype, a RunnableEntity and a VariableDataPrototype.
        /// </summary>
        public IVariableAccessInEcuInstanceRefCollection VariableAccessIrefs
        {
            get 
            {
                if (this._variableAccessIrefs == null)
                {
                    this._variableAccessIrefs = new VariableAccessInEcuInstanceRefCollection(this);
                }
                return this._variableAccessIrefs;
            }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Accept method of Visitor Pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Both collections are checked against the same raised level, so they are either both
            // descended into or both skipped; reading Count also creates an empty collection.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RteEventIrefs.Count > 0))
            {
                this.RteEventIrefs.AcceptVisitor(visitor,"RteEventIrefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariableAccessIrefs.Count > 0))
            {
                this.VariableAccessIrefs.AcceptVisitor(visitor,"VariableAccessIrefs");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region " TypeDescriptor "

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is built on first request, cached for every instance, and
                    // names the two aggregations by the same strings that the property methods
                    // use.
                    _typeDescriptor = new TypeDescriptor(typeof(McDataAccessDetails));
                    _typeDescriptor.XsdName = "MC-DATA-ACCESS-DETAILS";
                    _typeDescriptor.QualifiedName = "McDataAccessDetails";
                    _typeDescriptor.Description = "This meta-class allows to attach detailed information about the usage of a data buffer by the RTE to a corresponding McDataInstance. Use Case: Direct memory access to RTE internal buffers for rapid prototyping. In case of implicit communication, the various task local buffers need to be identified in relation to RTE events and variable access points. Note that the SwComponentPrototype, the RunnableEntity and the VariableDataPrototype are implicitly given be the referred instances of RTEEvent and VariableAccess.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcDataAccessDetailsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataAccessDetailsHelper.TypeDescriptor.PropertyDescriptors["RteEventIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataAccessDetailsHelper.TypeDescriptor.PropertyDescriptors["VariableAccessIrefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return McDataAccessDetails.TypeDescriptor;
        }

        /// <summary>
        /// This method returns the value of the property specified with the propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property to retrieve the value from.</param>
        /// <param name="found">"true", if there exists a property with the given propertyName; otherwise "false".</param>
        /// <returns>The value of the property (if found is set to true).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            // Checked only after the base has not recognised the name; the live collection is
            // returned, not a copy.
            if (propertyName == "RteEventIrefs")
            {
                found = true;
                return this.RteEventIrefs;
            }
            if (propertyName == "VariableAccessIrefs")
            {
                found = true;
                return this.VariableAccessIrefs;
            }
            // Neither the base nor this type has a property of that name.
            found = false;
			return null;
        }
        
        /// <summary>
        /// Sets the value of an "Aggregation".
        /// </summary>
        /// <param name="propertyName">The name of the aggregation to set.</param>
        /// <param name="value">"MultiReferences" to the contained instances.</param>
        /// <returns>"true", if the given name was handled; otherwise "false".</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "RteEventIrefs")
            {
                // Replaces the contents of the existing collection in enumeration order; value
                // must be an IEnumerable<IRteEventInEcuInstanceRef>.
                this.RteEventIrefs.Clear();
                IEnumerator<IRteEventInEcuInstanceRef>  enumerator = (value as IEnumerable<IRteEventInEcuInstanceRef>).GetEnumerator();                
                while (enumerator.MoveNext())
                {
                    IRteEventInEcuInstanceRef  item = enumerator.Current;
                    this.RteEventIrefs.Add(item);
                }
                return true;
            }
            if (propertyName == "VariableAccessIrefs")
            {
                // Same replacement rule for the variable-access list, with
                // IEnumerable<IVariableAccessInEcuInstanceRef> required.
                this.VariableAccessIrefs.Clear();
                IEnumerator<IVariableAccessInEcuInstanceRef>  enumerator = (value as IEnumerable<IVariableAccessInEcuInstanceRef>).GetEnumerator();                
                while (enumerator.MoveNext())
                {
                    IVariableAccessInEcuInstanceRef  item = enumerator.Current;
                    this.VariableAccessIrefs.Add(item);
                }
                return true;
            }
			return false;
        }

        /// <summary>
        /// Deletes the given child from its corresponding collection or array.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">This exception is thrown, if the given child does not 
        /// exist in this type.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted and the child is flagged before any
                // membership check, so this already happens when the object belongs to neither
                // list.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.RteEventIrefs.Contains(objectToBeDeleted as IRteEventInEcuInstanceRef)))
            {
                this.RteEventIrefs.DeleteChild(objectToBeDeleted);
                // A non-null child that was found in the RTE-event list is done here; it is never
                // looked for in the second list.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariableAccessIrefs.Contains(objectToBeDeleted as IVariableAccessInEcuInstanceRef)))
            {
                this.VariableAccessIrefs.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object is in neither collection.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// This method writes the sub-elements to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper at all; it does not write an empty
            // RTE-EVENT-IREFS element.
            if (this.RteEventIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IRteEventInEcuInstanceRef>  enumerator = this.RteEventIrefs.GetEnumerator();                
                while (enumerator.MoveNext())
                {
                    // Items must be the concrete RteEventInEcuInstanceRef class; any other
                    // implementation of the interface throws InvalidCastException here.
                    RteEventInEcuInstanceRef item = (RteEventInEcuInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("RTE-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariableAccessIrefs.Count > 0)
            {
                // The variable-access wrapper is written second, which is the order that
                // ReadElementsFromXml expects.
                xmlWriter.WriteStartElement("VARIABLE-ACCESS-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IVariableAccessInEcuInstanceRef>  enumerator = this.VariableAccessIrefs.GetEnumerator();                
                while (enumerator.MoveNext())
                {
                    VariableAccessInEcuInstanceRef item = (VariableAccessInEcuInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("VARIABLE-ACCESS-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method reads the sub-elements from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each wrapper is optional; if the current node is not this start element, this block
            // is skipped and the reader is left untouched.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RTE-EVENT-IREFS"))
            {
                // An empty element such as <RTE-EVENT-IREFS/> has no content or end tag, so the
                // inner loop is skipped and only the Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RTE-EVENT-IREF"))
                        {
                            ((IXmlFormat)this.RteEventIrefs.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the item just read so that the next child node, or the
                            // wrapper's end tag, is examined.
                            xmlReader.Read();
                        }
                        else
                        {
                            // The wrapper's end tag is the only way out of the loop.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RTE-EVENT-IREFS"))
                            {
                                break;
                            }
                            else
                            {
                                // Any other node inside the wrapper is passed on with the
                                // wrapper's name for context.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-IREFS");
                            }
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element, to the node that
                // follows it.
                xmlReader.Read();
            }
            // Tested only after the RTE-event block, so if the variable-access wrapper comes first
            // it is read, and an RTE-event wrapper after it is not read by this method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS-IREFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS-IREF"))
                        {
                            ((IXmlFormat)this.VariableAccessIrefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "VARIABLE-ACCESS-IREFS"))
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VARIABLE-ACCESS-IREFS");
                            }
                        }
                    }
                }
                // Leaves the reader on the node after the second wrapper, for the caller to
                // continue from.
                xmlReader.Read();
            }
        }

        #endregion

    }

}
