/*
 * SwcToSwcOperationArguments is a plain, non-identifiable model object. It holds an optional
 * Direction value and a collection of operation instance references. Direction is stored in a
 * field and guarded by HasDirection: the setter raises the flag and the getter throws while the
 * flag is down. Code that may meet an unset value therefore checks HasDirection first, as property
 * access by name and XML writing both do. The collection is created on first read and is never
 * null. Visiting, property access by name, deletion and XML read and write all follow the pattern
 * of the other model classes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class SwcToSwcOperationArguments : AutosarObject, ISwcToSwcOperationArguments
    {
        #region Construction and Destruction

        public SwcToSwcOperationArguments() : base() { }

        public SwcToSwcOperationArguments(IAutosarObjectBase parent) : base(parent) { }

        #endregion


        #region Attributes

        /// <summary>
        /// Throws AutosarPropertyValueNotSetException until a value has been assigned. Assigning
        /// any value, including the enum's default, counts as set.
        /// </summary>
        public SwcToSwcOperationArgumentsDirectionEnum Direction
        {
            get
            {
                if (!HasDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcToSwcOperationArguments.Direction' failed. A value must be assigned first.");
                }
                return _direction;
            }
            set
            {
                _direction = value;
                HasDirection = true;
            }
        }
        private SwcToSwcOperationArgumentsDirectionEnum _direction;
        
        /// <summary>
        /// Setting this to false hides the value without resetting _direction. Setting it to true
        /// without assigning a value exposes the enum's default.
        /// </summary>
        public Boolean HasDirection
        {
            get
            {
                return _hasDirection;
            }
            set
            {
                _hasDirection = value;
            }
        }
        private Boolean _hasDirection;

        /// <summary>
        /// Created empty on first read with this object as parent, so callers test Count rather
        /// than null.
        /// </summary>
        public IOperationInSystemInstanceRefCollection OperationIrefs
        {
            get
            {
                if (_operationIrefs == null)
                {
                    _operationIrefs = (IOperationInSystemInstanceRefCollection)new OperationInSystemInstanceRefCollection(this);
                                    }
                return _operationIrefs;
            }
        }
        private IOperationInSystemInstanceRefCollection _operationIrefs;
        
        #endregion


        #region IAutosarObject Members

        /// <summary>
        /// A deleted object is skipped together with its subtree. The collection is entered only
        /// when the raised level is still within MaxLevel and the collection holds at least one
        /// entry. The final decrement restores the level for sibling nodes.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (OperationIrefs.Count > 0))
            {
                ((IAutosarObjectBase)OperationIrefs).AcceptVisitor(visitor, "OperationIrefs");
            }

            visitor.CurrentLevel--;
        }

        #endregion


        #region IAutosarObjectBase Members

        /// <summary>
        /// Cached after the first call. It lists the two realized interfaces and the Direction and
        /// OperationIrefs property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcToSwcOperationArguments));
                    _typeDescriptor.XsdName = "SWC-TO-SWC-OPERATION-ARGUMENTS";
                    _typeDescriptor.QualifiedName = "SwcToSwcOperationArguments";
                    _typeDescriptor.Description = "The SwcToSwcOperationArguments describes the information (client server operation arguments, plus the operation identification, if required) that are exchanged between two SW Components from exactly one client to one server, or from one server back to one client. The direction attribute defines which direction is described. If direction == IN, all arguments sent from the client to the server are described by the SwcToSwcOperationArguments, in direction == OUT, its the arguments sent back from server to client.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToSwcOperationArgumentsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcToSwcOperationArgumentsHelper.TypeDescriptor.PropertyDescriptors["Direction"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcToSwcOperationArgumentsHelper.TypeDescriptor.PropertyDescriptors["OperationIrefs"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first. For Direction, an unset value returns null instead of
        /// throwing, and a set value is returned boxed.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref Boolean found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "Direction")
            {
                found = true;
                if (HasDirection)
                {
                    return Direction;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "OperationIrefs")
            {
                found = true;
                return OperationIrefs;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// A null Direction lowers HasDirection and keeps the stored value. Any other value is cast
        /// to the enum, so a value of another type throws InvalidCastException. OperationIrefs is
        /// cleared and then refilled from the given sequence.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Direction")
            {
                if (value == null)
                {
                    HasDirection = false;
                }
                else
                {
                    this.Direction = (SwcToSwcOperationArgumentsDirectionEnum)value;
                }
                return true;
            }
            if (propertyName == "OperationIrefs")
            {
                this.OperationIrefs.Clear();
                foreach (IOperationInSystemInstanceRef entry in (value as IEnumerable<IOperationInSystemInstanceRef>))
                {
                    this.OperationIrefs.Add(entry);
                }
                return true;
            }
            
            return false;
        }
        #endregion


        #region IAutosarObjectWritable Members

        /// <summary>
        /// The collection is the only child container. A null target clears it, and a target it
        /// does not hold raises ArgumentOutOfRangeException after the target has already been
        /// marked deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null) || this.OperationIrefs.Contains(objectToBeDeleted as IOperationInSystemInstanceRef))
            {
                this.OperationIrefs.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        #endregion


        #region IXmlFormat Members

        /// <summary>
        /// Direction is written as the enum member name from ToString, and only when HasDirection
        /// is set. Each operation ref is written as one OPERATION-IREF inside OPERATION-IREFS.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (HasDirection)
            {
                xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Direction.ToString());
                xmlWriter.WriteEndElement();
            }
            if (OperationIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATION-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (OperationInSystemInstanceRef element in OperationIrefs)
                {
                    xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads DIRECTION and then OPERATION-IREFS, each only if it is the current element, after
        /// the base elements have been read.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIRECTION"))
            {
                // An empty DIRECTION element leaves HasDirection unchanged. For a non-empty one,
                // the text is checked and parsed, and Direction is assigned only if TryParseEnum
                // succeeds, so text that does not parse leaves the property as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIRECTION");
                    SwcToSwcOperationArgumentsDirectionEnum valueDirection;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out valueDirection, this, "Direction"))
                    {
                        Direction = valueDirection;
                    }
                }
                // ReadContentAsString stops on the closing tag, so this Read moves past it; for an
                // empty element it moves past the element itself.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-IREFS"))
            {
                // An empty OPERATION-IREFS adds nothing. Otherwise each OPERATION-IREF becomes a
                // new entry until the closing tag, and any other node is passed to
                // HandleUnexpectedXmlNode. The final Read then moves past the closing tag or the
                // empty element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-IREF"))
                        {
                            ((IXmlFormat)(OperationIrefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "OPERATION-IREFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATION-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
        
        #endregion
    }
}
