namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// A ISignalTriggering allows an assignment of ISignals to physical channels.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("ISignalTriggering: ShortName = {ShortName}|LongName = {LongName}|Category = {Category}")]
	public class ISignalTriggering : AutosarIdentifiableObject, IISignalTriggering
	{
		/// <summary>
		/// The two single references and the port reference collection are created on first read,
		/// so their getters never return null.
		/// </summary>
		private IISignalGroupObjectRef _iSignalGroupRef;
		private IISignalPortObjectRefCollection _iSignalPortRefs;
		private IISignalObjectRef _iSignalRef;
		private IVariationPoint _variationPoint;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ISignalTriggering"/> class.
		/// </summary>
		public ISignalTriggering()
			: base()
		{
		}

		/// <summary>
		/// Creates the element already attached to the given parent object.
		/// </summary>
		public ISignalTriggering(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Creates the element with its short name set at construction.
		/// </summary>
		public ISignalTriggering(string shortName)
			: base(shortName)
		{
		}
		
		/// <summary>
		/// Gets the ISignalGroup.
		/// </summary>
		public IISignalGroupObjectRef ISignalGroupRef
		{
		    get
		    {
		        // Lazy creation means a null check on ISignalGroupRef elsewhere in this class is
		        // always true; emptiness is judged by TargetPath instead.
		        if (this._iSignalGroupRef == null)
		        {
					this._iSignalGroupRef = new ISignalGroupObjectRef(this);
				}
		        
				return this._iSignalGroupRef;
		    }
		}
		/// <summary>
		/// Gets the collection of ISignalPort.
		/// </summary>
		public IISignalPortObjectRefCollection ISignalPortRefs
		{
		    get
		    {
		        if (this._iSignalPortRefs == null)
		        {
					this._iSignalPortRefs = new ISignalPortObjectRefCollection(this);
				}
		        
				return this._iSignalPortRefs;
		    }
		}
		/// <summary>
		/// Gets the ISignal.
		/// </summary>
		public IISignalObjectRef ISignalRef
		{
		    get
		    {
		        if (this._iSignalRef == null)
		        {
					this._iSignalRef = new ISignalObjectRef(this);
				}
		        
				return this._iSignalRef;
		    }
		}
		/// <summary>
		/// Gets or sets the VariationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
		    get
		    {
		        return this._variationPoint;
		    }
		    // Assigning a variation point re-parents it to this element; assigning null detaches
		    // nothing and only clears the field.
		    set
		    {
		        this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
		    }
		}
		/// <summary>
		/// Gets the IAutosarReferrableObject denoted by the given short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
		    // Looks the short name up in Desc, AdminData, Introduction, Annotations and
		    // VariationPoint in that order and returns the first hit, or null if none match.
		    get
		    {
				IAutosarReferrableObject e;
		        if (this.Desc != null)
				{
					e = ((IAutosarObject)this.Desc)[shortName];
					if (e != null)
					{
						return e;
					}
				}
		        if (this.AdminData != null)
				{
					e = ((IAutosarObject)this.AdminData)[shortName];
					if (e != null)
					{
						return e;
					}
				}
		        if (this.Introduction != null)
				{
					e = ((IAutosarObject)this.Introduction)[shortName];
					if (e != null)
					{
						return e;
					}
				}
				e = this.Annotations[shortName];
				if (e != null)
				{
					return e;
				}
				if (this.VariationPoint != null)
				{
					e = ((IAutosarObject)this.VariationPoint)[shortName];
					if (e != null)
					{
						return e;
					}
				}
				
				return null;
		    }
		}
		/// <summary>
		/// Replaces any existing variation point with a fresh one from the factory, which the
		/// setter then parents to this element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Accepts instances of visitor classes to traverse the containment tree.
		/// </summary>
		/// <param name="visitor">An instance of a visitor class.</param>
		/// <param name="role">The role of the current element relative to its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // Deleted elements and their whole subtree are skipped by visitors.
		    if (this.IsDeleted)
		    {
		        return;
		    }
		
			visitor.Visit(this, role);
		    // The level is raised before the children are visited and lowered again at the end, so
		    // each child is checked against MaxLevel one level deeper than this element.
		    visitor.CurrentLevel++;

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
		    {
		        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
		    {
		        this.LongName.AcceptVisitor(visitor, "LongName");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
		    {
		        this.Desc.AcceptVisitor(visitor, "Desc");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
		    {
		        this.AdminData.AcceptVisitor(visitor, "AdminData");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
		    {
		        this.Introduction.AcceptVisitor(visitor, "Introduction");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
		    {
		        this.Annotations.AcceptVisitor(visitor, "Annotations");
		    }

		    // Touching these reference getters creates the references if absent, so a visit always
		    // descends into ISignalGroupRef and ISignalRef when within MaxLevel.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ISignalGroupRef != null)
		    {
		        this.ISignalGroupRef.AcceptVisitor(visitor, "ISignalGroupRef");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ISignalPortRefs.Count > 0)
		    {
		        this.ISignalPortRefs.AcceptVisitor(visitor, "ISignalPortRefs");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ISignalRef != null)
		    {
		        this.ISignalRef.AcceptVisitor(visitor, "ISignalRef");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
		    {
		        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
		    }

		    visitor.CurrentLevel--;
		}

        /// <summary>
        /// Gets the type descriptor which describes the class at runtime. 
        /// Use the static property TypeDescriptor to access the type descriptor if the instance is not available.
        /// </summary>
        /// <returns>An instance of <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
			return TypeDescriptor;
        }

        /// <summary>
        /// Provides access to property values using property names.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property to get.</param>
        /// <param name="found">True if a property with the give name has been found, otherwise false.</param>
        /// <returns>The value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			// Base class properties take precedence; names are matched here only when the base did
			// not recognise them.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

            if (propertyName == "ISignalGroupRef")
            {
                found = true;
                return this.ISignalGroupRef;
            }
            if (propertyName == "ISignalPortRefs")
            {
                found = true;
                return this.ISignalPortRefs;
            }
            if (propertyName == "ISignalRef")
            {
                found = true;
                return this.ISignalRef;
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
        /// Sets the value of a property using its name.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property to be set.</param>
        /// <param name="value">An object with the new property value to be set.</param>
        /// <returns>True if the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ISignalGroupRef")
            {
                // The single references can be changed only through the reference objects they
                // return, never replaced by name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalTriggering.ISignalGroupRef' is readonly.");
            }
            
            if (propertyName == "ISignalPortRefs")
            {
                // The existing port references are cleared before the new ones are added, so the
                // value replaces the collection rather than merging into it.
                this.ISignalPortRefs.Clear();
                // The value must enumerate IISignalPortObjectRef; any other type, or null, makes
                // the cast yield null and the call throw after the collection is already cleared.
                var objects = (value as IEnumerable<IISignalPortObjectRef>).GetEnumerator();
                while (objects.MoveNext())
                {
                    var t = objects.Current;
                    this.ISignalPortRefs.Add(t);
                }
                return true;
            }
            
            if (propertyName == "ISignalRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalTriggering.ISignalRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

			return false;
        }
        
		/// <summary>
		/// Deletes the given AUTOSAR object from the parent's collection of child objects.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			if (objectToBeDeleted != null)
			{
				// The child first deletes its own children, via the null argument, and is marked
				// deleted before it is detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ISignalPortRefs.Contains(objectToBeDeleted as IISignalPortObjectRef))
			{
				this.ISignalPortRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			
			// ISignalGroupRef and ISignalRef are not handled here, so deleting one of them ends in
			// this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
		/// <summary>
		/// Write all simple subelements of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">An instance of the <see cref="XmlWriter"/>.</param>
		public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
		    // A reference is written only when it has a non-empty target path, since lazy creation
		    // means it always exists.
		    if (this.ISignalGroupRef != null && !string.IsNullOrEmpty(this.ISignalGroupRef.TargetPath))
		    {
		        xmlWriter.WriteStartElement("I-SIGNAL-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
		        this.ISignalGroupRef.WriteAsXml(xmlWriter);
		        xmlWriter.WriteEndElement();
		    }
		    // An empty port reference collection produces no wrapper element at all.
		    if (this.ISignalPortRefs.Count > 0)
		    {
		        xmlWriter.WriteStartElement("I-SIGNAL-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
		        foreach (var child in this.ISignalPortRefs)
		        {
		            xmlWriter.WriteStartElement("I-SIGNAL-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
		            child.WriteAsXml(xmlWriter);
		            xmlWriter.WriteEndElement();
		        }
		        xmlWriter.WriteEndElement();
		    }
		    if (this.ISignalRef != null && !string.IsNullOrEmpty(this.ISignalRef.TargetPath))
		    {
		        xmlWriter.WriteStartElement("I-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
		        this.ISignalRef.WriteAsXml(xmlWriter);
		        xmlWriter.WriteEndElement();
		    }
		    if (this.VariationPoint != null)
		    {
		        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
		        this.VariationPoint.WriteAsXml(xmlWriter);
		        xmlWriter.WriteEndElement();
		    }
		}
		
		/// <summary>
		/// Read all simple subelements of the current object from XML.
		/// </summary>
		/// <param name="xmlReader">An instance of the <see cref="XmlReader"/>.</param>
		public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
		{
			// Child elements are consumed strictly in the order group reference, port references,
			// signal reference, variation point; an element out of this order is not matched by
			// these checks.
			base.ReadElementsFromXml(xmlReader);
		    if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-GROUP-REF")
		    {
		        this.ISignalGroupRef.ReadFromXml(xmlReader);
		        xmlReader.Read(); // </>
		    }
		    if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT-REFS")
		    {
		        // A self-closing wrapper has no children and no separate end tag, so only the
		        // single Read below is needed to move past it.
		        if (!xmlReader.IsEmptyElement)
		        {
			        xmlReader.Read(); // <I-SIGNAL-PORT-REF>
			        while (true)
			        {
			            if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT-REF")
			            {
			                this.ISignalPortRefs.AddNew().ReadFromXml(xmlReader);
			                xmlReader.Read(); // </>
			            }
			            else if (xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-PORT-REFS")
			            {
			                break;
			            }
			            else
			            {
			                // Any other node inside the wrapper is passed to the shared handler,
			                // which must advance the reader or this loop does not end.
			                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"I-SIGNAL-PORT-REFS");
			            }
			        }
		        }
		        xmlReader.Read(); // </>
		    }
		    if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-REF")
		    {
		        this.ISignalRef.ReadFromXml(xmlReader);
		        xmlReader.Read(); // </>
		    }
		    if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		    {
		        // Reading always builds a new variation point, replacing one already set.
		        this.VariationPoint = this.CreateVariationPoint();
		        this.VariationPoint.ReadFromXml(xmlReader);
		        xmlReader.Read(); // </>
		    }
		}

		// TypeDescriptor
		
        private static ITypeDescriptor _typeDescriptor;
	
		/// <summary>
		/// Gets the type descriptor which describes the class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
		    get
		    {
		        // The descriptor is built once on first access and cached; the check is not
		        // locked, so concurrent first accesses may each build one.
		        if (_typeDescriptor == null)
		        {
		            _typeDescriptor = new TypeDescriptor(typeof(ISignalTriggering));
		            _typeDescriptor.XsdName = "I-SIGNAL-TRIGGERING";
		            _typeDescriptor.QualifiedName = "ISignalTriggering";
		            _typeDescriptor.Description = @"A ISignalTriggering allows an assignment of ISignals to physical channels.";
		            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
		            _typeDescriptor.LifeCycleStatus = "valid";
		            // realized interfaces
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		            // property descriptors
		            _typeDescriptor.PropertyDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor.PropertyDescriptors["ISignalGroupRef"]); 
		            _typeDescriptor.PropertyDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor.PropertyDescriptors["ISignalPortRefs"]); 
		            _typeDescriptor.PropertyDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor.PropertyDescriptors["ISignalRef"]); 
		            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); 
		        }
		        return _typeDescriptor;
		    }
		}

	}
}
