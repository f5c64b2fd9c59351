/*
 * Models a FlexRay communication controller that owns an optional variation point and a list of
 * conditional variants, in addition to the identifiable children it inherits. New children get
 * this object as their parent: the VariationPoint setter sets it directly, and the variants
 * collection is created with this as its parent when first read, so
 * FlexrayCommunicationControllerVariants is never null. The short-name indexer, the visitor and
 * DeleteChild each handle the inherited children before VariationPoint and then the variants. XML
 * reading expects the VARIATION-POINT element before the variants wrapper, which is the order the
 * writer emits them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation for interface <see cref="IFlexrayCommunicationController"/>.
    /// Please see the documentation of the interface for more information.
    /// </summary>
    public class FlexrayCommunicationController: AutosarIdentifiableObject,  
      IFlexrayCommunicationController
    {
        #region Constructors
        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationController"/>.</summary>
        public FlexrayCommunicationController()
        : base()
        {
        }

        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationController"/>.</summary>
        ///<param name="parent">The parent object for the new instance.</param>
        public FlexrayCommunicationController(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationController"/>.</summary>
        ///<param name="shortName">The short name for the new instance.</param>
        public FlexrayCommunicationController(String shortName)
        : base(shortName)
        {
        }
        #endregion Constructors

        /// <summary>
        /// Optional single child; when it is null no VARIATION-POINT element is written.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>Gets or sets the VariationPoint object of this instance.</summary>
        public IVariationPoint VariationPoint
        {
          get { return _variationPoint; }
          set 
          {
            _variationPoint = value;
            // Only a non-null point is re-parented; assigning null leaves the old point's
            // ParentElement as it was.
            if (value != null)
            {
              value.ParentElement = this;
            }
          }
        }

        private IFlexrayCommunicationControllerConditionalCollection _flexrayCommunicationControllerVariants;
        /// <summary>Gets a collection containing the FlexrayCommunicationControllerVariants object(s) of this instance.</summary>
        public IFlexrayCommunicationControllerConditionalCollection FlexrayCommunicationControllerVariants
        {
            get
            {
                // Created on first read with this object as parent, so the code below can use the
                // collection without a null check.
                if (_flexrayCommunicationControllerVariants == null)
                {
                    _flexrayCommunicationControllerVariants = new FlexrayCommunicationControllerConditionalCollection(this);
                }
                return _flexrayCommunicationControllerVariants;
            }
        }

        /// <summary>Implementation of interface <see cref = "IAutosarObject" />.</summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first non-null match:
                // Desc, AdminData, Introduction, Annotations, VariationPoint, then the variants.
                // Optional children are skipped when null, Annotations is used without a check,
                // and the variants getter creates its collection if needed. With no match anywhere
                // the result is null.
                IAutosarReferrableObject returnValue;
                if (Desc != null)
                {
                    returnValue = Desc[shortName];
                    if (returnValue != null) { return returnValue;}
                }
                if (AdminData != null)
                {
                    returnValue = AdminData[shortName];
                    if (returnValue != null) { return returnValue;}
                }
                if (Introduction != null)
                {
                    returnValue = Introduction[shortName];
                    if (returnValue != null) { return returnValue;}
                }
                returnValue = Annotations[shortName];
                if (returnValue != null) { return returnValue;}
                if (VariationPoint != null)
                {
                    returnValue = VariationPoint[shortName];
                    if (returnValue != null) { return returnValue;}
                }
                returnValue = FlexrayCommunicationControllerVariants[shortName];
                if (returnValue != null) { return returnValue;}

                return null;
            }
        }


        #region CreateChildObjects
        /// <summary>Creates a new <see cref="IVariationPoint"/>.</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Each call asks the factory for a fresh point and replaces any existing one; the
            // setter attaches it to this object.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion CreateChildObjects


        #region AcceptVisitor
        /// <summary>Implementation of interface <see cref="IAutosarObject"/>.</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before any child is visited and lowered at the end, so children
            // are visited only while the raised level stays within MaxLevel. For example, starting
            // at CurrentLevel 0 with MaxLevel 1, the level becomes 1 and every present child is
            // visited; with MaxLevel 0 only this object reaches the visitor.
            visitor.CurrentLevel++;
            // Empty collections and null single children are skipped, so the visitor is never
            // called for them; the order of the checks below is the order of the visits.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint"); // cast to hide public interface
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FlexrayCommunicationControllerVariants.Count > 0)
            {
                ((IAutosarObjectBase) FlexrayCommunicationControllerVariants).AcceptVisitor(visitor, "FlexrayCommunicationControllerVariants"); // cast to hide public interface
            }
            // Restores the caller's level, so siblings visited after this object see the same
            // depth.
            visitor.CurrentLevel--;
        }
        #endregion AcceptVisitor


        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;
        ///<summary>Gets the <see cref="ITypeDescriptor"/> for this type.</summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on first access and cached in the static field; the property list
                    // adds only VariationPoint and FlexrayCommunicationControllerVariants, taken
                    // from their interface descriptors.
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayCommunicationController));
                    _typeDescriptor.XsdName = "FLEXRAY-COMMUNICATION-CONTROLLER";
                    _typeDescriptor.QualifiedName = "FlexrayCommunicationController";
                    _typeDescriptor.Description = @"FlexRay bus specific communication port attributes.";
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerHelper.TypeDescriptor.PropertyDescriptors["FlexrayCommunicationControllerVariants"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>Overridden. Gets the <see cref="ITypeDescriptor"/> for this type.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion TypeDescriptor


        #region GetPropertyValue
        /// <summary>Implementation of interface <see cref="IAutosarObjectBase"/>.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class names are resolved first; for the variants the live collection is
            // returned and is created on demand if needed.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "FlexrayCommunicationControllerVariants":
                    found = true;
                    return FlexrayCommunicationControllerVariants;
                default:
                    found = false;
                    return null;
            }
        }
        #endregion GetPropertyValue


        #region SetPropertyValue
        /// <summary>Implementation of interface <see cref="IAutosarObjectBase"/>.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // Any value that is not an IVariationPoint, including null, clears the point
                    // through the as cast.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "FlexrayCommunicationControllerVariants":
                    // The existing variants are cleared before the new ones are copied in, so the
                    // call replaces the list. A value that is not an IEnumerable of conditionals
                    // makes the foreach throw after the clear, which leaves the list empty.
                    FlexrayCommunicationControllerVariants.Clear();
                    foreach (IFlexrayCommunicationControllerConditional curValue in (value as IEnumerable<IFlexrayCommunicationControllerConditional>))
                    {
                        FlexrayCommunicationControllerVariants.Add(curValue);
                    }
                    return true;
            }
            return false;
        }
        #endregion SetPropertyValue


        #region DeleteChild
        /// <summary>Implementation of interface <see cref="IAutosarObjectBase"/>.</summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first deletes its own children and is flagged as deleted; only after that
            // is it detached from this object below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; } // cast to hide public interface
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; } // cast to hide public interface
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || FlexrayCommunicationControllerVariants.Contains(objectToBeDeleted as IFlexrayCommunicationControllerConditional)) { ((IAutosarObjectBase) FlexrayCommunicationControllerVariants).DeleteChild(objectToBeDeleted); return; } // cast to hide public interface
            // Reached only for a non-null object that none of the children hold, and that object
            // has already been flagged as deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion DeleteChild


        #region ElementsAsXml
        /// <summary>Implementation of interface <see cref="IXmlFormat"/>.</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then VARIATION-POINT, then the variants wrapper;
            // ReadElementsFromXml expects exactly this order.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes nothing, not even the wrapper, and each item becomes one
            // FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL element. The foreach casts every item
            // to the concrete FlexrayCommunicationControllerConditional class, so an item of
            // another IFlexrayCommunicationControllerConditional type throws.
            if (FlexrayCommunicationControllerVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (FlexrayCommunicationControllerConditional curValue in FlexrayCommunicationControllerVariants)
                {
                    xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    curValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Implementation of interface <see cref="IXmlFormat"/>.</summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below consumes its element only when the reader's current node after the
            // base call is the expected one, so a missing VARIATION-POINT falls through to the
            // variants check.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The created point is attached before reading, and the Read afterwards moves on
                // from where ReadFromXml leaves the reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS")
            {
                // A self-closing wrapper has no children, so the loop is skipped and only the
                // final Read passes over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL")
                        {
                            // Each conditional element becomes a new collection entry through
                            // AddNew, so the list grows in document order.
                            FlexrayCommunicationControllerVariants.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS")
                        {
                            break;
                        }
                        else
                        {
                            // Other nodes are passed on with the wrapper's name; the loop only
                            // moves forward if that call advances the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing element itself.
                xmlReader.Read();
            }
        }
        #endregion ElementsAsXml
    }
}
