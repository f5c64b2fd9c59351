/*
 * Represents one AUTOSAR event element that owns a variation point, a data instance reference, a
 * collection of disabled mode references and two object references. Assigning a child through a
 * setter makes this object its parent element. The two object references and the collection are
 * created on first read. The class supports name-based property access, visitor traversal, child
 * deletion and XML reading and writing. XML reading and writing handle the own children after the
 * base class elements, in a fixed order that both directions share. The type descriptor is built
 * once and then cached in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This event is raised when the referenced data element is received.
    /// </summary>
    public class DataReceivedEvent : AutosarIdentifiableObject,
                                     IDataReceivedEvent
    {
        #region Fields

        /// <summary>
        /// Backing field for ActivationReasonRepresentationRef; only the getter assigns it,
        /// creating it with this object as owner, so the property has no setter and
        /// SetPropertyValue rejects it.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

        /// <summary>
        /// Backing field for DisabledModeIrefs; it stays null until the getter first creates it
        /// with this object as owner.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;

        /// <summary>
        /// Backing field for StartOnEventRef; like the activation reason reference, only its getter
        /// creates it, so it cannot be replaced from outside.
        /// </summary>
        private IRunnableEntityObjectRef _startOnEventRef;

        /// <summary>
        /// Backing field for VariationPoint; null means no variation point, and the XML writer then
        /// skips the VARIATION-POINT element.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing field for DataIref; null means the DATA-IREF element is neither written nor
        /// searched by the indexer.
        /// </summary>
        private IRVariableInAtomicSwcInstanceRef _dataIref;

        /// <summary>
        /// Shared by all instances; filled on the first read of TypeDescriptor and returned as is
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        #endregion Fields

        /// <summary>
        /// Default Ctor.
        /// </summary>
        public DataReceivedEvent()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="parent">The parent of the new instance.</param>
        public DataReceivedEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="shortName">The new name of the new instance.</param>
        public DataReceivedEvent(string shortName)
            : base(shortName)
        {
        }

        #region IHasVariationPoint Members

        /// <summary>
        /// Gets or sets a IVariationPoint object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is stored before the parent link is set, so a null value simply clears
                // the property; the object that was held before is not changed.
                _variationPoint = value;
                // Only a non-null value can be given a parent, and the cast requires every
                // assigned variation point to also implement IAutosarObjectBase.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion IHasVariationPoint Members

        #region IDataReceivedEvent Members

        /// <summary>
        /// Gets or sets a IRVariableInAtomicSwcInstanceRef object.
        /// </summary>
        public IRVariableInAtomicSwcInstanceRef DataIref
        {
            get
            {
                return _dataIref;
            }

            set
            {
                // As with VariationPoint, storing null clears the reference and leaves the object
                // that was held before untouched.
                _dataIref = value;
                // Re-parenting makes this event the owner of the instance reference, which lets
                // later deletion and traversal reach it through this object.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion IDataReceivedEvent Members

        /// <summary>
        /// Indexer.
        /// </summary>
        /// <param name="shortName">Name of the child AUTOSAR object.</param>
        /// <returns>The child AUTOSAR object or null if none is found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Holds each candidate in turn; the first child that returns a non-null match ends
                // the search.
                IAutosarReferrableObject ob;

                // Search order is Desc, AdminData, Introduction, Annotations, then VariationPoint.
                // If two children both know the name, the earlier one wins: a name found in Desc
                // hides the same name in Annotations.
                if (Desc != null)
                {
                    ob = Desc[shortName];
                    if (ob != null)
                    {
                        return ob;
                    }
                }

                if ((AdminData) != null)
                {
                    ob = (AdminData)[shortName];
                    if (ob != null)
                    {
                        return ob;
                    }
                }

                if (Introduction != null)
                {
                    ob = Introduction[shortName];
                    if (ob != null)
                    {
                        return ob;
                    }
                }

                // Annotations is read without a null check, unlike the single-valued children
                // above and below it.
                ob = Annotations[shortName];
                if (ob != null)
                {
                    return ob;
                }

                // DataIref and DisabledModeIrefs are not searched, so names that exist only below
                // them give null.
                if ((VariationPoint) != null)
                {
                    ob = (VariationPoint)[shortName];
                    if (ob != null)
                    {
                        return ob;
                    }
                }

                // Reached when no searched child knows the name, including when every optional
                // child is null.
                return null;
            }
        }

        /// <summary>
        /// Creates a IVariationPoint object which represents the VariationPoint
        /// property.
        /// </summary>
        /// <returns>A new IVariationPoint object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. Going through the property setter makes this
            // object the new one's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates a IRVariableInAtomicSwcInstanceRef object which
        /// represents the DataIref property.
        /// </summary>
        /// <returns>A new IRVariableInAtomicSwcInstanceRef object.</returns>
        public IRVariableInAtomicSwcInstanceRef CreateDataIref()
        {
            // The new instance reference replaces the old one through the setter, which also sets
            // this event as its parent.
            DataIref = V4xxMain.Factory.CreateRVariableInAtomicSwcInstanceRef();
            return DataIref;
        }

        #region IAbstractEvent Members

        /// <summary>
        /// Gets an IExecutableEntityActivationReasonObjectRef object.
        /// </summary>
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            get
            {
                // On first access a new reference owned by this object is created. This is why
                // callers, the visitor and the XML code all receive a non-null object.
                if (_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }

        #endregion IAbstractEvent Members

        #region IRteEvent Members
        /// <summary>
        /// Gets an IRModeInAtomicSwcInstanceRefCollection object.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            get
            {
                // Created on first access, so Count, Add and Clear can be called without a null
                // check.
                if (_disabledModeIrefs == null)
                {
                    _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                return _disabledModeIrefs;
            }
        }

        /// <summary>
        /// Gets an IRunnableEntityObjectRef object.
        /// </summary>
        public IRunnableEntityObjectRef StartOnEventRef
        {
            get
            {
                // Same lazy pattern as the activation reason reference: reading the property never
                // returns null.
                if (_startOnEventRef == null)
                {
                    _startOnEventRef = new RunnableEntityObjectRef(this);
                }
                return _startOnEventRef;
            }
        }

        #endregion IRteEvent Members

        /// <summary>
        /// Lets the visitor visit this instance and its child objects.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this instance within its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely; neither it nor any of its children reach the
            // visitor.
            if (IsDeleted)
            {
                return;
            }

            // This object is visited before its children, so the visitor sees parents before their
            // contents.
            visitor.Visit<DataReceivedEvent>(this, role);
            // The level is raised for the children and lowered again at the end. Example: entering
            // with CurrentLevel 0 and MaxLevel 0 makes the level 1, so this object is visited but
            // every child check fails.
            visitor.CurrentLevel++;
            // Collections are only passed on when they hold items; single-valued children are
            // passed on when they are not null.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // The getter creates the reference when it is missing, so this null check always
            // passes and the reference is visited whenever the depth allows.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ActivationReasonRepresentationRef != null))
            {
                ((IAutosarObjectBase)ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DisabledModeIrefs.Count > 0))
            {
                ((IAutosarObjectBase)DisabledModeIrefs).AcceptVisitor(visitor, "DisabledModeIrefs");
            }
            // As with the activation reason reference, reading StartOnEventRef creates it on
            // demand, so only the depth limit decides whether it is visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (StartOnEventRef != null))
            {
                ((IAutosarObjectBase)StartOnEventRef).AcceptVisitor(visitor, "StartOnEventRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataIref != null))
            {
                ((IAutosarObjectBase)DataIref).AcceptVisitor(visitor, "DataIref");
            }
            // Restores the level this method entered with, so sibling objects visited after this
            // one are checked at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets an AUTOSAR type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and kept in the static field, so later calls and all
                // instances share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DataReceivedEvent));
                    _typeDescriptor.XsdName = @"DATA-RECEIVED-EVENT";
                    _typeDescriptor.QualifiedName = @"DataReceivedEvent";
                    _typeDescriptor.Description = @"This event is raised when the referenced data element is received.";
                    // Links to the base class descriptor so the inherited properties can be found
                    // through the base chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDataReceivedEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not created here; they are looked up by name in the
                    // descriptors of the interfaces that declare them, so each name must exist
                    // there.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataReceivedEventHelper.TypeDescriptor.PropertyDescriptors["DataIref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one shared static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property as specified by the propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Specifies whether the name of the property specifies an existing
        /// property from the class or not.</param>
        /// <returns>The value of the property if it exists.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited names like the short name are resolved
            // there and never reach the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Example: "StartOnEventRef" is not known to the base, so found becomes true and the
            // lazily created reference is returned, never null.
            if (propertyName == @"ActivationReasonRepresentationRef")
            {
                found = true;
                return ActivationReasonRepresentationRef;
            }
            if (propertyName == @"DisabledModeIrefs")
            {
                found = true;
                return DisabledModeIrefs;
            }
            if (propertyName == @"StartOnEventRef")
            {
                found = true;
                return StartOnEventRef;
            }
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == @"DataIref")
            {
                found = true;
                return DataIref;
            }

            // An unknown name sets found to false and returns null, letting a caller tell it apart
            // from a known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property as specified by the propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Indicates if the value of the property could be set or not.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; only names it rejects fall
            // through to this class's own properties.
            if (base.SetPropertyValue(propertyName, value))
            {
               return true;
            }

            if (propertyName == @"ActivationReasonRepresentationRef")
            {
                // Both object reference properties are created by their getters and have no
                // setter, so assigning them by name throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DataReceivedEvent.ActivationReasonRepresentationRef' is readonly.");
            }
            if (propertyName == @"DisabledModeIrefs")
            {
                // The collection is emptied first, so afterwards it holds exactly the items of
                // value and none of the old ones.
                DisabledModeIrefs.Clear();
                foreach(var v in value as IEnumerable<IRModeInAtomicSwcInstanceRef>)
                {
                    IRModeInAtomicSwcInstanceRef val = v;
                    DisabledModeIrefs.Add(val);
                }
                return true;
            }
            if (propertyName == @"StartOnEventRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DataReceivedEvent.StartOnEventRef' is readonly.");
            }
            if (propertyName == @"VariationPoint")
            {
                // A value of another type becomes null through the as cast, which clears the
                // property while still returning true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == @"DataIref")
            {
                DataIref = value as IRVariableInAtomicSwcInstanceRef;
                return true;
            }

            // False tells the caller the name belongs to neither this class nor its base.
            return false;
        }

        /// <summary>
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object which should be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children, passing null so that everything below
                // it goes, then it is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // With a specific object the method returns after the first branch that owns it,
                // so at most one child is removed per call.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The activation reason and start-on-event references have no branch here, so passing
            // either one ends at the final throw.
            if ((objectToBeDeleted == null) || (DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef)))
            {
                DisabledModeIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (DataIref == objectToBeDeleted))
            {
                // For a null argument this is the last cleared child, and the method ends without
                // throwing.
                DataIref = null;
            }
            else
            {
                // Reached only for a non-null object that matched none of the children above.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the AUTOSAR XML conform representation of the element node children to the XML file.
        /// </summary>
        /// <param name="xmlWriter">The XML writer instance which should be used to write the elements.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class elements are written first; the own elements follow in the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The getter never returns null here, so an empty or missing target path is what
            // decides whether the reference element is skipped.
            if ((ActivationReasonRepresentationRef != null) && (!string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all rather than an empty
            // DISABLED-MODE-IREFS.
            if (DisabledModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var element in DisabledModeIrefs)
                {
                    // Each item is cast to the concrete class to reach its writer, and each item
                    // is wrapped in its own DISABLED-MODE-IREF element.
                    RModeInAtomicSwcInstanceRef xmlChild = (RModeInAtomicSwcInstanceRef)element;
                xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                xmlChild.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        // Same rule as the activation reason reference: only a reference with a target path is
        // written.
        if (StartOnEventRef != null && !string.IsNullOrEmpty(StartOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)StartOnEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Single-valued children are written whenever they exist; their content is written by
            // the child itself inside the wrapper element.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DataIref != null)
            {
                xmlWriter.WriteStartElement("DATA-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DataIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Retrieves the AUTOSAR object specific members (properties, subnodes...) from the AUTOSAR
        /// XML file. The current node within the XML reader has to be the node from which the element
        /// specific members should be retrieved.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own elements and leaves the reader on the next node. Each
            // optional element below is checked once in this fixed order, so an element that comes
            // out of order is not read here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF"))
            {
                ((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
                // Moves past the element the child just read so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
            {
                // An empty element has no children and no separate end tag, so the loop is skipped
                // and only the final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads children until the closing DISABLED-MODE-IREFS tag. Each
                    // DISABLED-MODE-IREF adds a new item that fills itself from the reader.
                    while (true)
                    {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREF"))
                    {
                        ((IXmlFormat)DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
                        {
                                break;
                        }
                        // Any other node inside the wrapper goes to the shared handler, which
                        // decides how to skip or report it.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
                        }
                    }
                }
                // Moves past the closing wrapper tag, or past the empty element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "START-ON-EVENT-REF"))
            {
                ((IXmlFormat)StartOnEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A new variation point is created and attached before its content is read, so the
                // parsed content lands in the object this event owns.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-IREF"))
            {
                // As with the variation point, the instance reference is created and parented
                // first, then filled from the DATA-IREF element.
                DataIref = CreateDataIref();
                ((IXmlFormat)DataIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

}
