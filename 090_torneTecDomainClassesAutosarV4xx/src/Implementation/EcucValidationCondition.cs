/*
 * Models a validation condition that holds a list of ECUC queries and an optional condition
 * formula, on top of the identifiable-object members it inherits. The query collection is created
 * on first read, and the formula is set through a property that also points the formula's
 * ParentElement back at this object. The shortName indexer, the visitor walk, DeleteChild and the
 * XML methods each handle the inherited children before these two. XML is written and read in the
 * same order: base elements, then ECUC-QUERYS, then VALIDATION-FORMULA. GetPropertyValue and
 * SetPropertyValue add name-based access to the two properties, and the static TypeDescriptor
 * lists them under the same names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Validation condition to perform a formula calculation based on EcucQueries.
    /// </summary>
    public class EcucValidationCondition : AutosarIdentifiableObject, IEcucValidationCondition
    {
        
        /// <summary>
        /// Stays null until EcucQuerys is first read; all other code goes through that getter,
        /// never this field.
        /// </summary>
        private IEcucQueryCollection _ecucQuerys;
        private IEcucConditionFormula _validationFormula;
        /// <summary>
        /// Shared by all instances; built on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public EcucValidationCondition()
        {
        }
        
        public EcucValidationCondition(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public EcucValidationCondition(string shortName) : 
                base(shortName)
        {
        }

        #region Properties

        /// <summary>
        /// Gets the EcucQuerys referenced by this ValidationCondition.
        /// </summary>
        public IEcucQueryCollection EcucQuerys
        {
            get
            {
                // Because of this lazy creation the getter never returns null, so callers skip
                // null checks. Even a read-only use such as Count or the indexer leaves an empty
                // collection behind.
                if ((this._ecucQuerys == null))
                {
                    this._ecucQuerys = new EcucQueryCollection(this);
                }
                return this._ecucQuerys;
            }
        }
        
        /// <summary>
        /// Gets or sets the details of the formula for the validation of the EcucQuerys.
        /// </summary>
        /// <value>
        /// The details of the formula for the validation of the EcucQuerys.
        /// </value>
        public IEcucConditionFormula ValidationFormula
        {
            get
            {
                return this._validationFormula;
            }
            set
            {
                this._validationFormula = value;
                // Clearing with null does not change the ParentElement of the formula that was
                // replaced.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Searches children in a fixed order: queries, Desc, AdminData, Introduction, then
        /// Annotations. The first hit wins, so a name found both among the queries and in an
        /// annotation resolves to the query. LongName, ShortNameFragments and ValidationFormula are
        /// not searched, and null means no match anywhere.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundElement = this.EcucQuerys[shortName];
                if ((foundElement != null))
                {
                    return foundElement;
                }
                if ((this.Desc != null))
                {
                    foundElement = this.Desc[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                if ((this.AdminData != null))
                {
                    foundElement = this.AdminData[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                if ((this.Introduction != null))
                {
                    foundElement = this.Introduction[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                // Annotations is read with no null check, unlike the optional Desc, AdminData and
                // Introduction above.
                foundElement = this.Annotations[shortName];
                if ((foundElement != null))
                {
                    return foundElement;
                }
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new IEcucConditionFormula and set ValidationFormula with it.
        /// </summary>
        /// <returns>New IEcucConditionFormula.</returns>
        public IEcucConditionFormula CreateValidationFormula()
        {
            // Any existing formula is replaced. The setter links the new one to this object as its
            // parent.
            this.ValidationFormula = V4xxMain.Factory.CreateEcucConditionFormula();
            return this.ValidationFormula;
        }

        /// <summary>
        /// The element is visited before its children, which are taken in a fixed order by role
        /// name. Deleted elements are skipped entirely, their children included.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            // Children are visited only while the raised level is within MaxLevel. For example, at
            // CurrentLevel 0 with MaxLevel 0 the level becomes 1, so only this element is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Calling EcucQuerys here creates the empty collection if it did not exist yet.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.EcucQuerys.Count > 0))
            {
                this.EcucQuerys.AcceptVisitor(visitor, "EcucQuerys");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ValidationFormula != null))
            {
                this.ValidationFormula.AcceptVisitor(visitor, "ValidationFormula");
            }
            // Restores the level so that the caller's siblings are checked against the same depth
            // as this element.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Meta-Data

        /// <summary>
        /// Built lazily. It holds the XSD element name, the base type descriptor, six realized
        /// interfaces, and two property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucValidationCondition));
                    _typeDescriptor.XsdName = "ECUC-VALIDATION-CONDITION";
                    _typeDescriptor.QualifiedName = "EcucValidationCondition";
                    _typeDescriptor.Description = "Validation condition to perform a formula calculation based on EcucQueries.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucValidationConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The two property descriptors are looked up by name in the interface helper's
                    // descriptor. These names must match the strings tested in GetPropertyValue
                    // and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucValidationConditionHelper.TypeDescriptor.PropertyDescriptors["EcucQuerys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucValidationConditionHelper.TypeDescriptor.PropertyDescriptors["ValidationFormula"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class is asked first, so inherited property names resolve before the two local
        /// ones.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found) { return retVal; }
            if (propertyName == "EcucQuerys")
            {
                found = true;
                return this.EcucQuerys;
            }
            if (propertyName == "ValidationFormula")
            {
                found = true;
                return this.ValidationFormula;
            }
            // found is set to false explicitly on a miss, so it never carries over a stale true.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true only if the base or one of the two local names takes the value, and false
        /// for an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            // Expects value to be an IEnumerable<IEcucQuery>. Existing entries are cleared first,
            // then the new items are added in enumeration order.
            if (propertyName == "EcucQuerys")
            {
                this.EcucQuerys.Clear();
                foreach (IEcucQuery curEcucQuery in (value as IEnumerable<IEcucQuery>))
                {
                    this.EcucQuerys.Add(curEcucQuery);
                }            return true; }
            if (propertyName == "ValidationFormula")
            {
                // Because of the as-cast, a value that is not an IEcucConditionFormula clears the
                // formula.
                this.ValidationFormula = value as IEcucConditionFormula;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// With a non-null argument, the object is emptied and marked deleted, then removed from
        /// the first slot that holds it. If no slot holds it, the method throws, but the object has
        /// already been emptied and flagged by then.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // The recursive call with null clears the object's own descendants before it is
                // flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument takes every branch in turn, so DeleteChild(null) reaches every
            // child.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Returns once the matching slot is cleared, so later slots are left alone.
                if ((objectToBeDeleted != null)) return;
            }
            {
                if (((objectToBeDeleted == null) 
                            || (LongName == objectToBeDeleted)))
                {
                    LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if (((objectToBeDeleted == null) 
                                || (Desc == objectToBeDeleted)))
                    {
                        Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if (((objectToBeDeleted == null) 
                                    || (AdminData == objectToBeDeleted)))
                        {
                            AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if (((objectToBeDeleted == null) 
                                        || (Introduction == objectToBeDeleted)))
                            {
                                Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                if (((objectToBeDeleted == null) 
                                            || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    this.Annotations.DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    if (((objectToBeDeleted == null) 
                                                || this.EcucQuerys.Contains((objectToBeDeleted as IEcucQuery))))
                                    {
                                        this.EcucQuerys.DeleteChild(objectToBeDeleted);
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    {
                                        // This is the final slot, so an object not found anywhere
                                        // reaches the else branch.
                                        if (((objectToBeDeleted == null) 
                                                    || (ValidationFormula == objectToBeDeleted)))
                                        {
                                            ValidationFormula = null;
                                        }
                                        else
                                        {
                                            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Serialization/Deserialization (Xml)

        /// <summary>
        /// Base elements are written first. ECUC-QUERYS is written only when the collection is
        /// non-empty and VALIDATION-FORMULA only when a formula is set, in the order
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.EcucQuerys.Count > 0))
            {
                xmlWriter.WriteStartElement("ECUC-QUERYS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete EcucQuery class, so any other IEcucQuery
                // implementation in the collection causes an InvalidCastException.
                foreach (EcucQuery curEcucQuery in this.EcucQuerys)
                {
                    xmlWriter.WriteStartElement("ECUC-QUERY", XmlFormatHelpers.ArNamespaceUrl);
                    curEcucQuery.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ValidationFormula != null))
            {
                xmlWriter.WriteStartElement("VALIDATION-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                this.ValidationFormula.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads optional ECUC-QUERYS and then optional VALIDATION-FORMULA from wherever the base
        /// reader left off. A formula placed before the queries is not reached by the queries
        /// check, so order matters.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECUC-QUERYS")))
            {
                // An empty <ECUC-QUERYS/> has no end tag, so the loop is skipped and only the Read
                // further down advances.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Each pass must advance the reader. An ECUC-QUERY is consumed and stepped
                    // past, and any other node goes to HandleUnexpectedXmlNode, which has to move
                    // the reader or the loop never ends.
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ECUC-QUERY")))
                        {
                            ((IXmlFormat)(this.EcucQuerys.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "ECUC-QUERYS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-QUERYS");
                    }
                }
                // Moves past the ECUC-QUERYS end tag, or past the empty element, to the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VALIDATION-FORMULA")))
            {
                // CreateValidationFormula already assigns the property, so the assignment here
                // only repeats it. Any earlier formula is replaced.
                this.ValidationFormula = CreateValidationFormula();
                ((IXmlFormat)(this.ValidationFormula)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
