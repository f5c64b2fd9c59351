/*
 * Represents one mapping element in an AUTOSAR object tree. It extends the identifiable-object
 * base with a resource reference, a timing description reference and an optional variation point.
 * The two references are created on first read and parented to this object, while the variation
 * point is assigned from outside or by the factory. Visitor traversal, reflective get/set by name,
 * child deletion and XML reading and writing each handle the base members first and then these
 * three in a fixed order: resource reference, timing description reference, variation point. A
 * static type descriptor, built once and shared by every instance, carries the XML element name,
 * the base descriptor, the realized interfaces and the three property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

	/// <summary>
	/// This is used to assign an unequivocal global resource identification to a temporal and dynamic  resource.
	/// </summary>
    public partial  class TdCpSoftwareClusterResourceMapping : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject ,ITdCpSoftwareClusterResourceMapping
    {
		#region Members
		
        /// <summary>
        /// Stays null until ResourceRef is first read; from then on it always holds the same
        /// reference object.
        /// </summary>
        private  torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterResourceObjectRef _resourceRef;
        /// <summary>
        /// Stays null until TimingDescriptionRef is first read, following the same lazy rule as
        /// _resourceRef.
        /// </summary>
        private  torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionObjectRef _timingDescriptionRef;
        /// <summary>
        /// Null means no variation point is present; WriteElementsAsXml writes the VARIATION-POINT
        /// element only when this is set.
        /// </summary>
        private  torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
		
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static  torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		#endregion

		#region Construction
		
		///<summary>The constructor, somply calls the baseclass constructor.</summary>
        public TdCpSoftwareClusterResourceMapping() 
        { 
        } 

		///<summary>The constructor, somply calls the baseclass constructor.</summary>
        public TdCpSoftwareClusterResourceMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        { 
        } 

		///<summary>The constructor, somply calls the baseclass constructor.</summary>
        public TdCpSoftwareClusterResourceMapping(string shortName) : 
                base(shortName)
        { 
        } 
		
		#endregion
		#region Properties
		
		///<summary>ResourceRef is a readonly property, which returns the existing or creates the member with the factory method.</summary>
        public  torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterResourceObjectRef ResourceRef
        {
            // Any read creates the reference if it is missing, so this getter never returns null.
            get
            {
				if(_resourceRef == null)
				{
					// Passing this makes the mapping the parent of the new reference.
					_resourceRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterResourceObjectRef(this);
				}
                return _resourceRef;
            }
        }
        
		///<summary>TimingDescriptionRef is a readonly property, which returns the existing or creates the member with the factory method.</summary>
        public  torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionObjectRef TimingDescriptionRef
        {
            // Follows the same create-on-first-read rule as ResourceRef, so this getter also never
            // returns null.
            get
            {
				if(_timingDescriptionRef == null)
				{
					_timingDescriptionRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.TimingDescriptionObjectRef(this);
				}
                return _timingDescriptionRef;
            }
        }
        
		///<summary>Assembles the association between the instances of the classes TdCpSoftwareClusterResourceMapping and VariationPoint by aggregation.</summary>
        public  torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                // Returns null until the property is set or CreateVariationPoint runs.
                return _variationPoint;
            }
            set
            {
                // A null value clears the member and leaves all parent links untouched.
                _variationPoint =  value;
                if(value != null)
                {
                    // Re-parenting keeps the assigned object attached to this mapping in the tree.
                    value.ParentElement = this;
                }
            }
        }
		
		/// <summary>
		/// Returns a member of a sub-collection by short name.
		/// In general this method returns the first occurrence of an autosar object that has the given short name.
		/// </summary>
        public override  torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the members in this order and returns the first hit: Desc, AdminData,
                // Introduction, Annotations, then VariationPoint. If both Desc and Annotations
                // hold an object named "x", the one in Desc is returned. The two references are
                // never searched.
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject autosarReferrableObject = null;
				if(Desc != null)
				{
                    autosarReferrableObject = Desc[shortName];
                    if(autosarReferrableObject != null) return autosarReferrableObject;
				}
				if(AdminData != null)
				{
                    autosarReferrableObject = AdminData[shortName];
                    if(autosarReferrableObject != null) return autosarReferrableObject;
				}
				if(Introduction != null)
				{
                    autosarReferrableObject = Introduction[shortName];
                    if(autosarReferrableObject != null) return autosarReferrableObject;
				}
                // Annotations is read without a null check, unlike the single-valued members
                // above.
                autosarReferrableObject = Annotations[shortName];
                if(autosarReferrableObject != null) return autosarReferrableObject;
				if(VariationPoint != null)
				{
                    autosarReferrableObject = VariationPoint[shortName];
                    if(autosarReferrableObject != null) return autosarReferrableObject;
				}
                // Null means no member in the search order matched the given short name.
                return null;
            }
        }
		
		/// <summary>
		/// Creates the member with the factory method.
		/// </summary>
		public  torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
		{
			// Goes through the VariationPoint setter, so the new object gets this as parent and
			// replaces any existing variation point.
			VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion
		
		#region Methods
		/// <summary>
        /// The visitor calls this method when it visits the object. 
        /// </summary>
		/// <param name='visitor'>The visitor object itself.</param>
		/// <param name='role'>The role this user is playing relative to the visitor.</param>
        public override  void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) 
        {
            // A deleted object is skipped completely: neither Visit nor any child traversal runs.
            if(IsDeleted)
            return;
            visitor.Visit(this, role);
            // The level is raised before the children are checked, so each child is compared at
            // depth + 1. With CurrentLevel 0 and MaxLevel 0, the level becomes 1 here, every check
            // fails, and only this object is visited.
            visitor.CurrentLevel++;
			// Empty collections are not handed to the visitor at all.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
            if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                 LongName.AcceptVisitor(visitor, "LongName");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                 Desc.AcceptVisitor(visitor, "Desc");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                 AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                 Introduction.AcceptVisitor(visitor, "Introduction");
            }
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
            // Because the getter creates the reference, this check always passes, and a traversal
            // creates both references as a side effect.
            if(visitor.CurrentLevel <= visitor.MaxLevel && ResourceRef != null)
            {
                 ResourceRef.AcceptVisitor(visitor, "ResourceRef");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && TimingDescriptionRef != null)
            {
                 TimingDescriptionRef.AcceptVisitor(visitor, "TimingDescriptionRef");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restoring the level lets sibling objects be checked at the same depth as this one.
            visitor.CurrentLevel--;
        }
		
		/// <summary>
		/// The readonly type descriptor of the class TdCpSoftwareClusterResourceMapping.
		/// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
        { 
            get 
            { 
                // The descriptor is built on the first call and cached in the static field, so
                // later calls return the same object.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.TdCpSoftwareClusterResourceMapping));
                    _typeDescriptor.XsdName = "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING";
                    _typeDescriptor.QualifiedName = "TDCpSoftwareClusterResourceMapping";
                    _typeDescriptor.Description = "This is used to assign an unequivocal global resource identification to a temporal and dynamic resource.";
					// Chains to the base class descriptor so that inherited members can be
					// described through BaseTypeDescriptor.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterResourceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interface helper
                    // descriptors, not created here. The three names must match the properties
                    // handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterResourceMappingHelper.TypeDescriptor.PropertyDescriptors["ResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterResourceMappingHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            } 
        }

		/// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public override  torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, not a per-instance one.
			return TypeDescriptor;
		}
		
		/// <summary> Gets a property value by name. </summary> 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a name it handles is never matched by the
			// checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if(found) return value;
            if(propertyName == "ResourceRef")
            {
                found = true;
                // Reading through this path also creates the reference if it is missing.
                return ResourceRef;
            }
            if(propertyName == "TimingDescriptionRef")
            {
                found = true;
                return TimingDescriptionRef;
            }
            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // An unknown name resets found to false and returns null, so callers can tell a
            // missing property from a property whose value is null.
            found = false;
            return null;
        }
		
        /// <summary> Sets a property value by name. </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			// The base class is tried first, and a true result from it ends the call.
			if(base.SetPropertyValue(propertyName, value)) return true;
            if(propertyName == "ResourceRef")
            {
				// Both references can only be reached through their getters, so setting either by
				// name throws.
				throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'TdCpSoftwareClusterResourceMapping.ResourceRef' is readonly.");
            }
            if(propertyName == "TimingDescriptionRef")
            {
				throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'TdCpSoftwareClusterResourceMapping.TimingDescriptionRef' is readonly.");
            }
            if(propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null. That clears the variation
                // point, and the call still reports success.
                VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;;
                return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        /// <summary>
		/// Deletes the child object from the autosar object model.
		/// </summary>
		public override  void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the child is cleared of its own children through a null
            // argument and then flagged as deleted.
            if(objectToBeDeleted != null) 
            {
                objectToBeDeleted.DeleteChild(null); 
                objectToBeDeleted.IsDeleted = true;
            }
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) 
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// A specific child stops at its first matching member, so only one slot is
				// cleared.
				if(objectToBeDeleted != null) return;
			}
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
				 // The slot is cleared by assigning null to the inherited property.
				 LongName = null;
				 if(objectToBeDeleted != null) return;                 
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
				 Desc = null;
				 if(objectToBeDeleted != null) return;                 
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
				 AdminData = null;
				 if(objectToBeDeleted != null) return;                 
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
				 Introduction = null;
				 if(objectToBeDeleted != null) return;                 
            }
			// Collection members are removed by the collection itself, and a null argument clears
			// that whole collection.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) 
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
				 VariationPoint = null;
				 // This last branch returns even for a null argument, so a null call never reaches
				 // the throw.
				 return;                 
            }
            // Reached only for a non-null object that matches none of the members above. The two
            // references are not among the checked members, so passing either of them ends here.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		
		/// <summary>
		/// This method writes all containments as xml.
		/// </summary>
		public override  void WriteElementsAsXml(XmlWriter xmlWriter) 
		{
			// Base elements are written first, in the same order that ReadElementsFromXml expects
			// when it reads them back.
			base.WriteElementsAsXml(xmlWriter);
            // The reference always exists at this point, so only an empty or null TargetPath stops
            // the element from being written.
            if(ResourceRef != null && String.IsNullOrEmpty(ResourceRef.TargetPath) == false)
            {
                // The wrapper element is written in the AUTOSAR namespace, and the reference
                // writes its own content inside it.
                xmlWriter.WriteStartElement("RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ResourceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(TimingDescriptionRef != null && String.IsNullOrEmpty(TimingDescriptionRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TimingDescriptionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Unlike the references, the variation point is written whenever it is set, with no
            // check on its content.
            if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}

        /// <summary>
		/// This method reads one object from Xml.
		/// </summary>
		public override  void ReadElementsFromXml(XmlReader xmlReader)
		{
			 // The base class reads its elements first and leaves the reader on the next node.
			 // Each check below then runs once in sequence, so these elements are picked up only
			 // in the order RESOURCE-REF, TIMING-DESCRIPTION-REF, VARIATION-POINT.
			 base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-REF")
            {
				((IXmlFormat)ResourceRef).ReadFromXml(xmlReader);
                // Moves the reader one node forward after the reference's own read, so the next
                // check looks at the node that follows.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-REF")
            {
				((IXmlFormat)TimingDescriptionRef).ReadFromXml(xmlReader);
                // Advances the reader in the same way for the timing description reference.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new object again and replaces any earlier variation point.
                VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader past the variation point after it has read its content.
                xmlReader.Read();
            }
        }
		#endregion
    }
}
