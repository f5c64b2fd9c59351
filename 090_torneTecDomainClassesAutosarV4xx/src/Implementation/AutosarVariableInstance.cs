using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   /// <summary>
    /// This class represents a reference to a variable instance within AUTOSAR.
    /// This way it is possible to reference a variable instance in the occurrence expression formula.
    /// The variable instance can target to one of the following variables:
    /// * a variable provided via a PortPrototype as whole
    /// * an element inside of a composite variable provided via a PortPrototype
    /// </summary>
    
    public class AutosarVariableInstance : AutosarIdentifiableObject, IAutosarVariableInstance, IHasVariationPoint
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarVariableInstance"/> class.
        /// </summary>
        public AutosarVariableInstance()
        { }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarVariableInstance"/> class that is a child element of another object.
        /// </summary>
        /// <param name="parent">The parent (container) of this object.</param>
        public AutosarVariableInstance(IAutosarObjectBase parent) : base(parent)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarVariableInstance"/> class with a specified short name.
        /// </summary>
        /// <param name="shortName">Name of the newly created object.</param>
        public AutosarVariableInstance(string shortName) : base(shortName)
        { }

        #endregion

        /// <summary>
        /// References the composite variable prototype or variable data prototype that is referenced inside of a SWC-Instance via a PORT-REF.
        /// </summary>
        public IVariableInComponentInstanceRef VariableInstanceIref 
        {   get { return _variableInstanceIref; }
            // Setting the reference makes this object its parent. Setting null does not reset the
            // parent of the previous value.
            set 
			{	_variableInstanceIref = value;
				if (value != null)
					value.ParentElement = this;
			}
        }



        /// <summary>
        /// The Variation Point mechanism allows grouping model elements that may differ or be excluded from the standard AUTOSAR model in a dedicated way.
        /// Specification in the AUTOSAR data model of such variation points is a prerequisite to many approaches towards ECU and SW-C variability management.
        /// The mechanism is applicable to attributes (e.g. to extend value ranges), atpSplitable elements, and uses the variation mechanisms of the AUTOSAR meta-model to allow for fine grained distinctions regarding different configurations of an ECU.
        /// Multiple variation point mechanisms may coexist in a single model.
        /// </summary>
        public IVariationPoint VariationPoint 
        {   get { return _variationPoint; }
            // Same ownership rule as VariableInstanceIref: a non-null value is given this object
            // as its parent.
            set 
			{	_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
        }



        /// <summary>
        /// Returns the child of this object that corresponds to a given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {   get
            {   IAutosarReferrableObject result;
				// Children are searched in a fixed order: Desc, AdminData, Introduction,
				// Annotations, VariationPoint. The first match wins, so a name found earlier hides
				// later ones. Annotations is indexed without a null check because it is expected
				// never to be null.
				if (this.Desc != null)
                {   result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (this.AdminData != null)
                {   result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (this.Introduction != null)
                {   result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }
                result = this.Annotations[shortName];
                if (result != null)
                    return result;

                if (this.VariationPoint != null)
                {   result = this.VariationPoint[shortName];
                    if (result != null)
                        return result;
                }

				return null;
            }
        }

        /// <summary>
        /// Creates the child element VariableInstanceIref of this object.
        /// </summary>
        /// <returns>Created child element VariableInstanceIref.</returns>
        public IVariableInComponentInstanceRef CreateVariableInstanceIref()
		{	this.VariableInstanceIref = V4xxMain.Factory.CreateVariableInComponentInstanceRef();
			return this.VariableInstanceIref;
		}
        
        /// <summary>
        /// Creates the child element VariationPoint of this object.
        /// </summary>
        /// <returns>Created child element VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
		{	this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
        /// <summary>
        /// Accepts a visitor.
        /// This means that the visitor is called with detail information about this class.
        /// </summary>
        /// <param name="visitor">Visitor that is called.</param>
        /// <param name="role">The role that the child element plays in its parent element (only used in visits of child elements).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{	if (base.IsDeleted)
				return;
			// The visitor is always called for this object. Children are visited only while
			// CurrentLevel stays within MaxLevel, which limits the depth of the walk.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
            
			// The level is checked before every child. Empty collections and null children are
			// skipped.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariableInstanceIref != null)
				this.VariableInstanceIref.AcceptVisitor(visitor, "VariableInstanceIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Restores the level so the caller's sibling children are checked at the right depth.
			visitor.CurrentLevel--;
		}


		#region ITypeDescriptorAccess

		/// <summary> 
		/// Returns the type descriptor of this object.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
            get 
			{ 	if (_typeDescriptor == null)
				{	_typeDescriptor = new TypeDescriptor(typeof(AutosarVariableInstance));
					// XsdName is set here but not in the abstract base, which has no element of
					// its own.
					_typeDescriptor.XsdName = "AUTOSAR-VARIABLE-INSTANCE";
					_typeDescriptor.QualifiedName = "AutosarVariableInstance";
					_typeDescriptor.Description = "This class represents a reference to a variable instance within AUTOSAR. This way it is possible to reference a variable instance in the occurrence expression formula. The variable instance can target to one of the following variables: * a variable provided via a PortPrototype as whole * an element inside of a composite variable provided via a PortPrototype";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarVariableInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAutosarVariableInstanceHelper.TypeDescriptor.PropertyDescriptors["VariableInstanceIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					
				}
				
				return _typeDescriptor;
			}
		}
		
		/// <summary>
        /// Returns the type descriptor of this object.
        /// </summary>
        /// <returns>Type descriptor of this object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		#endregion
		#region ItemAccess
		
		/// <summary>
		/// Returns the value of the object that corresponds to the given property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">This parameter is passed by reference and will be set to true if the property is realized by this class, otherwise to false.</param>
		/// <returns>Value of the referenced object.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{	
			// Base-class properties are resolved first; only the two properties declared here are
			// added.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			
			if (propertyName == "VariableInstanceIref")
			{	found = true;
				return this.VariableInstanceIref;
			}
			if (propertyName == "VariationPoint")
			{	found = true;
				return this.VariationPoint;
			}


			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the object that corresponds to the given property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">New value of the referenced object.</param>
		/// <returns>True, if the value could be set, false if there is no property with the given name.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "VariableInstanceIref")
			{	this.VariableInstanceIref = value as IVariableInComponentInstanceRef;
				return true;
			}
			if (propertyName == "VariationPoint")
			{	this.VariationPoint = value as IVariationPoint;
				return true;
			}


			return false;
		}
		
		#endregion

        /// <summary>
		/// Deletes a given object from the child collections.
		/// This means that the object with its indirect aggregate child objects will be deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">Child to be deleted, if null then the object is removed from its parent.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{	if (objectToBeDeleted != null)
			{	objectToBeDeleted.DeleteChild(null);
				// The child's own children are removed first, through its DeleteChild(null), and
				// the child is then marked deleted.
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{	this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{	this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{	this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{	this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{	this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{	this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariableInstanceIref == objectToBeDeleted)
			{	this.VariableInstanceIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{	this.VariationPoint = null;
				return;
			}
			// Reached only when the object is none of the children listed above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        #region Methods for reading/writing XML		
		
        /// <summary>
        /// Writes the elements of this element to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{	base.WriteElementsAsXml(xmlWriter);
			// Written in schema order after the base elements: VARIABLE-INSTANCE-IREF, then
			// VARIATION-POINT. ReadElementsFromXml expects the same order.
			if (this.VariableInstanceIref != null)
			{	xmlWriter.WriteStartElement("VARIABLE-INSTANCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				this.VariableInstanceIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{	xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}
		
        /// <summary>
        /// Reads the elements of this element from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{	base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-INSTANCE-IREF")
			{	this.VariableInstanceIref = this.CreateVariableInstanceIref();
				this.VariableInstanceIref.ReadFromXml(xmlReader);
				// Moves past the child's end element to the next sibling.
				xmlReader.Read();
			}
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{	this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
				
		}

        #endregion

        #region
		
		private IVariableInComponentInstanceRef _variableInstanceIref;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		#endregion
	}
}
