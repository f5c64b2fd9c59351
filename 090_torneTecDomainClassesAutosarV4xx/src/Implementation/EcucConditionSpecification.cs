using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class implements EcucConditionSpecification.
    /// </summary>
    /// <remarks>
    /// EcuC Condition Specification
    /// 
	/// Allows to define existence dependencies based 
    /// on the value of parameter values.
    /// </remarks>
    [CLSCompliant(false)]
    public class EcucConditionSpecification : AutosarObject, IEcucConditionSpecification
    {
        #region Private Fields
        /// <summary>
        /// Each child here is optional and null until set, except the query collection, which is
        /// created on first access.
        /// </summary>
        IEcucConditionFormula _conditionFormula;
        IEcucQueryCollection _ecucQuerys;
        IMlFormula _informalFormula;
        #endregion


        #region Constructors
        /// <summary>
        /// Initializes a new instance of the EcucConditionSpecification class
        /// with no parent.
        /// </summary>
        public EcucConditionSpecification() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EcucConditionSpecification class
        /// with a parent.
        /// </summary>
        /// <param name="parent">IAutosarObjectBase that contains the current object</param>
        public EcucConditionSpecification(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets the ConditionFormula child object of this object.
        /// </summary>
        public IEcucConditionFormula ConditionFormula
        {
            get
            {
                return _conditionFormula;
            }
            set
            {
                // Assigning null detaches the child from this object but leaves its own parent
                // reference unchanged.
                _conditionFormula = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Gets the EcucQuerys collection of this object.
        /// </summary>
        public IEcucQueryCollection EcucQuerys
        {
            get
            {
                // Lazy creation means reading EcucQuerys always yields a collection, so callers
                // need no null check; it also allocates on first read.
                if (_ecucQuerys == null)
                {
                    _ecucQuerys = new EcucQueryCollection(this);
                }

                return _ecucQuerys;
            }
        }

        /// <summary>
        /// Gets or sets the InformalFormula child object of this object.
        /// </summary>
        public IMlFormula InformalFormula
        {
            get
            {
                return _informalFormula;
            }
            set
            {
                _informalFormula = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }

            }
        }
        #endregion

        /// <summary>
        /// This overrides to IAutosarObject.<see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.this[string]"/> property
        /// The indexer
        /// </summary>
        /// <param name="shortName">the name of the element to find</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
				// Queries are searched before the informal formula, so a query and a formula
				// element sharing a short name resolve to the query.
				IAutosarReferrableObject value = EcucQuerys[shortName];
				if(value != null)
					return value;

				if(InformalFormula != null)
				{
				// Only the informal formula is searched; the condition formula is never consulted
				// by this indexer.
				value = ((IAutosarObject)InformalFormula)[shortName];
				if(value != null)
					return value;
				}

                return null;
            }
        }


        /// <summary>
        /// Creates a new object of the type IEcucConditionFormula and adds it to this object.
        /// </summary>
        /// <returns>the object created</returns>
        public IEcucConditionFormula CreateConditionFormula()
        {
            ConditionFormula = V4xxMain.Factory.CreateEcucConditionFormula() ;
            return ConditionFormula;
        }

        /// <summary>
        /// Creates a new object of the type IMlFormula and adds it to this object.
        /// </summary>
        /// <returns>the object created</returns>
        public IMlFormula CreateInformalFormula()
        {
            InformalFormula = V4xxMain.Factory.CreateMlFormula() ;
            return InformalFormula;
        }

        /// <summary>
        /// Accepts a visitor
        /// </summary>
        /// <param name="visitor">the visitor that should be accepted</param>
        /// <param name="role">information about the parents role</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// Avoid visiting deleted objects
			if(IsDeleted)
				return;

            visitor.Visit(this, role);
            // The level is raised once for all children, so every child is visited one level
            // deeper and MaxLevel cuts all of them off together.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(ConditionFormula != null)
                {
                    ((IAutosarObjectBase)ConditionFormula).AcceptVisitor(visitor, "ConditionFormula");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty query collection is skipped, so visitors never see an empty EcucQuerys
                // role.
                if(EcucQuerys.Count > 0)
                {
                    ((IAutosarObjectBase)EcucQuerys).AcceptVisitor(visitor, "EcucQuerys");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(InformalFormula != null)
                {
                    ((IAutosarObjectBase)InformalFormula).AcceptVisitor(visitor, "InformalFormula");
                }

            }
            // Must balance the increment above, or sibling objects visited afterwards would see a
            // wrong depth.
            visitor.CurrentLevel--;
        }


        #region IMetaDataObject Members
        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily without locking, so concurrent first calls may each build a
                // descriptor; the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucConditionSpecification));
                    _typeDescriptor.XsdName = "ECUC-CONDITION-SPECIFICATION";
                    _typeDescriptor.QualifiedName = "EcucConditionSpecification";
                    _typeDescriptor.Description = "Allows to define existence dependencies based on the value of parameter values.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConditionSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper, so the names used
                    // here must match those registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucConditionSpecificationHelper.TypeDescriptor.PropertyDescriptors["ConditionFormula"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucConditionSpecificationHelper.TypeDescriptor.PropertyDescriptors["EcucQuerys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucConditionSpecificationHelper.TypeDescriptor.PropertyDescriptors["InformalFormula"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the dynamic descriptor of the current object.
        /// </summary>
        /// <returns>The ITypeDescriptor of the current object</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IMetaDataObject Properties and Methods
        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Name of the property to get</param>
        /// <param name="found">Indicates if a property with the specified name was found</param>
        /// <returns>Value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence; a derived property with the same name as a base one
            // is unreachable by name.
            if (found) return baseValue;
			if (propertyName == "ConditionFormula")
			{
				found = true;
				return ConditionFormula;
			}
            if (propertyName == "EcucQuerys")
            {
                found = true;
                return EcucQuerys;
            }
            if (propertyName == "InformalFormula")
            {
                found = true;
                return InformalFormula;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Name of the property to set</param>
        /// <param name="value">Value to be assigned</param>
        /// <returns>True if the property value was successfully set</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "ConditionFormula")
			{
				ConditionFormula = value as IEcucConditionFormula;
				return true;
			}
			if (propertyName == "EcucQuerys")
			{
				// The collection is cleared first, so a value that is not an enumerable of
				// IEcucQuery leaves it empty and then fails on GetEnumerator.
				EcucQuerys.Clear();
				var theCollection = (value as IEnumerable<IEcucQuery>).GetEnumerator();
				while (theCollection.MoveNext())
				{
					var theObject = theCollection.Current;
					EcucQuerys.Add(theObject);
				}	
				return true;
			}
            if (propertyName == "InformalFormula")
            {
                InformalFormula = value as IMlFormula;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child object of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">child object to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Delete children of object to be deleted
			if (objectToBeDeleted != null)
			{
				// Passing null first clears all grandchildren of the deleted object before it is
				// flagged deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

            // Delete child object ConditionFormula
            if ((objectToBeDeleted == null) || (ConditionFormula == objectToBeDeleted))
            {
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                ConditionFormula = null;
                if (objectToBeDeleted != null) return;
            }

            // Delete child object EcucQuerys
            if ((objectToBeDeleted == null) || (EcucQuerys.Contains(objectToBeDeleted as IEcucQuery)))
            {
                EcucQuerys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Delete child object InformalFormula
            if ((objectToBeDeleted == null) || (InformalFormula == objectToBeDeleted))
            {
                InformalFormula = null;
                return;
            }

            // Reaching here means the object matched none of the three children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all child elements into the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter for serialization</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Element order must follow the schema sequence, so these three blocks must stay in
            // this order for readers to accept the output.
            if (ConditionFormula != null)
            {
                xmlWriter.WriteStartElement("CONDITION-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ConditionFormula).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (EcucQuerys.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-QUERYS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop casts to the concrete EcucQuery, so any other IEcucQuery implementation
                // in the collection throws here.
                foreach (EcucQuery elem in EcucQuerys)
                {
                    xmlWriter.WriteStartElement("ECUC-QUERY", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (InformalFormula != null)
            {
                xmlWriter.WriteStartElement("INFORMAL-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)InformalFormula).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader for deserialization</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "CONDITION-FORMULA"))
            {
                // The property is assigned twice, because CreateConditionFormula already sets it;
                // the result is the same object.
                ConditionFormula = CreateConditionFormula();
                ((IXmlFormat)ConditionFormula).ReadFromXml(xmlReader);
                // Moves past the child's end tag so the next check sees the following sibling.
                xmlReader.Read();
            }

            // Each optional element is checked only once and in schema order, so elements out of
            // that order are not read here.
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "ECUC-QUERYS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loop ends only at the matching end tag; the unexpected-node handler must
                    // advance the reader or the loop never terminates.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                                 (xmlReader.LocalName == "ECUC-QUERY"))
                        {
                            ((IXmlFormat)EcucQuerys.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) &&
                                 (xmlReader.LocalName == "ECUC-QUERYS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-QUERYS");
                        }
                    }
                }
                // Consumes either the end tag or the self-closing empty element, so both forms
                // leave the reader on the next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "INFORMAL-FORMULA"))
            {
                InformalFormula = CreateInformalFormula();
                ((IXmlFormat)InformalFormula).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

#region Methods
        #endregion

    }
}
