/*
 * Represents a named separation constraint in the system context; per its descriptor text, the
 * referenced RTE events may not be mapped into the same OsTask. To the identifiable base members
 * it adds the RteEventIrefs collection, created lazily with this object as parent. The visitor,
 * DeleteChild, property access by name and XML reading and writing all handle the base members
 * together with this list. The short-name indexer searches only Desc, AdminData, Introduction and
 * Annotations. DeleteChild flags removed objects as deleted, and AcceptVisitor here returns at
 * once for a deleted object, so a removed object is not visited again.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RteEventInSystemSeparation : AutosarIdentifiableObject, IRteEventInSystemSeparation
    {
        public RteEventInSystemSeparation()
        {
        }

        public RteEventInSystemSeparation(IAutosarObjectBase parent) : base(parent)
        {
        }

        public RteEventInSystemSeparation(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Created on first read so RteEventIrefs is never null; entries added through the
        /// collection get it as their parent.
        /// </summary>
        private IRteEventInSystemInstanceRefCollection _rteEventIrefs;
        public IRteEventInSystemInstanceRefCollection RteEventIrefs
        {
            get
            {
                if (_rteEventIrefs == null)
                {
                    _rteEventIrefs = new RteEventInSystemInstanceRefCollection(this);
                }
                return _rteEventIrefs;
            }
        }


        /// <summary>
        /// Returns a lookup implementation to access objects by their ShortName.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Looks the name up in Desc, AdminData, Introduction and Annotations, in that order,
            // and returns the first hit, or null if none has it. RteEventIrefs is not searched.
            get
            {
                IAutosarReferrableObject value = null;

                if (this.Desc != null) 
                {
                    value = ((IAutosarObject)(this.Desc))[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }

                if (this.AdminData != null) 
                {
                    value = ((IAutosarObject)(this.AdminData))[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }

                if (this.Introduction != null) 
                {
                    value = ((IAutosarObject)(this.Introduction))[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }

                value = this.Annotations[shortName];
                if (value != null)
                {
                    return value;
                }

                return null;
            }
        }

         /// <summary>
         /// Visits this object, then its members one level deeper in a fixed order: short name
         /// fragments, long name, description, admin data, introduction, annotations and RTE event
         /// references. Each is passed with its property name as role. Collections are visited only
         /// when they have items, and single members only when set.
         /// </summary>
         public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Depth check before each child, as in the instance reference: with MaxLevel equal to
            // the starting level, only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RteEventIrefs.Count > 0)
                {
                    ((IAutosarObjectBase)RteEventIrefs).AcceptVisitor(visitor, "RteEventIrefs");
                }
            }
            // Restores the caller's level for the next sibling.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first read and shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {

                    _typeDescriptor = new TypeDescriptor(typeof(RteEventInSystemSeparation));

                    _typeDescriptor.XsdName = "RTE-EVENT-IN-SYSTEM-SEPARATION";
                    _typeDescriptor.QualifiedName = "RteEventInSystemSeparation";
                    _typeDescriptor.Description = "This meta-class is used to define a separation constraint in the context of the System. The referenced RteEvents are not allowed to be mapped into the same OsTask.";


                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";


                    // Realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInSystemSeparationHelper.TypeDescriptor);
                    // The realized interfaces cover the whole chain of the identifiable base as
                    // well as this class's own interface; RteEventIrefs is the only property added
                    // below.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);      
                    

                    // Properties.
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemSeparationHelper.TypeDescriptor.PropertyDescriptors["RteEventIrefs"]);

                    
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// The base class resolves the shared names first; only RteEventIrefs is handled here, and
        /// found becomes false for any other name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = null;

            // Is one of the properties of the base class or one of its base interfaces?
            value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }


            switch (propertyName)
            {
                case "RteEventIrefs":
                    found = true;
                    return this.RteEventIrefs;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Unknown names return false; a name handled by the base class or the collection case
        /// gives true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base class names take precedence and return true before the switch.
            bool found = base.SetPropertyValue(propertyName, value);

            if (found)
            {
                return true;
            }

            switch (propertyName)
            {
                case "RteEventIrefs":
                    // The list is replaced: it is cleared and refilled in enumeration order, and
                    // the collection's Add links each item to the collection. A value that is not
                    // an enumerable of these references makes the as-cast null, and GetEnumerator
                    // throws after the list was already emptied.
                    this.RteEventIrefs.Clear();
                    IEnumerator<IRteEventInSystemInstanceRef> enumerator =
                        (value as IEnumerable<IRteEventInSystemInstanceRef>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        IRteEventInSystemInstanceRef item = enumerator.Current;
                        this.RteEventIrefs.Add(item);
                    }
                    return true;
               

            }

            return false;
        }

         /// <summary>
         /// Removes one child, or all children when given null. A given object first has its own
         /// children removed through DeleteChild(null) and is flagged IsDeleted. The member slots
         /// are then checked in order, and the first one holding the object is cleared before the
         /// method returns. With null, every branch runs: each collection receives
         /// DeleteChild(null), each single member is set to null, and the last branch returns. An
         /// object found in no slot raises ArgumentOutOfRangeException after it was already
         /// flagged.
         /// </summary>
         public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The as-cast turns an object of another type into null before Contains; the same
            // pattern guards Annotations and RteEventIrefs.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            // Example: deleting the current Desc fails the fragment and long name checks, sets
            // Desc to null here and returns.
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RteEventIrefs.Contains(objectToBeDeleted as IRteEventInSystemInstanceRef))
            {
                ((IAutosarObjectBase)RteEventIrefs).DeleteChild(objectToBeDeleted);
                // This last branch returns in both modes, which is why a null argument never
                // reaches the throw.
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements first. If the list has entries, it then writes one
        /// RTE-EVENT-IREFS wrapper holding an RTE-EVENT-IREF element per entry, in list order. An
        /// empty list writes no wrapper.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (RteEventIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement(
                    @"RTE-EVENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);

                // Each entry is cast to the concrete RteEventInSystemInstanceRef, so an entry of
                // another implementation of the interface raises InvalidCastException.
                foreach (RteEventInSystemInstanceRef item in RteEventIrefs)
                {
                    xmlWriter.WriteStartElement(
                        @"RTE-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the base elements, then an optional RTE-EVENT-IREFS wrapper, adding one new entry
        /// per RTE-EVENT-IREF child through AddNew, which links the entry to the collection.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Subelement RTE-EVENT-IREFS     
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IREFS"))
            {
                // A self-closing RTE-EVENT-IREFS element has no separate end tag, so the child
                // loop is skipped and only the final Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        // Example: a wrapper with two RTE-EVENT-IREF children produces two entries
                        // in document order, and the loop then stops on the wrapper's end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IREF")
                        {
                            ((IXmlFormat)RteEventIrefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RTE-EVENT-IREFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper goes to the shared handler,
                            // together with this object and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-IREFS");
                        }
                    }
                }
                
                // Moves past the wrapper's end tag, or past the empty element, so the reader is on
                // the next node after the wrapper.
                xmlReader.Read();
            }

          
        }
    }
}
