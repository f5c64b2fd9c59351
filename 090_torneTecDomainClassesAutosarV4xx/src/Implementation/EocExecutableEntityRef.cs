/*
 * Models one entry of an execution-order constraint as an object that points at an executable
 * entity and at its successors, and moves it between memory and AUTOSAR XML. Four reference
 * members are created on first read, while the component instance reference stays null until it is
 * assigned or created. The getters, the visitor walk, name-keyed property access, child deletion
 * and XML writing and reading all go through these same properties. Writing emits the members in a
 * fixed element order after the base content. Reading expects that same order and takes each
 * element only when the reader already sits on it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This is used to define a reference to an ExecutableEntity
	/// If the ExecutionOrderConstraint is defined on VFB, System or ECU level,
	/// a reference to the SwComponentPrototype, via the ComponentInCompositionInstanceRef,
	/// the referenced ExecutableEntity belongs to, shall be provided as context information.
	/// </summary>
	public class EocExecutableEntityRef : AutosarIdentifiableObject, IEocExecutableEntityRef
	{
		/// <summary>
		/// Holds the direct successor references; it stays null until DirectSuccessorRefs is first
		/// read, which creates it with this object as owner.
		/// </summary>
		IEocExecutableEntityRefAbstractObjectRefCollection	_directSuccessorRefs;
		
		/// <summary>
		/// Created on first read of BswModuleInstanceRef; no member here assigns null to it, so
		/// once created it stays for the life of the object, as does _executableRef.
		/// </summary>
		IBswImplementationObjectRef	_bswModuleInstanceRef;
		
		/// <summary>
		/// The only reference member not created on demand: it stays null until ComponentIref is
		/// set or CreateComponentIref runs, and DeleteChild can reset it to null.
		/// </summary>
		IComponentInCompositionInstanceRef	_componentIref;
		
		IExecutableEntityObjectRef	_executableRef;
		
		IEocExecutableEntityRefAbstractObjectRefCollection	_successorRefs;
		
		public EocExecutableEntityRef()
		{
		}
		
		public EocExecutableEntityRef(IAutosarObjectBase parent) 
			: base(parent)
		{
		}
		
		public EocExecutableEntityRef(string shortName)
			: base(shortName)
		{
		}
		
		#region IEocExecutableEntityRef implementation
		
		/// <summary>
		/// This is used to reference one or multiple direct successors of this executable.
		/// </summary>
		public IEocExecutableEntityRefAbstractObjectRefCollection	DirectSuccessorRefs
		{
			get
			{
				// Creating the collection on demand means callers never see null, but even a
				// read-only access such as a Count check allocates it.
				if(_directSuccessorRefs == null)
				{
					_directSuccessorRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
				}
				return _directSuccessorRefs;
			}
		}
		
		public IBswImplementationObjectRef	BswModuleInstanceRef
		{
			get
			{
				if(_bswModuleInstanceRef == null)
				{
					_bswModuleInstanceRef = new BswImplementationObjectRef(this);
				}
				return _bswModuleInstanceRef;
			}
		}
		
		public IComponentInCompositionInstanceRef	ComponentIref
		{
			get
			{
				return _componentIref;
			}
			set
			{
				// The new value is stored before its parent is set; assigning null clears the slot
				// and leaves the old reference's ParentElement as it was.
				_componentIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public IExecutableEntityObjectRef	ExecutableRef
		{
			get
			{
				if(_executableRef == null)
				{
					_executableRef = new ExecutableEntityObjectRef(this);
				}
				return _executableRef;
			}
		}
		/// <summary>
		/// This is used to reference one or multiple successors of this executable.
		/// </summary>
		public IEocExecutableEntityRefAbstractObjectRefCollection	SuccessorRefs
		{
			get
			{
				if(_successorRefs == null)
				{
					_successorRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
				}
				return _successorRefs;
			}
		}
		#endregion // IEocExecutableEntityRef implementation
		
		/// <summary>
		/// Returns a child object with the given short name.
		/// </summary>
		/// <param name="shortName"> The short name of the child object. </param>
		/// <returns> The specified child or null. </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches Desc, AdminData, Introduction and then Annotations, returning the first
				// non-null match, so a name found in Desc hides the same name further down; the
				// result is null when nothing matches.
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		
		public IComponentInCompositionInstanceRef CreateComponentIref()
		{
			// Replaces any existing component reference with a fresh one from the factory;
			// assigning through the property makes this object its parent.
			this.ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
			return ComponentIref;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object contributes nothing, not even a visit to itself.
			if (IsDeleted) return;

			visitor.Visit(this, role);
			// Children are checked against the raised level, so with MaxLevel 0 the level becomes
			// 1 here, no child is visited, and only this object reaches the visitor.
			visitor.CurrentLevel++;

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(LongName != null)
					LongName.AcceptVisitor(visitor, "LongName");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(Desc != null)
					Desc.AcceptVisitor(visitor, "Desc");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(AdminData != null)
					AdminData.AcceptVisitor(visitor, "AdminData");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(Introduction != null)
					Introduction.AcceptVisitor(visitor, "Introduction");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(DirectSuccessorRefs.Count > 0)
					DirectSuccessorRefs.AcceptVisitor(visitor, "DirectSuccessorRefs");

			// Reading BswModuleInstanceRef creates it if absent, so this check passes and the
			// visitor reaches it whenever the level allows, even when it points nowhere; the same
			// holds for ExecutableRef.
			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(BswModuleInstanceRef != null)
					BswModuleInstanceRef.AcceptVisitor(visitor, "BswModuleInstanceRef");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(ComponentIref != null)
					ComponentIref.AcceptVisitor(visitor, "ComponentIref");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(ExecutableRef != null)
					ExecutableRef.AcceptVisitor(visitor, "ExecutableRef");

			if(visitor.CurrentLevel <= visitor.MaxLevel)
				if(SuccessorRefs.Count > 0)
					SuccessorRefs.AcceptVisitor(visitor, "SuccessorRefs");

			// Restores the level so the caller's later checks compare against its own depth.
			visitor.CurrentLevel--;
		}

		static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor 
		{ 
			get
			{
				// Built once on first use and then cached in the static field for every instance.
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(EocExecutableEntityRef));

					_typeDescriptor.XsdName = "EOC-EXECUTABLE-ENTITY-REF";
					_typeDescriptor.QualifiedName = "EOCExecutableEntityRef";
					_typeDescriptor.Description = "This is used to define a reference to an ExecutableEntity If the ExecutionOrderConstraint is defined on VFB, System or ECU level, a reference to the SwComponentPrototype, via the ComponentInCompositionInstanceRef, the referenced ExecutableEntity belongs to, shall be provided as context information.";

					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// The property descriptors are listed in the same order as the XML elements
					// are written; DirectSuccessorRefs comes from the abstract interface's helper,
					// the other four from this interface's helper.
					_typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor.PropertyDescriptors["DirectSuccessorRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefHelper.TypeDescriptor.PropertyDescriptors["BswModuleInstanceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefHelper.TypeDescriptor.PropertyDescriptors["ExecutableRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefHelper.TypeDescriptor.PropertyDescriptors["SuccessorRefs"]);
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
			// Base properties are looked up first, so only names the base does not know reach the
			// checks below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			
			if (propertyName == "DirectSuccessorRefs")
			{
				found = true;
				// Reading through the getters means that querying a collection or object reference
				// by name creates it if it did not exist yet.
				return this.DirectSuccessorRefs;
			}
			
			if (propertyName == "BswModuleInstanceRef")
			{
				found = true;
				return this.BswModuleInstanceRef;
			}
			
			if (propertyName == "ComponentIref")
			{
				found = true;
				return this.ComponentIref;
			}
			
			if (propertyName == "ExecutableRef")
			{
				found = true;
				return this.ExecutableRef;
			}
			
			if (propertyName == "SuccessorRefs")
			{
				found = true;
				return this.SuccessorRefs;
			}
			
			// Unknown names report found as false together with a null result.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "DirectSuccessorRefs")
			{
				// The collection is cleared before the value is cast; if value is null or not an
				// enumerable of IEocExecutableEntityRefAbstractObjectRef, the cast yields null and
				// the foreach throws with the collection already empty.
				this.DirectSuccessorRefs.Clear();
				foreach (IEocExecutableEntityRefAbstractObjectRef item in value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>)
				{
					this.DirectSuccessorRefs.Add(item);
				}
				return true;
			}
			
			if (propertyName == "BswModuleInstanceRef")
			{
				// This reference and ExecutableRef are created by their getters and cannot be
				// replaced by name, so setting either one throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EocExecutableEntityRef.BswModuleInstanceRef' is readonly.");
			}
			
			if (propertyName == "ComponentIref")
			{
				// A value of another type becomes null through the cast and clears the component
				// reference.
				this.ComponentIref = value as IComponentInCompositionInstanceRef;
				return true;
			}
			
			if (propertyName == "ExecutableRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EocExecutableEntityRef.ExecutableRef' is readonly.");
			}
			
			if (propertyName == "SuccessorRefs")
			{
				this.SuccessorRefs.Clear();
				foreach (IEocExecutableEntityRefAbstractObjectRef item in value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>)
				{
					this.SuccessorRefs.Add(item);
				}
				return true;
			}
			
			return false;
		}

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The removed object first has its own children deleted, by passing null, and is then
            // flagged as deleted.
            if (objectToBeDeleted != null) 
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

        	// is 'shortNameFragments' collection to delete?
        	if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        	{
        		ShortNameFragments.DeleteChild(objectToBeDeleted);
        		if (objectToBeDeleted != null) return;
        	}
        	
        	// is 'longName' to delete?
        	if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
        	{
        		LongName = null;
        		if (objectToBeDeleted != null) return;
        	}
        	
        	// is 'desc' to delete?
        	if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
        	{
        		Desc = null;
        		if (objectToBeDeleted != null) return;
        	}
        	
        	// is 'adminData' to delete?
        	if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
        	{
        		AdminData = null;
        		if (objectToBeDeleted != null) return;
        	}
        	
        	// is 'introduction' to delete?
        	if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
        	{
        		Introduction = null;
        		if (objectToBeDeleted != null) return;
        	}
        	
        	// is 'annotations' collection to delete?
        	if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
        	{
        		Annotations.DeleteChild(objectToBeDeleted);
        		if (objectToBeDeleted != null) return;
        	}
        	
        	// With null, control falls through every block, so each collection's DeleteChild
        	// receives null and each single-valued member is set to null; with an object, the
        	// first block that owns it handles it and returns.
        	if (objectToBeDeleted == null || this.DirectSuccessorRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
        	{
        		DirectSuccessorRefs.DeleteChild(objectToBeDeleted);
        		if (objectToBeDeleted != null) return;
        	}
        	if (objectToBeDeleted == null || this.SuccessorRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
        	{
        		SuccessorRefs.DeleteChild(objectToBeDeleted);
        		if (objectToBeDeleted != null) return;
        	}
        	// is 'componentIref' to delete?
        	if (objectToBeDeleted == null || this.ComponentIref == objectToBeDeleted)
        	{
        		// This block always returns, so the closing throw is reached only for a non-null
        		// object found in none of the members; the null case ends here.
        		ComponentIref = null;
        		return;
        	}
        	
			// Besides the successor references, only ComponentIref can be removed among this
			// class's own members. The other references are lazily recreated and cannot be detached.
			if (objectToBeDeleted != null)
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
        }
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base content is written first so the elements here follow it, matching the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			
			// write 'directSuccessorRefs' to file
			if (DirectSuccessorRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DIRECT-SUCCESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEocExecutableEntityRefAbstractObjectRef item in DirectSuccessorRefs)
				{
					xmlWriter.WriteStartElement("DIRECT-SUCCESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// write 'bswModuleInstanceRef' to file
			if (this.BswModuleInstanceRef != null && !string.IsNullOrEmpty(BswModuleInstanceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("BSW-MODULE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				BswModuleInstanceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// write 'componentIref' to file
			if (this.ComponentIref != null)
			{
				xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				ComponentIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// write 'executableRef' to file
			if (this.ExecutableRef != null && !string.IsNullOrEmpty(ExecutableRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EXECUTABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
				ExecutableRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// write 'successorRefs' to file
			if (SuccessorRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SUCCESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEocExecutableEntityRefAbstractObjectRef item in SuccessorRefs)
				{
					xmlWriter.WriteStartElement("SUCCESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
        public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads its own elements and leaves the reader on the next node; each block
			// below then tests only the current node, so an element out of the written order is
			// not picked up here.
			base.ReadElementsFromXml(xmlReader);
			
			// read 'directSuccessorRefs' from file
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECT-SUCCESSOR-REFS")
			{
				// An empty wrapper written as a self-closing element has no end tag, so the loop
				// is skipped and the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECT-SUCCESSOR-REF")
						{
							((IEocExecutableEntityRefAbstractObjectRef) this.DirectSuccessorRefs.AddNew()).ReadFromXml(xmlReader);
							// After the new entry reads its element, this Read advances the reader
							// to the next node inside the wrapper.
							xmlReader.Read();
							
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIRECT-SUCCESSOR-REFS")
						{
							break;
						}
						
						// Any other node inside the wrapper goes to HandleUnexpectedXmlNode; the
						// loop ends only on the wrapper's end tag.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIRECT-SUCCESSOR-REFS");
					}
				}
				
				// Moves past the wrapper's end tag, or past the empty element, so the next check
				// sees the following sibling.
				xmlReader.Read();
			}
			
			
			// read 'bswModuleInstanceRef' from file
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-INSTANCE-REF")
			{
				// Reads into the reference object the getter provides rather than into a newly
				// built one.
				this.BswModuleInstanceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// read 'componentIref' from file
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
			{
				// CreateComponentIref installs a fresh reference from the factory, so any earlier
				// component reference is dropped before this element is read.
				this.ComponentIref = CreateComponentIref();
				ComponentIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// read 'executableRef' from file
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REF")
			{
				this.ExecutableRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// read 'successorRefs' from file
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUCCESSOR-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Same loop as for the direct successors: each SUCCESSOR-REF becomes a new
					// entry, and the loop ends on the closing SUCCESSOR-REFS tag.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUCCESSOR-REF")
						{
							((IEocExecutableEntityRefAbstractObjectRef) this.SuccessorRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUCCESSOR-REFS")
						{
							break;
						}
						
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUCCESSOR-REFS");
					}
				}
				
				// Leaves the reader on the node after the successor list for whatever reads next.
				xmlReader.Read();
			}
		}
	}
}
