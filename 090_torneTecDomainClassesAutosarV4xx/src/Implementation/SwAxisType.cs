/*
 * Models an axis-type element that owns an optional variation point, an optional generic axis
 * description and a lazily created collection of generic axis parameter types, on top of the
 * identifiable members from its base. The same set of children drives the whole class: the
 * short-name indexer searches them, AcceptVisitor walks them, DeleteChild detaches them, and the
 * XML methods write and read them after the base members in one fixed order. GetPropertyValue and
 * SetPropertyValue defer to the base first and then match the three names this class adds, and a
 * static, lazily built type descriptor lists those same properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwAxisType : AutosarIdentifiableObject, ISwAxisType
    {
    #region Constructors
        public SwAxisType()
        {
        }
    
        public SwAxisType(IAutosarObjectBase parent)
        : base(parent)
        {
        }
        
        public SwAxisType(string shortName)
        : base(shortName)
        {
        }
    #endregion
    #region Properties
        /// <summary>
        /// Assigning a non-null point makes this object its parent; assigning null only drops the
        /// reference and leaves the previous point's ParentElement as it was.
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
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same parent linking as VariationPoint: a non-null block gets this object as its
        /// ParentElement, and null only clears the reference.
        /// </summary>
        public IDocumentationBlock SwGenericAxisDesc
        {
            get
            {
                return _swGenericAxisDesc;
            }
            set
            {
                _swGenericAxisDesc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Created on first read with this object as parent, so the getter never returns null; the
        /// indexer, the visitor and DeleteChild all create it when they touch it.
        /// </summary>
        public ISwGenericAxisParamTypeCollection SwGenericAxisParamTypes
        {
            get
            {
                if (_swGenericAxisParamTypes == null)
                {
                    _swGenericAxisParamTypes = new SwGenericAxisParamTypeCollection(this);
                }
                return _swGenericAxisParamTypes;
            }
        }
        
        /// <summary>
        /// Searches the children in a fixed order and returns the first non-null hit: parameter
        /// types, Desc, AdminData, Introduction, Annotations, VariationPoint, then
        /// SwGenericAxisDesc; null when nothing matches. If two children resolve the same short
        /// name, the earlier one in this order wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject searchedObject;
                
                // No null check is needed here because the collection getter creates the
                // collection on demand.
                searchedObject = SwGenericAxisParamTypes[shortName];
                if (searchedObject != null)
                {
                    return searchedObject;
                }
                
                if (Desc != null)
                {
                    searchedObject = Desc[shortName];
                    if (searchedObject != null)
                    {
                        return searchedObject;
                    }
                }
                
                if (AdminData != null)
                {
                    searchedObject = AdminData[shortName];
                    if (searchedObject != null)
                    {
                        return searchedObject;
                    }
                }
                
                if (Introduction != null)
                {
                    searchedObject = Introduction[shortName];
                    if (searchedObject != null)
                    {
                        return searchedObject;
                    }
                }
                
                // Annotations, like ShortNameFragments in the visitor, is used without a null
                // check, so this code relies on the base keeping it non-null.
                searchedObject = Annotations[shortName];
                if (searchedObject != null)
                {
                    return searchedObject;
                }
                
                if (VariationPoint != null)
                {
                    searchedObject = VariationPoint[shortName];
                    if (searchedObject != null)
                    {
                        return searchedObject;
                    }
                }
                
                if (SwGenericAxisDesc != null)
                {
                    searchedObject = SwGenericAxisDesc[shortName];
                    if (searchedObject != null)
                    {
                        return searchedObject;
                    }
                }
                
                
                return null;
            }
        }
    #endregion
    #region Methods
        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory; the property
        /// setter links it, so the returned point already has this object as parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Replaces any existing description with a fresh block; the property setter links it to
        /// this object before it is returned.
        /// </summary>
        public IDocumentationBlock CreateSwGenericAxisDesc()
        {
            SwGenericAxisDesc = V4xxMain.Factory.CreateDocumentationBlock();
            return SwGenericAxisDesc;
        }
        #region Visitor
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
          // this check is necessary to avoid visiting of deleted objects via Remove()
          if (IsDeleted)
          {
            return;
          }
          
          // let the visitor do his work on this element:
          visitor.Visit(this, role);
          
          // let the visitor visit the sub elements:
          visitor.CurrentLevel++;
          
          // CurrentLevel was raised before these checks, so a visitor whose MaxLevel equals the
          // level on entry sees only this element: entering at 0 with MaxLevel 0 raises the level
          // to 1, and every 1 <= 0 test fails. Each child is tested on its own, and the members
          // added here follow the same order the XML writer uses.
          if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
          {
            ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
          {
             ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
          {
             ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
          {
             ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
          {
             ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
          }
          
          // Collections are visited only when non-empty, so a visitor never receives an empty
          // Annotations or parameter-type collection.
          if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
          {
            ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
          {
             ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && SwGenericAxisDesc != null)
          {
             ((IAutosarObjectBase) SwGenericAxisDesc).AcceptVisitor(visitor, "SwGenericAxisDesc");
          }
          
          if (visitor.CurrentLevel <= visitor.MaxLevel && SwGenericAxisParamTypes.Count > 0)
          {
            ((IAutosarObjectBase) SwGenericAxisParamTypes).AcceptVisitor(visitor, "SwGenericAxisParamTypes");
          }
          
          // Restores the level so that the caller's remaining sibling checks see the depth they
          // started with.
          visitor.CurrentLevel--;
        }
        #endregion
    #endregion
    #region Type description
        /// <summary>
        /// Built once on first access and cached in a static field shared by all instances. The
        /// base descriptor chains to AutosarIdentifiableObject's descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
          get 
          {
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwAxisType));
                _typeDescriptor.XsdName = "SW-AXIS-TYPE";
                _typeDescriptor.QualifiedName = "SwAxisType";
                _typeDescriptor.Description = "This meta-class represents a specific axis calculation strategy. No formal specification is given, due to the fact that it is possible to use arbitrary algorithms for calculating axis-points. Instead, the algorithm is described verbally but the parameters are specified formally with respect to their names and constraints. As a result, SwAxisType mainly reserves appropriate keywords.";
                _typeDescriptor.RecommendedPackage = "SwAxisTypes";
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAxisTypeHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                
                // The three property descriptors are not created here but taken by name from the
                // interface helper descriptors, so those helpers must already define these names.
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwAxisTypeHelper.TypeDescriptor.PropertyDescriptors["SwGenericAxisDesc"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwAxisTypeHelper.TypeDescriptor.PropertyDescriptors["SwGenericAxisParamTypes"]);
            }
            return _typeDescriptor;
          }
        }
    
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #region Attribute access methods
        /// <summary>
        /// Asks the base first, so a base property of the same name wins. The found flag separates
        /// an unknown name from a known property whose value is null; SwGenericAxisParamTypes comes
        /// back as the live collection, created if needed.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
          object value = base.GetPropertyValue(propertyName, ref found);
          if (found)
          {
            return value;
          }
          
          if (propertyName == "VariationPoint")
          {
            found = true;
            return VariationPoint;
          }
          
          if (propertyName == "SwGenericAxisDesc")
          {
            found = true;
            return SwGenericAxisDesc;
          }
          
          if (propertyName == "SwGenericAxisParamTypes")
          {
            found = true;
            return SwGenericAxisParamTypes;
          }
          
          found = false;
          return null;
        }
        
        /// <summary>
        /// Returns true when the name is handled, either by the base or here. For the two
        /// single-child properties, a value of the wrong type becomes null through the as cast,
        /// which clears that child.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
          if (base.SetPropertyValue(propertyName, value))
          {
            return true;
          }
          
          if (propertyName == "VariationPoint")
          {
            VariationPoint = value as IVariationPoint;
            return true;
          }
          
          if (propertyName == "SwGenericAxisDesc")
          {
            SwGenericAxisDesc = value as IDocumentationBlock;
            return true;
          }
          if (propertyName == "SwGenericAxisParamTypes")
          {
            // Clearing first makes the call replace the contents rather than append; the value
            // must enumerate ISwGenericAxisParamType items, because it is cast with as and then
            // enumerated.
            SwGenericAxisParamTypes.Clear();
            IEnumerator<ISwGenericAxisParamType> iterator = (value as IEnumerable<ISwGenericAxisParamType>).GetEnumerator();
            while (iterator.MoveNext())
            {
              ISwGenericAxisParamType item = iterator.Current;
              SwGenericAxisParamTypes.Add(item);
            }
            return true;
          }
          
          return false;
        }
        #endregion
        
        /// <summary>
        /// Marks the object and its own children deleted before detaching it, so a visitor reaching
        /// it later skips it; a null argument clears every child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Example: deleting Desc first runs Desc.DeleteChild(null), which clears everything
            // under Desc. Desc is then flagged deleted, and the Desc test below matches, sets Desc
            // to null and returns.
            if (objectToBeDeleted != null)
            {
              objectToBeDeleted.DeleteChild(null);
              objectToBeDeleted.IsDeleted = true;
            }
          
            // Every test below starts with a null check, so the null case runs every branch; only
            // a non-null match returns early.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
              
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return ;
            }
            
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return ;
            }
            
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return ;
            }
            
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return ;
            }
            
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
              
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return ;
            }
            if (objectToBeDeleted == null || SwGenericAxisDesc == objectToBeDeleted)
            {
                SwGenericAxisDesc = null;
                if (objectToBeDeleted != null) return ;
            }
            // This last branch returns in both modes, so a null argument never reaches the throw;
            // only a non-null object that matched none of the children does.
            if (objectToBeDeleted == null || SwGenericAxisParamTypes.Contains(objectToBeDeleted as ISwGenericAxisParamType))
            {
                SwGenericAxisParamTypes.DeleteChild(objectToBeDeleted);
              
                return;
            }
          
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region XML Serialization methods
        /// <summary>
        /// Base members are written first, then the three children in the fixed order
        /// ReadElementsFromXml tests for. An absent child or an empty parameter list produces no
        /// element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwGenericAxisDesc != null)
            {
                xmlWriter.WriteStartElement("SW-GENERIC-AXIS-DESC", XmlFormatHelpers.ArNamespaceUrl);
                SwGenericAxisDesc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwGenericAxisParamTypes.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete SwGenericAxisParamType, so the collection must
                // hold only that class when written. Each item gets its own
                // SW-GENERIC-AXIS-PARAM-TYPE element inside the list element.
                foreach (SwGenericAxisParamType item in SwGenericAxisParamTypes)
                {
                    xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the first element left after the base has read its members. Each
        /// optional child is tested once, in the order the writer uses, so an element arriving out
        /// of this order is not picked up by these tests.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                // The child reads its own element; the Read after it moves past that element so
                // the next test sees the following sibling.
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-DESC")
            {
                SwGenericAxisDesc = CreateSwGenericAxisDesc();
                SwGenericAxisDesc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPES")
            {
                // A self-closing list element has no children and no separate end tag, so the loop
                // is skipped and only the final Read runs to step past it. For a list with
                // children, the loop stops on the list's end tag and that same final Read steps
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE"))
                    {
                        // AddNew(null) creates and stores a new parameter type, which then fills
                        // itself from the current element.
                        SwGenericAxisParamTypes.AddNew(null).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPES")
                    {
                      break;
                    }
                    else
                    {
                      // Any other node inside the list goes to the shared handler, with the list
                      // element's name passed along.
                      XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-GENERIC-AXIS-PARAM-TYPES");
                    }
                }
                }
                xmlReader.Read();
            }
        }
        #endregion
    #endregion
    #region Fields
        /// <summary>
        /// A null value means the child is absent; the XML writer, the visitor and the indexer all
        /// skip it.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IDocumentationBlock _swGenericAxisDesc;
        /// <summary>
        /// Stays null until SwGenericAxisParamTypes is first read.
        /// </summary>
        private ISwGenericAxisParamTypeCollection _swGenericAxisParamTypes;
        /// <summary>
        /// Shared by every instance and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    #endregion
    }
}
