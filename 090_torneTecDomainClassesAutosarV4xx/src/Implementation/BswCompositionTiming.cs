/*
 * Holds the timing model of one BSW composition timing element. Its members are a variation point,
 * six lazily created collections (clocks, clock sync accuracies, conditions, descriptions,
 * guarantees and requirements), an optional timing resource and a lazily created collection of
 * references to BSW implementations. Single children assigned through a setter get this object as
 * their parent, and every collection is created with this object as its owner. The same members
 * are walked in a fixed order by the short-name indexer, the visitor, the name-based property
 * access, child deletion, and XML writing and reading. Writing and reading must keep one element
 * order, because the reader tests each expected element only once, in sequence, after the base
 * class has handled the inherited elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A model element used to define timing descriptions and constraints for a set of BswImplementations representing a BSW composition. A constraint defined at this level holds true for all referenced BswImplementations. Note, that multiple implementations of the same basic software module could be involved. TimingDescriptions aggregated by BswCompositionTiming are restricted to event chains referring to events which are derived from the class TDEventBswInternalBehavior and TDEventBsw..
    /// </summary>	
    public class BswCompositionTiming : AutosarIdentifiableObject, IXmlFormat, IBswCompositionTiming
    {	
        #region Member variables

        /// <summary>
        /// Optional single child. Its setter makes this object its parent. While it is null, no
        /// VARIATION-POINT element is written and the indexer and visitor skip it.
        /// </summary>
        private		IVariationPoint		_variationPoint;
        /// <summary>
        /// Backing field for the clock collection. It stays null until the TimingClocks getter
        /// first runs. All code in this class goes through the property, so it never sees this
        /// field as null.
        /// </summary>
        private		ITdletZoneClockCollection		_timingClocks;
        /// <summary>
        /// This field and the next four follow the same lazy pattern as _timingClocks. The
        /// descriptions, guarantees and requirements collections each hold several item kinds,
        /// which are told apart by interface when they are written to XML.
        /// </summary>
        private		ITimingClockSyncAccuracyCollection		_timingClockSyncAccuracys;
        private		ITimingConditionCollection		_timingConditions;
        private		ITimingExtension_TimingDescriptionsCollection		_timingDescriptions;
        private		ITimingExtension_TimingGuaranteesCollection		_timingGuarantees;
        private		ITimingExtension_TimingRequirementsCollection		_timingRequirements;
        /// <summary>
        /// Optional single child, set directly or through CreateTimingResource. While it is null,
        /// the TIMING-RESOURCE element is not written and the ShortName check in the indexer is
        /// skipped.
        /// </summary>
        private		ITimingExtensionResource		_timingResource;
        /// <summary>
        /// Lazily created collection of implementation references. It is visited, written, read and
        /// deleted like the other collections, but the short-name indexer does not search it.
        /// </summary>
        private		IBswImplementationObjectRefCollection		_implementationRefs;
        /// <summary>
        /// Static, so one descriptor is shared by every instance of the class. It is built on the
        /// first read of TypeDescriptor and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Creates a new instance of the  BswCompositionTiming  class.
        /// </summary>
        public BswCompositionTiming()
        {
        }

        /// <summary>
        /// Creates a new instance of the  BswCompositionTiming  class.
        /// </summary>
        public BswCompositionTiming(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the  BswCompositionTiming  class holding the passed shortname.
        /// </summary>
        /// <param name="shortName"></param>
        public BswCompositionTiming(string shortName): base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// VariationPoint : IVariationPoint
        /// </summary>
        public		IVariationPoint		VariationPoint
        {
            // Returns the stored child as is. No object is created on read, unlike the collection
            // properties below, so callers must expect null.
            get
            {
                return _variationPoint;
            }
            // A non-null value gets this object as its parent element; assigning null only clears
            // the field. CreateVariationPoint, SetPropertyValue, DeleteChild and
            // ReadElementsFromXml all assign through this setter, so the parent link is made in
            // this one place.
            set
            {
                _variationPoint = value;
                if ( value != null )
                {
                    _variationPoint.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// TimingClocks : ITdletZoneClockCollection
        /// </summary>
        public		ITdletZoneClockCollection		TimingClocks
        {
            // Created on first access with this object as owner, so the property never returns
            // null. As a side effect, reading Count from AcceptVisitor, DeleteChild, the indexer
            // or WriteElementsAsXml creates an empty collection if none existed yet.
            get
            {
                if (_timingClocks == null)
                {
                    _timingClocks = new TdletZoneClockCollection(this);
                }
                return _timingClocks;
            }
        }

        /// <summary>
        /// TimingClockSyncAccuracys : ITimingClockSyncAccuracyCollection
        /// </summary>
        public		ITimingClockSyncAccuracyCollection		TimingClockSyncAccuracys
        {
            // Same lazy creation as TimingClocks. In XML this collection maps to the
            // TIMING-CLOCK-SYNC-ACCURACYS wrapper, with one TIMING-CLOCK-SYNC-ACCURACY child per
            // item.
            get
            {
                if (_timingClockSyncAccuracys == null)
                {
                    _timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
                }
                return _timingClockSyncAccuracys;
            }
        }

        /// <summary>
        /// TimingConditions : ITimingConditionCollection
        /// </summary>
        public		ITimingConditionCollection		TimingConditions
        {
            // Created on first read. In XML it maps to TIMING-CONDITIONS, with one
            // TIMING-CONDITION element per item, and the reader refills it through AddNew.
            get
            {
                if (_timingConditions == null)
                {
                    _timingConditions = new TimingConditionCollection(this);
                }
                return _timingConditions;
            }
        }

        /// <summary>
        /// TimingDescriptions : ITimingExtension_TimingDescriptionsCollection
        /// </summary>
        public		ITimingExtension_TimingDescriptionsCollection		TimingDescriptions
        {
            // Created on first read. Unlike the single-type collections above, it holds many kinds
            // of description. When XML is read, typed methods such as AddNewTdEventFrame decide
            // which kind of item is created.
            get
            {
                if (_timingDescriptions == null)
                {
                    _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
                }
                return _timingDescriptions;
            }
        }

        /// <summary>
        /// TimingGuarantees : ITimingExtension_TimingGuaranteesCollection
        /// </summary>
        public		ITimingExtension_TimingGuaranteesCollection		TimingGuarantees
        {
            // Created on first read. It holds constraint and event-triggering items whose XML
            // element names are chosen by interface type; the same twelve names are used for
            // TimingRequirements.
            get
            {
                if (_timingGuarantees == null)
                {
                    _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
                }
                return _timingGuarantees;
            }
        }

        /// <summary>
        /// TimingRequirements : ITimingExtension_TimingRequirementsCollection
        /// </summary>
        public		ITimingExtension_TimingRequirementsCollection		TimingRequirements
        {
            // Created on first read. It is written and read with exactly the same twelve element
            // names as TimingGuarantees. The kind of an item alone does not show which list it
            // belongs to; only the enclosing wrapper element does.
            get
            {
                if (_timingRequirements == null)
                {
                    _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
                }
                return _timingRequirements;
            }
        }

        /// <summary>
        /// TimingResource : ITimingExtensionResource
        /// </summary>
        public		ITimingExtensionResource		TimingResource
        {
            get
            {
                return _timingResource;
            }
            // As with VariationPoint, a non-null value gets this object as its parent element and
            // null only clears the field. CreateTimingResource, SetPropertyValue, DeleteChild and
            // ReadElementsFromXml all assign through here.
            set
            {
                _timingResource = value;
                if ( value != null )
                {
                    _timingResource.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// ImplementationRefs : IBswImplementationObjectRefCollection
        /// </summary>
        public		IBswImplementationObjectRefCollection		ImplementationRefs
        {
            // Created lazily like the other collections. Its items are written as
            // IMPLEMENTATION-REF elements inside an IMPLEMENTATION-REFS wrapper.
            get
            {
                if (_implementationRefs == null)
                {
                    _implementationRefs = new BswImplementationObjectRefCollection(this);
                }
                return _implementationRefs;
            }
        }

        /// <summary>
        /// Returns the child element with the specified short name.<br/>
        /// Returns null if no child having the given <c> shortName </c> exists.<br/>
        /// </summary>
        /// <returns> The object having the given <c> shortName </c> or null. </returns>
        public override IAutosarReferrableObject this [string shortName]
        { 
            get 
            {
            	// Searches the children in a fixed order and returns the first match. If two
            	// children share a short name, the one found earlier wins: a clock and a condition
            	// both named Sync yield the clock. ImplementationRefs, ShortNameFragments and
            	// LongName are not searched.
            	IAutosarReferrableObject foundElement;
            
                // Each lookup through a collection property also creates that collection if it was
                // still null, so a plain name lookup can leave empty collections behind.
                foundElement = TimingClocks[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                foundElement = TimingClockSyncAccuracys[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                foundElement = TimingConditions[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                foundElement = TimingDescriptions[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                foundElement = TimingGuarantees[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                foundElement = TimingRequirements[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                // The single timing resource is matched only by comparing its own ShortName. Desc,
                // AdminData, Introduction, Annotations and VariationPoint are instead asked
                // through their own indexers.
                if ( TimingResource != null && TimingResource.ShortName == shortName )
                {
                    return TimingResource;
                }

                // Desc, AdminData and Introduction are inherited members that may be null, so each
                // is checked before its indexer is used.
                if ( Desc != null )
                {
                    foundElement = Desc[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                if ( AdminData != null )
                {
                    foundElement = AdminData[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                if ( Introduction != null )
                {
                    foundElement = Introduction[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                // Annotations is queried without a null check, as it is elsewhere in this class,
                // where its Count is read directly.
                foundElement = Annotations[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }

                // VariationPoint is searched last, after all inherited members, so a name found in
                // an earlier member hides a matching name inside the variation point.
                if ( VariationPoint != null )
                {
                    foundElement = VariationPoint[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // An unknown name ends in null rather than an exception. Callers must test the
                // result.
                return null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a new VariationPoint interface object and assigns it to this element.
        /// Any previously stored value will be lost.
        /// </summary>
        /// <return>The new created VariationPoint interface object.</return>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory creates the object, and assigning it through the property makes this
            // element its parent. Whatever VariationPoint held before is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Returns the value read back from the property, which is the object that was just
            // assigned.
            return VariationPoint;
        }

        /// <summary>
        /// Creates a new TimingResource interface object and assigns it to this element.
        /// </summary>
        /// <return>The new created TimingResource interface object.</return>
        public ITimingExtensionResource CreateTimingResource( string shortName = null )
        {
            // shortName defaults to null. ReadElementsFromXml calls this method without a name and
            // then has the new object parse its content. Any earlier resource is replaced by the
            // new one.
            TimingResource = V4xxMain.Factory.CreateTimingExtensionResource( shortName );
            return TimingResource;
        }

        /// <summary>
        /// Accepts visitors and calls all the aggregated objects.
        /// </summary>
        /// <param name="visitor">The visitor object supporting IVisitor and visiting the elements of the model.</param>
        /// <param name="role">The name of the property holding this object in its parent, or <c>null</c>.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into, so none of its children
            // reach the visitor either.
            if (IsDeleted) return;
            // The visitor sees this object before any of its children. role carries the property
            // name the caller passed, or null when none was given.
            visitor.Visit(this, role);
            // CurrentLevel is raised once for all children and lowered at the end, so every child
            // is visited one level deeper than this object. Starting at level 0 with MaxLevel 0,
            // this object is visited, the level becomes 1 and every check below fails, so no child
            // is visited. With MaxLevel 1, the children are visited at level 1, but their own
            // children are not.
            visitor.CurrentLevel++;
            // The level test is repeated before every child, not done once. Null members and empty
            // collections are skipped, so the visitor is never handed an absent or empty member.
            if ( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
            {
                ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
            {
                LongName.AcceptVisitor(visitor, nameof(LongName));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
            {
                Desc.AcceptVisitor(visitor, nameof(Desc));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
            {
                AdminData.AcceptVisitor(visitor, nameof(AdminData));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
            {
                Introduction.AcceptVisitor(visitor, nameof(Introduction));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
            {
                Annotations.AcceptVisitor(visitor, nameof(Annotations));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
            {
                VariationPoint.AcceptVisitor(visitor, nameof(VariationPoint));
            }
            // The timing members come after the inherited ones, in the same order
            // WriteElementsAsXml writes them. A visitor therefore meets them in document order.
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingClocks.Count > 0 )
            {
                TimingClocks.AcceptVisitor(visitor, nameof(TimingClocks));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingClockSyncAccuracys.Count > 0 )
            {
                TimingClockSyncAccuracys.AcceptVisitor(visitor, nameof(TimingClockSyncAccuracys));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingConditions.Count > 0 )
            {
                TimingConditions.AcceptVisitor(visitor, nameof(TimingConditions));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingDescriptions.Count > 0 )
            {
                TimingDescriptions.AcceptVisitor(visitor, nameof(TimingDescriptions));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingGuarantees.Count > 0 )
            {
                TimingGuarantees.AcceptVisitor(visitor, nameof(TimingGuarantees));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingRequirements.Count > 0 )
            {
                TimingRequirements.AcceptVisitor(visitor, nameof(TimingRequirements));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && TimingResource != null )
            {
                TimingResource.AcceptVisitor(visitor, nameof(TimingResource));
            }
            if ( visitor.CurrentLevel <= visitor.MaxLevel && ImplementationRefs.Count > 0 )
            {
                ImplementationRefs.AcceptVisitor(visitor, nameof(ImplementationRefs));
            }
            // Restores the level raised above, so siblings visited after this object are compared
            // against MaxLevel at the correct depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Returns a ITypeDescriptor interface for this object.<br/>
        /// This is a static property.<br/>
        /// The main use of a ITypeDescriptor object is for display purposes<br/>
        /// because it holds descriptions and recommended packages.
        /// </summary>
        /// <returns>The ITypeDescriptor object for this objects type.</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field. Later calls return
                // the same instance without rebuilding its lists.
                if ( _typeDescriptor == null )
                {
                    // The descriptor is bound to the concrete class. XsdName holds the schema
                    // element name, and QualifiedName holds the class name.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( BswCompositionTiming ) );
                    _typeDescriptor.XsdName = @"BSW-COMPOSITION-TIMING";
                    _typeDescriptor.QualifiedName = @"BswCompositionTiming";
                    _typeDescriptor.Description = @"A model element used to define timing descriptions and constraints for a set of BswImplementations representing a BSW composition. A constraint defined at this level holds true for all referenced BswImplementations. Note, that multiple implementations of the same basic software module could be involved. TimingDescriptions aggregated by BswCompositionTiming are restricted to event chains referring to events which are derived from the class TDEventBswInternalBehavior and TDEventBsw.";
                    _typeDescriptor.RecommendedPackage = @"TimingExtensions";
                    // Links to the base class descriptor, so the inherited properties are reached
                    // through BaseTypeDescriptor instead of being listed again below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    #region Realized interfaces

                    // Each realized interface is represented by the TypeDescriptor of its helper
                    // class. The list is filled only while the cached descriptor is being built,
                    // so entries are not added twice.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IBswCompositionTimingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITimingExtensionHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

                    #endregion

                    #region Properties

                    // The property descriptors are not created here; they are looked up by name in
                    // the descriptors of the interfaces that declare them. The nine names are the
                    // nine named properties of this class, in the same order GetPropertyValue and
                    // SetPropertyValue test them.
                    _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"] );
                    _typeDescriptor.PropertyDescriptors.Add( ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"] );
                    _typeDescriptor.PropertyDescriptors.Add( IBswCompositionTimingHelper.TypeDescriptor.PropertyDescriptors["ImplementationRefs"] );

                    #endregion
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns a ITypeDescriptor interface for this types instance.<br/>
        /// The main use of a ITypeDescriptor object is for display purposes<br/>
        /// because it holds descriptions and recommended packages.
        /// </summary>
        /// <returns>The ITypeDescriptor object for this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same shared static descriptor, and nothing in it depends
            // on the state of the instance.
            return TypeDescriptor;
        }

        #region Getting of a property

        /// <summary>
        /// Returns a property of this instance.
        /// </summary>
        /// <param name="propertyName">The name of the property to retrieve.</param>
        /// <param name="found">Returns also a value <c>true</c> or <c>false</c> if the property name were found or not.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first. An inherited property therefore takes precedence, and
            // the names below are tried only when the base class reports that it did not find the
            // name.
            object retVal = base.GetPropertyValue( propertyName, ref found );
            if ( found ) return retVal;

            // Names are compared with ordinary string equality, so the match is case-sensitive and
            // must be exact: TimingClocks is found, timingClocks is not.
            if ( propertyName == "VariationPoint" )
            {
                found = true;
                return VariationPoint;
            }
            if ( propertyName == "TimingClocks" )
            {
                found = true;
                // Returns the live collection held by this object, creating it first if it was
                // still null. Changes made through the returned object change this element.
                return TimingClocks;
            }
            if ( propertyName == "TimingClockSyncAccuracys" )
            {
                found = true;
                return TimingClockSyncAccuracys;
            }
            if ( propertyName == "TimingConditions" )
            {
                found = true;
                return TimingConditions;
            }
            if ( propertyName == "TimingDescriptions" )
            {
                found = true;
                return TimingDescriptions;
            }
            if ( propertyName == "TimingGuarantees" )
            {
                found = true;
                return TimingGuarantees;
            }
            if ( propertyName == "TimingRequirements" )
            {
                found = true;
                return TimingRequirements;
            }
            if ( propertyName == "TimingResource" )
            {
                found = true;
                return TimingResource;
            }
            if ( propertyName == "ImplementationRefs" )
            {
                found = true;
                return ImplementationRefs;
            }

            // At this point neither the base class nor this class knows the name, so found is set
            // to false and null is returned.
            found = false;
            return null;
        }

        #endregion

        #region Setting of a property

        /// <summary>
        /// Sets a property of this instance.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value of the property. Must be assignable to the property.</param>
        /// <returns><c>true</c> if the property name was found and the value was assignable, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first. Only when it returns false are the
            // names of this class tried.
            if ( base.SetPropertyValue( propertyName, value ) ) return true;

            // Single-valued properties go through their setters, so the parent link is made. The
            // cast with as turns a value of another type into null, and that null is stored.
            if ( propertyName == "VariationPoint" )
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if ( propertyName == "TimingClocks" )
            {
                // Collection properties are replaced, not appended to: the current items are
                // cleared, then each element of the given sequence is added in order. With clocks
                // A and B present and a value holding only C, the collection ends with C alone.
                TimingClocks.Clear();
                // The foreach casts each element to the item interface as it enumerates. The given
                // sequence is only read; it is not stored by this object.
                foreach( ITdletZoneClock item in value as IEnumerable<ITdletZoneClock> )
                {
                    TimingClocks.Add( item );
                }
                return true;
            }
            if ( propertyName == "TimingClockSyncAccuracys" )
            {
                TimingClockSyncAccuracys.Clear();
                foreach( ITimingClockSyncAccuracy item in value as IEnumerable<ITimingClockSyncAccuracy> )
                {
                    TimingClockSyncAccuracys.Add( item );
                }
                return true;
            }
            if ( propertyName == "TimingConditions" )
            {
                TimingConditions.Clear();
                foreach( ITimingCondition item in value as IEnumerable<ITimingCondition> )
                {
                    TimingConditions.Add( item );
                }
                return true;
            }
            if ( propertyName == "TimingDescriptions" )
            {
                TimingDescriptions.Clear();
                foreach( ITimingExtension_TimingDescription item in value as IEnumerable<ITimingExtension_TimingDescription> )
                {
                    TimingDescriptions.Add( item );
                }
                return true;
            }
            if ( propertyName == "TimingGuarantees" )
            {
                TimingGuarantees.Clear();
                foreach( ITimingExtension_TimingGuarantee item in value as IEnumerable<ITimingExtension_TimingGuarantee> )
                {
                    TimingGuarantees.Add( item );
                }
                return true;
            }
            if ( propertyName == "TimingRequirements" )
            {
                TimingRequirements.Clear();
                foreach( ITimingExtension_TimingRequirement item in value as IEnumerable<ITimingExtension_TimingRequirement> )
                {
                    TimingRequirements.Add( item );
                }
                return true;
            }
            // Handled like VariationPoint: the setter makes this element the parent of a non-null
            // resource.
            if ( propertyName == "TimingResource" )
            {
                TimingResource = value as ITimingExtensionResource;
                return true;
            }
            if ( propertyName == "ImplementationRefs" )
            {
                ImplementationRefs.Clear();
                foreach( IBswImplementationObjectRef item in value as IEnumerable<IBswImplementationObjectRef> )
                {
                    ImplementationRefs.Add( item );
                }
                return true;
            }

        	// False tells the caller that the name matched neither an inherited property nor one
        	// of this class.
        	return false;
        }

        #endregion

        /// <summary>
        /// Deletes a child from this object.
        /// The parent of the child will be set to <c>null</c> and the <c>objectToBeDeleted</c> will be removed from this child objects.
        /// If the <c>objectToBeDeleted</c> is <c>null</c> all aggregated and referred children will be removed.
        /// </summary>
        /// <param name="objectToBeDeleted">An inherited object of this class, or <c>null</c> to delete all children. </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child is first emptied by passing null to its own DeleteChild, then
            // flagged as deleted before it is detached below. IsDeleted is what AcceptVisitor
            // tests before visiting.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each block handles one member. Given a specific child, the first member that holds
            // it removes it and the method returns. Given null, every block runs in turn and all
            // content is cleared. The as cast yields null for an object of another type, so
            // Contains is asked about null for members that cannot hold it.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single members are detached by assigning null to the property. In delete-all
                // mode this happens whether or not the member was set.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // Annotations, like ShortNameFragments, is a collection, so removal is delegated to
            // the collection's own DeleteChild, and null there means remove all.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // VariationPoint and TimingResource are compared by reference, so only the exact
            // object held here matches, not an equal copy.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // In delete-all mode, each timing collection is first created by its getter if needed
            // and then emptied through its own DeleteChild.
            if (objectToBeDeleted == null || TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock))
            {
                TimingClocks.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy))
            {
                TimingClockSyncAccuracys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TimingConditions.Contains(objectToBeDeleted as ITimingCondition))
            {
                TimingConditions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription))
            {
                TimingDescriptions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee))
            {
                TimingGuarantees.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement))
            {
                TimingRequirements.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TimingResource == objectToBeDeleted)
            {
                TimingResource = null;
                if (objectToBeDeleted != null) return;
            }

            // The last block returns in both modes. In delete-all mode the method ends here after
            // everything is cleared, so the exception below is never reached.
            if (objectToBeDeleted == null || ImplementationRefs.Contains(objectToBeDeleted as IBswImplementationObjectRef))
            {
                ImplementationRefs.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that no member of this element holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the content of this element into the given xmlWriter.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The elements below follow in a
            // fixed order that ReadElementsFromXml expects, because the reader tests for each one
            // once, in this sequence.
            base.WriteElementsAsXml(xmlWriter);

            // Optional members and empty collections produce no element at all, so in the file an
            // empty list cannot be told apart from a list that was never created.
            if ( VariationPoint != null )
            {
                xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Each collection gets a wrapper element with one child element per item. The wrapper
            // is opened only when there is at least one item, so no empty wrapper is ever written.
            if ( TimingClocks.Count > 0 )
            {
                xmlWriter.WriteStartElement( "TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl );
                // The foreach casts each item to the concrete class TdletZoneClock. The item
                // writes its own content between the start and end tags written here.
                foreach( TdletZoneClock item in TimingClocks )
                {
                    xmlWriter.WriteStartElement( "TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if ( TimingClockSyncAccuracys.Count > 0 )
            {
                xmlWriter.WriteStartElement( "TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl );
                foreach( TimingClockSyncAccuracy item in TimingClockSyncAccuracys )
                {
                    xmlWriter.WriteStartElement( "TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if ( TimingConditions.Count > 0 )
            {
                xmlWriter.WriteStartElement( "TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl );
                foreach( TimingCondition item in TimingConditions )
                {
                    xmlWriter.WriteStartElement( "TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Descriptions come in many kinds, and each kind has its own element name. The loops
            // below choose the name by testing the item's interface.
            if ( TimingDescriptions.Count > 0 )
            {
                xmlWriter.WriteStartElement( "TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl );
                // The enumerator is driven by hand instead of with foreach, so one inner loop can
                // write a run of consecutive items of the same kind before the chain moves on.
                IEnumerator<ITimingExtension_TimingDescription> descriptions = TimingDescriptions.GetEnumerator();
                bool hasMoreDescriptions = descriptions.MoveNext();
                // Each pass runs through the chain of inner loops once. Each inner loop consumes
                // items while they are of its kind and sets the flag from MoveNext. For items
                // Frame, Frame, IPdu, Complex, the first pass writes both frames and then the
                // IPdu. Complex is tested earlier in the chain than those kinds, so a second pass
                // is needed to write it. Items leave in their collection order.
                while (hasMoreDescriptions)
                {
                    // Cleared at the start of every pass, so the pass counts as progress only if
                    // one of its inner loops called MoveNext.
                    hasMoreDescriptions = false;
                    // The interfaces are tested in a fixed order, so an item that implements more
                    // than one of them is written under the first matching name.
                    while ( descriptions.Current is ITdEventBswInternalBehavior )
                    {
                        ITdEventBswInternalBehavior item = (ITdEventBswInternalBehavior)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventBswModeDeclaration )
                    {
                        ITdEventBswModeDeclaration item = (ITdEventBswModeDeclaration)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventBswModule )
                    {
                        ITdEventBswModule item = (ITdEventBswModule)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventComplex )
                    {
                        ITdEventComplex item = (ITdEventComplex)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventFrClusterCycleStart )
                    {
                        ITdEventFrClusterCycleStart item = (ITdEventFrClusterCycleStart)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventFrame )
                    {
                        ITdEventFrame item = (ITdEventFrame)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventFrameEthernet )
                    {
                        ITdEventFrameEthernet item = (ITdEventFrameEthernet)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventIPdu )
                    {
                        ITdEventIPdu item = (ITdEventIPdu)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventISignal )
                    {
                        ITdEventISignal item = (ITdEventISignal)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventModeDeclaration )
                    {
                        ITdEventModeDeclaration item = (ITdEventModeDeclaration)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventOperation )
                    {
                        ITdEventOperation item = (ITdEventOperation)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventServiceInstanceDiscovery )
                    {
                        ITdEventServiceInstanceDiscovery item = (ITdEventServiceInstanceDiscovery)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventServiceInstanceEvent )
                    {
                        ITdEventServiceInstanceEvent item = (ITdEventServiceInstanceEvent)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventServiceInstanceField )
                    {
                        ITdEventServiceInstanceField item = (ITdEventServiceInstanceField)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventServiceInstanceMethod )
                    {
                        ITdEventServiceInstanceMethod item = (ITdEventServiceInstanceMethod)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventSwcInternalBehavior )
                    {
                        ITdEventSwcInternalBehavior item = (ITdEventSwcInternalBehavior)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventSwcInternalBehaviorReference )
                    {
                        ITdEventSwcInternalBehaviorReference item = (ITdEventSwcInternalBehaviorReference)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventTrigger )
                    {
                        ITdEventTrigger item = (ITdEventTrigger)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventTtCanCycleStart )
                    {
                        ITdEventTtCanCycleStart item = (ITdEventTtCanCycleStart)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventVariableDataPrototype )
                    {
                        ITdEventVariableDataPrototype item = (ITdEventVariableDataPrototype)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventVfbPortGroup )
                    {
                        ITdEventVfbPortGroup item = (ITdEventVfbPortGroup)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    while ( descriptions.Current is ITdEventVfbReference )
                    {
                        ITdEventVfbReference item = (ITdEventVfbReference)descriptions.Current;
                        xmlWriter.WriteStartElement( "TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                    // The event chain check closes the chain. After it, the outer loop decides
                    // from the flag whether another pass is needed.
                    while ( descriptions.Current is ITimingDescriptionEventChain )
                    {
                        ITimingDescriptionEventChain item = (ITimingDescriptionEventChain)descriptions.Current;
                        xmlWriter.WriteStartElement( "TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreDescriptions = descriptions.MoveNext();
                    }
                }
                // Closes TIMING-DESCRIPTIONS once every item has been written in its original
                // order.
                xmlWriter.WriteEndElement();
            }


            // Guarantees use the same run-by-run enumeration as descriptions, over the twelve
            // constraint and triggering kinds.
            if ( TimingGuarantees.Count > 0 )
            {
                xmlWriter.WriteStartElement( "TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl );
                IEnumerator<ITimingExtension_TimingGuarantee> guarantees = TimingGuarantees.GetEnumerator();
                bool hasMoreGuarantees = guarantees.MoveNext();
                while (hasMoreGuarantees)
                {
                    hasMoreGuarantees = false;
                    // The same rule applies as for descriptions: an item that matches several
                    // interfaces takes the first name in this chain.
                    while ( guarantees.Current is IAgeConstraint )
                    {
                        IAgeConstraint item = (IAgeConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IArbitraryEventTriggering )
                    {
                        IArbitraryEventTriggering item = (IArbitraryEventTriggering)guarantees.Current;
                        xmlWriter.WriteStartElement( "ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IBurstPatternEventTriggering )
                    {
                        IBurstPatternEventTriggering item = (IBurstPatternEventTriggering)guarantees.Current;
                        xmlWriter.WriteStartElement( "BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IConcretePatternEventTriggering )
                    {
                        IConcretePatternEventTriggering item = (IConcretePatternEventTriggering)guarantees.Current;
                        xmlWriter.WriteStartElement( "CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IExecutionOrderConstraint )
                    {
                        IExecutionOrderConstraint item = (IExecutionOrderConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IExecutionTimeConstraint )
                    {
                        IExecutionTimeConstraint item = (IExecutionTimeConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is ILatencyTimingConstraint )
                    {
                        ILatencyTimingConstraint item = (ILatencyTimingConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IOffsetTimingConstraint )
                    {
                        IOffsetTimingConstraint item = (IOffsetTimingConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is IPeriodicEventTriggering )
                    {
                        IPeriodicEventTriggering item = (IPeriodicEventTriggering)guarantees.Current;
                        xmlWriter.WriteStartElement( "PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is ISporadicEventTriggering )
                    {
                        ISporadicEventTriggering item = (ISporadicEventTriggering)guarantees.Current;
                        xmlWriter.WriteStartElement( "SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is ISynchronizationPointConstraint )
                    {
                        ISynchronizationPointConstraint item = (ISynchronizationPointConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                    while ( guarantees.Current is ISynchronizationTimingConstraint )
                    {
                        ISynchronizationTimingConstraint item = (ISynchronizationTimingConstraint)guarantees.Current;
                        xmlWriter.WriteStartElement( "SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreGuarantees = guarantees.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }


            // Requirements repeat the guarantees logic with the same element names. Only the
            // TIMING-REQUIREMENTS wrapper tells a reader which collection an item belongs to.
            if ( TimingRequirements.Count > 0 )
            {
                xmlWriter.WriteStartElement( "TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl );
                IEnumerator<ITimingExtension_TimingRequirement> requirements = TimingRequirements.GetEnumerator();
                bool hasMoreRequirements = requirements.MoveNext();
                while (hasMoreRequirements)
                {
                    hasMoreRequirements = false;
                    while ( requirements.Current is IAgeConstraint )
                    {
                        IAgeConstraint item = (IAgeConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IArbitraryEventTriggering )
                    {
                        IArbitraryEventTriggering item = (IArbitraryEventTriggering)requirements.Current;
                        xmlWriter.WriteStartElement( "ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IBurstPatternEventTriggering )
                    {
                        IBurstPatternEventTriggering item = (IBurstPatternEventTriggering)requirements.Current;
                        xmlWriter.WriteStartElement( "BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IConcretePatternEventTriggering )
                    {
                        IConcretePatternEventTriggering item = (IConcretePatternEventTriggering)requirements.Current;
                        xmlWriter.WriteStartElement( "CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IExecutionOrderConstraint )
                    {
                        IExecutionOrderConstraint item = (IExecutionOrderConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IExecutionTimeConstraint )
                    {
                        IExecutionTimeConstraint item = (IExecutionTimeConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is ILatencyTimingConstraint )
                    {
                        ILatencyTimingConstraint item = (ILatencyTimingConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IOffsetTimingConstraint )
                    {
                        IOffsetTimingConstraint item = (IOffsetTimingConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is IPeriodicEventTriggering )
                    {
                        IPeriodicEventTriggering item = (IPeriodicEventTriggering)requirements.Current;
                        xmlWriter.WriteStartElement( "PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is ISporadicEventTriggering )
                    {
                        ISporadicEventTriggering item = (ISporadicEventTriggering)requirements.Current;
                        xmlWriter.WriteStartElement( "SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is ISynchronizationPointConstraint )
                    {
                        ISynchronizationPointConstraint item = (ISynchronizationPointConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                    while ( requirements.Current is ISynchronizationTimingConstraint )
                    {
                        ISynchronizationTimingConstraint item = (ISynchronizationTimingConstraint)requirements.Current;
                        xmlWriter.WriteStartElement( "SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl );
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreRequirements = requirements.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }


            // The resource is the last single member written, just before the implementation
            // references, which matches the order in which ReadElementsFromXml looks for them.
            if ( TimingResource != null )
            {
                xmlWriter.WriteStartElement( "TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl );
                TimingResource.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Implementation references follow the simple pattern used for clocks: one
            // IMPLEMENTATION-REF per item inside a wrapper.
            if ( ImplementationRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement( "IMPLEMENTATION-REFS", XmlFormatHelpers.ArNamespaceUrl );
                foreach( IBswImplementationObjectRef item in ImplementationRefs )
                {
                    xmlWriter.WriteStartElement( "IMPLEMENTATION-REF", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads and parses the content of this element from the given xmlReader.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first. Each block below then tests the
            // current node once; if it matches, the block consumes that node and moves on.
            // Elements must therefore appear in the order WriteElementsAsXml writes them.
            base.ReadElementsFromXml(xmlReader);

            // Every member is optional. A block whose element is absent does nothing and leaves
            // the reader where it is for the next block.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                // CreateVariationPoint already stores the new object in the property and makes
                // this element its parent. The object then fills itself from the reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Steps past the node on which ReadFromXml stopped, so the next block sees the
                // following sibling.
                xmlReader.Read();
            }

            // Collection blocks handle two shapes. For an empty wrapper such as <TIMING-CLOCKS/>,
            // the loop is skipped and the single Read at the end moves past it. Otherwise the
            // reader steps into the wrapper, and the loop runs until the closing TIMING-CLOCKS
            // tag.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TDLET-ZONE-CLOCK" )
                        {
                            // AddNew creates an item inside the collection, and that item then
                            // parses its own element. The Read after it steps to the next child or
                            // to the closing wrapper.
                            TimingClocks.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCKS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to the shared handler,
                            // together with this object and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
                        }
                    } // while(true)
                }
                // Moves past the closing wrapper tag, or past the empty wrapper element, onto the
                // next sibling.
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY" )
                        {
                            TimingClockSyncAccuracys.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
                        }
                    } // while(true)
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION" )
                        {
                            TimingConditions.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CONDITIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
                        }
                    } // while(true)
                }
                xmlReader.Read();
            }

            // Descriptions are read with one branch per element name. Each name selects a typed
            // AddNew method, so every item is created as the kind its tag names.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR" )
                        {
                            TimingDescriptions.AddNewTdEventBswInternalBehavior().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION" )
                        {
                            TimingDescriptions.AddNewTdEventBswModeDeclaration().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE" )
                        {
                            TimingDescriptions.AddNewTdEventBswModule().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX" )
                        {
                            TimingDescriptions.AddNewTdEventComplex().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START" )
                        {
                            TimingDescriptions.AddNewTdEventFrClusterCycleStart().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME" )
                        {
                            TimingDescriptions.AddNewTdEventFrame().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET" )
                        {
                            TimingDescriptions.AddNewTdEventFrameEthernet().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU" )
                        {
                            TimingDescriptions.AddNewTdEventIPdu().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL" )
                        {
                            TimingDescriptions.AddNewTdEventISignal().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION" )
                        {
                            TimingDescriptions.AddNewTdEventModeDeclaration().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION" )
                        {
                            TimingDescriptions.AddNewTdEventOperation().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY" )
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceDiscovery().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT" )
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceEvent().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD" )
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceField().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD" )
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceMethod().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR" )
                        {
                            TimingDescriptions.AddNewTdEventSwcInternalBehavior().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE" )
                        {
                            TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TRIGGER" )
                        {
                            TimingDescriptions.AddNewTdEventTrigger().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START" )
                        {
                            TimingDescriptions.AddNewTdEventTtCanCycleStart().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE" )
                        {
                            TimingDescriptions.AddNewTdEventVariableDataPrototype().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP" )
                        {
                            TimingDescriptions.AddNewTdEventVfbPortGroup().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE" )
                        {
                            TimingDescriptions.AddNewTdEventVfbReference().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN" )
                        {
                            TimingDescriptions.AddNewTimingDescriptionEventChain().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
                        {
                            break;
                        }
                        else
                        {
                            // The tag names tested above are the same twenty-three that
                            // WriteElementsAsXml writes. Any other element inside the wrapper goes
                            // to the handler.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
                        }
                    } // while(true)
                }
                xmlReader.Read();
            }

            // Guarantees are parsed like descriptions, with one typed AddNew per constraint kind.
            // The twelve names are the ones WriteElementsAsXml writes under TIMING-GUARANTEES.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewAgeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING" )
                        {
                            TimingGuarantees.AddNewArbitraryEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING" )
                        {
                            TimingGuarantees.AddNewBurstPatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING" )
                        {
                            TimingGuarantees.AddNewConcretePatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewExecutionOrderConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewExecutionTimeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewLatencyTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewOffsetTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING" )
                        {
                            TimingGuarantees.AddNewPeriodicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING" )
                        {
                            TimingGuarantees.AddNewSporadicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewSynchronizationPointConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT" )
                        {
                            TimingGuarantees.AddNewSynchronizationTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-GUARANTEES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
                        }
                    } // while(true)
                }
                xmlReader.Read();
            }

            // Requirements accept the same twelve names as guarantees. Which collection receives
            // an item depends only on the enclosing wrapper being read.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewAgeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING" )
                        {
                            TimingRequirements.AddNewArbitraryEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING" )
                        {
                            TimingRequirements.AddNewBurstPatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING" )
                        {
                            TimingRequirements.AddNewConcretePatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewExecutionOrderConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewExecutionTimeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewLatencyTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewOffsetTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING" )
                        {
                            TimingRequirements.AddNewPeriodicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING" )
                        {
                            TimingRequirements.AddNewSporadicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewSynchronizationPointConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT" )
                        {
                            TimingRequirements.AddNewSynchronizationTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-REQUIREMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
                        }
                    } // while(true)
                }
                xmlReader.Read();
            }

            // The timing resource is a single optional element, handled the same way as
            // VARIATION-POINT.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE" )
            {
                // CreateTimingResource is called without a short name. It already stores the new
                // object in the property and makes this element its parent before ReadFromXml
                // fills it.
                TimingResource = CreateTimingResource();
                TimingResource.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Implementation references are read like clocks: each IMPLEMENTATION-REF becomes a
            // new item added through AddNew.
            if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-REFS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-REF" )
                        {
                            ImplementationRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTATION-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-REFS");
                        }
                    } // while(true)
                }
                // As at the end of every other block, this Read leaves the reader on the node that
                // follows the references wrapper.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
