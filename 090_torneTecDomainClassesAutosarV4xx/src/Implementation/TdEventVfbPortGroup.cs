/*
 * Holds one timing-event group node in an object tree: three optional child objects, a clock
 * reference that is created lazily and cannot be replaced, and a lazily created collection of port
 * references. Typed setters, the Create methods and XML reading each attach a non-null child to
 * this node by setting its ParentElement. The same members are reached by name through the
 * short-name indexer, GetPropertyValue and SetPropertyValue, and in a fixed order by the
 * depth-limited AcceptVisitor walk and by DeleteChild. WriteElementsAsXml and ReadElementsFromXml
 * handle the same fixed element order after the base class's elements, so the reader expects what
 * the writer produces. A static TypeDescriptor is built once and describes the XML name, base
 * type, realized interfaces and the five own properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A <see cref="ARMetaClass{TimingDescriptionEvent}"/> occuring on a heterogeneous group of <see cref="ARMetaClass{TDEventVfbPort}"/>.
    /// [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class TdEventVfbPortGroup : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup
    {
		/// <summary>
		/// Stays null until assigned through the property setter, CreateVariationPoint or XML
		/// reading; the OccurrenceExpression and ComponentIref fields below follow the same rule.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint = null;
		/// <summary>
		/// Only the ClockReferenceRef getter fills this, so after the first read it holds the same
		/// instance for the life of the group; there is no setter.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.ITimingClockObjectRef _clockReferenceRef = null;
		private torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression _occurrenceExpression = null;
		private torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef _componentIref = null;
		/// <summary>
		/// Created on first read of TdEventVfbPortRefs; every Count check in this class reads the
		/// property, so those checks create it too.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRefCollection _tdEventVfbPortRefs = null;
        
		/// <summary>
		/// The constructors only forward to the base class, so all five child fields start out
		/// null.
		/// </summary>
		public TdEventVfbPortGroup() : 
				base()
		{
		}

		public TdEventVfbPortGroup(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}
        
		public TdEventVfbPortGroup(string shortName) : 
				base(shortName)
		{
		}
        
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
			// Stores the value first, then makes this group the child's parent; null just clears
			// the field and leaves the old child's ParentElement as it was. The cast throws
			// InvalidCastException for a value whose class does not implement IAutosarObjectBase.
			set
			{
    			this._variationPoint = value;
				if ((value != null))
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
				}
			}
        }
        
        public torneTec.DomainClasses.Autosar.V4xx.ITimingClockObjectRef ClockReferenceRef
        {
            // Builds an empty reference on first read, with this group as its parent. The getter
            // never returns null, so the null tests on it in AcceptVisitor and WriteElementsAsXml
            // always pass.
            get
            {
                if ((this._clockReferenceRef == null))
                {
                    this._clockReferenceRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.TimingClockObjectRef(this);
                }
                return this._clockReferenceRef;
            }
        }
        
        public torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return this._occurrenceExpression;
            }
			set
			{
    			// Same order as the VariationPoint setter: assign, then set the parent of a
    			// non-null value.
    			this._occurrenceExpression = value;
				if ((value != null))
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
				}
			}
        }
        
        public torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef ComponentIref
        {
            get
            {
                return this._componentIref;
            }
			set
			{
    			// Same order as the VariationPoint setter: assign, then set the parent of a
    			// non-null value.
    			this._componentIref = value;
				if ((value != null))
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
				}
			}
        }
        
        public torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRefCollection TdEventVfbPortRefs
        {
            get
            {
                // Lazy creation on first access, with this group passed as the collection's owner.
                if ((this._tdEventVfbPortRefs == null))
                {
                    this._tdEventVfbPortRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.TdEventVfbPortObjectRefCollection(this);
                }
                return this._tdEventVfbPortRefs;
            }
        }
        
        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations, VariationPoint and
        /// OccurrenceExpression in that order and returns the first non-null hit, or null when none
        /// matches. ClockReferenceRef, ComponentIref and TdEventVfbPortRefs are not searched. For
        /// example, if Desc and VariationPoint both resolve "X", the element from Desc is returned.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject element = default(torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject);
                if ((this.Desc != null))
                {
                    element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Desc))[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                if ((this.AdminData != null))
                {
                    element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.AdminData))[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                if ((this.Introduction != null))
                {
                    element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Introduction))[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                // Annotations is indexed directly, without the null guard used for the other
                // children.
                element = this.Annotations[shortName];
                if ((element != null))
                {
                    return element;
                }
                if ((this.VariationPoint != null))
                {
                    element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.VariationPoint))[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                if ((this.OccurrenceExpression != null))
                {
                    element = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.OccurrenceExpression))[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Each call gets a new instance from the factory and assigns it through the setter, so the
        /// parent is set. Any existing variation point is replaced.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Replaces any existing occurrence expression with a new factory instance that has this
        /// group as its parent.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            this.OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return this.OccurrenceExpression;
        }
        
        /// <summary>
        /// Replaces any existing component instance reference with a new factory instance that has
        /// this group as its parent.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef CreateComponentIref()
        {
            this.ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
            return this.ComponentIref;
        }
        
        /// <summary>
        /// A deleted node is neither visited nor descended into. Otherwise this node is visited
        /// first, the level is raised by one, and each child is offered in a fixed order under its
        /// role name only while CurrentLevel &lt;= MaxLevel. Example: entering with CurrentLevel 0
        /// and MaxLevel 0 visits this node, raises the level to 1, skips every child, and restores
        /// the level to 0.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
			if (this.IsDeleted)
			{
				return;
			}
            visitor.Visit<torneTec.DomainClasses.Autosar.V4xx.Implementation.TdEventVfbPortGroup>(this, role);
            // The level is raised before the child checks, so children are compared against
            // MaxLevel at this node's depth plus one.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            // Collections are passed to the visitor as a whole, and only when they hold at least
            // one element.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ClockReferenceRef != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ClockReferenceRef)).AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.OccurrenceExpression != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.OccurrenceExpression)).AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ComponentIref != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ComponentIref)).AcceptVisitor(visitor, "ComponentIref");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.TdEventVfbPortRefs.Count > 0)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.TdEventVfbPortRefs)).AcceptVisitor(visitor, "TdEventVfbPortRefs");
            }
            // Restoring the level lets the caller visit this node's siblings at the depth it
            // started with.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);

        }

        /// <summary>
        /// Filled by the first read of TypeDescriptor and reused afterwards; GetTypeDescriptor
        /// returns the same object.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TdEventVfbPortGroup));
                    _typeDescriptor.XsdName = "TD-EVENT-VFB-PORT-GROUP";
                    _typeDescriptor.QualifiedName = "TDEventVfbPortGroup";
                    _typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] occuring on a heterogeneous group of [ARMetaClass{TDEventVfbPort}]. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // Registers the descriptors of the interfaces this type realizes, from the
                    // most specific helper up to the general object helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The five property descriptors are shared entries taken by name from the
                    // helpers that declare them. Their names match the strings handled in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortGroupHelper.TypeDescriptor.PropertyDescriptors["TdEventVfbPortRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and its answer wins when it reports found. Otherwise the
        /// five own names are matched exactly, case-sensitive. An unknown name gives null with
        /// found false, so callers must check found to tell it apart from an unset property. For
        /// example, "VariationPoint" on a fresh group returns null with found true.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "ClockReferenceRef"))
            {
                found = true;
                // Reading this name, like "TdEventVfbPortRefs", goes through a lazy getter and so
                // creates the object if it does not exist yet.
                return this.ClockReferenceRef;
            }
            if ((propertyName == "OccurrenceExpression"))
            {
                found = true;
                return this.OccurrenceExpression;
            }
            if ((propertyName == "ComponentIref"))
            {
                found = true;
                return this.ComponentIref;
            }
            if ((propertyName == "TdEventVfbPortRefs"))
            {
                found = true;
                return this.TdEventVfbPortRefs;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when this class or the base handled the name, and false for any other name,
        /// without changing anything.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // The "as" cast turns a value of the wrong type into null, so such a value clears
                // the property and still returns true; OccurrenceExpression and ComponentIref
                // behave the same way.
                this.VariationPoint = (value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);
                return true;
            }
            if ((propertyName == "ClockReferenceRef"))
            {
                // The clock reference can only be edited in place through the getter, so any
                // attempt to assign it by name throws, whatever the value.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'TdEventVfbPortGroup.ClockReferenceRef\' is readonly.");
            }
            if ((propertyName == "OccurrenceExpression"))
            {
                this.OccurrenceExpression = (value as torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression);
                return true;
            }
            if ((propertyName == "ComponentIref"))
            {
                this.ComponentIref = (value as torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef);
                return true;
            }
            if ((propertyName == "TdEventVfbPortRefs"))
            {
                // The existing references are removed first, then each element of the value is
                // added in enumeration order. A value that is not an IEnumerable of
                // ITdEventVfbPortObjectRef makes the "as" cast yield null, and GetEnumerator then
                // throws NullReferenceException after the collection has already been emptied.
                this.TdEventVfbPortRefs.Clear();
                torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef elem;
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    elem = enumerator.Current;
                    this.TdEventVfbPortRefs.Add(elem);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// For a non-null argument, the object's own subtree is cleared and it is marked deleted
        /// before this group looks for the slot that holds it. The first matching slot is cleared
        /// and the method returns.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // Passing null asks the child to delete all of its own children, so deletion goes
                // down through the whole subtree.
                objectToBeDeleted.DeleteChild(null);
                // The flag is set before the slot search, so an object that turns out not to be a
                // child is still marked deleted and emptied before the exception below is thrown.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                // Single-valued children are cleared by assigning null, which drops the reference
                // without touching the removed object's ParentElement.
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                // Goes through the setter; null only clears the field.
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.OccurrenceExpression == objectToBeDeleted)))
            {
                this.OccurrenceExpression = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.ComponentIref == objectToBeDeleted)))
            {
                this.ComponentIref = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.TdEventVfbPortRefs.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.TdEventVfbPortRefs)).DeleteChild(objectToBeDeleted);
                // As the last branch, this returns for both a null argument and a matched port
                // reference.
                return;
            }
            // Reached only for a non-null object that is none of the children checked above;
            // ClockReferenceRef is not checked here, so passing it also throws.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Base elements are written first, then the own children in the order that
        /// ReadElementsFromXml expects. Each child is wrapped in an element in the AUTOSAR
        /// namespace, and unset children are left out.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter never returns null, so the real test is a non-empty TargetPath. A
            // reference that was never filled in is therefore not written, although reading it
            // here creates it.
            if (((this.ClockReferenceRef != null) 
                        && (string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)(this.ClockReferenceRef)).TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.ClockReferenceRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.OccurrenceExpression != null))
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.OccurrenceExpression)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ComponentIref != null))
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.ComponentIref)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes nothing. Otherwise one TD-EVENT-VFB-PORT-REFS wrapper
            // holds one TD-EVENT-VFB-PORT-REF per reference, in collection order.
            if ((this.TdEventVfbPortRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef> enumerator = ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef>)(this.TdEventVfbPortRefs)).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(item)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The base class reads its elements first, and the reader is then expected on the next own
        /// element. Each own element is checked once, in the writer's order, so an element that
        /// appears out of that order is not read here and is left in the reader for the caller.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint has already assigned the new object, so this reassignment
                // only sets the same parent again.
                this.VariationPoint = this.CreateVariationPoint();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                // Advances to the next node so that the following check looks at the next sibling.
                xmlReader.Read();
            }
            // No Create call is made here: the data is read into the instance supplied by the lazy
            // getter.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CLOCK-REFERENCE-REF")))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.ClockReferenceRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION")))
            {
                this.OccurrenceExpression = this.CreateOccurrenceExpression();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.OccurrenceExpression)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMPONENT-IREF")))
            {
                this.ComponentIref = this.CreateComponentIref();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.ComponentIref)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TD-EVENT-VFB-PORT-REFS")))
            {
                // An empty element such as <TD-EVENT-VFB-PORT-REFS/> has no end tag, so the loop
                // is skipped and the single Read at the end moves past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The condition is always true, so the loop ends only at the break on the
                    // wrapper's end tag or when an exception is thrown.
                    for (
                    ; (true 
                                && true); 
                    )
                    {
                        // Each reference element appends a new entry through AddNew. References
                        // already in the collection are kept, so reading twice accumulates
                        // entries.
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "TD-EVENT-VFB-PORT-REF")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.TdEventVfbPortRefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "TD-EVENT-VFB-PORT-REFS")))
                            {
                                break;
                            }
                            // Any node that is neither a reference element nor the wrapper's end
                            // tag is passed on, with the wrapper name as context.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TD-EVENT-VFB-PORT-REFS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the empty wrapper element.
                xmlReader.Read();
            }
        }
    }
}
