/*
 * Holds the measurement and calibration support data of one element in an AUTOSAR object tree:
 * emulation method supports, parameter and variable data instances, references to measurable
 * system constant value sets, and one optional RPT support data child. Four child collections are
 * created lazily with this object as owner, while RptSupportData is a plain nullable slot whose
 * setter makes this object its parent. The same five children are handled in the same order by
 * name lookup, visitor traversal, reflective get/set, deletion and XML writing and reading.
 * ReadElementsFromXml accepts the child elements only in the order WriteElementsAsXml emits them,
 * so the two must change together.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
     
    /// <summary>
    /// Represents a MC support data of an AUTOSAR component, module or ECU.
    /// </summary>
    public class McSupportData : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IMcSupportData
    {
	  
	#region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public McSupportData() : base()
        {
        }
        /// <summary>
        /// Constructor with at least a parent element.
        /// </summary>
        /// <param name="parent">The parent object (which is also the owner).</param>
        public McSupportData(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
	#endregion
	
        /// <summary>
        /// Each collection field stays null until its property getter first runs; the getters then
        /// create it with this object as owner, so callers never see null from the collection
        /// properties.
        /// </summary>
        private IMcSwEmulationMethodSupportCollection _emulationSupports = null;
        private IMcDataInstanceCollection _mcParameterInstances = null;
        private IMcDataInstanceCollection _mcVariableInstances = null;
        private ISwSystemconstantValueSetObjectRefCollection _measurableSystemConstantValuesRefs = null;
        /// <summary>
        /// Not created lazily: null here means the MC support data has no RPT support data, and
        /// every member that uses it checks for null first.
        /// </summary>
        private IRptSupportData _rptSupportData = null;
        
        /// <summary>
        /// Provides access to the EmulationSupports property.
        /// </summary>
        public IMcSwEmulationMethodSupportCollection EmulationSupports
        {
            get
            {
                // Lazy creation means any read of the property, including a Count check in
                // AcceptVisitor or WriteElementsAsXml, allocates an empty collection on first use.
                if(_emulationSupports == null)
                {
                    _emulationSupports = new McSwEmulationMethodSupportCollection(this);
                }
                return _emulationSupports;
            }
        }
        /// <summary>
        /// Provides access to the McParameterInstances property.
        /// </summary>
        public IMcDataInstanceCollection McParameterInstances
        {
            get
            {
                if(_mcParameterInstances == null)
                {
                    // Parameter and variable instances share one collection type but are two
                    // separate collections, so an instance added to one is not visible through the
                    // other.
                    _mcParameterInstances = new McDataInstanceCollection(this);
                }
                return _mcParameterInstances;
            }
        }
        /// <summary>
        /// Provides access to the McVariableInstances property.
        /// </summary>
        public IMcDataInstanceCollection McVariableInstances
        {
            get
            {
                if(_mcVariableInstances == null)
                {
                    _mcVariableInstances = new McDataInstanceCollection(this);
                }
                return _mcVariableInstances;
            }
        }
        /// <summary>
        /// Provides access to the MeasurableSystemConstantValuesRefs property.
        /// </summary>
        public ISwSystemconstantValueSetObjectRefCollection MeasurableSystemConstantValuesRefs
        {
            get
            {
                if(_measurableSystemConstantValuesRefs == null)
                {
                    // The collection of value set references is created with this object as owner,
                    // like the other three lazy collections.
                    _measurableSystemConstantValuesRefs = new SwSystemconstantValueSetObjectRefCollection(this);
                }
                return _measurableSystemConstantValuesRefs;
            }
        }
        /// <summary>
        /// Provides access to the RptSupportData property.
        /// </summary>
        public IRptSupportData RptSupportData
        {
            get
            {
                // Returns the stored object or null; unlike the collection properties, nothing is
                // created on demand.
                return _rptSupportData;
            }
            set
            {
                _rptSupportData = value;
                // Assigning an object sets its ParentElement to this object; assigning null only
                // clears the field and leaves the old object's parent untouched.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Provides an indexer to support direct access by the short name of the referrable AUTOSAR object.<br>
        /// Returns null if there an object with the given short name is not available.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first match, so if a
                // parameter instance and a variable instance share a short name, the parameter
                // instance wins.
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result = null;
                // Reading the collection properties here creates empty collections on first use,
                // so a lookup on a fresh object allocates them as a side effect.
                result = this.McParameterInstances[shortName] ;
                if (result != null)
                {
                    return result;
                }
				result = this.McVariableInstances[shortName] ;
                if (result != null)
                {
                    return result;
                }
				// MeasurableSystemConstantValuesRefs is never searched by this indexer; only the
				// two instance lists, the emulation supports and the RPT subtree can match.
				result = this.EmulationSupports[shortName] ;
                if (result != null)
                {
                    return result;
                }
                // The RPT child is optional, so its own indexer is consulted only when one is set;
                // it may then find objects nested below it.
                if (this.RptSupportData != null)
                {
                    result = this.RptSupportData[shortName] ;
                    if (result != null)
                    {
                        return result;
                    }
                }
                // A short name that matches in none of the four places gives null rather than an
                // exception.
                return null;
            }
        }
        /// <summary>
        /// Creates an instance of a RptSupportData together with its content tree
		/// and assigns this new object to the RptSupportData property.
		/// Before this method is invoked, the RptSupportData property must be null.
        /// </summary>
        public IRptSupportData CreateRptSupportData()
        {
            // The setter wires the new object's ParentElement to this object; any previously
            // assigned RPT support data is replaced without a check.
            this.RptSupportData = V4xxMain.Factory.CreateRptSupportData();
            return this.RptSupportData;
        }
        #region torneTec.DomainClasses.Autosar.Foundation.IAutosarObject interface
        /// <summary>
        /// Accepts a work object.
        /// </summary>
        /// <param name="visitor">The work object.</param>
        /// <param name="role">The role of this object in its owning association.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, together with all of their children.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited so they are seen one level
            // deeper; with MaxLevel 0 and CurrentLevel 0, the level becomes 1 and every child
            // check fails, so only this object is visited.
            visitor.CurrentLevel++;
            // Each child is visited only when the depth limit allows it and it has content, so
            // empty collections produce no visit callbacks.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EmulationSupports.Count > 0)
            {
                EmulationSupports.AcceptVisitor(visitor, "EmulationSupports");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.McParameterInstances.Count > 0)
            {
                McParameterInstances.AcceptVisitor(visitor, "McParameterInstances");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.McVariableInstances.Count > 0)
            {
                McVariableInstances.AcceptVisitor(visitor, "McVariableInstances");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MeasurableSystemConstantValuesRefs.Count > 0)
            {
                MeasurableSystemConstantValuesRefs.AcceptVisitor(visitor, "MeasurableSystemConstantValuesRefs");
            }
            // The RPT child is visited last and under the role name "RptSupportData", matching the
            // property name used by GetPropertyValue.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptSupportData != null)
            {
                this.RptSupportData.AcceptVisitor(visitor, "RptSupportData");
            }
            // Restores the level so that siblings of this object are visited at the same depth;
            // leaving this out would push every later sibling one level deeper.
            visitor.CurrentLevel--;
        }
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Contains the type descriptor that describes this type.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then cached in a static field
                // shared by all instances.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(McSupportData));
                    _typeDescriptor.XsdName = "MC-SUPPORT-DATA";
                    _typeDescriptor.QualifiedName = "McSupportData";
                    _typeDescriptor.Description = "Root element for all measurement and calibration support data related to " +
    "one Implementation artifact on an ECU. There shall be one such element " +
    "related to the RTE implementation (if it owns MC data) and a separate " +
    "one for each module or component, which owns private MC data.";
                    // Links to the base class descriptor so that inherited properties can be found
                    // through the base descriptor chain.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcSupportDataHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper's descriptor by
                    // name, in the same order as the children are processed elsewhere in this
                    // class.
                    _typeDescriptor.PropertyDescriptors.Add(IMcSupportDataHelper.TypeDescriptor.PropertyDescriptors["EmulationSupports"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcSupportDataHelper.TypeDescriptor.PropertyDescriptors["McParameterInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcSupportDataHelper.TypeDescriptor.PropertyDescriptors["McVariableInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcSupportDataHelper.TypeDescriptor.PropertyDescriptors["MeasurableSystemConstantValuesRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcSupportDataHelper.TypeDescriptor.PropertyDescriptors["RptSupportData"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the type descriptor of the interface or class.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return McSupportData.TypeDescriptor;
        }
        /// <summary>
        /// Returns a property value by its property name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">True, if a property with the given name was found, false otherwise.</param>
        /// <returns>The property value</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance to resolve the name; only names it does not
            // know are matched against this class's five properties.
            object result = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return result;
            }
            // Names are compared with exact, case-sensitive string equality; collection properties
            // return the live collection, so changes to the result affect this object.
            if(propertyName == "EmulationSupports")
            {
                found = true;
                return this.EmulationSupports;
            }
            if(propertyName == "McParameterInstances")
            {
                found = true;
                return this.McParameterInstances;
            }
            if(propertyName == "McVariableInstances")
            {
                found = true;
                return this.McVariableInstances;
            }
            if(propertyName == "MeasurableSystemConstantValuesRefs")
            {
                found = true;
                return this.MeasurableSystemConstantValuesRefs;
            }
            if(propertyName == "RptSupportData")
            {
                found = true;
                return this.RptSupportData;
            }
            // Resets found explicitly so that a false result is reported even if the caller passed
            // in true.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets a property value by its property name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The property value.</param>
        /// <returns>True if the property was set successfully, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with GetPropertyValue, base class properties are tried first and take precedence
            // over same-named ones here.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if(propertyName == "EmulationSupports")
            {
                // A collection property is replaced by clearing it and then adding each element of
                // value in order; value must be an enumerable of the element type, because the as
                // cast otherwise yields null and GetEnumerator fails.
                this.EmulationSupports.Clear();
                // Each item is added through the owned collection's Add, so the collection, not
                // the caller's sequence, holds the elements afterwards.
                IEnumerator<IMcSwEmulationMethodSupport> enumerator = (value as System.Collections.Generic.IEnumerable<IMcSwEmulationMethodSupport>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    IMcSwEmulationMethodSupport item = enumerator.Current;
                    this.EmulationSupports.Add(item);
                }
                return true;
            }
            if(propertyName == "McParameterInstances")
            {
                this.McParameterInstances.Clear();
                IEnumerator<IMcDataInstance> enumerator = (value as System.Collections.Generic.IEnumerable<IMcDataInstance>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    IMcDataInstance item = enumerator.Current;
                    this.McParameterInstances.Add(item);
                }
                return true;
            }
            if(propertyName == "McVariableInstances")
            {
                this.McVariableInstances.Clear();
                IEnumerator<IMcDataInstance> enumerator = (value as System.Collections.Generic.IEnumerable<IMcDataInstance>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    IMcDataInstance item = enumerator.Current;
                    this.McVariableInstances.Add(item);
                }
                return true;
            }
            if(propertyName == "MeasurableSystemConstantValuesRefs")
            {
                this.MeasurableSystemConstantValuesRefs.Clear();
                IEnumerator<ISwSystemconstantValueSetObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ISwSystemconstantValueSetObjectRef>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    ISwSystemconstantValueSetObjectRef item = enumerator.Current;
                    this.MeasurableSystemConstantValuesRefs.Add(item);
                }
                return true;
            }
            // Goes through the RptSupportData setter so the new object is reparented to this one;
            // a value that is not an IRptSupportData is turned into null by the as cast and clears
            // the slot.
            if(propertyName == "RptSupportData")
            {
                this.RptSupportData = value as IRptSupportData;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes a child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has its own children deleted, through a DeleteChild(null)
            // call on it, and is then flagged as deleted, before it is removed from whichever list
            // or slot holds it here.
            if (objectToBeDeleted != null)
            {
                // Passing null asks the object to delete all of its own children, so deletion
                // cascades down the whole subtree before the object itself is flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument falls through every branch: null is passed on to each collection's
            // DeleteChild, and RptSupportData is cleared at the end. A non-null object is removed
            // from the first list that contains it.
            if (objectToBeDeleted == null || this.EmulationSupports.Contains(objectToBeDeleted as IMcSwEmulationMethodSupport))
            {
                EmulationSupports.DeleteChild(objectToBeDeleted);
                // A non-null object lives in one list only, so once it is removed the method
                // returns without checking the other children.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.McParameterInstances.Contains(objectToBeDeleted as IMcDataInstance))
            {
                McParameterInstances.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.McVariableInstances.Contains(objectToBeDeleted as IMcDataInstance))
            {
                McVariableInstances.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MeasurableSystemConstantValuesRefs.Contains(objectToBeDeleted as ISwSystemconstantValueSetObjectRef))
            {
                MeasurableSystemConstantValuesRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The RPT child is matched by reference equality; for a null argument this branch
            // always runs, so deleting all children ends here.
            if (objectToBeDeleted == null || this.RptSupportData == objectToBeDeleted)
            {
                RptSupportData = null;
                return;
            }
            // Reached only when a non-null object is in none of the owned lists and is not
            // RptSupportData.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region torneTec.DomainClasses.Autosar.Foundation.IXmlFormat interface
        /// <summary>
        /// Writes the sub elements of the element.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base class elements are written first, and the child elements follow in a fixed
            // order that ReadElementsFromXml expects when reading them back.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection produces no wrapper element at all, so an empty list and a
            // never-used list give the same XML.
            if (this.EmulationSupports.Count > 0)
            {
                xmlWriter.WriteStartElement("EMULATION-SUPPORTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IMcSwEmulationMethodSupport> enumerator = EmulationSupports.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete implementation class, so a collection
                    // holding another implementation of the interface throws InvalidCastException
                    // here.
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.McSwEmulationMethodSupport item = (torneTec.DomainClasses.Autosar.V4xx.Implementation.McSwEmulationMethodSupport)enumerator.Current;
                    xmlWriter.WriteStartElement("MC-SW-EMULATION-METHOD-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.McParameterInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("MC-PARAMETER-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IMcDataInstance> enumerator = McParameterInstances.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.McDataInstance item = (torneTec.DomainClasses.Autosar.V4xx.Implementation.McDataInstance)enumerator.Current;
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.McVariableInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("MC-VARIABLE-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IMcDataInstance> enumerator = McVariableInstances.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.McDataInstance item = (torneTec.DomainClasses.Autosar.V4xx.Implementation.McDataInstance)enumerator.Current;
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.MeasurableSystemConstantValuesRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwSystemconstantValueSetObjectRef> enumerator = MeasurableSystemConstantValuesRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // References are written through the interface, with no cast to a concrete
                    // class, each wrapped in its own reference element.
                    ISwSystemconstantValueSetObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("MEASURABLE-SYSTEM-CONSTANT-VALUES-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The RPT child is written only when present, wrapped in a single element with no list
            // container.
            if (this.RptSupportData != null)
            {
                xmlWriter.WriteStartElement("RPT-SUPPORT-DATA", XmlFormatHelpers.ArNamespaceUrl);
                this.RptSupportData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the sub elements of the element.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class reads its elements first and leaves the reader on the next node,
            // which is then matched against the child groups in the same fixed order used when
            // writing; a group that appears out of that order is not picked up by the check for
            // it.
            base.ReadElementsFromXml(xmlReader);
            // Each group is optional: if the current node is not its start element, the group is
            // skipped and the next check sees the same node.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EMULATION-SUPPORTS")
            {
                // A self-closing wrapper has no content and no separate end tag, so the loop is
                // skipped and only the Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-SW-EMULATION-METHOD-SUPPORT")
                        {
                            // A new item is added to the collection before its content is read, so
                            // the item exists in the tree even if reading it fails partway; the
                            // following Read moves on from where the item's reader stopped.
                            this.EmulationSupports.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "EMULATION-SUPPORTS")
                        {
                            break;
                        }
                        else
                        {
                            // Anything that is neither an expected item nor the wrapper's end tag
                            // goes to the shared handler; the loop ends only on the matching end
                            // tag, so moving past such nodes depends on that handler.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EMULATION-SUPPORTS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing tag, so the next
                // group check starts on the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-PARAMETER-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE")
                        {
                            // Parameter and variable instances share the MC-DATA-INSTANCE tag;
                            // which list an item goes to is decided only by the wrapper element
                            // that encloses it.
                            this.McParameterInstances.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "MC-PARAMETER-INSTANCES")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-PARAMETER-INSTANCES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-VARIABLE-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE")
                        {
                            this.McVariableInstances.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "MC-VARIABLE-INSTANCES")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-VARIABLE-INSTANCES");
                        }
                    }
                }
                xmlReader.Read();
            }
            // References are read in the same way as the collections above, each one added to the
            // collection before its content is read.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEASURABLE-SYSTEM-CONSTANT-VALUES-REF")
                        {
                            this.MeasurableSystemConstantValuesRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // RPT support data has no wrapper, so its element is read directly as the last
            // optional child.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-SUPPORT-DATA")
            {
                // CreateRptSupportData already assigns the new object through the setter, which
                // sets its parent, and replaces any RPT support data set before.
                this.RptSupportData = CreateRptSupportData();
                this.RptSupportData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
         
    }
}
