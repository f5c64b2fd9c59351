/*
 * Holds the data of a switch coupling element: an optional variation point and five collections of
 * switch entries, each created lazily with this element as its owner. The collection getters
 * create their list on first read, so code that only checks Count still leaves an empty collection
 * behind. The short-name indexer searches these lists and the inherited composite members for a
 * child. AcceptVisitor walks the same members with a depth limit, in the order DeleteChild also
 * uses.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Collection of specific details for the CouplingElement of couplingType switch. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public partial class CouplingElementSwitchDetails : 
        AutosarIdentifiableObject, 
        ICouplingElementSwitchDetails
    {
        /// <summary>
        /// Associated variation point if the CouplingElementSwitchDetails is variable.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the five collections; each stays null until its property getter first
        /// runs.
        /// </summary>
        private ISwitchFlowMeteringEntryCollection _flowMeterings;
        private ISwitchStreamFilterEntryCollection _streamFilters;
        private ISwitchStreamGateEntryCollection _streamGates;
        private ISwitchStreamIdentificationCollection _switchStreamIdentifications;
        private ISwitchAsynchronousTrafficShaperGroupEntryCollection _trafficShaperGroups;
        
        
        /// <summary>
        /// The constructors only forward to AutosarIdentifiableObject; no collection or variation
        /// point is created here.
        /// </summary>
        public CouplingElementSwitchDetails() : 
                base()
        {
        }
        
        public CouplingElementSwitchDetails(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public CouplingElementSwitchDetails(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Associated variation point if the CouplingElementSwitchDetails is variable.
        /// [implementation artifact]
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Stored before the parent link is set; a null value just clears the field.
                this._variationPoint = value;
                if ((value != null))
                {
                    // Links the assigned variation point back to this element as its parent.
                    value.ParentElement = this;
                }
            }
        }
        
        public ISwitchFlowMeteringEntryCollection FlowMeterings
        {
            get
            {
                // If not instantiated yet:
                // Instantiate collection and set the parent.
                if ((this._flowMeterings == null))
                {
                    // Every read passes through here, including the Count checks in AcceptVisitor
                    // and WriteElementsAsXml, so after one visit all five fields are non-null.
                    this._flowMeterings = new SwitchFlowMeteringEntryCollection(this);
                }
                return this._flowMeterings;
            }
        }
        
        public ISwitchStreamFilterEntryCollection StreamFilters
        {
            get
            {
                // If not instantiated yet:
                // Instantiate collection and set the parent.
                if ((this._streamFilters == null))
                {
                    this._streamFilters = new SwitchStreamFilterEntryCollection(this);
                }
                return this._streamFilters;
            }
        }
        
        public ISwitchStreamGateEntryCollection StreamGates
        {
            get
            {
                // If not instantiated yet:
                // Instantiate collection and set the parent.
                if ((this._streamGates == null))
                {
                    this._streamGates = new SwitchStreamGateEntryCollection(this);
                }
                return this._streamGates;
            }
        }
        
        public ISwitchStreamIdentificationCollection SwitchStreamIdentifications
        {
            get
            {
                // If not instantiated yet:
                // Instantiate collection and set the parent.
                if ((this._switchStreamIdentifications == null))
                {
                    this._switchStreamIdentifications = new SwitchStreamIdentificationCollection(this);
                }
                return this._switchStreamIdentifications;
            }
        }
        
        public ISwitchAsynchronousTrafficShaperGroupEntryCollection TrafficShaperGroups
        {
            get
            {
                // If not instantiated yet:
                // Instantiate collection and set the parent.
                if ((this._trafficShaperGroups == null))
                {
                    this._trafficShaperGroups = new SwitchAsynchronousTrafficShaperGroupEntryCollection(this);
                }
                return this._trafficShaperGroups;
            }
        }
        
        /// <summary>
        /// Returns the first child with the given short name. FlowMeterings, StreamFilters,
        /// StreamGates, SwitchStreamIdentifications and TrafficShaperGroups are searched first,
        /// then Desc, AdminData, Introduction and Annotations, and finally VariationPoint. If two
        /// members hold the same name, the earlier one wins, and null means no match.
        /// ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Query own collections.
                IAutosarReferrableObject childElement = this.FlowMeterings[shortName];
                if ((childElement != null))
                {
                    return childElement;
                }
                childElement = this.StreamFilters[shortName];
                if ((childElement != null))
                {
                    return childElement;
                }
                childElement = this.StreamGates[shortName];
                if ((childElement != null))
                {
                    return childElement;
                }
                childElement = this.SwitchStreamIdentifications[shortName];
                if ((childElement != null))
                {
                    return childElement;
                }
                childElement = this.TrafficShaperGroups[shortName];
                if ((childElement != null))
                {
                    return childElement;
                }
                // Query elements in aggregated composite.
                if ((this.Desc != null))
                {
                    // Optional single members are skipped while null, so only existing ones are
                    // asked.
                    childElement = this.Desc[shortName];
                    if ((childElement != null))
                    {
                        return childElement;
                    }
                }
                if ((this.AdminData != null))
                {
                    childElement = this.AdminData[shortName];
                    if ((childElement != null))
                    {
                        return childElement;
                    }
                }
                if ((this.Introduction != null))
                {
                    childElement = this.Introduction[shortName];
                    if ((childElement != null))
                    {
                        return childElement;
                    }
                }
                childElement = this.Annotations[shortName];
                if ((childElement != null))
                {
                    return childElement;
                }
                // Query elements in aggregated element composite.
                if ((this.VariationPoint != null))
                {
                    childElement = this.VariationPoint[shortName];
                    if ((childElement != null))
                    {
                        return childElement;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any current variation point with a new factory instance; assigning through the
        /// property makes this element its parent, and the new object is returned for the caller to
        /// fill.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Stop visiting deleted elements.
            if (this.IsDeleted)
            {
                return;
            }
            // The element itself is visited before the level is raised, so its children are seen
            // one level deeper.
            visitor.Visit<CouplingElementSwitchDetails>(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only while CurrentLevel is at most MaxLevel. With CurrentLevel
            // 0 and MaxLevel 0 on entry, this element is visited, the level becomes 1, and no
            // child is visited. Null members and empty collections are skipped, and each visited
            // child gets its property name as role.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.FlowMeterings.Count > 0))
            {
                this.FlowMeterings.AcceptVisitor(visitor, "FlowMeterings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.StreamFilters.Count > 0))
            {
                this.StreamFilters.AcceptVisitor(visitor, "StreamFilters");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.StreamGates.Count > 0))
            {
                this.StreamGates.AcceptVisitor(visitor, "StreamGates");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.SwitchStreamIdentifications.Count > 0))
            {
                this.SwitchStreamIdentifications.AcceptVisitor(visitor, "SwitchStreamIdentifications");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                        && (this.TrafficShaperGroups.Count > 0))
            {
                this.TrafficShaperGroups.AcceptVisitor(visitor, "TrafficShaperGroups");
            }
            // Restores the level, so the caller's later checks see the value they had before this
            // call.
            visitor.CurrentLevel--;
        }
    }
}
