/*
 * Models a system-mapping element as twenty-four child collections plus an optional variation
 * point, on top of the identifiable base that already holds the short name, long name,
 * description, admin data, introduction and annotations. Each collection field stays null until
 * its getter first runs and then holds a collection created with this object as owner, so lookups,
 * visits, deletes and writes that touch a getter create empty collections as a side effect. The
 * short-name indexer, the depth-limited visitor, reflective get and set by property name, child
 * deletion and XML reading and writing all draw on these members. XML reading accepts sections
 * only in the fixed order that writing emits them, after the base class has handled inherited
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// begin restrict to CP
    /// The system mapping aggregates all mapping aspects 
    /// (mapping of SW components to ECUs, mapping of data elements to signals, and mapping constraints).
    /// end restrict to CP
    /// begin restrict to AP 
    /// The system mapping aggregates all mapping aspects that are relevant in the System Description.
    /// end restrict to AP
    /// </summary>
    /// <generated/>
    public class SystemMapping : AutosarIdentifiableObject,
                                 ISystemMapping
    {
        /// <generated>
        /// Creates a new instance of <see cref="SystemMapping"/>.
        /// </generated>
        public SystemMapping()
        {
        }

        /// <generated>
        /// Creates a new instance of <see cref="SystemMapping"/>. 
        /// </generated>
        public SystemMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <generated>
        /// Creates a new instance of <see cref="SystemMapping"/> with initial settings.
        /// </generated>
        public SystemMapping(string shortName) : base(shortName) { }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::AppOsTaskProxyToEcuTaskProxyMapping</b>.
        /// </generated>
        public IAppOsTaskProxyToEcuTaskProxyMappingCollection AppOsTaskProxyToEcuTaskProxyMappings
        {
            // Returns the collection, creating it on first access and caching it, so callers never
            // receive null and every later call returns the same live instance. In XML it is
            // wrapped in APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPINGS with one
            // APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPING element per item, and it is the first
            // collection the short-name indexer searches.
            get
            {
                // A null field means the collection has never been requested. Only this getter
                // assigns the field, so the instance created here stays in place for the rest of
                // this object's life, and even a plain Count check elsewhere allocates an empty
                // collection through this path.
                if (this._appOsTaskProxyToEcuTaskProxyMappings == null)
                {
                    this._appOsTaskProxyToEcuTaskProxyMappings = new AppOsTaskProxyToEcuTaskProxyMappingCollection(this);
                }
                
                return this._appOsTaskProxyToEcuTaskProxyMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::ApplicationPartitionToEcuPartitionMapping</b>.
        /// </generated>
        public IApplicationPartitionToEcuPartitionMappingCollection ApplicationPartitionToEcuPartitionMappings
        {
            // Same create-once pattern with this object as owner. Written as
            // APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS holding
            // APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING items, and searched second by the
            // indexer, so a short name found here hides the same name in any source searched
            // later.
            get
            {
                if (this._applicationPartitionToEcuPartitionMappings == null)
                {
                    this._applicationPartitionToEcuPartitionMappings = new ApplicationPartitionToEcuPartitionMappingCollection(this);
                }
                
                return this._applicationPartitionToEcuPartitionMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::ComManagementMapping</b>.
        /// </generated>
        public IComManagementMappingCollection ComManagementMappings
        {
            // Created on demand and cached like the others. Serialized under
            // COM-MANAGEMENT-MAPPINGS with COM-MANAGEMENT-MAPPING items; the indexer checks it
            // third, ahead of the crypto and data mapping collections.
            get
            {
                if (this._comManagementMappings == null)
                {
                    this._comManagementMappings = new ComManagementMappingCollection(this);
                }
                
                return this._comManagementMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::CryptoServiceMapping</b>.
        /// </generated>
        public ISystemMapping_CryptoServiceMappingsCollection CryptoServiceMappings
        {
            // Created on demand and cached. Unlike the single-kind collections it holds two item
            // kinds, so writing picks SEC-OC-CRYPTO-SERVICE-MAPPING or TLS-CRYPTO-SERVICE-MAPPING
            // per item under the CRYPTO-SERVICE-MAPPINGS wrapper, and reading adds items through
            // kind-specific AddNew methods rather than a plain AddNew.
            get
            {
                if (this._cryptoServiceMappings == null)
                {
                    this._cryptoServiceMappings = new SystemMapping_CryptoServiceMappingsCollection(this);
                }
                
                return this._cryptoServiceMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::DataMapping</b>.
        /// </generated>
        public ISystemMapping_DataMappingsCollection DataMappings
        {
            // Created on demand and cached. This collection mixes six item kinds, each with its
            // own XML element name under DATA-MAPPINGS. The indexer searches it only after the
            // single-kind collections of its first group and after description, admin data,
            // introduction and annotations, so all of those take precedence on a shared short
            // name.
            get
            {
                if (this._dataMappings == null)
                {
                    this._dataMappings = new SystemMapping_DataMappingsCollection(this);
                }
                
                return this._dataMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::DdsCpISignalToDdsTopicMapping</b>.
        /// </generated>
        public IDdsCpISignalToDdsTopicMappingCollection DdsISignalToTopicMappings
        {
            // Created on demand and cached. The wrapper DDS-I-SIGNAL-TO-TOPIC-MAPPINGS and the
            // item element DDS-CP-I-SIGNAL-TO-DDS-TOPIC-MAPPING differ in more than the plural
            // suffix, so both strings have to stay paired in the writer and the reader. The
            // indexer searches it right after DataMappings.
            get
            {
                if (this._ddsISignalToTopicMappings == null)
                {
                    this._ddsISignalToTopicMappings = new DdsCpISignalToDdsTopicMappingCollection(this);
                }
                
                return this._ddsISignalToTopicMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::EcuMapping</b>.
        /// </generated>
        public IEcuMappingCollection EcuResourceMappings
        {
            // Created on demand and cached. The property name, the wrapper ECU-RESOURCE-MAPPINGS
            // and the item element ECU-MAPPING all differ, so renaming this member means touching
            // GetPropertyValue, SetPropertyValue, the type descriptor key and both XML methods
            // together. The indexer searches it fifth.
            get
            {
                if (this._ecuResourceMappings == null)
                {
                    this._ecuResourceMappings = new EcuMappingCollection(this);
                }
                
                return this._ecuResourceMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::J1939ControllerApplicationToJ1939NmNodeMapping</b>.
        /// </generated>
        public IJ1939ControllerApplicationToJ1939NmNodeMappingCollection J1939ControllerApplicationToJ1939NmNodeMappings
        {
            // Created on demand and cached. It is visited, exposed through GetPropertyValue and
            // SetPropertyValue, deletable, and serialized under
            // J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS with one
            // J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING element per item.
            get
            {
                if (this._j1939ControllerApplicationToJ1939NmNodeMappings == null)
                {
                    this._j1939ControllerApplicationToJ1939NmNodeMappings = new J1939ControllerApplicationToJ1939NmNodeMappingCollection(this);
                }
                
                return this._j1939ControllerApplicationToJ1939NmNodeMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::MappingConstraint</b>.
        /// </generated>
        public ISystemMapping_MappingConstraintsCollection MappingConstraints
        {
            // Created on demand and cached. Holds three constraint kinds, written as
            // COMPONENT-CLUSTERING, COMPONENT-SEPARATION or SWC-TO-ECU-MAPPING-CONSTRAINT under
            // MAPPING-CONSTRAINTS and read back through one AddNew method per kind.
            get
            {
                if (this._mappingConstraints == null)
                {
                    this._mappingConstraints = new SystemMapping_MappingConstraintsCollection(this);
                }
                
                return this._mappingConstraints;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::PncMapping</b>.
        /// </generated>
        public IPncMappingCollection PncMappings
        {
            // Created on demand and cached; written as PNC-MAPPINGS with PNC-MAPPING items and
            // searched by the indexer right after MappingConstraints.
            get
            {
                if (this._pncMappings == null)
                {
                    this._pncMappings = new PncMappingCollection(this);
                }
                
                return this._pncMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::PortElementToCommunicationResourceMapping</b>.
        /// </generated>
        public IPortElementToCommunicationResourceMappingCollection PortElementToComResourceMappings
        {
            // Created on demand and cached. The wrapper uses the short form
            // PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS while each item uses
            // PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING; the reader matches both names
            // exactly, so neither can be shortened or lengthened on its own.
            get
            {
                if (this._portElementToComResourceMappings == null)
                {
                    this._portElementToComResourceMappings = new PortElementToCommunicationResourceMappingCollection(this);
                }
                
                return this._portElementToComResourceMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::EcuResourceEstimation</b>.
        /// </generated>
        public IEcuResourceEstimationCollection ResourceEstimations
        {
            // Created on demand and cached. Items are written as ECU-RESOURCE-ESTIMATION inside
            // RESOURCE-ESTIMATIONS; the indexer reaches this collection only in its second group
            // of collections, after DataMappings.
            get
            {
                if (this._resourceEstimations == null)
                {
                    this._resourceEstimations = new EcuResourceEstimationCollection(this);
                }
                
                return this._resourceEstimations;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::CpSoftwareClusterResourceToApplicationPartitionMapping</b>.
        /// </generated>
        public ICpSoftwareClusterResourceToApplicationPartitionMappingCollection ResourceToApplicationPartitionMappings
        {
            // Created on demand and cached. Wrapper RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS,
            // items CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING; it is the
            // seventh collection the indexer searches.
            get
            {
                if (this._resourceToApplicationPartitionMappings == null)
                {
                    this._resourceToApplicationPartitionMappings = new CpSoftwareClusterResourceToApplicationPartitionMappingCollection(this);
                }
                
                return this._resourceToApplicationPartitionMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::RteEventInSystemSeparation</b>.
        /// </generated>
        public IRteEventInSystemSeparationCollection RteEventSeparations
        {
            // Created on demand and cached. Items are RTE-EVENT-IN-SYSTEM-SEPARATION elements
            // under RTE-EVENT-SEPARATIONS, so the property name, the wrapper and the item element
            // each use different wording.
            get
            {
                if (this._rteEventSeparations == null)
                {
                    this._rteEventSeparations = new RteEventInSystemSeparationCollection(this);
                }
                
                return this._rteEventSeparations;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::RteEventInSystemToOsTaskProxyMapping</b>.
        /// </generated>
        public IRteEventInSystemToOsTaskProxyMappingCollection RteEventToOsTaskProxyMappings
        {
            // Created on demand and cached. Serialized as RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS with
            // RTE-EVENT-IN-SYSTEM-TO-OS-TASK-PROXY-MAPPING items; the indexer checks it directly
            // after RteEventSeparations.
            get
            {
                if (this._rteEventToOsTaskProxyMappings == null)
                {
                    this._rteEventToOsTaskProxyMappings = new RteEventInSystemToOsTaskProxyMappingCollection(this);
                }
                
                return this._rteEventToOsTaskProxyMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::SignalPathConstraint</b>.
        /// </generated>
        public ISystemMapping_SignalPathConstraintsCollection SignalPathConstraints
        {
            // Created on demand and cached. Holds four path-constraint kinds that map to
            // COMMON-SIGNAL-PATH, FORBIDDEN-SIGNAL-PATH, PERMISSIBLE-SIGNAL-PATH and
            // SEPARATE-SIGNAL-PATH elements; it is the last collection the indexer searches before
            // the variation point.
            get
            {
                if (this._signalPathConstraints == null)
                {
                    this._signalPathConstraints = new SystemMapping_SignalPathConstraintsCollection(this);
                }
                
                return this._signalPathConstraints;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::CpSoftwareClusterToApplicationPartitionMapping</b>.
        /// </generated>
        public ICpSoftwareClusterToApplicationPartitionMappingCollection SoftwareClusterToApplicationPartitionMappings
        {
            // Created on demand and cached. Written as
            // SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPINGS with
            // CP-SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING items, the item name carrying a
            // CP- prefix that the wrapper lacks.
            get
            {
                if (this._softwareClusterToApplicationPartitionMappings == null)
                {
                    this._softwareClusterToApplicationPartitionMappings = new CpSoftwareClusterToApplicationPartitionMappingCollection(this);
                }
                
                return this._softwareClusterToApplicationPartitionMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::CpSoftwareClusterToResourceMapping</b>.
        /// </generated>
        public ICpSoftwareClusterToResourceMappingCollection SoftwareClusterToResourceMappings
        {
            // Created on demand and cached. Wrapper SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS, items
            // CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING; written and read directly after the
            // software-cluster-to-application-partition mappings.
            get
            {
                if (this._softwareClusterToResourceMappings == null)
                {
                    this._softwareClusterToResourceMappings = new CpSoftwareClusterToResourceMappingCollection(this);
                }
                
                return this._softwareClusterToResourceMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::CpSoftwareClusterToEcuInstanceMapping</b>.
        /// </generated>
        public ICpSoftwareClusterToEcuInstanceMappingCollection SwClusterMappings
        {
            // Created on demand and cached. Despite the short property name and wrapper
            // SW-CLUSTER-MAPPINGS, each item is written and read as a
            // CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING element.
            get
            {
                if (this._swClusterMappings == null)
                {
                    this._swClusterMappings = new CpSoftwareClusterToEcuInstanceMappingCollection(this);
                }
                
                return this._swClusterMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::SwcToImplMapping</b>.
        /// </generated>
        public ISwcToImplMappingCollection SwImplMappings
        {
            // Created on demand and cached. Wrapper SW-IMPL-MAPPINGS, items SWC-TO-IMPL-MAPPING;
            // the indexer searches it just before SwMappings.
            get
            {
                if (this._swImplMappings == null)
                {
                    this._swImplMappings = new SwcToImplMappingCollection(this);
                }
                
                return this._swImplMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::SwcToEcuMapping</b>.
        /// </generated>
        public ISwcToEcuMappingCollection SwMappings
        {
            // Created on demand and cached. Written as SW-MAPPINGS holding SWC-TO-ECU-MAPPING
            // items; in XML it comes after SW-IMPL-MAPPINGS and before
            // SWC-TO-APPLICATION-PARTITION-MAPPINGS, and the reader depends on that order.
            get
            {
                if (this._swMappings == null)
                {
                    this._swMappings = new SwcToEcuMappingCollection(this);
                }
                
                return this._swMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::SwcToApplicationPartitionMapping</b>.
        /// </generated>
        public ISwcToApplicationPartitionMappingCollection SwcToApplicationPartitionMappings
        {
            // Created on demand and cached; wrapper and item names are
            // SWC-TO-APPLICATION-PARTITION-MAPPINGS and SWC-TO-APPLICATION-PARTITION-MAPPING,
            // differing only by the plural.
            get
            {
                if (this._swcToApplicationPartitionMappings == null)
                {
                    this._swcToApplicationPartitionMappings = new SwcToApplicationPartitionMappingCollection(this);
                }
                
                return this._swcToApplicationPartitionMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::SystemSignalGroupToCommunicationResourceMapping</b>.
        /// </generated>
        public ISystemSignalGroupToCommunicationResourceMappingCollection SystemSignalGroupToComResourceMappings
        {
            // Created on demand and cached. The wrapper
            // SYSTEM-SIGNAL-GROUP-TO-COM-RESOURCE-MAPPINGS abbreviates COM while the item element
            // SYSTEM-SIGNAL-GROUP-TO-COMMUNICATION-RESOURCE-MAPPING spells it out.
            get
            {
                if (this._systemSignalGroupToComResourceMappings == null)
                {
                    this._systemSignalGroupToComResourceMappings = new SystemSignalGroupToCommunicationResourceMappingCollection(this);
                }
                
                return this._systemSignalGroupToComResourceMappings;
            }
        }

        /// <generated>
        /// Gets the value of 
        /// <b>AR-PACKAGE::SystemSignalToCommunicationResourceMapping</b>.
        /// </generated>
        public ISystemSignalToCommunicationResourceMappingCollection SystemSignalToComResourceMappings
        {
            // Created on demand and cached. It is the last collection in the XML order and the
            // last one in the indexer's first group, written as
            // SYSTEM-SIGNAL-TO-COM-RESOURCE-MAPPINGS with
            // SYSTEM-SIGNAL-TO-COMMUNICATION-RESOURCE-MAPPING items.
            get
            {
                if (this._systemSignalToComResourceMappings == null)
                {
                    this._systemSignalToComResourceMappings = new SystemSignalToCommunicationResourceMappingCollection(this);
                }
                
                return this._systemSignalToComResourceMappings;
            }
        }

        /// <generated>
        /// Gets/sets the value of <b>AR-PACKAGE::VARIATION-POINT</b>.
        /// </generated>
        public IVariationPoint VariationPoint
        {
            get
            {
                // Unlike the collections, the variation point is not created on demand: it stays
                // null until assigned directly, through SetPropertyValue, through
                // CreateVariationPoint or while reading XML.
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // The field is stored first, then a non-null value is re-parented to this object
                // through IAutosarObjectBase, so its ParentElement points here whichever path
                // assigned it. The cast requires the value's runtime type to implement
                // IAutosarObjectBase; a type that does not throws InvalidCastException after the
                // field has already been set.
                if(value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <generated/>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first child whose short name matches, trying each source in a fixed
            // order and stopping at the first non-null hit. Later sources are only reached on a
            // miss, so two children sharing a short name resolve to the one in the earlier source;
            // for example a name present in both ComManagementMappings and DataMappings returns
            // the ComManagementMappings entry. Each collection getter used here creates its
            // collection if it does not exist yet.
            get
            {
                IAutosarReferrableObject autosarReferrableObject;

                // The first group of sources is a run of mapping collections, each asked through
                // its own short-name indexer, with a return on the first hit.
                autosarReferrableObject = this.AppOsTaskProxyToEcuTaskProxyMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.ApplicationPartitionToEcuPartitionMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.ComManagementMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                // CryptoServiceMappings holds mixed kinds yet is searched in this first group,
                // whereas DataMappings, MappingConstraints and SignalPathConstraints come later,
                // after the inherited children.
                autosarReferrableObject = this.CryptoServiceMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                // A hit in EcuResourceMappings shadows the same name in every source below,
                // including the port-element, software-cluster and SWC mapping collections.
                autosarReferrableObject = this.EcuResourceMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.PortElementToComResourceMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.ResourceToApplicationPartitionMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.RteEventSeparations[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.RteEventToOsTaskProxyMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SoftwareClusterToApplicationPartitionMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SoftwareClusterToResourceMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SwClusterMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SwImplMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SwMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SwcToApplicationPartitionMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SystemSignalGroupToComResourceMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SystemSignalToComResourceMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                // Description, admin data and introduction are optional single children, so each
                // is null-checked before the search goes into it through IAutosarObject's indexer;
                // an absent one is skipped.
                if (this.Desc != null)
                {
                    autosarReferrableObject = ((IAutosarObject)this.Desc)[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                if (this.AdminData != null)
                {
                    autosarReferrableObject = ((IAutosarObject)this.AdminData)[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                if (this.Introduction != null)
                {
                    autosarReferrableObject = ((IAutosarObject)this.Introduction)[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                // Annotations is indexed without a null check, unlike the three optional children
                // before it, and is searched after them.
                autosarReferrableObject = this.Annotations[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                // The second group of collections starts here: a short name shared with any
                // first-group collection or inherited child never reaches DataMappings or the
                // collections after it.
                autosarReferrableObject = this.DataMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.DdsISignalToTopicMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.MappingConstraints[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.PncMappings[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.ResourceEstimations[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                autosarReferrableObject = this.SignalPathConstraints[shortName];
                if(autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                // The variation point is the last place searched and, like the optional inherited
                // children, only when it is set.
                if (this.VariationPoint != null)
                {
                    autosarReferrableObject = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                // Null means none of the searched sources held the name; callers have to test for
                // it, since no exception reports a miss.
                return null;
            }
        }

        /// <generated>
        /// Creates a new <b>AutosarModel::BASE::VARIATION-POINT</b> and assigns it to the 
        /// <see cref="VariationPoint"/> property.
        /// <para>Existing sub-elements should be recreated as well.</para>
        /// </generated>
        public IVariationPoint CreateVariationPoint()
        {
            // Builds a fresh variation point through the shared factory and assigns it through the
            // property, so its parent is set to this object; any earlier variation point is
            // replaced rather than reused.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Reading the property back returns the instance just assigned.
            return this.VariationPoint;
        }

        /// <generated>
        /// Accepts a visitor.
        /// </generated>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object adds nothing to a traversal: neither the visitor nor any of its
            // children sees it.
            if (this.IsDeleted)
            {
                return;
            }

            // The visitor sees this object before any child, with the role string passed in by the
            // parent, so the traversal is pre-order.
            visitor.Visit(this, role);
            // CurrentLevel now stands for the children's depth, and every child check below
            // compares it with MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0
            // visits this object, raises the level to 1, and since 1 <= 0 is false no child is
            // visited; with MaxLevel 1 the children are visited at level 1.
            visitor.CurrentLevel++;
            // The depth test is repeated per child because each child's AcceptVisitor runs in
            // between; together with the non-empty or non-null test it decides whether that child
            // is visited, and the role passed is the property name.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // Collections are tested by Count rather than null, so an empty collection is never
            // handed to the visitor under its role.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // From here the twenty-four mapping collections are visited in the same order as their
            // XML sections are written, which differs from the indexer's search order; reading
            // Count through the getters creates any collection not yet created.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.AppOsTaskProxyToEcuTaskProxyMappings.Count > 0)
            {
                this.AppOsTaskProxyToEcuTaskProxyMappings.AcceptVisitor(visitor, "AppOsTaskProxyToEcuTaskProxyMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.ApplicationPartitionToEcuPartitionMappings.Count > 0)
            {
                this.ApplicationPartitionToEcuPartitionMappings.AcceptVisitor(visitor, "ApplicationPartitionToEcuPartitionMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.ComManagementMappings.Count > 0)
            {
                this.ComManagementMappings.AcceptVisitor(visitor, "ComManagementMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.CryptoServiceMappings.Count > 0)
            {
                this.CryptoServiceMappings.AcceptVisitor(visitor, "CryptoServiceMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.DataMappings.Count > 0)
            {
                this.DataMappings.AcceptVisitor(visitor, "DataMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.DdsISignalToTopicMappings.Count > 0)
            {
                this.DdsISignalToTopicMappings.AcceptVisitor(visitor, "DdsISignalToTopicMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.EcuResourceMappings.Count > 0)
            {
                this.EcuResourceMappings.AcceptVisitor(visitor, "EcuResourceMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.J1939ControllerApplicationToJ1939NmNodeMappings.Count > 0)
            {
                this.J1939ControllerApplicationToJ1939NmNodeMappings.AcceptVisitor(visitor, "J1939ControllerApplicationToJ1939NmNodeMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.MappingConstraints.Count > 0)
            {
                this.MappingConstraints.AcceptVisitor(visitor, "MappingConstraints");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.PncMappings.Count > 0)
            {
                this.PncMappings.AcceptVisitor(visitor, "PncMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.PortElementToComResourceMappings.Count > 0)
            {
                this.PortElementToComResourceMappings.AcceptVisitor(visitor, "PortElementToComResourceMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.ResourceEstimations.Count > 0)
            {
                this.ResourceEstimations.AcceptVisitor(visitor, "ResourceEstimations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.ResourceToApplicationPartitionMappings.Count > 0)
            {
                this.ResourceToApplicationPartitionMappings.AcceptVisitor(visitor, "ResourceToApplicationPartitionMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.RteEventSeparations.Count > 0)
            {
                this.RteEventSeparations.AcceptVisitor(visitor, "RteEventSeparations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.RteEventToOsTaskProxyMappings.Count > 0)
            {
                this.RteEventToOsTaskProxyMappings.AcceptVisitor(visitor, "RteEventToOsTaskProxyMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SignalPathConstraints.Count > 0)
            {
                this.SignalPathConstraints.AcceptVisitor(visitor, "SignalPathConstraints");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SoftwareClusterToApplicationPartitionMappings.Count > 0)
            {
                this.SoftwareClusterToApplicationPartitionMappings.AcceptVisitor(visitor, "SoftwareClusterToApplicationPartitionMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SoftwareClusterToResourceMappings.Count > 0)
            {
                this.SoftwareClusterToResourceMappings.AcceptVisitor(visitor, "SoftwareClusterToResourceMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SwClusterMappings.Count > 0)
            {
                this.SwClusterMappings.AcceptVisitor(visitor, "SwClusterMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SwImplMappings.Count > 0)
            {
                this.SwImplMappings.AcceptVisitor(visitor, "SwImplMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SwMappings.Count > 0)
            {
                this.SwMappings.AcceptVisitor(visitor, "SwMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SwcToApplicationPartitionMappings.Count > 0)
            {
                this.SwcToApplicationPartitionMappings.AcceptVisitor(visitor, "SwcToApplicationPartitionMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SystemSignalGroupToComResourceMappings.Count > 0)
            {
                this.SystemSignalGroupToComResourceMappings.AcceptVisitor(visitor, "SystemSignalGroupToComResourceMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.SystemSignalToComResourceMappings.Count > 0)
            {
                this.SystemSignalToComResourceMappings.AcceptVisitor(visitor, "SystemSignalToComResourceMappings");
            }
            // The variation point is visited last, only when set, under the role VariationPoint.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level raised before the children so that a caller visiting siblings
            // next compares them at its own depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Backing stores for the collections; each stays null until its getter runs, only the
        /// getters assign them, and the rest of this class reaches the collections through the
        /// properties, never through these fields.
        /// </summary>
        private IAppOsTaskProxyToEcuTaskProxyMappingCollection _appOsTaskProxyToEcuTaskProxyMappings;
        private IApplicationPartitionToEcuPartitionMappingCollection _applicationPartitionToEcuPartitionMappings;
        private IComManagementMappingCollection _comManagementMappings;
        private ISystemMapping_CryptoServiceMappingsCollection _cryptoServiceMappings;
        private ISystemMapping_DataMappingsCollection _dataMappings;
        private IDdsCpISignalToDdsTopicMappingCollection _ddsISignalToTopicMappings;
        private IEcuMappingCollection _ecuResourceMappings;
        private IJ1939ControllerApplicationToJ1939NmNodeMappingCollection _j1939ControllerApplicationToJ1939NmNodeMappings;
        private ISystemMapping_MappingConstraintsCollection _mappingConstraints;
        private IPncMappingCollection _pncMappings;
        private IPortElementToCommunicationResourceMappingCollection _portElementToComResourceMappings;
        private IEcuResourceEstimationCollection _resourceEstimations;
        private ICpSoftwareClusterResourceToApplicationPartitionMappingCollection _resourceToApplicationPartitionMappings;
        private IRteEventInSystemSeparationCollection _rteEventSeparations;
        private IRteEventInSystemToOsTaskProxyMappingCollection _rteEventToOsTaskProxyMappings;
        private ISystemMapping_SignalPathConstraintsCollection _signalPathConstraints;
        private ICpSoftwareClusterToApplicationPartitionMappingCollection _softwareClusterToApplicationPartitionMappings;
        private ICpSoftwareClusterToResourceMappingCollection _softwareClusterToResourceMappings;
        private ICpSoftwareClusterToEcuInstanceMappingCollection _swClusterMappings;
        private ISwcToImplMappingCollection _swImplMappings;
        private ISwcToEcuMappingCollection _swMappings;
        private ISwcToApplicationPartitionMappingCollection _swcToApplicationPartitionMappings;
        private ISystemSignalGroupToCommunicationResourceMappingCollection _systemSignalGroupToComResourceMappings;
        private ISystemSignalToCommunicationResourceMappingCollection _systemSignalToComResourceMappings;
        /// <summary>
        /// The one child slot that is not a collection; it may stay null, and its property setter
        /// takes care of the parent link.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Static, so the descriptor built on first access is shared by every SystemMapping
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <generated>
        /// Gets the meta-data for this object.
        /// </generated>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor on the first call and returns the cached one afterwards. The
            // base descriptor link lets inherited members be described by
            // AutosarIdentifiableObject's descriptor, while this one adds the realized interfaces
            // and the properties declared in this class.
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName is the XML element name for this type and QualifiedName its model
                    // name; Description repeats the class summary text, restriction markers
                    // included, as one string.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SystemMapping))
                                          {
                                              XsdName = "SYSTEM-MAPPING",
                                              QualifiedName = "SystemMapping",
                                              Description =
                                                  "begin restrict to CP The system mapping aggregates all mapping aspects (mapping of SW components to ECUs, mapping of data elements to signals, and mapping constraints). end restrict to CP begin restrict to AP The system mapping aggregates all mapping aspects that are relevant in the System Description. end restrict to AP",
                                              BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                                              LifeCycleStatus = "valid"
                                          };
                    // Seven interface descriptors are registered, from the system-mapping
                    // interface through the referrable and identifiable chain to the
                    // variation-point holder, so metadata consumers can tell which interfaces this
                    // type realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not built here but looked up by name in the
                    // system-mapping interface descriptor and shared; the keys are the same
                    // strings that GetPropertyValue and SetPropertyValue compare against, so a
                    // rename has to change all three places.
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["AppOsTaskProxyToEcuTaskProxyMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationPartitionToEcuPartitionMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["ComManagementMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["DataMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["DdsISignalToTopicMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["EcuResourceMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["J1939ControllerApplicationToJ1939NmNodeMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["MappingConstraints"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["PncMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["PortElementToComResourceMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["ResourceEstimations"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["ResourceToApplicationPartitionMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["RteEventSeparations"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["RteEventToOsTaskProxyMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SignalPathConstraints"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterToApplicationPartitionMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterToResourceMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SwClusterMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SwImplMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SwMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SwcToApplicationPartitionMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalGroupToComResourceMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISystemMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalToComResourceMappings"]);
                    // The VariationPoint descriptor is taken from the variation-point holder
                    // interface's descriptor rather than the system-mapping one.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <generated>
        /// Returns the meta-data for this object.
        /// </generated>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance reports the shared static descriptor, so metadata never differs
            // between two SystemMapping objects.
            return TypeDescriptor;
        }
        
        /// <generated>
        /// Gets the property information based on the given property name.
        /// </generated>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only when the base reports not found does
            // the lookup fall through to the names declared here, so a name known to the base
            // always yields the base value.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }
 
            // Names are compared with ==, an ordinal case-sensitive match, so a lower-camel
            // spelling of a property name is not found. Collection properties return the live
            // collection, created on demand, so a caller that changes the result changes this
            // object.
            if (propertyName == "AppOsTaskProxyToEcuTaskProxyMappings")
            {
                found = true;
                return this.AppOsTaskProxyToEcuTaskProxyMappings;
            }

            if (propertyName == "ApplicationPartitionToEcuPartitionMappings")
            {
                found = true;
                return this.ApplicationPartitionToEcuPartitionMappings;
            }

            if (propertyName == "ComManagementMappings")
            {
                found = true;
                return this.ComManagementMappings;
            }

            if (propertyName == "CryptoServiceMappings")
            {
                found = true;
                return this.CryptoServiceMappings;
            }

            if (propertyName == "DataMappings")
            {
                found = true;
                return this.DataMappings;
            }

            if (propertyName == "DdsISignalToTopicMappings")
            {
                found = true;
                return this.DdsISignalToTopicMappings;
            }

            if (propertyName == "EcuResourceMappings")
            {
                found = true;
                return this.EcuResourceMappings;
            }

            // J1939 controller-application mappings are reachable by name here in the same way as
            // the other collections.
            if (propertyName == "J1939ControllerApplicationToJ1939NmNodeMappings")
            {
                found = true;
                return this.J1939ControllerApplicationToJ1939NmNodeMappings;
            }

            if (propertyName == "MappingConstraints")
            {
                found = true;
                return this.MappingConstraints;
            }

            if (propertyName == "PncMappings")
            {
                found = true;
                return this.PncMappings;
            }

            if (propertyName == "PortElementToComResourceMappings")
            {
                found = true;
                return this.PortElementToComResourceMappings;
            }

            if (propertyName == "ResourceEstimations")
            {
                found = true;
                return this.ResourceEstimations;
            }

            if (propertyName == "ResourceToApplicationPartitionMappings")
            {
                found = true;
                return this.ResourceToApplicationPartitionMappings;
            }

            if (propertyName == "RteEventSeparations")
            {
                found = true;
                return this.RteEventSeparations;
            }

            if (propertyName == "RteEventToOsTaskProxyMappings")
            {
                found = true;
                return this.RteEventToOsTaskProxyMappings;
            }

            if (propertyName == "SignalPathConstraints")
            {
                found = true;
                return this.SignalPathConstraints;
            }

            if (propertyName == "SoftwareClusterToApplicationPartitionMappings")
            {
                found = true;
                return this.SoftwareClusterToApplicationPartitionMappings;
            }

            if (propertyName == "SoftwareClusterToResourceMappings")
            {
                found = true;
                return this.SoftwareClusterToResourceMappings;
            }

            if (propertyName == "SwClusterMappings")
            {
                found = true;
                return this.SwClusterMappings;
            }

            if (propertyName == "SwImplMappings")
            {
                found = true;
                return this.SwImplMappings;
            }

            if (propertyName == "SwMappings")
            {
                found = true;
                return this.SwMappings;
            }

            if (propertyName == "SwcToApplicationPartitionMappings")
            {
                found = true;
                return this.SwcToApplicationPartitionMappings;
            }

            if (propertyName == "SystemSignalGroupToComResourceMappings")
            {
                found = true;
                return this.SystemSignalGroupToComResourceMappings;
            }

            if (propertyName == "SystemSignalToComResourceMappings")
            {
                found = true;
                return this.SystemSignalToComResourceMappings;
            }

            // VariationPoint can come back null with found set to true, meaning the property
            // exists but is unset; callers have to read found, not the return value, to detect an
            // unknown name.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // found is set to false explicitly, overriding whatever the base left in it, and null
            // is returned for a name this class does not declare.
            found = false;
            return null;
        }
        
        /// <generated>
        /// Sets the value of the given property. If the property information was
        /// found <c>True</c> is returned otherwise <c>False</c>.
        /// </generated>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take priority, as in GetPropertyValue; when the base handles the
            // name this class never sees the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
 
            if (propertyName == "AppOsTaskProxyToEcuTaskProxyMappings")
            {
                // Collection properties are replaced wholesale: the current items are cleared
                // first, then each item of the supplied sequence is added in order. Example: a
                // collection holding three items that is set from a two-item sequence ends with
                // exactly those two.
                this.AppOsTaskProxyToEcuTaskProxyMappings.Clear();
                // The value is read as a sequence of the collection's item interface, and its
                // enumerator is driven by hand with MoveNext and Current, adding items in sequence
                // order.
                var enumValue = (value as IEnumerable<IAppOsTaskProxyToEcuTaskProxyMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IAppOsTaskProxyToEcuTaskProxyMapping item = enumValue.Current;
                    this.AppOsTaskProxyToEcuTaskProxyMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "ApplicationPartitionToEcuPartitionMappings")
            {
                this.ApplicationPartitionToEcuPartitionMappings.Clear();
                var enumValue = (value as IEnumerable<IApplicationPartitionToEcuPartitionMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IApplicationPartitionToEcuPartitionMapping item = enumValue.Current;
                    this.ApplicationPartitionToEcuPartitionMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "ComManagementMappings")
            {
                this.ComManagementMappings.Clear();
                var enumValue = (value as IEnumerable<IComManagementMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IComManagementMapping item = enumValue.Current;
                    this.ComManagementMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "CryptoServiceMappings")
            {
                // Mixed-kind collections are set the same way, typed by their shared item
                // interface, so SEC-OC and TLS crypto mappings can be supplied together in one
                // sequence.
                this.CryptoServiceMappings.Clear();
                var enumValue = (value as IEnumerable<ISystemMapping_CryptoServiceMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISystemMapping_CryptoServiceMapping item = enumValue.Current;
                    this.CryptoServiceMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "DataMappings")
            {
                // Any of the six data-mapping kinds may appear in the supplied sequence, since
                // items are typed only by the shared data-mapping interface.
                this.DataMappings.Clear();
                var enumValue = (value as IEnumerable<ISystemMapping_DataMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISystemMapping_DataMapping item = enumValue.Current;
                    this.DataMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "DdsISignalToTopicMappings")
            {
                this.DdsISignalToTopicMappings.Clear();
                var enumValue = (value as IEnumerable<IDdsCpISignalToDdsTopicMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IDdsCpISignalToDdsTopicMapping item = enumValue.Current;
                    this.DdsISignalToTopicMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "EcuResourceMappings")
            {
                this.EcuResourceMappings.Clear();
                var enumValue = (value as IEnumerable<IEcuMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IEcuMapping item = enumValue.Current;
                    this.EcuResourceMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "J1939ControllerApplicationToJ1939NmNodeMappings")
            {
                this.J1939ControllerApplicationToJ1939NmNodeMappings.Clear();
                var enumValue = (value as IEnumerable<IJ1939ControllerApplicationToJ1939NmNodeMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IJ1939ControllerApplicationToJ1939NmNodeMapping item = enumValue.Current;
                    this.J1939ControllerApplicationToJ1939NmNodeMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "MappingConstraints")
            {
                // Component clustering, component separation and SWC-to-ECU constraints can be
                // mixed in one sequence, each going into the same collection.
                this.MappingConstraints.Clear();
                var enumValue = (value as IEnumerable<ISystemMapping_MappingConstraint>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISystemMapping_MappingConstraint item = enumValue.Current;
                    this.MappingConstraints.Add(item);
                }
                return true;
            }

            if (propertyName == "PncMappings")
            {
                this.PncMappings.Clear();
                var enumValue = (value as IEnumerable<IPncMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IPncMapping item = enumValue.Current;
                    this.PncMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "PortElementToComResourceMappings")
            {
                this.PortElementToComResourceMappings.Clear();
                var enumValue = (value as IEnumerable<IPortElementToCommunicationResourceMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IPortElementToCommunicationResourceMapping item = enumValue.Current;
                    this.PortElementToComResourceMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "ResourceEstimations")
            {
                this.ResourceEstimations.Clear();
                var enumValue = (value as IEnumerable<IEcuResourceEstimation>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IEcuResourceEstimation item = enumValue.Current;
                    this.ResourceEstimations.Add(item);
                }
                return true;
            }

            if (propertyName == "ResourceToApplicationPartitionMappings")
            {
                this.ResourceToApplicationPartitionMappings.Clear();
                var enumValue = (value as IEnumerable<ICpSoftwareClusterResourceToApplicationPartitionMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ICpSoftwareClusterResourceToApplicationPartitionMapping item = enumValue.Current;
                    this.ResourceToApplicationPartitionMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "RteEventSeparations")
            {
                this.RteEventSeparations.Clear();
                var enumValue = (value as IEnumerable<IRteEventInSystemSeparation>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IRteEventInSystemSeparation item = enumValue.Current;
                    this.RteEventSeparations.Add(item);
                }
                return true;
            }

            if (propertyName == "RteEventToOsTaskProxyMappings")
            {
                this.RteEventToOsTaskProxyMappings.Clear();
                var enumValue = (value as IEnumerable<IRteEventInSystemToOsTaskProxyMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    IRteEventInSystemToOsTaskProxyMapping item = enumValue.Current;
                    this.RteEventToOsTaskProxyMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SignalPathConstraints")
            {
                // The four signal-path kinds are likewise accepted together through their common
                // interface.
                this.SignalPathConstraints.Clear();
                var enumValue = (value as IEnumerable<ISystemMapping_SignalPathConstraint>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISystemMapping_SignalPathConstraint item = enumValue.Current;
                    this.SignalPathConstraints.Add(item);
                }
                return true;
            }

            if (propertyName == "SoftwareClusterToApplicationPartitionMappings")
            {
                this.SoftwareClusterToApplicationPartitionMappings.Clear();
                var enumValue = (value as IEnumerable<ICpSoftwareClusterToApplicationPartitionMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ICpSoftwareClusterToApplicationPartitionMapping item = enumValue.Current;
                    this.SoftwareClusterToApplicationPartitionMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SoftwareClusterToResourceMappings")
            {
                this.SoftwareClusterToResourceMappings.Clear();
                var enumValue = (value as IEnumerable<ICpSoftwareClusterToResourceMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ICpSoftwareClusterToResourceMapping item = enumValue.Current;
                    this.SoftwareClusterToResourceMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SwClusterMappings")
            {
                this.SwClusterMappings.Clear();
                var enumValue = (value as IEnumerable<ICpSoftwareClusterToEcuInstanceMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ICpSoftwareClusterToEcuInstanceMapping item = enumValue.Current;
                    this.SwClusterMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SwImplMappings")
            {
                this.SwImplMappings.Clear();
                var enumValue = (value as IEnumerable<ISwcToImplMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISwcToImplMapping item = enumValue.Current;
                    this.SwImplMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SwMappings")
            {
                this.SwMappings.Clear();
                var enumValue = (value as IEnumerable<ISwcToEcuMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISwcToEcuMapping item = enumValue.Current;
                    this.SwMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SwcToApplicationPartitionMappings")
            {
                this.SwcToApplicationPartitionMappings.Clear();
                var enumValue = (value as IEnumerable<ISwcToApplicationPartitionMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISwcToApplicationPartitionMapping item = enumValue.Current;
                    this.SwcToApplicationPartitionMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SystemSignalGroupToComResourceMappings")
            {
                this.SystemSignalGroupToComResourceMappings.Clear();
                var enumValue = (value as IEnumerable<ISystemSignalGroupToCommunicationResourceMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISystemSignalGroupToCommunicationResourceMapping item = enumValue.Current;
                    this.SystemSignalGroupToComResourceMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "SystemSignalToComResourceMappings")
            {
                this.SystemSignalToComResourceMappings.Clear();
                var enumValue = (value as IEnumerable<ISystemSignalToCommunicationResourceMapping>).GetEnumerator();
                while(enumValue.MoveNext())
                {
                    ISystemSignalToCommunicationResourceMapping item = enumValue.Current;
                    this.SystemSignalToComResourceMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // Assigning through the property, not the field, sets the parent link on the new
                // variation point; the as-cast turns a value that is not an IVariationPoint into
                // null, which leaves the slot empty.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller that this name was not handled here.
            return false;
        }

        /// <generated>
        /// Deletes a child from an aggregation. The function deletes a child already attached
        /// to its parent. The child is deleted because the current object is deleted itself or
        /// is copied to another location.
        /// </generated>
        /// <code>AutosarObjectBase</code>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific object is first told to delete all of its own children through the
            // null-argument form and then flagged deleted, before it is detached from here, so
            // removal runs depth first down the removed subtree.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || (objectToBeDeleted is IShortNameFragment && this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific target the first slot that holds it ends the call, so later slots
                // are not inspected.
                if(objectToBeDeleted != null) return;
            }
        
            // Single-valued children are matched with == against the current value and removed by
            // setting the property to null.
            if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }
        
            // Collection children need both a type test and a Contains check; the type test
            // short-circuits first, so Contains only ever receives an item of the collection's
            // interface before the collection's own DeleteChild removes it.
            if(objectToBeDeleted == null || (objectToBeDeleted is IAnnotation && this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            // The mapping collections are checked in the same order they are visited and written;
            // for a null target each collection's DeleteChild is passed null as well. Reading each
            // property here creates the collection if it did not exist.
            if(objectToBeDeleted == null || (objectToBeDeleted is IAppOsTaskProxyToEcuTaskProxyMapping && this.AppOsTaskProxyToEcuTaskProxyMappings.Contains(objectToBeDeleted as IAppOsTaskProxyToEcuTaskProxyMapping)))
            {
                ((IAutosarObjectBase)this.AppOsTaskProxyToEcuTaskProxyMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IApplicationPartitionToEcuPartitionMapping && this.ApplicationPartitionToEcuPartitionMappings.Contains(objectToBeDeleted as IApplicationPartitionToEcuPartitionMapping)))
            {
                ((IAutosarObjectBase)this.ApplicationPartitionToEcuPartitionMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IComManagementMapping && this.ComManagementMappings.Contains(objectToBeDeleted as IComManagementMapping)))
            {
                ((IAutosarObjectBase)this.ComManagementMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ISystemMapping_CryptoServiceMapping && this.CryptoServiceMappings.Contains(objectToBeDeleted as ISystemMapping_CryptoServiceMapping)))
            {
                ((IAutosarObjectBase)this.CryptoServiceMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            // Mixed-kind collections need only their shared item interface in the type test, so
            // any of their kinds is matched here.
            if(objectToBeDeleted == null || (objectToBeDeleted is ISystemMapping_DataMapping && this.DataMappings.Contains(objectToBeDeleted as ISystemMapping_DataMapping)))
            {
                ((IAutosarObjectBase)this.DataMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IDdsCpISignalToDdsTopicMapping && this.DdsISignalToTopicMappings.Contains(objectToBeDeleted as IDdsCpISignalToDdsTopicMapping)))
            {
                ((IAutosarObjectBase)this.DdsISignalToTopicMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IEcuMapping && this.EcuResourceMappings.Contains(objectToBeDeleted as IEcuMapping)))
            {
                ((IAutosarObjectBase)this.EcuResourceMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IJ1939ControllerApplicationToJ1939NmNodeMapping && this.J1939ControllerApplicationToJ1939NmNodeMappings.Contains(objectToBeDeleted as IJ1939ControllerApplicationToJ1939NmNodeMapping)))
            {
                ((IAutosarObjectBase)this.J1939ControllerApplicationToJ1939NmNodeMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            // Any of the three constraint kinds matches through the shared constraint interface.
            if(objectToBeDeleted == null || (objectToBeDeleted is ISystemMapping_MappingConstraint && this.MappingConstraints.Contains(objectToBeDeleted as ISystemMapping_MappingConstraint)))
            {
                ((IAutosarObjectBase)this.MappingConstraints).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IPncMapping && this.PncMappings.Contains(objectToBeDeleted as IPncMapping)))
            {
                ((IAutosarObjectBase)this.PncMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IPortElementToCommunicationResourceMapping && this.PortElementToComResourceMappings.Contains(objectToBeDeleted as IPortElementToCommunicationResourceMapping)))
            {
                ((IAutosarObjectBase)this.PortElementToComResourceMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IEcuResourceEstimation && this.ResourceEstimations.Contains(objectToBeDeleted as IEcuResourceEstimation)))
            {
                ((IAutosarObjectBase)this.ResourceEstimations).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ICpSoftwareClusterResourceToApplicationPartitionMapping && this.ResourceToApplicationPartitionMappings.Contains(objectToBeDeleted as ICpSoftwareClusterResourceToApplicationPartitionMapping)))
            {
                ((IAutosarObjectBase)this.ResourceToApplicationPartitionMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IRteEventInSystemSeparation && this.RteEventSeparations.Contains(objectToBeDeleted as IRteEventInSystemSeparation)))
            {
                ((IAutosarObjectBase)this.RteEventSeparations).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is IRteEventInSystemToOsTaskProxyMapping && this.RteEventToOsTaskProxyMappings.Contains(objectToBeDeleted as IRteEventInSystemToOsTaskProxyMapping)))
            {
                ((IAutosarObjectBase)this.RteEventToOsTaskProxyMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            // Any of the four signal-path kinds matches through the shared signal-path interface.
            if(objectToBeDeleted == null || (objectToBeDeleted is ISystemMapping_SignalPathConstraint && this.SignalPathConstraints.Contains(objectToBeDeleted as ISystemMapping_SignalPathConstraint)))
            {
                ((IAutosarObjectBase)this.SignalPathConstraints).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ICpSoftwareClusterToApplicationPartitionMapping && this.SoftwareClusterToApplicationPartitionMappings.Contains(objectToBeDeleted as ICpSoftwareClusterToApplicationPartitionMapping)))
            {
                ((IAutosarObjectBase)this.SoftwareClusterToApplicationPartitionMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ICpSoftwareClusterToResourceMapping && this.SoftwareClusterToResourceMappings.Contains(objectToBeDeleted as ICpSoftwareClusterToResourceMapping)))
            {
                ((IAutosarObjectBase)this.SoftwareClusterToResourceMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ICpSoftwareClusterToEcuInstanceMapping && this.SwClusterMappings.Contains(objectToBeDeleted as ICpSoftwareClusterToEcuInstanceMapping)))
            {
                ((IAutosarObjectBase)this.SwClusterMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ISwcToImplMapping && this.SwImplMappings.Contains(objectToBeDeleted as ISwcToImplMapping)))
            {
                ((IAutosarObjectBase)this.SwImplMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ISwcToEcuMapping && this.SwMappings.Contains(objectToBeDeleted as ISwcToEcuMapping)))
            {
                ((IAutosarObjectBase)this.SwMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ISwcToApplicationPartitionMapping && this.SwcToApplicationPartitionMappings.Contains(objectToBeDeleted as ISwcToApplicationPartitionMapping)))
            {
                ((IAutosarObjectBase)this.SwcToApplicationPartitionMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ISystemSignalGroupToCommunicationResourceMapping && this.SystemSignalGroupToComResourceMappings.Contains(objectToBeDeleted as ISystemSignalGroupToCommunicationResourceMapping)))
            {
                ((IAutosarObjectBase)this.SystemSignalGroupToComResourceMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            if(objectToBeDeleted == null || (objectToBeDeleted is ISystemSignalToCommunicationResourceMapping && this.SystemSignalToComResourceMappings.Contains(objectToBeDeleted as ISystemSignalToCommunicationResourceMapping)))
            {
                ((IAutosarObjectBase)this.SystemSignalToComResourceMappings).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
        
            // Setting the property to null empties the slot; this final branch closes both the
            // specific-target path and the clear-all path.
            if(objectToBeDeleted == null ||  this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
        
            // Reached only for a non-null object that none of the slots above holds, for example
            // an item that belongs to a different parent.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        /// <generated>
        /// Method for writing this instance as child element into XML.
        /// </generated>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so this class's sections follow them inside
            // whatever element the caller has opened; this method itself opens no enclosing
            // element.
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection produces no wrapper at all, so an empty and a never-requested
            // collection serialize the same; reading Count still creates the collection in memory.
            if (this.AppOsTaskProxyToEcuTaskProxyMappings.Count > 0)
            {
                // Every element here is written in the namespace given by
                // XmlFormatHelpers.ArNamespaceUrl.
                xmlWriter.WriteStartElement("APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                // The typed foreach casts each item to the concrete implementation class, so every
                // item has to be an instance of that class or the loop throws
                // InvalidCastException; the concrete class exposes WriteAsXml directly.
                foreach (AppOsTaskProxyToEcuTaskProxyMapping child in this.AppOsTaskProxyToEcuTaskProxyMappings)
                {
                    xmlWriter.WriteStartElement("APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    // The item element is opened just before and closed just after this call, so
                    // the child writes only its own content between the two.
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ApplicationPartitionToEcuPartitionMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ApplicationPartitionToEcuPartitionMapping child in this.ApplicationPartitionToEcuPartitionMappings)
                {
                    xmlWriter.WriteStartElement("APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ComManagementMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("COM-MANAGEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ComManagementMapping child in this.ComManagementMappings)
                {
                    xmlWriter.WriteStartElement("COM-MANAGEMENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.CryptoServiceMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("CRYPTO-SERVICE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                // Mixed kinds cannot share one element name, so the enumerator is driven by hand:
                // each inner loop writes a run of consecutive items of one kind and advances, and
                // the outer loop repeats while the latest advance succeeded.
                var childEnumerator = this.CryptoServiceMappings.GetEnumerator();
                // hasNext holds the result of the latest MoveNext; the Count check above ensures
                // this first call lands on an item.
                var hasNext = childEnumerator.MoveNext();
                while (hasNext)
                {
                    // Reset on every pass so the outer loop ends unless some inner loop advanced
                    // onto a further item during this pass.
                    hasNext = false;
                    // Runs of one kind are written back to back and the kinds may alternate.
                    // Example: SecOc, Tls, SecOc writes the first item in this loop, the Tls item
                    // in the next loop, and the outer loop's second pass returns here for the last
                    // SecOc item, so the XML keeps collection order.
                    while (childEnumerator.Current is ISecOcCryptoServiceMapping)
                    {
                        var child = (ISecOcCryptoServiceMapping) childEnumerator.Current;
                        // The element name follows from the runtime interface tested above, and
                        // the child is written through IXmlFormat.
                        xmlWriter.WriteStartElement("SEC-OC-CRYPTO-SERVICE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    // TLS items use the same pattern; the order of the kind tests does not reorder
                    // output, because each pass starts again at the first test.
                    while (childEnumerator.Current is ITlsCryptoServiceMapping)
                    {
                        var child = (ITlsCryptoServiceMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("TLS-CRYPTO-SERVICE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (this.DataMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                // Same hand-driven run loop as for crypto mappings, now over six kinds; each pass
                // tries the kinds in the order listed below and writes whatever run the current
                // item starts.
                var childEnumerator = this.DataMappings.GetEnumerator();
                var hasNext = childEnumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    // Each item is tested with is against the interfaces in turn; an item
                    // implementing more than one of them is written under the first matching
                    // element name.
                    while (childEnumerator.Current is IClientServerToSignalGroupMapping)
                    {
                        var child = (IClientServerToSignalGroupMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is IClientServerToSignalMapping)
                    {
                        var child = (IClientServerToSignalMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("CLIENT-SERVER-TO-SIGNAL-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is ISenderReceiverCompositeElementToSignalMapping)
                    {
                        var child = (ISenderReceiverCompositeElementToSignalMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is ISenderReceiverToSignalGroupMapping)
                    {
                        var child = (ISenderReceiverToSignalGroupMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is ISenderReceiverToSignalMapping)
                    {
                        var child = (ISenderReceiverToSignalMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("SENDER-RECEIVER-TO-SIGNAL-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is ITriggerToSignalMapping)
                    {
                        var child = (ITriggerToSignalMapping) childEnumerator.Current;
                        xmlWriter.WriteStartElement("TRIGGER-TO-SIGNAL-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (this.DdsISignalToTopicMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("DDS-I-SIGNAL-TO-TOPIC-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                // The typed foreach requires every item to be a DdsCpISignalToDdsTopicMapping
                // instance, and each is wrapped in the DDS-CP item element.
                foreach (DdsCpISignalToDdsTopicMapping child in this.DdsISignalToTopicMappings)
                {
                    xmlWriter.WriteStartElement("DDS-CP-I-SIGNAL-TO-DDS-TOPIC-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.EcuResourceMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-RESOURCE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                // The item element ECU-MAPPING drops the wrapper's RESOURCE wording; the reader
                // expects exactly this pair.
                foreach (EcuMapping child in this.EcuResourceMappings)
                {
                    xmlWriter.WriteStartElement("ECU-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.J1939ControllerApplicationToJ1939NmNodeMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (J1939ControllerApplicationToJ1939NmNodeMapping child in this.J1939ControllerApplicationToJ1939NmNodeMappings)
                {
                    xmlWriter.WriteStartElement("J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.MappingConstraints.Count > 0)
            {
                xmlWriter.WriteStartElement("MAPPING-CONSTRAINTS", XmlFormatHelpers.ArNamespaceUrl);

                // Three constraint kinds are written by the same run loop, each under its own
                // element name inside MAPPING-CONSTRAINTS.
                var childEnumerator = this.MappingConstraints.GetEnumerator();
                var hasNext = childEnumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    while (childEnumerator.Current is IComponentClustering)
                    {
                        var child = (IComponentClustering) childEnumerator.Current;
                        xmlWriter.WriteStartElement("COMPONENT-CLUSTERING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is IComponentSeparation)
                    {
                        var child = (IComponentSeparation) childEnumerator.Current;
                        xmlWriter.WriteStartElement("COMPONENT-SEPARATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is ISwcToEcuMappingConstraint)
                    {
                        var child = (ISwcToEcuMappingConstraint) childEnumerator.Current;
                        xmlWriter.WriteStartElement("SWC-TO-ECU-MAPPING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (this.PncMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PNC-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (PncMapping child in this.PncMappings)
                {
                    xmlWriter.WriteStartElement("PNC-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.PortElementToComResourceMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (PortElementToCommunicationResourceMapping child in this.PortElementToComResourceMappings)
                {
                    xmlWriter.WriteStartElement("PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ResourceEstimations.Count > 0)
            {
                xmlWriter.WriteStartElement("RESOURCE-ESTIMATIONS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (EcuResourceEstimation child in this.ResourceEstimations)
                {
                    xmlWriter.WriteStartElement("ECU-RESOURCE-ESTIMATION", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ResourceToApplicationPartitionMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (CpSoftwareClusterResourceToApplicationPartitionMapping child in this.ResourceToApplicationPartitionMappings)
                {
                    xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.RteEventSeparations.Count > 0)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-SEPARATIONS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (RteEventInSystemSeparation child in this.RteEventSeparations)
                {
                    xmlWriter.WriteStartElement("RTE-EVENT-IN-SYSTEM-SEPARATION", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.RteEventToOsTaskProxyMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (RteEventInSystemToOsTaskProxyMapping child in this.RteEventToOsTaskProxyMappings)
                {
                    xmlWriter.WriteStartElement("RTE-EVENT-IN-SYSTEM-TO-OS-TASK-PROXY-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SignalPathConstraints.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNAL-PATH-CONSTRAINTS", XmlFormatHelpers.ArNamespaceUrl);

                // Four signal-path kinds share SIGNAL-PATH-CONSTRAINTS and are written in
                // collection order by the same run loop.
                var childEnumerator = this.SignalPathConstraints.GetEnumerator();
                var hasNext = childEnumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    while (childEnumerator.Current is ICommonSignalPath)
                    {
                        var child = (ICommonSignalPath) childEnumerator.Current;
                        xmlWriter.WriteStartElement("COMMON-SIGNAL-PATH", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is IForbiddenSignalPath)
                    {
                        var child = (IForbiddenSignalPath) childEnumerator.Current;
                        xmlWriter.WriteStartElement("FORBIDDEN-SIGNAL-PATH", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is IPermissibleSignalPath)
                    {
                        var child = (IPermissibleSignalPath) childEnumerator.Current;
                        xmlWriter.WriteStartElement("PERMISSIBLE-SIGNAL-PATH", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                    while (childEnumerator.Current is ISeparateSignalPath)
                    {
                        var child = (ISeparateSignalPath) childEnumerator.Current;
                        xmlWriter.WriteStartElement("SEPARATE-SIGNAL-PATH", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)child).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = childEnumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SoftwareClusterToApplicationPartitionMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (CpSoftwareClusterToApplicationPartitionMapping child in this.SoftwareClusterToApplicationPartitionMappings)
                {
                    xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SoftwareClusterToResourceMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (CpSoftwareClusterToResourceMapping child in this.SoftwareClusterToResourceMappings)
                {
                    xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SwClusterMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-CLUSTER-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                // Items of SwClusterMappings are written as
                // CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING, not under a name derived from the
                // wrapper.
                foreach (CpSoftwareClusterToEcuInstanceMapping child in this.SwClusterMappings)
                {
                    xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SwImplMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-IMPL-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (SwcToImplMapping child in this.SwImplMappings)
                {
                    xmlWriter.WriteStartElement("SWC-TO-IMPL-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SwMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (SwcToEcuMapping child in this.SwMappings)
                {
                    xmlWriter.WriteStartElement("SWC-TO-ECU-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SwcToApplicationPartitionMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SWC-TO-APPLICATION-PARTITION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (SwcToApplicationPartitionMapping child in this.SwcToApplicationPartitionMappings)
                {
                    xmlWriter.WriteStartElement("SWC-TO-APPLICATION-PARTITION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SystemSignalGroupToComResourceMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-GROUP-TO-COM-RESOURCE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (SystemSignalGroupToCommunicationResourceMapping child in this.SystemSignalGroupToComResourceMappings)
                {
                    xmlWriter.WriteStartElement("SYSTEM-SIGNAL-GROUP-TO-COMMUNICATION-RESOURCE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SystemSignalToComResourceMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-TO-COM-RESOURCE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (SystemSignalToCommunicationResourceMapping child in this.SystemSignalToComResourceMappings)
                {
                    xmlWriter.WriteStartElement("SYSTEM-SIGNAL-TO-COMMUNICATION-RESOURCE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The variation point, when set, is written last as VARIATION-POINT, which is also the
            // last element the reader looks for.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <generated>
        /// Reads the values of sub-elements, groups, or aggregated elements from XML.
        /// </generated>
        /// <remarks>
        /// The file is assumed at the start of the current element.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {                
            // Inherited elements are read first; every check below expects the reader to sit on
            // the first node after them.
            base.ReadElementsFromXml(xmlReader);
        
            // Each section is optional and tried exactly once, in the order WriteElementsAsXml
            // emits them, so a section appearing out of that order has already been passed when it
            // turns up and is not read by this method. Only the local name is compared, not the
            // namespace.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPINGS")
            {
                // A self-closing wrapper has no children and no end tag, so the inner loop is
                // skipped and the collection is not even touched.
                if(!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    // Loops until the wrapper's end tag; each matching item element adds one entry
                    // and lets it parse its own content.
                    while (true)
                    {
                        // AddNew appends a fresh item before it is filled, so items read here
                        // accumulate after any already present rather than replacing them;
                        // ReadFromXml then reads that item's element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPING")
                        {
                            ((IXmlFormat)this.AppOsTaskProxyToEcuTaskProxyMappings.AddNew()).ReadFromXml(xmlReader);
                            // One Read follows each item so that the next test sees the node after
                            // it.
                            xmlReader.Read();
                            continue;
                        }

                        // The wrapper's end tag is the only normal exit from this loop.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPINGS")
                        {
                            break;
                        }

                        // Anything else, such as an element of another name or a node of another
                        // type, goes to the shared handler with the wrapper name for context; the
                        // loop can move on from such a node only through what that handler does
                        // with the reader.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPINGS");
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing wrapper, so the next
                // section check sees the following sibling.
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING")
                        {
                            ((IXmlFormat)this.ApplicationPartitionToEcuPartitionMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MANAGEMENT-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MANAGEMENT-MAPPING")
                        {
                            ((IXmlFormat)this.ComManagementMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COM-MANAGEMENT-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COM-MANAGEMENT-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-SERVICE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Crypto items are dispatched by element name to the matching AddNew
                        // method, so the new item has the right kind before it parses its content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-CRYPTO-SERVICE-MAPPING")
                        {
                            ((IXmlFormat)this.CryptoServiceMappings.AddNewSecOcCryptoServiceMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // TLS items go through their own AddNew; the two kinds may appear
                        // interleaved in any order inside the wrapper.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-CRYPTO-SERVICE-MAPPING")
                        {
                            ((IXmlFormat)this.CryptoServiceMappings.AddNewTlsCryptoServiceMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CRYPTO-SERVICE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CRYPTO-SERVICE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each of the six data-mapping element names selects its own AddNew
                        // method; the tests are independent, so their order puts no constraint on
                        // the order of elements in the file.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING")
                        {
                            ((IXmlFormat)this.DataMappings.AddNewClientServerToSignalGroupMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-TO-SIGNAL-MAPPING")
                        {
                            ((IXmlFormat)this.DataMappings.AddNewClientServerToSignalMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING")
                        {
                            ((IXmlFormat)this.DataMappings.AddNewSenderReceiverCompositeElementToSignalMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING")
                        {
                            ((IXmlFormat)this.DataMappings.AddNewSenderReceiverToSignalGroupMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-RECEIVER-TO-SIGNAL-MAPPING")
                        {
                            ((IXmlFormat)this.DataMappings.AddNewSenderReceiverToSignalMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-TO-SIGNAL-MAPPING")
                        {
                            ((IXmlFormat)this.DataMappings.AddNewTriggerToSignalMapping()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-I-SIGNAL-TO-TOPIC-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-CP-I-SIGNAL-TO-DDS-TOPIC-MAPPING")
                        {
                            ((IXmlFormat)this.DdsISignalToTopicMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DDS-I-SIGNAL-TO-TOPIC-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DDS-I-SIGNAL-TO-TOPIC-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            // ECU-MAPPING items are read into EcuResourceMappings; any other element name inside
            // ECU-RESOURCE-MAPPINGS goes to the unexpected-node handler.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-RESOURCE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-MAPPING")
                        {
                            ((IXmlFormat)this.EcuResourceMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-RESOURCE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-RESOURCE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING")
                        {
                            ((IXmlFormat)this.J1939ControllerApplicationToJ1939NmNodeMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-CONSTRAINTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Constraint elements are dispatched by name to the AddNew method for
                        // clustering, separation or SWC-to-ECU constraints.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-CLUSTERING")
                        {
                            ((IXmlFormat)this.MappingConstraints.AddNewComponentClustering()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-SEPARATION")
                        {
                            ((IXmlFormat)this.MappingConstraints.AddNewComponentSeparation()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-ECU-MAPPING-CONSTRAINT")
                        {
                            ((IXmlFormat)this.MappingConstraints.AddNewSwcToEcuMappingConstraint()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MAPPING-CONSTRAINTS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPING-CONSTRAINTS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-MAPPING")
                        {
                            ((IXmlFormat)this.PncMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-MAPPINGS");
                    }
                }
                // For a self-closing PNC-MAPPINGS element this is the only Read made for the
                // section, and PncMappings is left as it was.
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING")
                        {
                            ((IXmlFormat)this.PortElementToComResourceMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-ESTIMATIONS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-RESOURCE-ESTIMATION")
                        {
                            ((IXmlFormat)this.ResourceEstimations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RESOURCE-ESTIMATIONS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESOURCE-ESTIMATIONS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Only the CP-prefixed item name is accepted inside
                        // RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS; the shorter wrapper-derived
                        // name would go to the unexpected-node handler.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING")
                        {
                            ((IXmlFormat)this.ResourceToApplicationPartitionMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-SEPARATIONS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IN-SYSTEM-SEPARATION")
                        {
                            ((IXmlFormat)this.RteEventSeparations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RTE-EVENT-SEPARATIONS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-SEPARATIONS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IN-SYSTEM-TO-OS-TASK-PROXY-MAPPING")
                        {
                            ((IXmlFormat)this.RteEventToOsTaskProxyMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-PATH-CONSTRAINTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Four signal-path kinds each have their own AddNew; after every item the
                        // loop comes back to test all the kinds again.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMON-SIGNAL-PATH")
                        {
                            ((IXmlFormat)this.SignalPathConstraints.AddNewCommonSignalPath()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORBIDDEN-SIGNAL-PATH")
                        {
                            ((IXmlFormat)this.SignalPathConstraints.AddNewForbiddenSignalPath()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERMISSIBLE-SIGNAL-PATH")
                        {
                            ((IXmlFormat)this.SignalPathConstraints.AddNewPermissibleSignalPath()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATE-SIGNAL-PATH")
                        {
                            ((IXmlFormat)this.SignalPathConstraints.AddNewSeparateSignalPath()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SIGNAL-PATH-CONSTRAINTS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNAL-PATH-CONSTRAINTS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING")
                        {
                            ((IXmlFormat)this.SoftwareClusterToApplicationPartitionMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING")
                        {
                            ((IXmlFormat)this.SoftwareClusterToResourceMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CLUSTER-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Items inside SW-CLUSTER-MAPPINGS must be named
                        // CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING to be read into
                        // SwClusterMappings.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING")
                        {
                            ((IXmlFormat)this.SwClusterMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-CLUSTER-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-CLUSTER-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-IMPL-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-IMPL-MAPPING")
                        {
                            ((IXmlFormat)this.SwImplMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-IMPL-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-IMPL-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-ECU-MAPPING")
                        {
                            ((IXmlFormat)this.SwMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPING")
                        {
                            ((IXmlFormat)this.SwcToApplicationPartitionMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-TO-APPLICATION-PARTITION-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-GROUP-TO-COM-RESOURCE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-GROUP-TO-COMMUNICATION-RESOURCE-MAPPING")
                        {
                            ((IXmlFormat)this.SystemSignalGroupToComResourceMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SYSTEM-SIGNAL-GROUP-TO-COM-RESOURCE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYSTEM-SIGNAL-GROUP-TO-COM-RESOURCE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-TO-COM-RESOURCE-MAPPINGS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-TO-COMMUNICATION-RESOURCE-MAPPING")
                        {
                            ((IXmlFormat)this.SystemSignalToComResourceMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SYSTEM-SIGNAL-TO-COM-RESOURCE-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYSTEM-SIGNAL-TO-COM-RESOURCE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
        
            // VARIATION-POINT is looked for last; when present it replaces any current variation
            // point with a fresh one.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to the property, so
                // assigning its result again stores the same instance; either way the parent link
                // is set before parsing begins.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves past the variation point, leaving the reader after the last element this
                // class reads.
                xmlReader.Read();
            }
        }
    }
}
