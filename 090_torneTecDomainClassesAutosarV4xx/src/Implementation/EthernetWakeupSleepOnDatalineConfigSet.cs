/*
 * Holds one set of ethernet wakeup/sleep-on-dataline configurations, an optional variation point
 * and a list of configs, on top of the inherited identifiable data. The short-name indexer and the
 * visitor both walk the inherited children first and then these two. Name-based property access
 * and child deletion check the base class or the inherited children before this class's own two
 * members. XML output writes the variation point before the config list, and reading expects that
 * same order after the base elements. The config collection is created on first access, so every
 * path that reads that property can create an empty collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class is the main element that aggregates different config set regarding the ethernet wakeup and sleep on data line.
    /// </summary>
    public class EthernetWakeupSleepOnDatalineConfigSet : AutosarIdentifiableObject, IEthernetWakeupSleepOnDatalineConfigSet
    {
        #region Construction & Disposal

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigSet"/> class.
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfigSet()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigSet"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EthernetWakeupSleepOnDatalineConfigSet(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigSet"/> class.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        public EthernetWakeupSleepOnDatalineConfigSet(string shortName) : base(shortName)
        { }


        #endregion

        #region Methods and Properties

        /// <summary>
        /// Backing field for VariationPoint; stays null until a point is assigned or created.
        /// </summary>
        IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        /// <value>The variation point.</value>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // The value is stored first; a non-null point is then reparented to this set,
                // while null simply clears the slot without touching the old point's parent.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Backing field filled lazily by the EthernetWakeupSleepOnDatalineConfigs getter, so it is
        /// null only until that getter first runs.
        /// </summary>
        IEthernetWakeupSleepOnDatalineConfigCollection _ethernetWakeupSleepOnDatalineConfigs;

        /// <summary>
        ///  Represents a possible list of EthernetWakeupSleepOnDatalineConfigs.
        /// </summary>
        public IEthernetWakeupSleepOnDatalineConfigCollection EthernetWakeupSleepOnDatalineConfigs
        {
            get
            {
                // The first read creates an empty collection parented to this set. The indexer,
                // the visitor, the XML writer and DeleteChild all read the property, so each of
                // them can trigger this creation.
                if (_ethernetWakeupSleepOnDatalineConfigs == null)
                {
                    _ethernetWakeupSleepOnDatalineConfigs = new EthernetWakeupSleepOnDatalineConfigCollection(this);
                }

                return _ethernetWakeupSleepOnDatalineConfigs;
            }
        }

        /// <summary>
        /// Returns the object at the specified index.
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns></returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;

                // Children are searched in a fixed order: configs, Desc, AdminData, Introduction,
                // Annotations, VariationPoint, and the first non-null hit wins. If a config and an
                // annotation share a short name, the config is returned. The config lookup is a
                // linear scan comparing ShortName with ==, so the match is case-sensitive.
                autosarObject = EthernetWakeupSleepOnDatalineConfigs[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                if (Desc != null)
                {
                    autosarObject = Desc[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (AdminData != null)
                {
                    autosarObject = AdminData[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (this.Introduction != null)
                {
                    autosarObject = this.Introduction[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                autosarObject = this.Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                if (this.VariationPoint != null)
                {
                    autosarObject = VariationPoint[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                // No child in any of the searched places matched the short name.
                return null;
            }
        }

        /// <summary>
        /// Creates the variation point.
        /// </summary>
        /// <returns></returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property makes this set the new point's parent and replaces
            // any existing point; the getter then returns that same instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Visits an object with the given visitor. Must be implemented by all classes
        /// derived from <see cref="IAutosarObject"/> letting them decide how to dispatch to the
        /// correct <see cref="IVisitor.Visit{T}(T,string)"/> method.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object in the context of the parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            // This object is visited at the caller's level, and its children are visited one level
            // deeper. For example, with MaxLevel 0 the level becomes 1 after the increment, every
            // check below fails, and only this set itself is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty and single children only when non-null,
            // each under the role name that matches its property.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Own children come last, after all inherited ones; reading the property here creates
            // an empty collection if none existed yet.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.EthernetWakeupSleepOnDatalineConfigs.Count > 0)
            {
                ((IAutosarObjectBase)EthernetWakeupSleepOnDatalineConfigs).AcceptVisitor(visitor, "EthernetWakeupSleepOnDatalineConfigs");
            }

            // Restores the level so that the caller's next sibling is visited at the same depth as
            // this set.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on the first read and kept in a static field shared by all
                    // instances; later reads return the cached descriptor.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EthernetWakeupSleepOnDatalineConfigSet)); 
                    // XsdName is the upper-case, hyphenated XML element name, while QualifiedName
                    // is the class name.
                    _typeDescriptor.XsdName = "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET"; 
                    _typeDescriptor.QualifiedName = "EthernetWakeupSleepOnDatalineConfigSet"; 
                    _typeDescriptor.Description = @"This meta-class is the main element that aggregates different config set regarding the ethernet wakeup and sleep on data line."; 
                    _typeDescriptor.RecommendedPackage = "EthernetWakeupSleepOnDatalineConfigSets"; 
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Only this class's own two properties are listed here; inherited ones are
                    // reached through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigSetHelper.TypeDescriptor.PropertyDescriptors["EthernetWakeupSleepOnDatalineConfigs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the metatype of this instance, describing this object type.
        /// </summary>
        /// <returns>
        /// The meta type of this instance.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">If <c>true</c>, the property was found. <c>false</c> otherwise.</param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance. Only a name it does not know is compared with
            // this class's two property names, and any other name ends with found set to false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "EthernetWakeupSleepOnDatalineConfigs")
            {
                found = true;
                return EthernetWakeupSleepOnDatalineConfigs;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c>, if the property could be found and set; <c>false</c> otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Same base-first order as in GetPropertyValue; a name handled by the base class never
            // reaches the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The "as" cast means a value of the wrong type clears the variation point instead
                // of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EthernetWakeupSleepOnDatalineConfigs")
            {
                // Replaces the whole content rather than merging: the collection is emptied, then
                // each item is added through Add, which reparents it to the collection.
                this.EthernetWakeupSleepOnDatalineConfigs.Clear();
                IEnumerator<IEthernetWakeupSleepOnDatalineConfig> enumerator = (value as IEnumerable<IEthernetWakeupSleepOnDatalineConfig>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IEthernetWakeupSleepOnDatalineConfig item = enumerator.Current;
                    this.EthernetWakeupSleepOnDatalineConfigs.Add(item);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Delete the child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted, if null the object will be deleted from its parent.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a named child, its own children are removed first by passing null, and it is
            // flagged as deleted before it is detached from this set below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return; // Child has been already deleted within ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
            }

            // Single-valued children are detached by setting the slot to null; for a named child
            // the method stops at the first matching slot.
            if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return; // Child has been already deleted within ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
            }

            if ((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || EthernetWakeupSleepOnDatalineConfigs.Contains(objectToBeDeleted as IEthernetWakeupSleepOnDatalineConfig))
            {
                ((IAutosarObjectBase) EthernetWakeupSleepOnDatalineConfigs).DeleteChild(objectToBeDeleted);
                return; // Child has been already deleted within ((IAutosarObjectBase) EthernetWakeupSleepOnDatalineConfigs).DeleteChild(objectToBeDeleted);
            }


            // Reached only for a non-null object that matched none of the inherited or own child
            // slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the XML elements to the given xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
             // The base elements are written first, then VARIATION-POINT, then the config list.
             // ReadElementsFromXml expects exactly this order, so changing it here breaks
             // round-tripping.
             base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, so reading back also yields an
            // empty collection.
            if (this.EthernetWakeupSleepOnDatalineConfigs.Count > 0)
            {
                xmlWriter.WriteStartElement("ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IEthernetWakeupSleepOnDatalineConfig> enumerator = ((IEnumerable<IEthernetWakeupSleepOnDatalineConfig>)EthernetWakeupSleepOnDatalineConfigs).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete EthernetWakeupSleepOnDatalineConfig class,
                    // so any other implementation of the interface in the collection makes this
                    // cast throw an InvalidCastException.
                    EthernetWakeupSleepOnDatalineConfig ethernetWakeupSleepOnDatalineConfigsItem = (EthernetWakeupSleepOnDatalineConfig)enumerator.Current;
                    xmlWriter.WriteStartElement("ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                    ethernetWakeupSleepOnDatalineConfigsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the XML elements from the given xmlReader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own elements first; each check below then inspects the node the
            // reader is positioned on, so both own elements are optional but must appear in the
            // written order.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    // CreateVariationPoint already assigns the new point, so this assignment
                    // stores the same instance again before it is filled from the XML.
                    VariationPoint = CreateVariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    // Moves the reader on after the variation point so that the next check sees
                    // the node that follows it.
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS")
                    {
                        // A self-closing element has no children and no end tag, so the item loop
                        // is skipped and the collection stays empty.
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.Read();
                            while (true)
                            {
                                // Each item element becomes a new config created by AddNew, which
                                // is already parented to the collection before it reads its own
                                // content.
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG")
                                {
                                    EthernetWakeupSleepOnDatalineConfigs.AddNew().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS")
                                {
                                    // The loop ends on the wrapper's end tag and leaves the reader
                                    // positioned on it.
                                    break;
                                }
                                else
                                {
                                    // Any other node, such as an unknown element, is handed to the
                                    // shared handler with this set as context; the loop only moves
                                    // forward if that handler advances the reader.
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS");
                                }
                            }
                        }
                        // Consumes either the self-closing wrapper or its end tag, leaving the
                        // reader on the node that follows the list.
                        xmlReader.Read();
                    }
                }
            }
        }
        #endregion
    }
}
