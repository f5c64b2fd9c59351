/*
 * Models one MC-GROUP-DATA-REF-SET element as a holder of a list of conditional variants. The list
 * is created on first access and is the object's only content of its own. Short-name lookup,
 * visitor traversal, generic property get and set, child deletion and XML reading and writing all
 * pass through that list, each after the base class has had its turn. Writing and reading mirror
 * each other: one wrapper element holds one MC-GROUP-DATA-REF-SET-CONDITIONAL per variant, and the
 * wrapper is left out when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class McGroupDataRefSet : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IMcGroupDataRefSet
    {
        /// <summary>
        /// Backing store for the variant list; it stays null until McGroupDataRefSetVariants is
        /// first read, so code in this class goes through the property rather than the field.
        /// </summary>
        private IMcGroupDataRefSetConditionalCollection _mcGroupDataRefSetVariants;
        private static ITypeDescriptor _typeDescriptor;
        // Constructors
        public McGroupDataRefSet()
            : base()
        {
        }
        public McGroupDataRefSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Collection of McGroupDataRefSetConditional.
        /// </summary>
        public IMcGroupDataRefSetConditionalCollection McGroupDataRefSetVariants
        {
            get
            {
                // Creating the collection lazily, with this object as its parent, means every read
                // returns the same list and callers never see null.
                if (_mcGroupDataRefSetVariants == null)
                {
                    _mcGroupDataRefSetVariants = new McGroupDataRefSetConditionalCollection(this);
                }
                return _mcGroupDataRefSetVariants;
            }
        }
        /// <summary>
        /// Looks a short name up through the variant list, which asks each variant in order; a
        /// McGroupDataRefSetConditional answers only from its variation point, so the first
        /// non-null hit wins and null means no variant matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return McGroupDataRefSetVariants[shortName];
            }
        }
        /// <summary>
        /// Accepts a visitor and visits the object, its children and all referenced objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // With MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 and the variants
            // are visited; their own increment to 2 keeps them from descending further.
            visitor.CurrentLevel++;
            // If MaxLevel is not reached, proceed to child objects
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // MC-GROUP-DATA-REF-SET-VARIANTS (containment)
                if (this.McGroupDataRefSetVariants.Count > 0)
                {
                    this.McGroupDataRefSetVariants.AcceptVisitor(visitor, "McGroupDataRefSetVariants");
                }
            }
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // object.
            visitor.CurrentLevel--;
        }
        // TypeDescriptor provides static read-only access to the metadata of this class.
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once; later reads return the cached instance with its
                // lists already filled, so nothing is added twice.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(McGroupDataRefSet));
                    _typeDescriptor.XsdName = "MC-GROUP-DATA-REF-SET";
                    _typeDescriptor.QualifiedName = "McGroupDataRefSet";
                    _typeDescriptor.Description = "Refers to a set of data assigned to an McGroup in a particular role. The data are given * either by entries in a FlatMap * or by data instances that are part of MC support data. These two possibilities can be mixed within a given McGroupDataRefSet. Which one to use depends on the process and tool environment. The set is subject to variability because the same functional model may be used with various representation of the data.";
                    _typeDescriptor.LatestBindingTime = "preCompileTime";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcGroupDataRefSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors available only in this class
                    _typeDescriptor.PropertyDescriptors.Add(IMcGroupDataRefSetHelper.TypeDescriptor.PropertyDescriptors["McGroupDataRefSetVariants"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it knows is answered there and never
            // reaches the switch below.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            switch (propertyName)
            {
                case "McGroupDataRefSetVariants":
                    {
                        found = true;
                        return McGroupDataRefSetVariants;
                    }
                default:
                    {
                        found = false;
                        return null;
                    }
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "McGroupDataRefSetVariants":
                    {
                        // Replaces rather than merges: existing variants are dropped first, then
                        // each item of value is added through the list's Add; value has to be a
                        // sequence of IMcGroupDataRefSetConditional.
                        McGroupDataRefSetVariants.Clear();
                        foreach (IMcGroupDataRefSetConditional item in value as IEnumerable<IMcGroupDataRefSetConditional>)
                        {
                            McGroupDataRefSetVariants.Add(item);
                        }
                        return true;
                    }
            }
            return false;
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A real child is marked deleted before the membership check below runs.
            if (objectToBeDeleted != null)
            {
                // Make sure that children get reset
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument passes this check and is forwarded to the variant list; this is the
            // path a parent takes when it resets this object's children.
            if (objectToBeDeleted == null || this.McGroupDataRefSetVariants.Contains(objectToBeDeleted as IMcGroupDataRefSetConditional))
            {
                McGroupDataRefSetVariants.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all properties as XML elements (containment and references).
        /// </summary>
        /// <remarks>
        /// This method is used by the WriteAsXml methods.
        /// </remarks>
        /// <param name="xmlWriter">The XML writer to which the object should be written.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, and ReadElementsFromXml consumes them in the same
            // order, so the two methods must stay in step.
            base.WriteElementsAsXml(xmlWriter); // Writes base type properties.
            // MC-GROUP-DATA-REF-SET-VARIANTS (containment)
            if (this.McGroupDataRefSetVariants.Count > 0)
            {
                // With two variants the output is one MC-GROUP-DATA-REF-SET-VARIANTS element
                // holding two MC-GROUP-DATA-REF-SET-CONDITIONAL elements; with none, nothing is
                // written.
                xmlWriter.WriteStartElement("MC-GROUP-DATA-REF-SET-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                // Each entry is cast to the concrete class, so the list has to hold
                // McGroupDataRefSetConditional instances when it is written here.
                foreach (McGroupDataRefSetConditional mcGroupDataRefSetConditional in this.McGroupDataRefSetVariants)
                {
                    xmlWriter.WriteStartElement("MC-GROUP-DATA-REF-SET-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    mcGroupDataRefSetConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all properties (containment and references) from XML.
        /// </summary>
        /// <remarks>
        /// This method is used by the ReadFromXml methods.
        /// </remarks>
        /// <param name="xmlReader">The XML reader containing the desired information.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader); // Reads base type properties.
            // MC-GROUP-DATA-REF-SET-VARIANTS (containment)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-GROUP-DATA-REF-SET-VARIANTS")
            {
                // A self-closing wrapper has no children and no separate end tag, so only the
                // final Read below runs, and it steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's own end tag; each child element either becomes a
                    // new variant or is passed to the unexpected-node handler.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MC-GROUP-DATA-REF-SET-VARIANTS"))
                    {
                        // AddNew creates the variant through the factory and attaches it to the
                        // list before ReadFromXml fills it; the Read that follows steps past the
                        // child's closing tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-GROUP-DATA-REF-SET-CONDITIONAL")
                        {
                            // McGroupDataRefSetVariants
                            ((IXmlFormat)McGroupDataRefSetVariants.AddNew()).ReadFromXml(xmlReader);
                            // Skip the closing element.
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-GROUP-DATA-REF-SET-VARIANTS");
                        }
                    }
                }
                // Skip the closing element.
                xmlReader.Read();
            }
        }
    }
}
