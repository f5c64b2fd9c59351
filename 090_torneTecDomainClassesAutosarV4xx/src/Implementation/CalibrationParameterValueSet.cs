using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specification of a constant that can be part of a package, i.e. it can be defined stand-alone.
    /// </summary>
    public class CalibrationParameterValueSet : AutosarIdentifiableObject, ICalibrationParameterValueSet
    {
        /// <summary>
        /// Both child fields are owned by this set; their setters and the lazy getter make this
        /// object their parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        private ICalibrationParameterValueCollection _calibrationParameterValues;

        /// <summary>
        /// Shared by every instance and built on first access; the check and assignment are not
        /// synchronized.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The default constructor of <see cref="CalibrationParameterValueSet"/>.
        /// </summary>
        public CalibrationParameterValueSet()
        {
        }

        /// <summary>
        /// Constructor with a given parent element.
        /// </summary>
        /// <param name="parent">
        /// The given parent element of the object.
        /// </param>
        public CalibrationParameterValueSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Constructor with given shortname.
        /// </summary>
        /// <param name="shortName">
        /// The given short name of the new object.
        /// </param>
        public CalibrationParameterValueSet(string shortName)
            : base(shortName)
        {
        }


        /// <summary>
        /// Gets or sets the  VariationPoint property.
        /// </summary>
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
                    // A null value just clears the field, and the old variation point keeps
                    // whatever parent it had before.
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Implements the getter for property CalibrationParameterValues.
        /// </summary>
        /// <returns>
        /// The value of the given property.
        /// </returns>
        public ICalibrationParameterValueCollection CalibrationParameterValues
        {
            get
            { 
                // Created on first read, so callers never see null, but reading Count or searching
                // the set allocates an empty collection.
                if (_calibrationParameterValues == null)
                {
                    _calibrationParameterValues = new CalibrationParameterValueCollection(this);
                }
                return _calibrationParameterValues; 
            }
        }




        /// <summary>
        /// Implements the indexer of <see cref="IAutosarReferrableCollection"/>.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object that is searched.
        /// </param>
        /// <returns>
        /// The object with the short name or <b>null</b> if no such object exists.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order (description, admin data, introduction,
                // annotations, variation point, values), and the first non-null hit is returned,
                // so a duplicate short name in a later child is hidden.
                IAutosarReferrableObject result = null;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                    if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is used without a null check, unlike the optional single children
                // above it.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reading the property here creates the value collection when it is still missing.
                result = CalibrationParameterValues[shortName];
                if (result != null)
                {
                    return result;
                }


                return null;
            }
        }



        /// <summary>
        /// Creates a new object of <see cref="VariationPoint"/> and sets the 
        /// <see cref="VariationPoint"/> property to this new object.
        /// </summary>
        /// <returns>
        /// The created object.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced, and the setter assigns this set as the new
            // one's parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Implements the accept method to use <see cref="IVisitor"/>.
        /// </summary>
        /// <param name="visitor">
        /// The method AcceptVisitor() of this interface implementation call the method Visit() of the given visitor.
        /// </param>
        /// <param name="role">Role of this object in the context of the visitor pattern</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted set and everything below it is skipped entirely, and Visit is never called
            // for it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child is
            // visited only while the depth stays within MaxLevel; the two steps must stay paired.
            visitor.CurrentLevel++;

             // Empty collections and null children are skipped, so the visitor is only called for
             // content that is present.
             if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
             {
                 ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
             }

             if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
             {
                 LongName.AcceptVisitor(visitor, "LongName");
             }

                if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }

                if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }

                if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }

             if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
             {
                 Annotations.AcceptVisitor(visitor, "Annotations");
             }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && CalibrationParameterValues.Count > 0)
            {
                CalibrationParameterValues.AcceptVisitor(visitor, "CalibrationParameterValues");
            }


            visitor.CurrentLevel--;
        }
        /// <summary>
        /// The <see cref="TypeDescriptor"/> object that contains type information of the CalibrationParameterValueSet
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The type, its base descriptor and the interfaces it realizes are registered
                    // once; the property list adds only VariationPoint and
                    // CalibrationParameterValues on top of what the base type carries.
                    _typeDescriptor = new TypeDescriptor(typeof(CalibrationParameterValueSet));

                    _typeDescriptor.XsdName = "CALIBRATION-PARAMETER-VALUE-SET";
                    _typeDescriptor.QualifiedName = "CalibrationParameterValueSet";
                    _typeDescriptor.Description = "Specification of a constant that can be part of a package, i.e. it can be defined stand-alone.";
                    _typeDescriptor.RecommendedPackage = "CalibrationParameterValueSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICalibrationParameterValueSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the helper descriptors, so a
                    // renamed property there makes this lookup fail on first access.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICalibrationParameterValueSetHelper.TypeDescriptor.PropertyDescriptors["CalibrationParameterValues"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="TypeDescriptor"/> object that contains type information of the CalibrationParameterValueSet.
        /// </summary>
        /// <returns>
        /// The <see cref="TypeDescriptor"/> object that contains type information.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return CalibrationParameterValueSet.TypeDescriptor;
        }


        /// <summary>
        /// Implements the getter for any property.
        /// </summary>
        /// <param name="propertyName">
        /// The property's name that is searched.
        /// </param>
        /// <param name="found">
        /// Indicates wheter the given property is found or not.
        /// </param>
        /// <returns>
        /// The value of the property or <b>null</b>.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; its answer is returned whenever it sets found.
            object returnValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return returnValue;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "CalibrationParameterValues")
            {
                found = true;
                return this.CalibrationParameterValues;
            }


            // found is reset explicitly so that an unknown name always reports false, whatever
            // value the caller passed in.
            found = false;
            return null;
        }

        /// <summary>
        /// Implements the setter for any property.
        /// </summary>
        /// <param name="propertyName">
        /// The property's name that is searched.
        /// </param>
        /// <param name="value">
        /// The value that will be set.
        /// </param>
        /// <returns>
        /// Indicates whether the given property is a valid property.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type turns into null through the as cast and clears the
                // variation point, yet the call still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "CalibrationParameterValues")
            {
            // The collection is emptied first and then refilled item by item, so each item is
            // re-parented through Add; a value that is not an enumerable of calibration values
            // makes the foreach throw after the clear.
            this.CalibrationParameterValues.Clear();
            foreach (ICalibrationParameterValue item in value as IEnumerable<ICalibrationParameterValue>)
            this.CalibrationParameterValues.Add(item);
            return true;
            }


            return false;
        }


        /// <summary>
        /// Deletes the given child of this object or deletes this object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The given child object.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // set IsDeleted for all children
            if (objectToBeDeleted != null)
            {
                // The child is first asked to delete its own children by receiving null, and only
                // then is it tagged as deleted.
                objectToBeDeleted.DeleteChild(null);

                // Tag the item as deleted.
                objectToBeDeleted.IsDeleted = true;
            }

            // Remove the released object from the collection.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CalibrationParameterValues.Contains(objectToBeDeleted as ICalibrationParameterValue))
            {
                this.CalibrationParameterValues.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when the object is not null and matches none of the children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this object's elements to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer to be used.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

// The variation point is written before the values, the same order in which ReadElementsFromXml
// expects them.
if (this.VariationPoint != null)
{
    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
    this.VariationPoint.WriteAsXml(xmlWriter);
    xmlWriter.WriteEndElement();
}
            // An empty collection writes no wrapper element at all, rather than an empty one.
            if (this.CalibrationParameterValues.Count > 0)
            {
                xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                
                // Items are cast to the concrete CalibrationParameterValue type, so any other
                // implementation of the interface in the collection throws here.
                foreach (CalibrationParameterValue calibrationParameterValuesele
in this.CalibrationParameterValues)
                {
                    xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    calibrationParameterValuesele.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this object's elements from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">
        /// The XML reader to be used.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

// The reader is expected to sit on the next element already, and each optional element is taken
// only if it is the one at the current position.
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
{
    // CreateVariationPoint already assigns the property, so the assignment here sets the same
    // object a second time.
    this.VariationPoint = CreateVariationPoint();
    this.VariationPoint.ReadFromXml(xmlReader);
    // Moves the reader past the element that was just read, so the next check sees the element
    // that follows.
    xmlReader.Read();
}
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs until the closing wrapper tag; any node that is neither an item nor
                    // that end tag is passed to the unexpected-node handler, which has to move the
                    // reader forward or the loop never ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE")
                        {
                            // Each item is created and added before its content is read, so it
                            // already has its parent while it is being parsed.
                            this.CalibrationParameterValues.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement
                                                && xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUES")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CALIBRATION-PARAMETER-VALUES");
                    }
                }
                // Moves past the end tag, or past the self-closing tag when the wrapper is empty.
                xmlReader.Read();
            }
        }
    }
}
