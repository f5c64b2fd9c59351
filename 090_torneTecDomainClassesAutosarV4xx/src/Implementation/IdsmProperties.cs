/*
 * Models an identifiable element that gathers two lists of security-event filters, rate
 * limitations and traffic limitations, plus an optional VariationPoint. Both lists are created on
 * first access of their properties, with this object passed as owner. The VariationPoint setter
 * makes this object the parent of a non-null value. The short-name indexer, the visitor walk,
 * name-based GetPropertyValue/SetPropertyValue, DeleteChild and the XML methods all cover the
 * inherited child roles as well as these three. Writing emits VARIATION-POINT,
 * RATE-LIMITATION-FILTERS and TRAFFIC-LIMITATION-FILTERS in that order after the base elements,
 * and reading accepts them only in that same order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents the IdsmProperties class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
    public class IdsmProperties : AutosarIdentifiableObject, IIdsmProperties
    {
        #region Declaration of data members
        /// <summary>
        /// Optional; while null, nothing is visited or written for this role.
        /// </summary>
        IVariationPoint _variationPoint;
        
        /// <summary>
        /// Created lazily by the RateLimitationFilters getter, so code in this class goes through
        /// the property rather than this field, which may still be null.
        /// </summary>
        IIdsmRateLimitationCollection _rateLimitationFilters = null;
                /// <summary>
                /// Follows the same lazy pattern as the rate-limitation list; the
                /// TrafficLimitationFilters getter creates it.
                /// </summary>
                IIdsmTrafficLimitationCollection _trafficLimitationFilters = null;
        /// <summary>
        /// Shared by all instances and built once by the TypeDescriptor getter.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        #endregion Declaration of data members
        #region Declaration of constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public IdsmProperties()
        {
        }
    
        /// <summary>
        /// Constructor
        /// </summary>
        public IdsmProperties(IAutosarObjectBase parent) : base(parent)
        {
        }
            
        /// <summary>
        /// Constructor
        /// </summary>
        public IdsmProperties(String shortName) : base(shortName)
        {
        }
        #endregion Declaration of constructors
        #region Declaration of properties
        /// <summary>
        /// Role name    : VariationPoint
        /// This element models a Variation Point on a model level
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public IVariationPoint VariationPoint
        { 
            get { return _variationPoint; }
            set {
                _variationPoint = value;
                // Only a non-null value is reparented to this object; setting null just drops the
                // field and leaves the earlier VariationPoint's ParentElement untouched.
                if (value != null)
		            ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        /// <summary>
        /// Role-name    : rateLimitationFilters
        /// This element contains the configuration of the rateLimitationFilters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public IIdsmRateLimitationCollection RateLimitationFilters
        {
            get
            {
                // The collection is created with this object as its owner on first read, so the
                // property never returns null; even a Count check creates an empty collection.
                if (_rateLimitationFilters == null)
                    _rateLimitationFilters = new IdsmRateLimitationCollection(this);
                return _rateLimitationFilters;
            }
        }
            ///<summary>
    /// Role name    : trafficLimitationFilters
    /// This element contains the configuration of the trafficLimitationFilters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
    public IIdsmTrafficLimitationCollection TrafficLimitationFilters
    {
        get
        {
            // As with RateLimitationFilters, the first access creates an empty collection owned by
            // this object.
            if (_trafficLimitationFilters == null)
            _trafficLimitationFilters = new IdsmTrafficLimitationCollection(this);
            return _trafficLimitationFilters;
        }
    }
  
        /// <summary>
        /// Stores the direct children of this instance by their identifier.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override IAutosarReferrableObject this[string shortName] {
            get
            {
                // The roles are searched in a fixed order and the first non-null hit wins:
                // rate-limitation filters, traffic-limitation filters, Desc, AdminData,
                // Introduction, Annotations, then VariationPoint. So if both filter lists held an
                // entry with the same short name, the rate-limitation entry would be returned.
                // Null single-valued roles are skipped, and null is returned when nothing matches.
                IAutosarReferrableObject result;

                // In case of attribute roles then container classes get accessed, otherwise the attributes itself
                result = RateLimitationFilters[shortName];
                if (result != null)
                    return result;
                result = TrafficLimitationFilters[shortName];
                if (result != null)
                    return result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                result = Annotations[shortName];
                if (result != null)
                    return result;
                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }
        #endregion Declaration of properties

        #region CreateVariationPoint
        /// <summary>
        /// Creates an instance of class VariationPoint and initializes it's ParentElement property. The VariationPoint role gets 
        /// initialized to this new VariationPoint instance.
        /// </summary>
        /// <returns>the new VariationPoint instance</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field makes this object the new
            // VariationPoint's parent and replaces any earlier one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }    
        #endregion CreateVariationPoint
            

        #region Visitor-related
        /// <summary>
        /// The AcceptVisitor method of the visitor pattern.
        /// </summary>
        /// <param name="visitor">the visitor which visits the Foundation model.</param>
        /// <param name="role">the role in which this object has been activated via the visitor</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so each child is checked
            // against MaxLevel at this object's depth plus one; e.g. with CurrentLevel 0 and
            // MaxLevel 0, CurrentLevel becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel &&  ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            // Collections are only visited when they hold items, and each child receives the role
            // name it is reached through.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&  Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel &&  RateLimitationFilters.Count > 0)
                ((IAutosarObjectBase)RateLimitationFilters).AcceptVisitor(visitor, "RateLimitationFilters");
            if (visitor.CurrentLevel <= visitor.MaxLevel &&  TrafficLimitationFilters.Count > 0)
                ((IAutosarObjectBase)TrafficLimitationFilters).AcceptVisitor(visitor, "TrafficLimitationFilters");
            // Restores the level so objects visited after this one are checked at the same depth
            // as this object.
            visitor.CurrentLevel--;
        }
        #endregion Visitor-related

        #region Meta-model-API
        /// <summary>
        /// Gets a complete TypeDescriptor for this type, containing the propertyDescriptors and
        /// the associations of this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and then cached; every later call returns the same
                // descriptor.
                if (_typeDescriptor == null)
                {
                    // This statement constructs a TypeDescriptor and registers the type to the Type-System.
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmProperties));
                    _typeDescriptor.XsdName = "IDSM-PROPERTIES";
                    _typeDescriptor.QualifiedName = "IdsmProperties";
                    _typeDescriptor.Description = "This meta-class provides the ability to aggregate filters for security events. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "IdsMPropertiess";
                    // Chains this descriptor to AutosarIdentifiableObject's; only the three roles
                    // of this class are added as property descriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmPropertiesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the helper descriptors, so
                    // these names must match the ones GetPropertyValue and SetPropertyValue switch
                    // on.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmPropertiesHelper.TypeDescriptor.PropertyDescriptors["RateLimitationFilters"]);
                _typeDescriptor.PropertyDescriptors.Add(IIdsmPropertiesHelper.TypeDescriptor.PropertyDescriptors["TrafficLimitationFilters"]);
                }
                return _typeDescriptor;
            }
         }
        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; a name it knows never reaches the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
    
            switch(propertyName)
            {
                case "VariationPoint": found = true; return VariationPoint;
                // The getter returns the field itself, so changes made through the result act
                // directly on this object's list.
                case "RateLimitationFilters": found = true; return RateLimitationFilters;
            case "TrafficLimitationFilters": found = true; return TrafficLimitationFilters;
            }
            
            // found is reset so the caller can tell an unknown name from a role that is simply
            // null.
            found = false;
            return null;

        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
    
            switch(propertyName)
            {
                // A value that is not an IVariationPoint becomes null through as and so clears the
                // role.
                case "VariationPoint": VariationPoint = value as IVariationPoint; return true;
                // The list is cleared first and then refilled from value, so afterwards it holds
                // exactly value's items. If value is not an IEnumerable of IIdsmRateLimitation,
                // the as cast yields null and the foreach throws after the list has already been
                // cleared.
                case "RateLimitationFilters": RateLimitationFilters.Clear(); foreach (IIdsmRateLimitation item in value as IEnumerable<IIdsmRateLimitation>) { (RateLimitationFilters).Add(item); } return true;
                                // Uses the same replace-all behaviour for the traffic-limitation
                                // list, with items of type IIdsmTrafficLimitation.
                                case "TrafficLimitationFilters": TrafficLimitationFilters.Clear(); foreach (IIdsmTrafficLimitation item in value as IEnumerable<IIdsmTrafficLimitation>) { (TrafficLimitationFilters).Add(item); } return true;
            }
            
            return false;
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific object first has its own children removed (by passing null) and is
            // flagged IsDeleted before it is unlinked, so visitors skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);  // Deletes all children too
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {   // Upper and Lower bounds are needed for sequences, so we use this if/then/else cascade instead of a switch command
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued roles are cleared by setting them to null; for a specific object only
            // the first matching branch runs, and then it returns.
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Collection roles test membership after an as cast, so an object of another type
            // passes null to Contains and that branch does not match.
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {   // Upper and Lower bounds are needed for sequences, so we use this if/then/else cascade instead of a switch command
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || RateLimitationFilters.Contains(objectToBeDeleted as IIdsmRateLimitation))
            {   // Upper and Lower bounds are needed for sequences, so we use this if/then/else cascade instead of a switch command
                ((IAutosarObjectBase)RateLimitationFilters).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || TrafficLimitationFilters.Contains(objectToBeDeleted as IIdsmTrafficLimitation))
            {   // Upper and Lower bounds are needed for sequences, so we use this if/then/else cascade instead of a switch command
                ((IAutosarObjectBase)TrafficLimitationFilters).DeleteChild(objectToBeDeleted);
                // This return is unconditional, so a null argument ends here after every role has
                // been cleared.
                return;
            }
            // Reached only for a non-null object found in none of the roles; by this point that
            // object has already had its children deleted and IsDeleted set.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion Meta-model-API

        #region Xml serialization
        /// <summary>
        /// This method writes the Xml elements.
        /// </summary>
        /// <param name="xmlWriter">the XmlWriter</param>    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; the three roles follow in the order ReadElementsFromXml
            // expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no wrapper element at all, so reading finds no
            // RATE-LIMITATION-FILTERS and leaves the list empty.
            if (RateLimitationFilters.Count > 0)
            {
                xmlWriter.WriteStartElement("RATE-LIMITATION-FILTERS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete IdsmRateLimitation class, so every
                // item in the list must be of that class.
                foreach (IdsmRateLimitation item in RateLimitationFilters)
                {
                    // Each item gets its own IDSM-RATE-LIMITATION element, the only child name the
                    // reader accepts inside the wrapper.
                    xmlWriter.WriteStartElement("IDSM-RATE-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (TrafficLimitationFilters.Count > 0)
            {
                xmlWriter.WriteStartElement("TRAFFIC-LIMITATION-FILTERS", XmlFormatHelpers.ArNamespaceUrl);
                // Traffic limitations are wrapped the same way, each item cast to
                // IdsmTrafficLimitation and written inside IDSM-TRAFFIC-LIMITATION.
                foreach (IdsmTrafficLimitation item in TrafficLimitationFilters)
                {
                    xmlWriter.WriteStartElement("IDSM-TRAFFIC-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method reads child elements of the current node. 
        /// </summary>
        /// <param name="xmlReader">the XmlReader.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
           // After the base elements, each role below is read at most once and only if the current
           // node matches it, so the roles are accepted only in the order they are written.
           base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint replaces any existing VariationPoint with a fresh one
                // parented to this object before its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader past the element just read, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RATE-LIMITATION-FILTERS"))
            {
                 // An empty element such as <RATE-LIMITATION-FILTERS/> has no end tag, so the loop
                 // is skipped; only the Read below moves past it, and the list stays unchanged.
                 if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read(); // read non empty start tag, so xmlReader oints on first child of this node (element or whitespace)
                // Loops over the children until the matching end tag: each IDSM-RATE-LIMITATION
                // adds a new item that is filled from the XML, and any other node goes to
                // HandleUnexpectedXmlNode.
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-RATE-LIMITATION")) 
                    {
                        ((IXmlFormat)RateLimitationFilters.AddNew(null)).ReadFromXml(xmlReader);
                        // Advances past the item just read before the next pass tests the node
                        // type.
                        xmlReader.Read(); 
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RATE-LIMITATION-FILTERS"))
                    {
                        break; // exit loop and go on reading
                    }
                    else
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RATE-LIMITATION-FILTERS");
                }
                }
                // Moves past the end tag, or past the empty element, so the traffic-limitation
                // check below sees the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRAFFIC-LIMITATION-FILTERS"))
            {
                 // Has the same structure as the rate-limitation block, here for
                 // IDSM-TRAFFIC-LIMITATION children.
                 if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read(); // read non empty start tag, so xmlReader oints on first child of this node (element or whitespace)
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-TRAFFIC-LIMITATION")) 
                    {
                        ((IXmlFormat)TrafficLimitationFilters.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read(); 
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TRAFFIC-LIMITATION-FILTERS"))
                    {
                        break; // exit loop and go on reading
                    }
                    else
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRAFFIC-LIMITATION-FILTERS");
                }
                }
                // Leaves the reader after the wrapper, on whatever node the caller reads next.
                xmlReader.Read();
            }
        }
        #endregion Xml Serialization
     }

}
