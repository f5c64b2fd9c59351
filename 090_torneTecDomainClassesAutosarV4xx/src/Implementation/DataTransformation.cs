/*
 * Models one AUTOSAR DATA-TRANSFORMATION element on top of the members it inherits from the
 * identifiable-object base. Its own members are an optional kind enum, an optional text flag for
 * executing despite unavailable data, a list of transformer references and an optional variation
 * point. These members are reached in several ways that must stay in step: typed properties,
 * name-based GetPropertyValue/SetPropertyValue, the static type descriptor, visitor traversal,
 * short-name lookup, child deletion and XML read/write. The name-based accessors and the XML
 * methods first delegate to the base class and only handle their own members afterwards. XML is
 * written and read in one fixed element order, so reading expects exactly the order that writing
 * produces.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Validation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Optional members use a has-flag or a null field to mean 'not set', and that state decides
    /// what GetPropertyValue returns and which XML elements are written.
    /// </summary>
    public class DataTransformation : AutosarIdentifiableObject, IDataTransformation, IHasVariationPoint
    {
        #region Fields

        /// <summary>
        /// Holds the kind only while _hasDataTransformationKind is true; when the flag is false the
        /// old value stays in the field but the getter never returns it.
        /// </summary>
        private DataTransformationKindEnum _dataTransformationKind;
        private bool _hasDataTransformationKind;
        /// <summary>
        /// Stored as raw text, so a value that fails the boolean check in the setter is still kept
        /// and written back; null means absent, and the XML element is then left out.
        /// </summary>
        private string _executeDespiteDataUnavailability;
        /// <summary>
        /// Created lazily by the TransformerChainRefs getter; code in this class always goes
        /// through that getter, so it never sees this field as null.
        /// </summary>
        private ITransformationTechnologyObjectRefCollection _transformerChainRefs;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built once, on the first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public DataTransformation()
        {
        }

        public DataTransformation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DataTransformation(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        public DataTransformationKindEnum DataTransformationKind
        {
            get
            {
                // Reading an unset optional value throws instead of returning a default, so
                // callers must test HasDataTransformationKind first; GetPropertyValue does exactly
                // that.
                if (!HasDataTransformationKind)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DataTransformation.DataTransformationKind' failed. A value must be assigned first.");
                return _dataTransformationKind;
            }
            set
            {
                _dataTransformationKind = value;
                // Any assignment, including the enum's zero value, marks the kind as present.
                HasDataTransformationKind = true;
            }
        }

        public bool HasDataTransformationKind
        {
            get { return _hasDataTransformationKind; }
            // Setting this to false is how the kind is cleared; SetPropertyValue with null does
            // so, and WriteElementsAsXml then omits the element.
            set { _hasDataTransformationKind = value; }
        }

        public string ExecuteDespiteDataUnavailability
        {
            get { return _executeDespiteDataUnavailability; }
            set
            {
                // A failed check is only reported to the shared validator as a pattern-constraint
                // message; the setter does not throw and still stores the value, so the model can
                // hold and save text that failed the check.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ExecuteDespiteDataUnavailability", value, null));
                _executeDespiteDataUnavailability = value;
            }
        }

        public ITransformationTechnologyObjectRefCollection TransformerChainRefs
        {
            get
            {
                // Creating the collection on first read means callers never get null;
                // AcceptVisitor, DeleteChild and WriteElementsAsXml all call this getter and so
                // create it if needed.
                if (_transformerChainRefs == null)
                    _transformerChainRefs = new TransformationTechnologyObjectRefCollection(this);
                return _transformerChainRefs;
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // The new point is re-parented to this object; assigning null just clears the
                // field.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region Children
        
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the factory-made point gets this object
            // as parent and replaces any earlier one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        #endregion 

        #region AcceptVisitor

        /// <summary>
        /// This is the implementation of the Visitor Pattern Design.
        /// The AcceptVisitor() operation of the object causes each child of the object
        /// to be accepted by the visitor. When the child is received by the visitor this
        /// causes the child to be visited with the appropriate Visit() operation of the 
        /// visitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are not visited, and neither are their children.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered at the end, and each child is
            // visited only while CurrentLevel <= MaxLevel; for example, entered with CurrentLevel
            // 0 and MaxLevel 0, this object is visited, the level becomes 1 and no child is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Children are offered in a fixed order, each with its role name, inherited
                // members first and this class's own members last; empty collections and null
                // members are skipped.
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }    
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading TransformerChainRefs here creates the collection if it did not exist
                // yet.
                if (TransformerChainRefs.Count > 0)
                    TransformerChainRefs.AcceptVisitor(visitor, "TransformerChainRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so that siblings visited after this object see the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region "Convenience Attributes"

        /// <summary>
        /// Returns the type descriptor of AUTOSAR type "DataTransformation" represented by this class.
        /// </summary>
#pragma warning disable 28
        public static ITypeDescriptor TypeDescriptor
#pragma warning restore 28
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once from fixed metadata; the base descriptor links it to the
                    // identifiable-object type, and the realized interface list records the
                    // interfaces this class implements directly or through its base.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataTransformation));
					_typeDescriptor.XsdName = "DATA-TRANSFORMATION";
                    _typeDescriptor.QualifiedName = "DataTransformation";
                    _typeDescriptor.Description = @"A DataTransformation represents a transformer chain. It is an ordered list of transformers.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataTransformationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers by name, so these
                    // keys must match the names handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationHelper.TypeDescriptor.PropertyDescriptors["DataTransformationKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationHelper.TypeDescriptor.PropertyDescriptors["ExecuteDespiteDataUnavailability"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationHelper.TypeDescriptor.PropertyDescriptors["TransformerChainRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the type descriptor of AUTOSAR type "DataTransformation" represented by this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
   		{
   		    // Instances return the shared static descriptor, so every DataTransformation reports
   		    // the same one.
   		    return TypeDescriptor;
   		}

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only names the base does not recognise fall
            // through to this switch.
            object returnObject = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnObject;
            
            switch (propertyName)
            {
				#region IDataTransformation
 
                case "DataTransformationKind":
                    found = true;
                    // An unset kind yields null instead of calling the throwing getter, so generic
                    // callers can read it without checking the flag.
                    if (HasDataTransformationKind)
                        return DataTransformationKind;
                    return null;

                case "ExecuteDespiteDataUnavailability":
                    found = true;
                    return ExecuteDespiteDataUnavailability;

                // Returns the collection object itself, not a copy, so changes made through the
                // result change this object.
                case "TransformerChainRefs":
                    found = true;
                    return TransformerChainRefs;

                #endregion

                #region IHasVariationPoint
 
                case "VariationPoint":
                    found = true;
                    return VariationPoint;

                #endregion

            }

            // Unknown names report found = false, so the caller can tell a missing property from a
            // property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, the base class gets the first chance; true means the name was
            // handled.
            if (base.SetPropertyValue(propertyName, value))
                return true;
			
            switch (propertyName)
            {
				#region IDataTransformation
 
                case "DataTransformationKind":
					// Null clears the kind by dropping the flag; any other value must be a boxed
					// DataTransformationKindEnum, or the cast throws.
					if (value == null)
						HasDataTransformationKind = false;
					else
                    	DataTransformationKind = (DataTransformationKindEnum)value;
                    return true;

                case "ExecuteDespiteDataUnavailability":
                    ExecuteDespiteDataUnavailability = value as string;
                    return true;

                case "TransformerChainRefs":
                    // Replaces the whole list: existing references are removed, then each element
                    // of the given sequence is appended in order.
                    TransformerChainRefs.Clear();
                    IEnumerator<ITransformationTechnologyObjectRef> enumTransformerChainRefs = (value as IEnumerable<ITransformationTechnologyObjectRef>).GetEnumerator();
                    while (enumTransformerChainRefs.MoveNext())
                    {
                        ITransformationTechnologyObjectRef element = enumTransformerChainRefs.Current;
                        TransformerChainRefs.Add(element);
                    }
                    return true;

                #endregion

                #region IHasVariationPoint
 
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through the as-cast,
                    // which clears the variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;

                #endregion

            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion

        #region "Convenience Navigations"

		/// <summary>
		/// Searches the children of the DataTransformation on a simple level for a further AUTOSAR object
		/// identifiable by the given short name.
		/// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject reference;

                // Looks for the short name in Desc, AdminData, Introduction, Annotations and
                // VariationPoint, in that order, and returns the first hit; ShortNameFragments,
                // LongName and TransformerChainRefs are not searched, and null comes back when
                // nothing matches.
                if (Desc != null)
                {
                    reference = Desc[shortName];
                    if (reference != null)
                        return reference;
                }

                if (AdminData != null)
                {
                    reference = AdminData[shortName];
                    if (reference != null)
                        return reference;
                }

                if (Introduction != null)
                {
                    reference = Introduction[shortName];
                    if (reference != null)
                        return reference;
                }

                reference = Annotations[shortName];
                if (reference != null)
                    return reference;

                if (VariationPoint != null)
                {
                    reference = VariationPoint[shortName];
                    if (reference != null)
                        return reference;
                }
                return null;
            }
        }

        #endregion 

        #region Deletion of children

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific object first has all of its own children deleted and is flagged
            // IsDeleted, which makes AcceptVisitor skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Members are tested in the same order as in AcceptVisitor; for a specific object, the
            // first member holding it is cleared and the method returns, while for null every
            // branch runs and all members are cleared or emptied.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TransformerChainRefs.Contains(objectToBeDeleted as ITransformationTechnologyObjectRef))
            {
                TransformerChainRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch always returns for null; reaching the throw means a non-null object
            // was found in none of the members.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

		#region Write to and read from XML

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, and this class's elements follow in the fixed order
            // that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (HasDataTransformationKind)
            {
                xmlWriter.WriteStartElement("DATA-TRANSFORMATION-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens; a member named A_B
                // would be written as A-B, and reading reverses the mapping.
                xmlWriter.WriteString(DataTransformationKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Written as the raw stored text, even if that text failed the boolean check in the
            // setter.
            if (_executeDespiteDataUnavailability != null)
            {
                xmlWriter.WriteStartElement("EXECUTE-DESPITE-DATA-UNAVAILABILITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ExecuteDespiteDataUnavailability);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no wrapper element at all; otherwise one TRANSFORMER-CHAIN-REF
            // is written per reference, in list order.
            if (TransformerChainRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMER-CHAIN-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITransformationTechnologyObjectRef transformerChainRef in TransformerChainRefs)
                {
                    xmlWriter.WriteStartElement("TRANSFORMER-CHAIN-REF", XmlFormatHelpers.ArNamespaceUrl);
                    transformerChainRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its elements, each block below consumes its element only if
            // the reader is positioned on it, so absent elements are skipped and the order must
            // match WriteElementsAsXml.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TRANSFORMATION-KIND")
            {
                // An empty element has no text node; the single Read after this block steps past
                // it and leaves the kind unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-TRANSFORMATION-KIND");
                    DataTransformationKindEnum tempEnum;
                    // Text that does not parse leaves the kind unset, because the setter runs only
                    // when parsing succeeds.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "DataTransformationKind"))
                        DataTransformationKind = tempEnum;
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTE-DESPITE-DATA-UNAVAILABILITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXECUTE-DESPITE-DATA-UNAVAILABILITY");
                    // Goes through the setter, so the boolean check and any validator message also
                    // apply to loaded data.
                    ExecuteDespiteDataUnavailability = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-CHAIN-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the closing wrapper tag; each TRANSFORMER-CHAIN-REF becomes a
                    // new reference appended in document order, and any other node is handed to
                    // HandleUnexpectedXmlNode.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFORMER-CHAIN-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-CHAIN-REF")
                        {
                            TransformerChainRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMER-CHAIN-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new point; the element's
                // content is then read into it.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

		#endregion
    }
}
