/*
 * Models an identifiable object with an optional variation point and a collection of conditional
 * variants that is created on demand. Both extend the members the base class supplies. A nested
 * element can be found by short name by searching the members in a fixed order. A visitor walks
 * the members in the same order, limited by its maximum depth. A child is detached by clearing the
 * member that holds it. XML output writes the variation point and then the variants, after the
 * base elements. XML input reads the same two elements back when the reader is on them.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Ethernet specific communication port attributes.
    /// </summary>
    public class EthernetCommunicationController
       : AutosarIdentifiableObject
       , IEthernetCommunicationController
    {
        #region Fields
         /// <summary>
         /// The setter makes this object the parent of any non-null value.
         /// </summary>
         private IVariationPoint _variationPoint;
         /// <summary>
         /// It is created with this object as its parent on the first read of
         /// `EthernetCommunicationControllerVariants`. That property therefore never returns null.
         /// </summary>
         private IEthernetCommunicationControllerConditionalCollection _ethernetCommunicationControllerVariants;
         private static ITypeDescriptor _typeDescriptor;
        #endregion // Fields

        #region Constructors
        public EthernetCommunicationController() 
            : base()
        {
        }
        
        public EthernetCommunicationController(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        
        public EthernetCommunicationController(String shortName) 
            : base(shortName)
        {
        }
        #endregion // Constructors

        #region Properties
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null clears the field without touching the old value's parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IEthernetCommunicationControllerConditionalCollection EthernetCommunicationControllerVariants { get { if (_ethernetCommunicationControllerVariants ==null){
                _ethernetCommunicationControllerVariants = new EthernetCommunicationControllerConditionalCollection(this);} return _ethernetCommunicationControllerVariants;} }
        #endregion // Properties

        #region set/get elements
        /// <summary>Gets nested elements by their short name.</summary>
        public override IAutosarReferrableObject this[string shortName]
        {
           get
           {
              IAutosarReferrableObject tout;
              // The members are searched in this order, and the first non-null result wins. If
              // both `Desc` and a variant matched a name, `Desc`'s result is returned. The last
              // step creates the empty variants collection if it does not exist yet.
              if (Desc != null) { tout = Desc[shortName]; if (tout != null) { return tout; } }
              if (AdminData != null) { tout = AdminData[shortName]; if (tout != null) { return tout; } }
              if (Introduction != null) { tout = Introduction[shortName]; if (tout != null) { return tout; } }
              tout = Annotations[shortName]; if (tout != null) { return tout; }
              if (VariationPoint != null) { tout = VariationPoint[shortName]; if (tout != null) { return tout; } }
              tout = EthernetCommunicationControllerVariants[shortName]; if (tout != null) { return tout; }
              return null;
           }
        }
        #endregion // set/get elements

        #region Methods
        public IVariationPoint CreateVariationPoint()
        {
            // The factory's object goes through the property setter, so this object becomes its
            // parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are tested, so each child is checked one
            // level deeper. For example, with `CurrentLevel` 0 and `MaxLevel` 0, the level becomes
            // 1 and every test fails, so only this object is visited.
            visitor.CurrentLevel++;

            // The children are visited in a fixed order. Empty collections and null members are
            // skipped.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            { ((IAutosarObject)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            { ((IAutosarObject)this.LongName).AcceptVisitor(visitor, "LongName"); }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            { ((IAutosarObject)this.Desc).AcceptVisitor(visitor, "Desc"); }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            { ((IAutosarObject)this.AdminData).AcceptVisitor(visitor, "AdminData"); }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            { ((IAutosarObject)this.Introduction).AcceptVisitor(visitor, "Introduction"); }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            { ((IAutosarObject)this.Annotations).AcceptVisitor(visitor, "Annotations"); }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            { ((IAutosarObject)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }

            // Reading `Count` here creates the variants collection if it is still absent.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.EthernetCommunicationControllerVariants.Count > 0))
            { ((IAutosarObject)this.EthernetCommunicationControllerVariants).AcceptVisitor(visitor, "EthernetCommunicationControllerVariants"); }

            // The level is restored, so sibling objects visited after this one are tested at the
            // same depth.
            visitor.CurrentLevel--;
        }
        #endregion // Methods
        
        #region TypeDescriptor
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetCommunicationController));
                    // `XsdName` holds the hyphenated XML element name, and `QualifiedName` holds
                    // the class name.
                    _typeDescriptor.XsdName = "ETHERNET-COMMUNICATION-CONTROLLER";
                    _typeDescriptor.QualifiedName = "EthernetCommunicationController";
                    _typeDescriptor.Description = "Ethernet specific communication port attributes.";
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); //BelongsToTypeDescriptor
 
    // Only `VariationPoint` and the variants are added to this descriptor's property list.
    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerHelper.TypeDescriptor.PropertyDescriptors["EthernetCommunicationControllerVariants"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Type Descriptor

        #region Get/Set PropertyValue
        /// <summary>Gets the value of the specified property. The base type is searched first, then the properties implemented in this class.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object tout;
            tout = base.GetPropertyValue(propertyName, ref found); if (found) { return tout; }
            if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
            // Reading the variants by name creates the empty collection if none exists yet.
            if (propertyName == "EthernetCommunicationControllerVariants") { found = true; return EthernetCommunicationControllerVariants; }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
          
          
            // A value that is not an `IVariationPoint` is turned into null by `as`, which clears
            // the variation point.
            if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true;}
            // The existing variants are cleared before the new ones are copied in. A null or
            // non-enumerable value throws after the clear has already happened. On success this
            // branch returns true.
            if (propertyName == "EthernetCommunicationControllerVariants") {EthernetCommunicationControllerVariants.Clear();foreach (IEthernetCommunicationControllerConditional formerValue in value as System.Collections.Generic.IEnumerable<IEthernetCommunicationControllerConditional>){ 
                     EthernetCommunicationControllerVariants.Add(formerValue);}
                     return true;
                    }

            return false;
    }

        #endregion // Get/Set PropertyValue

       #region DeleteChild
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
         {
            if (objectToBeDeleted != null)
            {
               // The object is first told to delete all of its own children (null argument) and is
               // then marked deleted, before the member checks below detach it.
               objectToBeDeleted.DeleteChild(null);
               objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single-valued members are detached by assigning null. Collection members hand the
            // deletion on to the collection.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
            // This is the only branch that returns for a null argument, after every earlier member
            // has been cleared. Reaching the throw below means a non-null object matched no
            // member.
            if (objectToBeDeleted == null || EthernetCommunicationControllerVariants.Contains(objectToBeDeleted as IEthernetCommunicationControllerConditional)) { ((IAutosarObjectBase)EthernetCommunicationControllerVariants).DeleteChild(objectToBeDeleted); return; }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
       #endregion // Delete child
        
        #region XmlFormat
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // This runs after the base elements. An empty variants collection writes no wrapper
            // element.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (EthernetCommunicationControllerVariants.Count > 0)
            {
               xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
               // Each item is cast to the concrete `EthernetCommunicationControllerConditional`,
               // so an item of another implementing type throws `InvalidCastException`.
               foreach (EthernetCommunicationControllerConditional item in EthernetCommunicationControllerVariants)
               {
                     xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                     item.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The two element checks do not exclude each other. After the variation point is read,
            // the variants test runs on wherever the reader then stands.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            { 
                // `CreateVariationPoint` already assigns the property, so this assignment stores
                // the same object a second time.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read(); 
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS")
            {                
                // A self-closing element has no children and no end tag, so only the `Read` after
                // this block is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop stops at the wrapper's own end tag. Each conditional element
                    // appends a new variant through `AddNew`, which then reads its own content.
                    // Other nodes are passed to the unexpected-node handler.
                    while (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS"))
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL")
                        {
                            ((IXmlFormat)EthernetCommunicationControllerVariants.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS");
                        } // end else
                    } // end while
                } // end if
                // Moves the reader past the end tag, or past the self-closing element.
                xmlReader.Read();
            }
        }

        #endregion // XmlFormat
    } // ******* end of class ******* 

}
