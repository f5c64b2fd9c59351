/*
 * Holds a confidence interval: an optional lower and upper bound, each a multidimensional time
 * child object, and an optional probability number with its own presence flag. The bound setters
 * make this object the parent of the child, and the Create methods build a fresh bound through the
 * factory and install it through those setters. Name-based access, visitor traversal and child
 * deletion dispatch over the same three properties. The XML methods write and read them as
 * LOWER-BOUND, PROPABILITY and UPPER-BOUND elements, in that fixed order.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ConfidenceInterval : AutosarObject, IConfidenceInterval
    {
  
        //
        // FIELDS
        //
      
        private IMultidimensionalTime _lowerBound;
        private double _propability; 
        /// <summary>
        /// A double cannot be null, so this flag is what distinguishes an unset probability from an
        /// assigned 0.0.
        /// </summary>
        private bool _hasPropability;
        private IMultidimensionalTime _upperBound;

        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        //
        // CONSTRUCTORS
        //

        public ConfidenceInterval() { }

        public ConfidenceInterval (IAutosarObjectBase parent)
            : base (parent)
        {}
        public IMultidimensionalTime LowerBound 
        {
            get
            {
               return _lowerBound;
            }
            set
            {
                _lowerBound = value;
                // A null value empties the slot without touching the previous child, while a
                // non-null value is adopted by setting its parent to this object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        public double Propability 
        {
            get
            {
                // Reading before any assignment throws instead of returning 0.0, so callers check
                // HasPropability first.
                if (!HasPropability)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ConfidenceInterval.Propability' failed. A value must be assigned first.");
                }
                return _propability;
            }
            set
            {
                _propability = value;
                HasPropability = true;
            }
        }
        public bool HasPropability {
            get
            {
                return _hasPropability;
            }
            set
            {
                _hasPropability = value;
            }
        }
        public IMultidimensionalTime UpperBound 
        {
            get
            {
               return _upperBound;
            }
            set
            {
                _upperBound = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        public IMultidimensionalTime CreateLowerBound()
        {
            // Replaces any existing lower bound with a new factory-made one, which the setter
            // parents to this object, and returns it.
            LowerBound = V4xxMain.Factory.CreateMultidimensionalTime();
            return LowerBound;
        }
        public IMultidimensionalTime CreateUpperBound()
        {
            // Works like CreateLowerBound, but for the upper end of the interval.
            UpperBound = V4xxMain.Factory.CreateMultidimensionalTime();
            return UpperBound;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each bound is visited only if present and only while the raised level is within
            // MaxLevel. The level is restored after both bounds, so later siblings of this object
            // see the original depth.
            if (visitor.CurrentLevel <= visitor.MaxLevel && LowerBound != null)
            {
                ((IAutosarObjectBase) LowerBound).AcceptVisitor(visitor, "LowerBound");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperBound != null)
            {
                ((IAutosarObjectBase) UpperBound).AcceptVisitor(visitor, "UpperBound");
            }
            visitor.CurrentLevel--;
        }
        
        //
        // TYPE DESCRIPTOR
        //
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Create the TypeDescriptor and initialize it with the values
                    // of this AUTOSAR template element.
                    
                    _typeDescriptor = new TypeDescriptor(typeof(ConfidenceInterval));
                    
                    _typeDescriptor.XsdName = "CONFIDENCE-INTERVAL";
                    _typeDescriptor.QualifiedName = "ConfidenceInterval";
                    _typeDescriptor.Description = "Additionally to the list of measured distances of event occurrences, a confidence interval can be specified for the expected distance of two consecutive event occurrences with a given probability.";

                    // Set the TypeDescriptor of the base class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Set the TypeDescriptors of the realized interfaces.          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConfidenceIntervalHelper.TypeDescriptor);                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // compile embedded property descriptor table
                    _typeDescriptor.PropertyDescriptors.Add(IConfidenceIntervalHelper.TypeDescriptor.PropertyDescriptors["LowerBound"]);
                    // Descriptors come from the interface helper under the same names that the
                    // property switches below use.
                    _typeDescriptor.PropertyDescriptors.Add(IConfidenceIntervalHelper.TypeDescriptor.PropertyDescriptors["Propability"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConfidenceIntervalHelper.TypeDescriptor.PropertyDescriptors["UpperBound"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        //
        // PROPERTY ACCESS
        //
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and only names it does not claim reach this class's
            // switch.
            object result =
                base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return result;
            }

            switch (propertyName) 
            {
            case "LowerBound": {
                found = true;
                return LowerBound;
            }
            case "Propability": {
                    found = true;
                    // An unset probability yields null with found true, so a boxed 0.0 always
                    // means a zero that was really assigned.
                    if (HasPropability)
                    {
                        return Propability;
                    }
                    else
                    {
                        return null;
                    }
                }
            case "UpperBound": {
                found = true;
                return UpperBound;
            }
            default: {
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
            case "LowerBound": {
                // The as cast turns a value of the wrong type into null, which clears the bound
                // just like an explicit null.
                LowerBound = value as IMultidimensionalTime;
                return true;
                }
            case "Propability": {
                if (value == null)
                {
                    HasPropability = false;
                }
                else
                {
                    // A non-null value must be a boxed double. Other numeric boxes, such as a
                    // boxed int, fail this unboxing cast.
                    Propability = (double) value;
                }
                return true;
                }
            case "UpperBound": {
                UpperBound = value as IMultidimensionalTime;
                return true;
                }
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // if the object to be deleted is not specified, it is taken as given
            if (objectToBeDeleted != null)
            {
                // first, call the method to delete nested sub objects
                objectToBeDeleted.DeleteChild(null);
                // then set the flag to "deleted"
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || LowerBound == objectToBeDeleted)
            {
                // Only the slot is emptied here, because the child itself was already marked
                // deleted above.
                LowerBound = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || UpperBound == objectToBeDeleted)
            {
                UpperBound = null;
                return;
            }

            // Reached only for a non-null object that is neither bound; both bounds are compared
            // by reference.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        //
        // XML FORMATING
        //

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Absent bounds and an unset probability produce no element at all, and the elements
            // that are present appear in a fixed order.
            if (LowerBound != null)
            {
                xmlWriter.WriteStartElement("LOWER-BOUND", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) LowerBound).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasPropability)
            {
                xmlWriter.WriteStartElement("PROPABILITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Propability));
                xmlWriter.WriteEndElement();
            }
            if (UpperBound != null)
            {
                xmlWriter.WriteStartElement("UPPER-BOUND", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) UpperBound).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml (xmlReader);
            // Each of the three elements is tested once, in the order WriteElementsAsXml writes
            // them. An element appearing out of that order is not matched by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "LOWER-BOUND")
            {
                // The new bound reads its own content, and the following Read steps past the node
                // where that reading left the reader.
                LowerBound = CreateLowerBound();
                ((IXmlFormat) LowerBound).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "PROPABILITY")
            {
                // An empty PROPABILITY element leaves the probability unset.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the element's text. ReadContentAsDouble then parses it and moves
                    // past the text, and the Read after this block leaves the element.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROPABILITY");
                    Propability = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "UPPER-BOUND")
            {
                UpperBound = CreateUpperBound();
                ((IXmlFormat) UpperBound).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
