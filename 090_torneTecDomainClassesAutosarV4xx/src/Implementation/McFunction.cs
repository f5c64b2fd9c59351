/*
 * Models a measurement-and-calibration function element as a node in an object tree. It holds one
 * optional variation point, six optional data-reference sets and a lazily created collection of
 * sub-function references, and each child assigned through a setter gets this object as its
 * ParentElement. The name-lookup indexer, the visitor walk, deletion and XML writing and reading
 * all go through the children in one fixed order. Reflective get/set, writing and reading let the
 * base class handle inherited members first. The indexer, visitor and deletion handle the
 * inherited children themselves. XML is read in a single forward pass, so child elements are only
 * picked up when they appear in the order tested.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type metadata for this class comes from the static TypeDescriptor further down, and
    /// GetTypeDescriptor returns it for every instance.
    /// </summary>
    public class McFunction : AutosarIdentifiableObject,
        IMcFunction
    {

        #region Fields            
        /// <summary>
        /// Each single-child field stays null until a setter, a Create method or XML reading fills
        /// it, and every consumer below tests for null before using it.
        /// </summary>
        IVariationPoint _variationPoint;
        IMcFunctionDataRefSet _defCalprmSet;
        IMcFunctionDataRefSet _refCalprmSet;
        IMcFunctionDataRefSet _inMeasurementSet;
        IMcFunctionDataRefSet _outMeasurmentSet;
        IMcFunctionDataRefSet _locMeasurementSet;
        /// <summary>
        /// _outMeasurmentSet and _outMeasurementSet are separate slots, each with its own property,
        /// Create method, descriptor entry and XML element name; code that touches one leaves the
        /// other alone.
        /// </summary>
        IMcFunctionDataRefSet _outMeasurementSet;
        /// <summary>
        /// Assigned only inside the SubFunctionRefs getter, on first read.
        /// </summary>
        IMcFunctionObjectRefCollection _subFunctionRefs;
        #endregion

        /// <summary>
        /// Calls the base parameterless constructor implicitly and sets nothing of its own.
        /// </summary>
        public McFunction()
        {        
        }
        

        #region Constructors
        /// <summary>
        /// Both constructors hand their argument to the matching base constructor and add nothing
        /// further.
        /// </summary>
        public McFunction(IAutosarObjectBase parent) : base(parent) {}
        public McFunction(string shortName) : base(shortName) {}

        #endregion

        #region Properties
        /// <summary>
        /// The setter stores the value and then links the new child back to this object through
        /// ParentElement. Assigning null just empties the slot and does not touch the previous
        /// child's parent link.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // The cast requires the assigned value to implement IAutosarObjectBase; if it does
                // not, InvalidCastException is thrown after the field has already been set.
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        /// <summary>
        /// Same store-then-attach pattern as VariationPoint. The other data-ref set properties
        /// below repeat it unchanged.
        /// </summary>
        public IMcFunctionDataRefSet DefCalprmSet
        {
            get { return _defCalprmSet; }
            set
            {
                _defCalprmSet = value;
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        public IMcFunctionDataRefSet RefCalprmSet
        {
            get { return _refCalprmSet; }
            set
            {
                _refCalprmSet = value;
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        public IMcFunctionDataRefSet InMeasurementSet
        {
            get { return _inMeasurementSet; }
            set
            {
                _inMeasurementSet = value;
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        public IMcFunctionDataRefSet OutMeasurmentSet
        {
            get { return _outMeasurmentSet; }
            set
            {
                _outMeasurmentSet = value;
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        public IMcFunctionDataRefSet LocMeasurementSet
        {
            get { return _locMeasurementSet; }
            set
            {
                _locMeasurementSet = value;
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        public IMcFunctionDataRefSet OutMeasurementSet
        {
            get { return _outMeasurementSet; }
            set
            {
                _outMeasurementSet = value;
                if (value != null)
                {((IAutosarObjectBase)value).ParentElement = this;}
            }
        }

    
        /// <summary>
        /// Read-only property. The collection is created once, bound to this owner, and later
        /// changes go through its own Clear, Add and AddNew. Even a Count check creates it.
        /// </summary>
        public IMcFunctionObjectRefCollection SubFunctionRefs
        {
            get
            {
                if (_subFunctionRefs == null)
                {
                    _subFunctionRefs = new McFunctionObjectRefCollection(this);
                } 
                return _subFunctionRefs;
            }
        }

        /// <summary>
        /// Looks up a short name through the children in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint and the six data-ref sets. It returns the
        /// first non-null hit, so if Desc and DefCalprmSet could both resolve "X", the object under
        /// Desc wins. ShortNameFragments, LongName and SubFunctionRefs are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                if (Desc != null)
                {
                    foundObject = ((IAutosarObject)Desc)[shortName];
                    if(foundObject != null)
                        return foundObject;
                }
                if (AdminData != null)
                {
                    foundObject = ((IAutosarObject)AdminData)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                if (Introduction != null)
                {
                    foundObject = ((IAutosarObject)Introduction)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                // Annotations is used without a null test, unlike the single children around it.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                    return foundObject;
                if (VariationPoint != null)
                {
                    foundObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (DefCalprmSet != null)
                {
                    foundObject = ((IAutosarObject)DefCalprmSet)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (RefCalprmSet != null)
                {
                    foundObject = ((IAutosarObject)RefCalprmSet)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (InMeasurementSet != null)
                {
                    foundObject = ((IAutosarObject)InMeasurementSet)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (OutMeasurmentSet != null)
                {
                    foundObject = ((IAutosarObject)OutMeasurmentSet)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (LocMeasurementSet != null)
                {
                    foundObject = ((IAutosarObject)LocMeasurementSet)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (OutMeasurementSet != null)
                {
                    foundObject = ((IAutosarObject)OutMeasurementSet)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                // Null means no child in the searched list resolved the name.
                return null;
            }
        }
    #endregion

        #region Factory Methods

        /// <summary>
        /// Each Create method puts a fresh object from the shared V4xxMain factory into its slot,
        /// lets the setter attach it to this parent, and returns it. Whatever the slot held before
        /// is neither deleted nor detached.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
            
    
        /// <summary>
        /// All six data-ref sets come from the same factory call; only the slot the result lands in
        /// differs.
        /// </summary>
        public IMcFunctionDataRefSet CreateDefCalprmSet()
        {
            DefCalprmSet = V4xxMain.Factory.CreateMcFunctionDataRefSet();
            return DefCalprmSet;
        }
            
    
        public IMcFunctionDataRefSet CreateRefCalprmSet()
        {
            RefCalprmSet = V4xxMain.Factory.CreateMcFunctionDataRefSet();
            return RefCalprmSet;
        }
            
    
        public IMcFunctionDataRefSet CreateInMeasurementSet()
        {
            InMeasurementSet = V4xxMain.Factory.CreateMcFunctionDataRefSet();
            return InMeasurementSet;
        }
            
    
        public IMcFunctionDataRefSet CreateOutMeasurmentSet()
        {
            OutMeasurmentSet = V4xxMain.Factory.CreateMcFunctionDataRefSet();
            return OutMeasurmentSet;
        }
            
    
        public IMcFunctionDataRefSet CreateLocMeasurementSet()
        {
            LocMeasurementSet = V4xxMain.Factory.CreateMcFunctionDataRefSet();
            return LocMeasurementSet;
        }
            
    
        public IMcFunctionDataRefSet CreateOutMeasurementSet()
        {
            OutMeasurementSet = V4xxMain.Factory.CreateMcFunctionDataRefSet();
            return OutMeasurementSet;
        }
            
    
        #endregion
        /// <summary>
        /// Deleted objects are skipped together with their whole subtree. Otherwise this node is
        /// visited, CurrentLevel is raised by one, and each child is visited only while
        /// CurrentLevel is at most MaxLevel. Example: entering with CurrentLevel 2 and MaxLevel 2
        /// raises the level to 3, so no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The role string tells the visitor which slot of its parent this object occupies, as
            // the child calls below show by passing property names.
            visitor.Visit(this,role);


            
            // Children see the raised level, and the matching decrement at the end puts the
            // visitor back at this node's level before its siblings are visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are passed on only when non-empty and single children only when set,
                // so the visitor never receives null or an empty list from this node.
                if (ShortNameFragments.Count > 0) 
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor,"LongName");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor,"Desc");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor,"AdminData");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor,"Introduction");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) 
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor,"VariationPoint");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DefCalprmSet != null) ((IAutosarObjectBase)DefCalprmSet).AcceptVisitor(visitor,"DefCalprmSet");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RefCalprmSet != null) ((IAutosarObjectBase)RefCalprmSet).AcceptVisitor(visitor,"RefCalprmSet");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (InMeasurementSet != null) ((IAutosarObjectBase)InMeasurementSet).AcceptVisitor(visitor,"InMeasurementSet");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (OutMeasurmentSet != null) ((IAutosarObjectBase)OutMeasurmentSet).AcceptVisitor(visitor,"OutMeasurmentSet");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LocMeasurementSet != null) ((IAutosarObjectBase)LocMeasurementSet).AcceptVisitor(visitor,"LocMeasurementSet");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (OutMeasurementSet != null) ((IAutosarObjectBase)OutMeasurementSet).AcceptVisitor(visitor,"OutMeasurementSet");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading SubFunctionRefs here creates the empty collection if it did not exist
                // yet.
                if (SubFunctionRefs.Count > 0) 
                ((IAutosarObjectBase)SubFunctionRefs).AcceptVisitor(visitor, "SubFunctionRefs");
            }
            // Must stay paired with the increment above so that depth limits are counted correctly
            // for the rest of the walk.
            visitor.CurrentLevel--;
            
        }
  
        #region IAutosarObject Method Implementation
        //*************************************************************************
        //* Properties, Methods, and Events (Public)                              * 
        //*************************************************************************
        
        static ITypeDescriptor _typeDescriptor;
        

        /// <summary>
        /// Built on first access and cached in a static field shared by all instances. The XSD
        /// element name, base descriptor, realized interfaces and property descriptors are filled
        /// in once, and later reads return the same object.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(McFunction));
                    _typeDescriptor.XsdName = @"MC-FUNCTION";
                    _typeDescriptor.QualifiedName = "McFunction";
                    _typeDescriptor.Description = @"Represents a functional element to be used as input to support measurement and calibration. It is used to * assign calibration parameters to a logical function * assign measurement variables to a logical function * structure functions hierarchically";
                    _typeDescriptor.RecommendedPackage = @"McFunctions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcFunctionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // Property descriptors are not created here but looked up by name in the
                    // helper descriptors, so each name must exist there. VariationPoint comes from
                    // the variation-point helper and the rest from the McFunction helper.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"DefCalprmSet"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"RefCalprmSet"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"InMeasurementSet"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"OutMeasurmentSet"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"LocMeasurementSet"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"OutMeasurementSet"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionHelper.TypeDescriptor.PropertyDescriptors[@"SubFunctionRefs"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// The static TypeDescriptor uses new and hides the base one, so this override is how a
        /// caller holding a base-typed reference gets the McFunction descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class is asked first, so an inherited property with the same name wins. Then
        /// the eight names of this class are matched exactly and case-sensitively. An unknown name
        /// sets found to false and returns null; callers tell this apart from a known property
        /// whose value is null only through found.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {

            object result = base.GetPropertyValue(propertyName, ref found);
            if(found)
               return result;

            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
             
            if (propertyName == "DefCalprmSet")
            {
                found = true;
                return DefCalprmSet;
            }
             
            if (propertyName == "RefCalprmSet")
            {
                found = true;
                return RefCalprmSet;
            }
             
            if (propertyName == "InMeasurementSet")
            {
                found = true;
                return InMeasurementSet;
            }
             
            if (propertyName == "OutMeasurmentSet")
            {
                found = true;
                return OutMeasurmentSet;
            }
             
            if (propertyName == "LocMeasurementSet")
            {
                found = true;
                return LocMeasurementSet;
            }
             
            if (propertyName == "OutMeasurementSet")
            {
                found = true;
                return OutMeasurementSet;
            }
             
            if (propertyName == "SubFunctionRefs")
            {
                found = true;
                // Returns the collection itself, creating it if needed, not a copy.
                return SubFunctionRefs;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// The base class gets the first chance. The method returns true as soon as any name
        /// matches and false if none does. Single children are converted with as, so a value of the
        /// wrong type stores null instead of failing, and a non-null value is attached to this
        /// parent by the setter.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
                return true;

                
            if (propertyName == @"VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            
                
            if (propertyName == @"DefCalprmSet")
            {
                DefCalprmSet = value as IMcFunctionDataRefSet;
                return true;
            }
            
                
            if (propertyName == @"RefCalprmSet")
            {
                RefCalprmSet = value as IMcFunctionDataRefSet;
                return true;
            }
            
                
            if (propertyName == @"InMeasurementSet")
            {
                InMeasurementSet = value as IMcFunctionDataRefSet;
                return true;
            }
            
                
            if (propertyName == @"OutMeasurmentSet")
            {
                OutMeasurmentSet = value as IMcFunctionDataRefSet;
                return true;
            }
            
                
            if (propertyName == @"LocMeasurementSet")
            {
                LocMeasurementSet = value as IMcFunctionDataRefSet;
                return true;
            }
            
                
            if (propertyName == @"OutMeasurementSet")
            {
                OutMeasurementSet = value as IMcFunctionDataRefSet;
                return true;
            }
            
                
            // Replaces the whole list: existing entries are cleared first, then each item of the
            // value is added in enumeration order. The value must be enumerable as
            // IMcFunctionObjectRef; with null or another type, the list is already cleared when
            // the foreach throws.
            if (propertyName == @"SubFunctionRefs")
            {
                SubFunctionRefs.Clear();
                foreach (IMcFunctionObjectRef childObject in (value as IEnumerable<IMcFunctionObjectRef>))
                    SubFunctionRefs.Add(childObject);
                return true;
            }
            
            return false;
        }



        #endregion

        #region IAutosarReferrableObject Methods



        /// <summary>
        /// Removes one child, or every child when the argument is null. A given child is first
        /// asked to delete its own children and is marked IsDeleted, so visitors skip it from then
        /// on. Then the slot holding it is cleared and the method returns. An object found in no
        /// slot raises ArgumentOutOfRangeException, but only after it has already been marked
        /// deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Deleting all child objects of we delete the parent object too
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); 
            // When one object is deleted, stopping at its slot keeps the later branches from
            // clearing unrelated children.
            if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)   
            {
                LongName =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)   
            {
                Desc =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)   
            {
                AdminData =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)   
            {
                Introduction =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); 
            if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)   
            {
                VariationPoint =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || DefCalprmSet == objectToBeDeleted)   
            {
                DefCalprmSet =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || RefCalprmSet == objectToBeDeleted)   
            {
                RefCalprmSet =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || InMeasurementSet == objectToBeDeleted)   
            {
                InMeasurementSet =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || OutMeasurmentSet == objectToBeDeleted)   
            {
                OutMeasurmentSet =null; if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || LocMeasurementSet == objectToBeDeleted)   
            {
                LocMeasurementSet =null; if(objectToBeDeleted != null) return;
            }
            
            // SubFunctionRefs is tested before OutMeasurementSet, so on the delete-all path both
            // are cleared, with OutMeasurementSet last.
            if(objectToBeDeleted == null || SubFunctionRefs.Contains(objectToBeDeleted as IMcFunctionObjectRef))
            {
            ((IAutosarObjectBase)SubFunctionRefs).DeleteChild(objectToBeDeleted); 
            if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || OutMeasurementSet == objectToBeDeleted)   
            {
                // Reached on the null path too, so it returns without testing the argument and
                // ends the delete-all path.
                OutMeasurementSet =null; return;
            }
            
            
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");                 
        }
        #endregion
        #region IXmlFormat Members
        
    
        /// <summary>
        /// The base class writes the inherited elements first. Then each set child is written
        /// inside a wrapper element named after its slot, in the order ReadElementsFromXml expects;
        /// unset children produce no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
                
            
            if (VariationPoint != null)
            {
                // The child's WriteAsXml output goes between the start and end tags written here.
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            if (DefCalprmSet != null)
            {
                xmlWriter.WriteStartElement(@"DEF-CALPRM-SET", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)DefCalprmSet).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            if (RefCalprmSet != null)
            {
                xmlWriter.WriteStartElement(@"REF-CALPRM-SET", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)RefCalprmSet).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            if (InMeasurementSet != null)
            {
                xmlWriter.WriteStartElement(@"IN-MEASUREMENT-SET", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)InMeasurementSet).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            if (OutMeasurmentSet != null)
            {
                xmlWriter.WriteStartElement(@"OUT-MEASURMENT-SET", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)OutMeasurmentSet).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            if (LocMeasurementSet != null)
            {
                xmlWriter.WriteStartElement(@"LOC-MEASUREMENT-SET", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)LocMeasurementSet).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            if (OutMeasurementSet != null)
            {
                xmlWriter.WriteStartElement(@"OUT-MEASUREMENT-SET", XmlFormatHelpers.ArNamespaceUrl);                
                ((IXmlFormat)OutMeasurementSet).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            
            // An empty list writes nothing at all rather than an empty SUB-FUNCTION-REFS element.
            // Each entry gets its own SUB-FUNCTION-REF wrapper, so two refs give one
            // SUB-FUNCTION-REFS element holding two SUB-FUNCTION-REF elements.
            if (SubFunctionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"SUB-FUNCTION-REFS", XmlFormatHelpers.ArNamespaceUrl);                
                foreach(var arObject in SubFunctionRefs)
                {
                    xmlWriter.WriteStartElement(@"SUB-FUNCTION-REF", XmlFormatHelpers.ArNamespaceUrl);                    
                    ((IXmlFormat)arObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class has consumed the inherited elements, each optional element is read
        /// only if the reader currently sits on it. Elements must therefore come in the order
        /// tested here; one that appears out of order is not picked up by these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint already stores and attaches the new object; the assignment
                // sets the same reference again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances one node past where the child's ReadFromXml left the reader, so the
                // next test looks at the following node.
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DEF-CALPRM-SET")
            {
                DefCalprmSet = CreateDefCalprmSet();
                ((IXmlFormat)DefCalprmSet).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REF-CALPRM-SET")
            {
                RefCalprmSet = CreateRefCalprmSet();
                ((IXmlFormat)RefCalprmSet).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IN-MEASUREMENT-SET")
            {
                InMeasurementSet = CreateInMeasurementSet();
                ((IXmlFormat)InMeasurementSet).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OUT-MEASURMENT-SET")
            {
                OutMeasurmentSet = CreateOutMeasurmentSet();
                ((IXmlFormat)OutMeasurmentSet).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LOC-MEASUREMENT-SET")
            {
                LocMeasurementSet = CreateLocMeasurementSet();
                ((IXmlFormat)LocMeasurementSet).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OUT-MEASUREMENT-SET")
            {
                OutMeasurementSet = CreateOutMeasurementSet();
                ((IXmlFormat)OutMeasurementSet).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            // A self-closing SUB-FUNCTION-REFS skips the loop, and only the final Read runs.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUB-FUNCTION-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first inner node.
                    xmlReader.Read();

                    // Read all childs
                    while (true)
                    {
                        // Each SUB-FUNCTION-REF gets a new entry from AddNew, which then reads
                        // itself from the XML, so the order in the file becomes the order in the
                        // list.
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUB-FUNCTION-REF")
                        {         
                            ((IXmlFormat) SubFunctionRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only at the wrapper's end tag. Any other node goes to
                            // HandleUnexpectedXmlNode, and since this branch does not read further
                            // itself, that call has to move the reader on for the loop to finish.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"SUB-FUNCTION-REFS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-FUNCTION-REFS");
                        }
                    }
                }
                // Consumes the wrapper's end tag, or the self-closing element itself, so the
                // reader moves to the node that follows.
                xmlReader.Read();
            }
        
        }
        #endregion
    }
}
