/*
 * Models an Ethernet global time master as an AUTOSAR identifiable element. It holds a lazily
 * created connector reference, optional enum and double settings that each pair a backing field
 * with a Has flag, a string flag checked against boolean facets, and two owned child objects. The
 * same state is reached four ways: typed properties, the name-keyed
 * GetPropertyValue/SetPropertyValue pair described by the static TypeDescriptor, a visitor walk,
 * and XML. WriteElementsAsXml emits elements in a fixed order and ReadElementsFromXml expects that
 * same order, each calling the base class first so that inherited elements come before these.
 * Child setters point each new child's ParentElement at this object, and DeleteChild marks removed
 * children deleted before it clears their slot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the specialization of the GlobalTimeMaster for Ethernet communication.
    /// </summary>
    public class GlobalTimeEthMaster : AutosarIdentifiableObject, IGlobalTimeEthMaster, 
        IGlobalTimeMaster, IHasVariationPoint, IGlobalTimeDomain_Master, IGlobalTimeDomain_GlobalTimeMaster
    {
        /// <summary>
        /// The parameterless constructor leaves every optional value unset and both child slots
        /// null. The other two constructors only pass the parent or short name on to the base
        /// class.
        /// </summary>
        public GlobalTimeEthMaster(){}

        public GlobalTimeEthMaster(IAutosarObjectBase parent):
            base(parent){}

        public GlobalTimeEthMaster(string shortName):
            base(shortName){}

        /// <summary>
        /// Stays null until CommunicationConnectorRef is first read. From then on it holds the same
        /// reference object for the life of this instance.
        /// </summary>
        private ICommunicationConnectorObjectRef _communicationConnectorRef;

        [DebuggerHidden()]
        public ICommunicationConnectorObjectRef CommunicationConnectorRef
        {

            get {
                // Created on first access with this object as owner, so the getter never returns
                // null. Callers that only test for null will therefore create the reference as a
                // side effect.
                if( _communicationConnectorRef == null )
                {
                    _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
                }
                return _communicationConnectorRef;
            }
        }

        /// <summary>
        /// Meaningful only while _hasIcvSecured is true. Clearing the flag leaves the last value
        /// here, but the getter will no longer return it.
        /// </summary>
        private GlobalTimeIcvSupportEnum _icvSecured;

        private bool _hasIcvSecured;

        [DebuggerHidden()]
        public GlobalTimeIcvSupportEnum IcvSecured
        {

            get {

                // Reading an unset optional value throws instead of returning the enum default.
                // Code that may see an unset value must test HasIcvSecured first, as
                // GetPropertyValue and WriteElementsAsXml do.
                if (!HasIcvSecured)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthMaster.IcvSecured' failed. A value must be assigned first.");
                }

                return _icvSecured;
            }
            set {
                _icvSecured = value;
                // Assigning any value marks the property as present, so a value equal to the enum
                // default still counts as set and is written to XML.
                HasIcvSecured = true;
            }
        }

        [DebuggerHidden()]
        public bool HasIcvSecured
        {
            get {
                return _hasIcvSecured;
            }
            // Setting the flag to true without assigning a value makes the getter return whatever
            // the backing field holds, which is the enum default on a new object. Setting it to
            // false hides the value without erasing it.
            set {
                _hasIcvSecured = value;
            }
        }


        private double _immediateResumeTime;

        private bool _hasImmediateResumeTime;

        [DebuggerHidden()]
        public double ImmediateResumeTime
        {

            get {

                // The same unset guard as IcvSecured. A value of 0.0 is a valid set value here,
                // and only the flag tells it apart from "not given".
                if (!HasImmediateResumeTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthMaster.ImmediateResumeTime' failed. A value must be assigned first.");
                }

                return _immediateResumeTime;
            }
            set {
                _immediateResumeTime = value;
                // Going through the HasImmediateResumeTime property, not the field, keeps every
                // write to the flag on one code path.
                HasImmediateResumeTime = true;
            }
        }

        [DebuggerHidden()]
        public bool HasImmediateResumeTime
        {
            get {
                return _hasImmediateResumeTime;
            }
            set {
                _hasImmediateResumeTime = value;
            }
        }


        /// <summary>
        /// Kept as text rather than bool. A value that fails the boolean facet check is still
        /// stored and written back out unchanged.
        /// </summary>
        private string _isSystemWideGlobalTimeMaster;
        
        [DebuggerHidden()]
        public string IsSystemWideGlobalTimeMaster
        {
            
            get {
                return _isSystemWideGlobalTimeMaster;
            }
            set {

                // A failed check only submits a pattern-constraint message to the shared
                // validator, tagged with this element's path. The assignment below still happens,
                // so an invalid text is reported but not rejected.
                if ( !DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsSystemWideGlobalTimeMaster", value));
                }
                _isSystemWideGlobalTimeMaster = value;
            }
        }

        private double _syncPeriod;

        private bool _hasSyncPeriod;

        [DebuggerHidden()]
        public double SyncPeriod
        {

            get {

                // Throws while unset, exactly like the other optional doubles. Test HasSyncPeriod
                // before reading.
                if (!HasSyncPeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthMaster.SyncPeriod' failed. A value must be assigned first.");
                }

                return _syncPeriod;
            }
            set {
                _syncPeriod = value;
                HasSyncPeriod = true;
            }
        }

        [DebuggerHidden()]
        public bool HasSyncPeriod
        {
            get {
                return _hasSyncPeriod;
            }
            set {
                _hasSyncPeriod = value;
            }
        }


        /// <summary>
        /// Owned child. The setter below links it back to this object.
        /// </summary>
        private IVariationPoint _variationPoint;

        [DebuggerHidden()]
        public IVariationPoint VariationPoint
        {
            get {
                return _variationPoint;
            }
            set {
                _variationPoint = value;
                // Only a non-null child gets its ParentElement pointed here. Assigning null simply
                // empties the slot.
                if( value != null )
                {
                    value.ParentElement = this;
                }
            }
        }

        private GlobalTimeCrcSupportEnum _crcSecured;

        private bool _hasCrcSecured;

        [DebuggerHidden()]
        public GlobalTimeCrcSupportEnum CrcSecured
        {

            get {

                // The same unset guard as IcvSecured, applied to the CRC support enum.
                if (!HasCrcSecured)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthMaster.CrcSecured' failed. A value must be assigned first.");
                }

                return _crcSecured;
            }
            set {
                _crcSecured = value;
                HasCrcSecured = true;
            }
        }

        [DebuggerHidden()]
        public bool HasCrcSecured
        {
            get {
                return _hasCrcSecured;
            }
            set {
                _hasCrcSecured = value;
            }
        }


        private double _holdOverTime;

        private bool _hasHoldOverTime;

        [DebuggerHidden()]
        public double HoldOverTime
        {

            get {

                // Throws until a value is assigned or HasHoldOverTime is set to true.
                if (!HasHoldOverTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeEthMaster.HoldOverTime' failed. A value must be assigned first.");
                }

                return _holdOverTime;
            }
            set {
                _holdOverTime = value;
                HasHoldOverTime = true;
            }
        }

        [DebuggerHidden()]
        public bool HasHoldOverTime
        {
            get {
                return _hasHoldOverTime;
            }
            set {
                _hasHoldOverTime = value;
            }
        }


        private IEthTSynSubTlvConfig _subTlvConfig;

        [DebuggerHidden()]
        public IEthTSynSubTlvConfig SubTlvConfig
        {
            get {
                return _subTlvConfig;
            }
            set {
                // Like VariationPoint, a new non-null child is attached to this object as its
                // parent element.
                _subTlvConfig = value;
                if( value != null )
                {
                    value.ParentElement = this;
                }
            }
        }

        [DebuggerHidden()]
        public override IAutosarReferrableObject this[string shortName]
        {
            get {
                
                // Looks up a short name among the owned children in a fixed order: Desc,
                // AdminData, Introduction, Annotations, then VariationPoint. The first non-null
                // hit wins, so an earlier child shadows a later one that holds the same name.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }

                // Annotations is read without a null check, so this lookup depends on that
                // collection always existing.
                result = Annotations[shortName];
                if( result != null )
                {
                    return result;
                }
                
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }
                
                // Null means no searched child knows the name. Callers must treat null as "not
                // found" rather than as an error.
                return null;
            }
        }

        
        /// <summary>
        /// Creates an object of type <see cref="IVariationPoint"/>.
        /// </summary>
        /// <returns>Object of type <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the V4xx factory.
            // Assigning through the property sets the new child's ParentElement. The old child is
            // dropped without being marked deleted.
            VariationPoint = (V4xxMain.Factory).CreateVariationPoint();
            return VariationPoint;
        }
            
        /// <summary>
        /// Creates an object of type <see cref="IEthTSynSubTlvConfig"/>.
        /// </summary>
        /// <returns>Object of type <see cref="IEthTSynSubTlvConfig"/>.</returns>
        public IEthTSynSubTlvConfig CreateSubTlvConfig()
        {
            // The same pattern as CreateVariationPoint: a new sub-TLV config replaces the old one
            // and is parented to this object through the setter.
            SubTlvConfig = (V4xxMain.Factory).CreateEthTSynSubTlvConfig();
            return SubTlvConfig;
        }

        [DebuggerHidden()]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely, so neither it nor any of its children reach
            // the visitor.
            if (IsDeleted)
                return;

            // This element is reported before its children, which makes the walk pre-order.
            visitor.Visit(this, role);

            // visit children:
            visitor.CurrentLevel++;
            // Each child is visited only while CurrentLevel is at most MaxLevel. For example, with
            // MaxLevel 0 this element is visited at level 0, CurrentLevel becomes 1, and every
            // child check fails. Empty collections are skipped through their Count.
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
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");   
            }
            
            // Because the CommunicationConnectorRef getter creates the reference on demand, this
            // condition holds whenever the level allows, and the visit instantiates the reference
            // if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectorRef != null)
            {
               ((IAutosarObjectBase) CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");   
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
               ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");   
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && SubTlvConfig != null)
            {
               ((IAutosarObjectBase) SubTlvConfig).AcceptVisitor(visitor, "SubTlvConfig");   
            }
            
            // Restores the level raised before the children, so sibling elements visited after
            // this one see the same depth this one did.
            visitor.CurrentLevel--;
        }

        /*
         * Type Descriptor and XML processing
         */

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field, so every instance
                // shares one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (GlobalTimeEthMaster));
                    _typeDescriptor.XsdName = "GLOBAL-TIME-ETH-MASTER";
                    _typeDescriptor.QualifiedName = "GlobalTimeEthMaster";
                    _typeDescriptor.Description = @"This represents the specialization of the GlobalTimeMaster for Ethernet communication.";
                    
                    // Chains to the base type's descriptor, so a lookup for inherited properties
                    // can continue into AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    
                                        
                    // Descriptors for interfaces
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists every interface the class realizes, including those inherited through
                    // the base class chain, so descriptor-driven code can match this type against
                    // any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeEthMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);                    
                    
                    // Descriptors for properties
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IcvSecured"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["ImmediateResumeTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IsSystemWideGlobalTimeMaster"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["SyncPeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeEthMasterHelper.TypeDescriptor.PropertyDescriptors["CrcSecured"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeEthMasterHelper.TypeDescriptor.PropertyDescriptors["HoldOverTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeEthMasterHelper.TypeDescriptor.PropertyDescriptors["SubTlvConfig"]);
                }

                return _typeDescriptor;
            }
        }

        
        [DebuggerHidden()]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so code holding only a base
            // reference gets this type's description.
            return TypeDescriptor;   
        }

        [DebuggerHidden()]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first. Only when it reports
            // not found are this class's own names compared.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            
            if (propertyName == "CommunicationConnectorRef")
            {
                found = true;
                return this.CommunicationConnectorRef;
            }
                 
            if (propertyName == "IcvSecured")
            {
                found = true;
                // Unset optional values come back as null instead of throwing as the typed getters
                // do. The cast to object gives the conditional expression a type that both a boxed
                // enum and null fit.
                return HasIcvSecured ? (object)this.IcvSecured : null;
            }
                 
            if (propertyName == "ImmediateResumeTime")
            {
                found = true;
                return HasImmediateResumeTime ? (object)this.ImmediateResumeTime : null;
            }
                 
            if (propertyName == "IsSystemWideGlobalTimeMaster")
            {
                found = true;
                // The text is returned as stored, null included. No Has flag exists for this
                // property.
                return this.IsSystemWideGlobalTimeMaster;
            }
                 
            if (propertyName == "SyncPeriod")
            {
                found = true;
                return HasSyncPeriod ? (object)this.SyncPeriod : null;
            }
                 
            if (propertyName == "VariationPoint")
            {
                found = true;
                // Child objects are returned by reference, and a null slot returns null with found
                // still true.
                return this.VariationPoint;
            }
                 
            if (propertyName == "CrcSecured")
            {
                found = true;
                return HasCrcSecured ? (object)this.CrcSecured : null;
            }
                 
            if (propertyName == "HoldOverTime")
            {
                found = true;
                return HasHoldOverTime ? (object)this.HoldOverTime : null;
            }
                 
            if (propertyName == "SubTlvConfig")
            {
                found = true;
                return this.SubTlvConfig;
            }
                 
            // A name that neither the base class nor this class knows sets found to false, so
            // callers can tell "no such property" apart from a property whose value is null.
            found = false;
            return null;
        }

        [DebuggerHidden()]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, the base class gets the first chance, so its names take
            // precedence over any matching name here.
            if(base.SetPropertyValue(propertyName, value) )
            {
                return true;
            }
            
            if( propertyName == "CommunicationConnectorRef" )
            {
                // The connector reference can only be changed through the object its getter
                // returns, so a name-based set throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeEthMaster.CommunicationConnectorRef' is readonly.");
            }
            
            
            if( propertyName == "IcvSecured" )
            {
                // Null clears the Has flag and leaves the old backing value in place, matching
                // what the flag setter does.
                if (value == null)
                {
                    HasIcvSecured = false;
                    return true;
                }
                // The cast needs a boxed GlobalTimeIcvSupportEnum. A value of any other type, such
                // as a string or a boxed int, throws InvalidCastException.
                this.IcvSecured = (GlobalTimeIcvSupportEnum)value;
                return true;
            }
            
            
            if( propertyName == "ImmediateResumeTime" )
            {
                if (value == null)
                {
                    HasImmediateResumeTime = false;
                    return true;
                }
                // Unboxing needs an exact double. A boxed int such as 5 throws
                // InvalidCastException rather than being widened to 5.0.
                this.ImmediateResumeTime = (double)value;
                return true;
            }
            
              
            if( propertyName == "IsSystemWideGlobalTimeMaster" )
            {
                // The as-cast turns any non-string value into null. Either value then goes through
                // the property setter and its facet check.
                this.IsSystemWideGlobalTimeMaster = value as string;
                return true;
            }
              
            
            if( propertyName == "SyncPeriod" )
            {
                if (value == null)
                {
                    HasSyncPeriod = false;
                    return true;
                }
                this.SyncPeriod = (double)value;
                return true;
            }
            
            if( propertyName == "VariationPoint" )
            {
                // A value that is not an IVariationPoint becomes null, which empties the slot
                // instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            
            
            if( propertyName == "CrcSecured" )
            {
                if (value == null)
                {
                    HasCrcSecured = false;
                    return true;
                }
                // The same boxed-enum rule as IcvSecured applies, here for
                // GlobalTimeCrcSupportEnum.
                this.CrcSecured = (GlobalTimeCrcSupportEnum)value;
                return true;
            }
            
            
            if( propertyName == "HoldOverTime" )
            {
                if (value == null)
                {
                    HasHoldOverTime = false;
                    return true;
                }
                this.HoldOverTime = (double)value;
                return true;
            }
            
            if( propertyName == "SubTlvConfig" )
            {
                // A wrong type silently clears the sub-TLV config, just as it does for
                // VariationPoint.
                this.SubTlvConfig = value as IEthTSynSubTlvConfig;
                return true;
            }
            
            // False tells the caller the name belongs to neither the base class nor this class.
            // Nothing was changed.
            return false;
        }

        [DebuggerHidden()]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a specific child, its own children are cleared first through DeleteChild(null),
            // and then the child is flagged as deleted, before this object removes it from its
            // slot.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific child, the early return stops the search at the first slot that
                // holds it.
                if (objectToBeDeleted != null) return;   
            }
            
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued slots are cleared by setting them to null. The child object itself
                // was already flagged deleted above.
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
            
            // The Annotations collection does its own removal, and a null argument lets that
            // collection clear all of its entries.
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;   
            }
            
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || SubTlvConfig == objectToBeDeleted)
            {
                SubTlvConfig = null;
                // This last branch returns unconditionally, so a null argument finishes here after
                // every slot has been cleared.
                return;
            }
            
            // Reached only for a non-null object found in none of the slots. It has by then
            // already been flagged deleted and had its own children cleared.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
       
        [DebuggerHidden()]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. ReadElementsFromXml reads the base elements
            // first too, so the two stay aligned.
            base.WriteElementsAsXml(xmlWriter);
            
            // A reference with a null or empty target path is left out. This keeps a reference
            // that exists only because the getter created it on demand from producing an empty
            // element.
            if( CommunicationConnectorRef != null && !string.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CommunicationConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if( HasIcvSecured )
            {
                xmlWriter.WriteStartElement("ICV-SECURED", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names are written with underscores turned into hyphens. A member named A_B
                // would appear as "A-B", and the reader reverses this before parsing.
                xmlWriter.WriteString(IcvSecured.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            
            if( HasImmediateResumeTime )
            {
                xmlWriter.WriteStartElement("IMMEDIATE-RESUME-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles are formatted by a shared helper, so every float in the output uses the
                // same text form.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ImmediateResumeTime));
                xmlWriter.WriteEndElement();
            }
            
            // Tests the field instead of a Has flag. Null means absent, while an empty string
            // still produces an empty element.
            if( _isSystemWideGlobalTimeMaster != null )
            {
                xmlWriter.WriteStartElement("IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsSystemWideGlobalTimeMaster);
                xmlWriter.WriteEndElement();
            }
            
            if( HasSyncPeriod )
            {
                xmlWriter.WriteStartElement("SYNC-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SyncPeriod));
                xmlWriter.WriteEndElement();
            }
            
            // The variation point is written before CRC-SECURED even though it comes after the
            // global time master properties in the list. The reader expects exactly this order.
            if( VariationPoint != null )
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if( HasCrcSecured )
            {
                xmlWriter.WriteStartElement("CRC-SECURED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CrcSecured.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            
            
            if( HasHoldOverTime )
            {
                xmlWriter.WriteStartElement("HOLD-OVER-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(HoldOverTime));
                xmlWriter.WriteEndElement();
            }
            
            if( SubTlvConfig != null )
            {
                xmlWriter.WriteStartElement("SUB-TLV-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SubTlvConfig).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        [DebuggerHidden()]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below handles one optional element. It acts only if the reader is on that
            // element and then moves the reader past it. An element out of this order is not
            // consumed here, and later blocks will not see it.
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
                ((IXmlFormat)CommunicationConnectorRef).ReadFromXml(xmlReader);
                // After the reference has read its own content, this call steps past the element
                // so the next check sees the following sibling.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ICV-SECURED")
            {
                // An empty element carries no value, so the property stays unset and only the Read
                // below runs to skip it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves to the text node, which CheckTextNode verifies. ReadContentAsString
                    // then consumes the text and stops on the end tag, and the final Read steps
                    // past that tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-SECURED");
                    GlobalTimeIcvSupportEnum value;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // IcvSecured stays unset and the reader still moves on.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), 
                                                       out value, this, "IcvSecured"))
                    {
                        IcvSecured = value;
                    }
                }

                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "IMMEDIATE-RESUME-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMMEDIATE-RESUME-TIME");
                    // ReadContentAsDouble throws if the text is not a valid number, which aborts
                    // the read of this element.
                    ImmediateResumeTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
                    // The setter runs the boolean facet check, so an invalid text read from XML is
                    // reported and kept.
                    IsSystemWideGlobalTimeMaster = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SYNC-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-PERIOD");
                    SyncPeriod = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new child, so this line only repeats
                // that assignment. The child then reads its own content from the current element.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CRC-SECURED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-SECURED");
                     GlobalTimeCrcSupportEnum value;
                    // Same hyphen-to-underscore reversal as ICV-SECURED. A text that fails to
                    // parse leaves CrcSecured unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), 
                                                       out value, this, "CrcSecured"))
                    {
                        CrcSecured = value;
                    }
                }

                xmlReader.Read();
            }
            
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "HOLD-OVER-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HOLD-OVER-TIME");
                    // Throws on text that is not a valid double, like the other numeric elements.
                    HoldOverTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SUB-TLV-CONFIG")
            {
                // A fresh sub-TLV config replaces any existing one before it reads its own
                // content, so a second SUB-TLV-CONFIG element would overwrite the first.
                SubTlvConfig = CreateSubTlvConfig();
                ((IXmlFormat)SubTlvConfig).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
