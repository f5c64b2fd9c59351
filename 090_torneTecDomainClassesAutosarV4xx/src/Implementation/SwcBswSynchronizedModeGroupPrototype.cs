/*
 * Links a mode group reached through a mode-group reference with one reached through an instance
 * ref. An optional variation point sits alongside them. BswModeGroupRef is created on demand and
 * cannot be replaced, while SwcModeGroupIref and VariationPoint are settable children whose
 * setters make this object their parent. Visitor traversal, property access, deletion and XML
 * reading and writing all work over these three members in the same fixed order. Reading elements
 * back relies on that order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwcBswSynchronizedModeGroupPrototype : AutosarObject, ISwcBswSynchronizedModeGroupPrototype
    {
        #region Auto-implemented properties
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Attributes
        #endregion
        #region Elements
        #region Private
        /// <summary>
        /// Created on first read of BswModeGroupRef, so callers never see it null; the property has
        /// no setter.
        /// </summary>
        private IModeDeclarationGroupPrototypeObjectRef _bswModeGroupRef;
        private IPModeGroupInAtomicSwcInstanceRef _swcModeGroupIref;
        private IVariationPoint _variationPoint;
        #endregion

        #region Public
        public IModeDeclarationGroupPrototypeObjectRef BswModeGroupRef
        {
            get
            {
			  // The new reference gets this object as its parent through the constructor.
			  if (_bswModeGroupRef == null)
                _bswModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				return _bswModeGroupRef;
			}
        }

        public IPModeGroupInAtomicSwcInstanceRef SwcModeGroupIref
        {
            get { return _swcModeGroupIref; }
            set 
            { 
                _swcModeGroupIref = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            { 
                _variationPoint = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        #endregion
        #endregion
        #region Delegation
        /// <summary>
        /// Lookup by short name goes only through the variation point; the two references are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (VariationPoint != null)
                    return VariationPoint[shortName];

                return null;
            }
        }
        #endregion
        public SwcBswSynchronizedModeGroupPrototype() : base()
        {
        }

        public SwcBswSynchronizedModeGroupPrototype(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// Replaces any existing instance ref and goes through the setter, so the new object is
        /// parented to this one.
        /// </summary>
        public IPModeGroupInAtomicSwcInstanceRef CreateSwcModeGroupIref()
        {
            this.SwcModeGroupIref = V4xxMain.Factory.CreatePModeGroupInAtomicSwcInstanceRef();
            return this.SwcModeGroupIref;
        }

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits itself, raises CurrentLevel by one and visits each non-null child only while
        /// CurrentLevel &lt;= MaxLevel, then lowers the level so that siblings see the same depth;
        /// for example, entering at level 0 with MaxLevel 0 visits this node but none of its
        /// children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
            
			// Reading this property creates the reference if it is still missing, so a visit
			// always reaches a BswModeGroupRef.
			var value = this.BswModeGroupRef;

			if (value != null) ((IAutosarObjectBase)value).AcceptVisitor(visitor, "BswModeGroupRef");
}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
            
			var value = this.SwcModeGroupIref;

			if (value != null) ((IAutosarObjectBase)value).AcceptVisitor(visitor, "SwcModeGroupIref");
}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
            
			var value = this.VariationPoint;

			if (value != null) ((IAutosarObjectBase)value).AcceptVisitor(visitor, "VariationPoint");
}
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// Hides the base static descriptor the same way as the other domain classes, chaining to
		/// AutosarObject.TypeDescriptor as its base.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcBswSynchronizedModeGroupPrototype));
                    _typeDescriptor.XsdName = "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE";	// Name of complexType
                    _typeDescriptor.QualifiedName = "SwcBswSynchronizedModeGroupPrototype";
                    _typeDescriptor.Description = @"Synchronizes a mode group provided by a component via a port with a mode group provided by a BSW module or cluster.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcBswSynchronizedModeGroupPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswSynchronizedModeGroupPrototypeHelper.TypeDescriptor.PropertyDescriptors["BswModeGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswSynchronizedModeGroupPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwcModeGroupIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
		{
		    object baseResult = base.GetPropertyValue(propertyName, ref found);
		    if (found)
                return baseResult;
            
            if (propertyName == "BswModeGroupRef")
            {
	            found = true;
                return this.BswModeGroupRef;
            }
            if (propertyName == "SwcModeGroupIref")
            {
	            found = true;
                return this.SwcModeGroupIref;
            }
            if (propertyName == "VariationPoint")
            {
	            found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
		}

		/// <summary>
		/// BswModeGroupRef can only be changed through its own object, so setting it by name
		/// throws; for the other two, a value of the wrong type becomes null and clears the child.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
		    if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "BswModeGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcBswSynchronizedModeGroupPrototype.BswModeGroupRef' is readonly.");
            }
            if (propertyName == "SwcModeGroupIref")
            {
                this.SwcModeGroupIref = value as IPModeGroupInAtomicSwcInstanceRef;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
		    return false;
		}

		/// <summary>
		/// Before flagging the target as deleted, calls DeleteChild(null) on it so its own children
		/// are cleared first; BswModeGroupRef has no branch here, so passing it reaches the
		/// exception.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
				objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || this.SwcModeGroupIref == objectToBeDeleted)
            {
				this.SwcModeGroupIref = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
				this.VariationPoint = null;
                return;
            }
        // Reached only for a non-null object that is neither SwcModeGroupIref nor VariationPoint.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes after the base elements in the fixed order BSW-MODE-GROUP-REF,
		/// SWC-MODE-GROUP-IREF, VARIATION-POINT, the same order that ReadElementsFromXml checks
		/// for.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
			// The getter always supplies a reference, so the null check never skips it; the
			// element is left out only when TargetPath is null or empty.
			if (this.BswModeGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.BswModeGroupRef).TargetPath))
            {
		        xmlWriter.WriteStartElement("BSW-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);	// Start of element
				((IXmlFormat)this.BswModeGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			if (this.SwcModeGroupIref != null)
            {
		        xmlWriter.WriteStartElement("SWC-MODE-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);	// Start of element
				((IXmlFormat)this.SwcModeGroupIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
            {
		        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);	// Start of element
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
        }

        /// <summary>
        /// Each check inspects the node left by the previous step, so the three elements are
        /// recognised only in the written order, and each may appear at most once per call.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            		
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BSW-MODE-GROUP-REF"))
			{
				((IXmlFormat)this.BswModeGroupRef).ReadFromXml(xmlReader);
				// Moves the reader on so that the next check sees the node that follows this
				// element.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-MODE-GROUP-IREF"))
			{
				// CreateSwcModeGroupIref already stores and parents the new object; the assignment
				// stores that same object again.
				this.SwcModeGroupIref = this.CreateSwcModeGroupIref();
				((IXmlFormat)this.SwcModeGroupIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
        }
    }
}
