/*
 * Models an event that starts a runnable periodically, holding an activation-reason reference, a
 * start-on-event reference, a collection of disabled-mode instance references, an optional
 * variation point, and two optional doubles (offset and period), each paired with a has-flag. The
 * two references and the collection are created on first read, so their properties never return
 * null. Lookup by short name, property access by name, visitor traversal, deletion and XML writing
 * all first handle the inherited members and then this class's own members in a fixed sequence.
 * ReadElementsFromXml expects children in the same sequence that WriteElementsAsXml produces, and
 * a child found out of place is not picked up by these checks.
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
    /// <para>ClassTitle: TIMING-EVENT</para>
    /// <para>Description: This event is used to start RunnableEntities that shall be executed periodically.</para>
    /// </summary>
    public class TimingEvent : AutosarIdentifiableObject, IAtpStructureElement, IHasVariationPoint, ITimingEvent, ISwcInternalBehavior_Event
    {
        /// <summary>
        /// Backing fields for the lazily created reference and collection members; each stays null
        /// until its property is first read.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        private IRunnableEntityObjectRef _startOnEventRef;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The stored offset is meaningful only while _hasOffset is true; a value of 0.0 with the
        /// flag false means the offset is unset.
        /// </summary>
        private double _offset;
        private bool _hasOffset;
        /// <summary>
        /// The stored period is paired with _hasPeriod in the same way as the offset.
        /// </summary>
        private double _period;
        private bool _hasPeriod;
        
        #region constructors

        /// <summary>
        /// The constructors forward nothing, a parent or a short name to the base, and set no
        /// member of this class.
        /// </summary>
        public TimingEvent()
            : base()
        {
        }

        public TimingEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public TimingEvent(string shortName)
            : base(shortName)
        {
        }

        #endregion // constructors        
        
        #region Role implementations

        #region One-to-one role
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            get
            {
                // The reference is built on the first get with this event as its parent, so the
                // property always yields an object, and reading it creates the object as a side
                // effect.
                if(_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }
        #endregion
        #region Many-to-one role
        public  IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            get
            {
                // The collection is built on the first read in the same way, so callers get an
                // empty collection rather than null.
                if(_disabledModeIrefs == null)
                {                    
                    _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                return _disabledModeIrefs;                
            }
        }
        #endregion
        #region One-to-one role
        public IRunnableEntityObjectRef StartOnEventRef
        {
            get
            {
                // The reference is created lazily and parented to this event, like
                // ActivationReasonRepresentationRef.
                if(_startOnEventRef == null)
                {
                    _startOnEventRef = new RunnableEntityObjectRef(this);
                }
                return _startOnEventRef;
            }
        }
        #endregion
        #region One-to-zeroOrOne role
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value is re-parented to this event; assigning null just drops
                // the reference and leaves the old object's ParentElement as it was.
                if(value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        /// <summary>
        /// <para>Creates a new VariationPoint and assigns it to this element.</para>
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the setter replaces any existing variation point and sets the new
            // one's parent to this event.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #endregion // Role implementations                        
        
        #region Reflection by name
        
        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
        /// returns the first non-null hit; the event's own references and DisabledModeIrefs are not
        /// searched.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
            	IAutosarReferrableObject candidateObject;
            	
			            			            if (Desc != null)
    				            	{
    				                candidateObject = ((IAutosarObject)Desc)[shortName];
                                if (candidateObject != null)
                                {
                                    return candidateObject;                                
                                }
                            }
	                	    				            	if (this.AdminData != null)
    				            	{
    				                candidateObject = ((IAutosarObject)this.AdminData)[shortName];
                                if (candidateObject != null)
                                {
                                    return candidateObject;                                
                                }
                            }
	                	    				            	if (Introduction != null)
    				            	{
    				                candidateObject = ((IAutosarObject)Introduction)[shortName];
                                if (candidateObject != null)
                                {
                                    return candidateObject;                                
                                }
                            }
	                	    				              				            	candidateObject = Annotations[shortName];
                            if (candidateObject != null)
                            {
                                return candidateObject;                                
                            }
                            
	                	    				            	if (this.VariationPoint != null)
    				            	{
    				                candidateObject = ((IAutosarObject)this.VariationPoint)[shortName];
                                if (candidateObject != null)
                                {
                                    return candidateObject;                                
                                }
                            }
	                	    				            				                   
                // Returns null when no searched child knows the short name.
                return null;
            }
        }        
        #endregion
        #region visitor

        /// <summary>
        /// <para>Accepts the visitor.</para>
        /// </summary>
        /// <param name="visitor">The visitor to visit this model element.</param>
        /// <param name="role">The role of this element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped along with its children, and CurrentLevel is left
            // untouched.
            if(IsDeleted)
            {
                return;
            }
			visitor.Visit(this, role);
            
            // The level is raised before the children and restored afterwards; for example, with
            // CurrentLevel 0 on entry and MaxLevel 1, the children run at level 1, but their own
            // children are skipped because each child raises the level to 2.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
        		
			    // Collections are visited only when non-empty and single members only when
			    // non-null, each under its property name as the role.
			    if(ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
			    if(LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
			    if(Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
			    if(this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
			    if(Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
			    if(Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
			 
			    // Reading these lazy properties creates the references if they are absent, so both
			    // are always visited.
			    if(ActivationReasonRepresentationRef != null)
                {
                    ((IAutosarObjectBase)ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
                }
			    if(DisabledModeIrefs.Count > 0)
                {
                    ((IAutosarObjectBase)DisabledModeIrefs).AcceptVisitor(visitor, "DisabledModeIrefs");
                }
			    if(StartOnEventRef != null)
                {
                    ((IAutosarObjectBase)StartOnEventRef).AcceptVisitor(visitor, "StartOnEventRef");
                }
			    if(this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
			
            }
            // Restores the depth so that sibling elements are measured from the same level.
            visitor.CurrentLevel--;
        }
        #endregion
        #region type descriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// <para>Accesses the type descriptor of this class.</para>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and then cached in a static field
                // for every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TimingEvent));
                    _typeDescriptor.XsdName = "TIMING-EVENT";
                    _typeDescriptor.QualifiedName = "TimingEvent";
                    
                    _typeDescriptor.Description = "This event is used to start RunnableEntities that shall be executed periodically.";
                    
                    // Links to the inherited descriptor, so inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;


                    _typeDescriptor.LifeCycleStatus = "valid";

			        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingEventHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				
			        // The own property descriptors are taken from the interface helpers, keyed by
			        // the same names that GetPropertyValue and SetPropertyValue switch on.
			        _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
				    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				    _typeDescriptor.PropertyDescriptors.Add(ITimingEventHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
				    _typeDescriptor.PropertyDescriptors.Add(ITimingEventHelper.TypeDescriptor.PropertyDescriptors["Period"]);
				}
                return _typeDescriptor;				
            }
        }
        
		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.GetTypeDescriptor" />.</para>
		/// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #endregion        
        #region reflection by property name

		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.GetPropertyValue" />.</para>
		/// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so an inherited name is answered there and never reaches
            // the switch.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }            
            switch(propertyName)
            {
                case "ActivationReasonRepresentationRef":
                    found = true;
                    return ActivationReasonRepresentationRef;
                
                case "DisabledModeIrefs":
                    found = true;
                    return DisabledModeIrefs;
                
                case "StartOnEventRef":
                    found = true;
                    return StartOnEventRef;
                
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                
                case "Offset":
                    found = true;
                    // Optional doubles come back boxed as double?, giving null when the flag is
                    // false instead of the getter's exception; for example, with HasOffset false
                    // the result is null.
                    return HasOffset ? (double?)Offset : null;
                
                case "Period":
                    found = true;
                    return HasPeriod ? (double?)Period : null;
                
            }            
            // An unknown name reports found = false together with a null value.
            found = false;
            return null;
        }
        
        /// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.SetPropertyValue" />.</para>
		/// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited names are handled by the base first; only if it declines does the switch
            // run.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "ActivationReasonRepresentationRef":
                    // Both lazily owned references have no setter, so assigning them by name
                    // throws.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TimingEvent.ActivationReasonRepresentationRef' is readonly.");
                
                case "DisabledModeIrefs":
                    // The contents are replaced: the collection is cleared first and each element
                    // of value is then added, so a null value passes the cast but makes the
                    // foreach throw after the collection is already empty.
                    DisabledModeIrefs.Clear();
                    foreach (var objectEntry in ((IEnumerable<IRModeInAtomicSwcInstanceRef>)value))
                    {
                        DisabledModeIrefs.Add(objectEntry);
                    }
                    return true;
			
                case "StartOnEventRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TimingEvent.StartOnEventRef' is readonly.");
                
                case "VariationPoint":
                    // The as-cast turns a value of any other type into null, which clears the
                    // variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;
                
                case "Offset":
                    // Null only lowers the flag, and the old number stays in _offset; a non-null
                    // value must be a boxed double, so a boxed int throws InvalidCastException.
                    if (value == null)
                    {
                        HasOffset = false;
                    }
                    else
                    {
                        Offset = (double)value;
                    }
                    return true;
                
                // The period follows the same null and cast rules as the offset.
                case "Period":
                    if (value == null)
                    {
                        HasPeriod = false;
                    }
                    else
                    {
                        Period = (double)value;
                    }
                    return true;
                
            }
            // Returning false tells the caller that neither the base nor this class knows the
            // name.
            return false;
        }

        #endregion // reflection by property name
        
		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.DeleteChild" />.</para>
		/// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is first told to delete all of its own children, then it is marked
                // deleted.
                objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific child, the method returns at the first matching branch.
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued children are removed by assigning null.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            
            // Collection children are removed by passing the object on to the collection's own
            // DeleteChild.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
            {
                ((IAutosarObjectBase)DisabledModeIrefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                // The null argument ends here, after every branch above has run.
                return;
            }
			// A non-null object that matched no branch is rejected.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.WriteElementsAsXml" />.</para>
		/// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the order of the writes below is the
            // order ReadElementsFromXml checks for.
            base.WriteElementsAsXml(xmlWriter);
			    
            // A reference with a null or empty TargetPath is omitted, so an untouched lazily
            // created reference produces no element.
            if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
			{
		        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		        
			// Writes a DISABLED-MODE-IREFS wrapper with one DISABLED-MODE-IREF per entry; the
			// foreach casts each entry to RModeInAtomicSwcInstanceRef, so an entry of another
			// implementing type throws InvalidCastException.
			if (DisabledModeIrefs != null && DisabledModeIrefs.Count > 0)
			{
		        xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(RModeInAtomicSwcInstanceRef objectEntry in DisabledModeIrefs)
				{
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					objectEntry.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		        
            if (StartOnEventRef != null && !string.IsNullOrEmpty(StartOnEventRef.TargetPath))
			{
		        xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				StartOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		        
			if (this.VariationPoint != null)
			{
		        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		        
			// The optional doubles are written only while their flag is set, as text formatted by
			// Float64ToString.
			if (HasOffset)
			{
		        xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
		        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Offset));
				xmlWriter.WriteEndElement();
			}
		        
			if (HasPeriod)
			{
		        xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
		        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Period));
				xmlWriter.WriteEndElement();
			}
		        
        } 
        
		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.ReadElementsFromXml" />.</para>
		/// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed the inherited elements, each block below tests the
            // current node and, if it matches, reads that element and advances; an absent element
            // is simply passed over.
            base.ReadElementsFromXml(xmlReader);
			            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
            {
                ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
				// This Read moves on to the next sibling once the reference has read its own
				// content.
				xmlReader.Read();
            }
		            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
                // An empty DISABLED-MODE-IREFS element has no end tag, so the loop is skipped and
                // only the Read at the end advances.
                if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read(); // read over start tag
						while (true)
						{
                			if (xmlReader.NodeType == XmlNodeType.Element &&
				                xmlReader.LocalName == "DISABLED-MODE-IREF")
					        {
						        ((IXmlFormat)DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
								xmlReader.Read();
						        continue;
					        }
					        if (xmlReader.NodeType == XmlNodeType.EndElement &&
					            xmlReader.LocalName == "DISABLED-MODE-IREFS")
					        {
						        // The loop stops on the wrapper's end tag, and the Read after the
						        // block steps over it.
						        break; // finish reading if block where end tag encountered
					        }
					        // This branch does not move the reader itself, so the loop depends on
					        // this call to make progress.
					        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
				        }
				}
				xmlReader.Read();
            }
		            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "START-ON-EVENT-REF")
            {
                StartOnEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
            }
		            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point, already parented to this event, replaces any earlier
                // one before it reads the element.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "OFFSET")
            {
                // An empty OFFSET element leaves HasOffset unchanged.
                if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read(); // read over start tag
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
        		    // ReadContentAsDouble parses the text in XML number form and stops on the end
        		    // tag, which the Read below then consumes.
        		    Offset = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "PERIOD")
            {
                // An empty PERIOD element leaves HasPeriod unchanged.
                if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read(); // read over start tag
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIOD");
        		    Period = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
            }
        }
        public double Offset
        {
            get
            {
                // Reading an unset offset throws instead of returning a default; for example, on a
                // new event Offset throws until it is assigned, and after Offset = 0.5, HasOffset
                // is true.
                if (!HasOffset)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimingEvent.Offset' failed. A value must be assigned first.");
                }
                return _offset;
            }
            set
            {
                _offset = value;
                // Assigning any value, including 0.0, marks the offset as present.
                HasOffset = true;
            }
        }
        public bool HasOffset
        {
            get
            {
                return _hasOffset;
            }
            // Setting false only hides the stored number, while setting true directly exposes
            // whatever _offset holds, which is 0.0 on a new event.
            set
            {
                _hasOffset = value;
            }
        }
        public double Period
        {
            get
            {
                // An unset period throws on read, and assigning any value sets HasPeriod.
                if (!HasPeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimingEvent.Period' failed. A value must be assigned first.");
                }
                return _period;
            }
            set
            {
                _period = value;
                HasPeriod = true;
            }
        }
        public bool HasPeriod
        {
            get
            {
                return _hasPeriod;
            }
            // Like HasOffset, this flag can be set without a value, which exposes the stored
            // _period.
            set
            {
                _hasPeriod = value;
            }
        }

    }
}
