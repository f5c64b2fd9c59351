/*
 * Models a startup configuration that depends on states, holding two child collections, one owned
 * ResourceConsumption and two references, together with a collection of such configurations. The
 * two collections and both references are created on first read, with this object as parent.
 * ResourceConsumption is assigned and given its parent through its setter. The same five
 * properties drive the visitor walk, access by name, child deletion, and XML output and input. The
 * XML reader expects the child elements in exactly the order the writer emits them. The collection
 * class sets the parent of each item it takes and searches its items by short name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// This meta-class defines the startup configuration for the process depending on a collection of machine states.
    /// </summary>
    public class StateDependentStartupConfig : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IStateDependentStartupConfig
    {
        #region Constructor

        public StateDependentStartupConfig() : base() { }

        public StateDependentStartupConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region IStateDependentStartupConfig Members
        /// <summary>
        /// For this start-up config a timing description is given via a set of ExecutionDependencys.
        /// </summary>		
		public IExecutionDependencyCollection ExecutionDependencys
		{
			get 
			{
                // The collection is created on first read with this object as parent, so the
                // getter never returns null. Merely reading it, for example through Count,
                // allocates an empty collection.
                if (_executionDependencys == null)
                {
                    _executionDependencys = new ExecutionDependencyCollection(this);
                }
				return _executionDependencys;
			}
        }

		/// <summary>
        /// A collection of the references to the required function group states.
		/// This allows for a more abstract definition of the startup dependency, since it avoids explicitly setting the
		/// machine state.
        /// </summary>		
		public IFunctionGroupStateInFunctionGroupSetInstanceRefCollection FunctionGroupStateIrefs
		{
			get 
			{
                if (_functionGroupStateIrefs == null)
                {
                    _functionGroupStateIrefs = new FunctionGroupStateInFunctionGroupSetInstanceRefCollection(this);
                }
				return _functionGroupStateIrefs;
			}
        }

        /// <summary>
        /// Aggregated anonymous ResourceConsumption.
        /// </summary>		
		public IResourceConsumption ResourceConsumption
		{
			get 
			{
				return _resourceConsumption;
			}
			set 
			{
				// The new value is stored before its ParentElement is set. A null value just
				// clears the property, and the previous object's parent is left as it was.
				_resourceConsumption = value;
				if ( value != null )
                {
					value.ParentElement = this;
                }
			}
        }

        /// <summary>
        /// This reference specifies which resource groups they can consume.
        /// </summary>	
		public IResourceGroupObjectRef ResourceGroupRef
		{
			get 
			{
                // Like the collections, the reference object exists from the first read on.
                // Whether it points anywhere is held in its TargetPath, which the XML writer
                // checks.
                if (_resourceGroupRef == null)
                {
                    _resourceGroupRef = new ResourceGroupObjectRef(this);
                }
				return _resourceGroupRef;
			}
        }
        /// <summary>
        /// This reference indicates that the current state-dependent StartupConfig is only valid for a StartupConfig.
        /// </summary>	
		public IStartupConfigObjectRef StartupConfigRef
		{
			get 
			{
                // Created on demand in the same way as ResourceGroupRef, so the getter never
                // returns null.
                if (_startupConfigRef == null)
                {
                    _startupConfigRef = new StartupConfigObjectRef(this);
                }
				return _startupConfigRef;
			}
        }
        #endregion
        #region ISplitableElement Members

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only ResourceConsumption is matched by short name; the collections and
                // references are not searched, so any other name yields null.
                if ( ResourceConsumption != null && ResourceConsumption.ShortName == shortName)
                {
                    return ResourceConsumption;
                }
                else return null;
            }
        }

        #endregion
        #region Factory Methods

        /// <summary>
        /// Aggregates a ResourceConsumption.
        /// </summary>
        /// <param name="shortName">Desired short name of the new ResourceConsumption.</param>
        /// <returns>Added ResourceConsumption.</returns>
        public IResourceConsumption CreateResourceConsumption(string shortName = null)
        {
            // The factory builds the object and the setter attaches it to this config, replacing
            // any previous one; the getter then returns that same object.
            ResourceConsumption = V4xxMain.Factory.CreateResourceConsumption(shortName);
            return ResourceConsumption;
        }
        #endregion
        #region IAutosarObject Members
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            
            // This object is visited at the caller's level, and CurrentLevel is then raised so
            // that children are tested against MaxLevel one level deeper. For example, with
            // CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1 and no child passes the
            // test.
            visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Reading Count creates the collection if it is absent; empty collections are not
			// visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutionDependencys.Count > 0)
            {
                ((AutosarObjectCollection<IExecutionDependency>)ExecutionDependencys).AcceptVisitor(visitor, "ExecutionDependencys");
            }
			if (visitor.CurrentLevel <= visitor.MaxLevel && FunctionGroupStateIrefs.Count > 0)
            {
                ((AutosarObjectCollection<IFunctionGroupStateInFunctionGroupSetInstanceRef>)FunctionGroupStateIrefs).AcceptVisitor(visitor, "FunctionGroupStateIrefs");
            }
			if (visitor.CurrentLevel <= visitor.MaxLevel && ResourceConsumption != null)
            {
                ResourceConsumption.AcceptVisitor(visitor, "ResourceConsumption");
            }
            // The getter creates the reference on demand, so this null test never excludes it, and
            // the reference is visited whenever the level allows, even without a target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ResourceGroupRef != null)
            {
                ((AutosarObjectRef)ResourceGroupRef).AcceptVisitor(visitor, "ResourceGroupRef");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && StartupConfigRef != null)
            {
                ((AutosarObjectRef)StartupConfigRef).AcceptVisitor(visitor, "StartupConfigRef");
			}
			
			// Restores the level raised above so that the caller continues at its own depth.
			visitor.CurrentLevel--;
		}

        #endregion

        #region ITypeDescriptorProvider Members
        /// <summary>
        /// All five fields start null; the getters fill every field except _resourceConsumption on
        /// first read.
        /// </summary>
        private IExecutionDependencyCollection _executionDependencys;
        private IFunctionGroupStateInFunctionGroupSetInstanceRefCollection _functionGroupStateIrefs;
        private IResourceConsumption _resourceConsumption;
        private IResourceGroupObjectRef _resourceGroupRef;
        private IStartupConfigObjectRef _startupConfigRef;

        #endregion

        #region IAutosarObject Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built once and cached. XsdName holds this type's XML element name, and each of the five
        /// property descriptors is looked up by name in the interface helper's descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateDependentStartupConfig));
                    _typeDescriptor.XsdName = "STATE-DEPENDENT-STARTUP-CONFIG";
                    _typeDescriptor.QualifiedName = "StateDependentStartupConfig";
                    _typeDescriptor.Description = "This meta-class defines the startup configuration for the process depending on a collection of machine states.";
        #region BaseType, RealizedInterfaces and Properties 
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateDependentStartupConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            #region IStateDependentStartupConfig
                    _typeDescriptor.PropertyDescriptors.Add(IStateDependentStartupConfigHelper.TypeDescriptor.PropertyDescriptors["ExecutionDependencys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateDependentStartupConfigHelper.TypeDescriptor.PropertyDescriptors["FunctionGroupStateIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateDependentStartupConfigHelper.TypeDescriptor.PropertyDescriptors["ResourceConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateDependentStartupConfigHelper.TypeDescriptor.PropertyDescriptors["ResourceGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateDependentStartupConfigHelper.TypeDescriptor.PropertyDescriptors["StartupConfigRef"]);
            #endregion
        #endregion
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
            // Base properties take precedence, and found is set on every path out of this method.
            // The collection cases return the collection instances held by this object.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            { 
                return propValue;
            }
            switch (propertyName)
            {
                case "ExecutionDependencys":
                    found = true; return ExecutionDependencys;
                case "FunctionGroupStateIrefs":
                    found = true; return FunctionGroupStateIrefs;
                case "ResourceConsumption":
                    found = true; return ResourceConsumption;
                case "ResourceGroupRef":
                    found = true; return ResourceGroupRef;
                case "StartupConfigRef":
                    found = true; return StartupConfigRef;
                default:
                    found = false; return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            switch (propertyName)
            {
                case "ExecutionDependencys":
                    // The collection is emptied first and then refilled through Add, so the
                    // previous items are dropped and the new items follow the order of the given
                    // sequence.
                    ExecutionDependencys.Clear();
                    var vExecutionDependencys = (value as IEnumerable<IExecutionDependency>).GetEnumerator();
                    while (vExecutionDependencys.MoveNext())
                    {
                        var item = vExecutionDependencys.Current;
                        ExecutionDependencys.Add(item);
                    }
                    break;
                case "FunctionGroupStateIrefs":
                    FunctionGroupStateIrefs.Clear();
                    var vFunctionGroupStateIrefs = (value as IEnumerable<IFunctionGroupStateInFunctionGroupSetInstanceRef>).GetEnumerator();
                    while (vFunctionGroupStateIrefs.MoveNext())
                    {
                        var item = vFunctionGroupStateIrefs.Current;
                        FunctionGroupStateIrefs.Add(item);
                    }
                    break;
                case "ResourceConsumption":
                    // The as cast makes a value of any other type clear ResourceConsumption.
                    ResourceConsumption = value as IResourceConsumption;
                    return true;
                case "ResourceGroupRef":
                    // The references have no setter, and setting them by name throws; the XML
                    // reader fills the existing reference objects in place instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'StateDependentStartupConfig.ResourceGroupRef' is readonly.");
                case "StartupConfigRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'StateDependentStartupConfig.StartupConfigRef' is readonly.");
                default:
                    return false;
            }

            // Reached only from the two collection cases, which break out of the switch.
            return true;
        }

        /// <summary>
        /// Deletes an element's direct child object. If the child is not a direct child, nothing happens.
        /// </summary>
        /// <param name="objectToBeDeleted">This parameter points to the element to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object is first told to delete all of its own children and is marked
            // deleted before this method looks for it among the children.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ( objectToBeDeleted == null || ExecutionDependencys.Contains(objectToBeDeleted as IExecutionDependency) )
            {
                ((AutosarObjectCollection<IExecutionDependency>)ExecutionDependencys).DeleteChild(objectToBeDeleted);
                // For a specific object, the search stops at the first collection that contains
                // it.
                if (objectToBeDeleted != null) return;
            }
			if (objectToBeDeleted == null || FunctionGroupStateIrefs.Contains(objectToBeDeleted as IFunctionGroupStateInFunctionGroupSetInstanceRef) )
            {
                ((AutosarObjectCollection<IFunctionGroupStateInFunctionGroupSetInstanceRef>)FunctionGroupStateIrefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
			// ResourceConsumption is matched by reference and cleared through its setter; this
			// branch also ends the null case.
			if (objectToBeDeleted == null || ResourceConsumption == objectToBeDeleted )
            {
				ResourceConsumption = null;
                return;
            }
			// Only the two collections and ResourceConsumption are searched, so any other object,
			// the two references included, ends in this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }   

        #region IXmlFormat Members

        /// <summary>
        /// Write the object's child elements to XML.
        /// </summary>
        /// <param name="xmlWriter">This parameter points to the xml stream the object is to be written in.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

			// Child elements are written in a fixed order that matches the sequence
			// ReadElementsFromXml tests for, and a wrapper element is written only for a non-empty
			// collection.
			if (ExecutionDependencys.Count > 0)
            {
                xmlWriter.WriteStartElement("EXECUTION-DEPENDENCYS", XmlFormatHelpers.ArNamespaceUrl);
                var vExecutionDependencys = ExecutionDependencys.GetEnumerator();
                while (vExecutionDependencys.MoveNext())
                {
                    // Each item is cast to the concrete ExecutionDependency class, so an item of
                    // any other class implementing the interface makes the cast throw.
                    ExecutionDependency e = (ExecutionDependency) vExecutionDependencys.Current;
                    xmlWriter.WriteStartElement("EXECUTION-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
                    // The item writes its own content between the item tags that this method opens
                    // and closes.
                    e.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			if (FunctionGroupStateIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FUNCTION-GROUP-STATE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                var vFunctionGroupStateIrefs = FunctionGroupStateIrefs.GetEnumerator();
                while (vFunctionGroupStateIrefs.MoveNext())
                {
                    // The same concrete-class cast applies here as for the execution dependencies.
                    FunctionGroupStateInFunctionGroupSetInstanceRef f = (FunctionGroupStateInFunctionGroupSetInstanceRef) vFunctionGroupStateIrefs.Current;
                    xmlWriter.WriteStartElement("FUNCTION-GROUP-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    f.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			if (ResourceConsumption != null)
            {
                xmlWriter.WriteStartElement("RESOURCE-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ResourceConsumption).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			// A reference is written only when its TargetPath is non-empty, so a reference object
			// that exists but has no target produces no element.
			if (this.ResourceGroupRef != null && !string.IsNullOrEmpty(this.ResourceGroupRef.TargetPath))
			{
                xmlWriter.WriteStartElement("RESOURCE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ResourceGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (StartupConfigRef != null && !string.IsNullOrEmpty(this.StartupConfigRef.TargetPath))
			{
                xmlWriter.WriteStartElement("STARTUP-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)StartupConfigRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}
        
        /// <summary>
        /// Read the object's child elements from XML.
        /// </summary>
        /// <param name="xmlReader">This parameter points to the xml stream the object is to be read from.</param>
        /// <remarks>All child elements that are defined in the domain class are read from XML and the other child elements are ignored.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each block consumes one known element and leaves the reader on the following node,
            // so the blocks must stay in the write order. An element that appears after its block
            // has been passed is not read by this method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-DEPENDENCYS"))
            {
                // An empty wrapper such as <EXECUTION-DEPENDENCYS/> skips the loop, and the Read
                // after it steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the reader reaches the wrapper's own end tag; each recognised
                    // item is read into a new entry of the collection.
                    while ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "EXECUTION-DEPENDENCYS"))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-DEPENDENCY"))
                        {
                            var item = ExecutionDependencys.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);                            
                            // Advances past the node where the item's reader stopped, so the loop
                            // test sees the following node.
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to the shared handler,
                            // together with this object and the wrapper's name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTION-DEPENDENCYS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the empty wrapper element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTION-GROUP-STATE-IREFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "FUNCTION-GROUP-STATE-IREFS"))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTION-GROUP-STATE-IREF"))
                        {
                            var item = FunctionGroupStateIrefs.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);                            
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTION-GROUP-STATE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESOURCE-CONSUMPTION"))
            {
                // A new ResourceConsumption replaces any existing one and is attached to this
                // config before its content is read.
                ResourceConsumption = CreateResourceConsumption();
                ((IXmlFormat)ResourceConsumption).ReadFromXml(xmlReader);
                xmlReader.Read();
			}
			// The references already exist through their getters, so their content is read into
			// those objects in place.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESOURCE-GROUP-REF"))
			{
				((IXmlFormat)ResourceGroupRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STARTUP-CONFIG-REF"))
			{
				((IXmlFormat)StartupConfigRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

        #endregion // IXmlFormat Members
        #endregion // IAutosarObject Members
	}
    /// <summary>
    /// This meta-class defines the startup configuration for the process depending on a collection of machine states.
    /// </summary>
    public class StateDependentStartupConfigCollection : AutosarObjectCollection<IStateDependentStartupConfig>, IStateDependentStartupConfigCollection, IAutosarObjectCollection<IStateDependentStartupConfig>, IReferrableCollection
    {
        #region Constructor

        public StateDependentStartupConfigCollection() : base() { }

        public StateDependentStartupConfigCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region IReferrableCollection Members
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Delegates to each item's short-name indexer and returns the first match, which
                // can only be an item's ResourceConsumption; it returns null when there is no
                // match or the collection is empty.
                foreach (var item in this)
                {
                    IAutosarReferrableObject found = item[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }
        #endregion
        #region Methods

        public new void Add(IStateDependentStartupConfig item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IStateDependentStartupConfig AddNew()
        {
            // The item comes from the factory, and Add then makes this collection its parent.
            IStateDependentStartupConfig item = V4xxMain.Factory.CreateStateDependentStartupConfig();
            Add(item);
            return item;
        }
        public new void Insert(int index, IStateDependentStartupConfig item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
