/*
 * Holds an instance reference to a checkpoint, made of a root component prototype reference, an
 * ordered list of component prototype references, a port prototype reference and the target
 * checkpoint reference. Each reference and the list are created on first read and never replaced,
 * so callers edit them in place, and the generic setter rejects the three single references as
 * read-only. Visiting, writing and reading handle the four parts in one fixed order. The reader
 * checks each element name once, in that order, so the write order is what lets output be read
 * back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PhmCheckpointInExecutableInstanceRef : AutosarObject, IPhmCheckpointInExecutableInstanceRef
    {
		/// <summary>
		/// Created on first read with this object as parent; the other three reference fields and
		/// the list follow the same pattern.
		/// </summary>
		private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs;
		private IRPortPrototypeObjectRef _contextRPortPrototypeRef;
		private IPhmCheckpointObjectRef _targetPhmCheckpointRef;
		private static ITypeDescriptor _typeDescriptor;

		public PhmCheckpointInExecutableInstanceRef()
		{
		}

		public PhmCheckpointInExecutableInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
		{
			get 
			{ 
				// Because the getter fills the field when it is null, it never returns null, so
				// the null checks on these getters elsewhere in the class always pass.
				if (this._contextRootSwComponentPrototypeRef == null)
				{
					this._contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
				}
				return this._contextRootSwComponentPrototypeRef;			
			}
		}
		
		
		public ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
		{
			get 
			{ 
				if (this._contextComponentPrototypeRefs == null)
				{
					this._contextComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
				}
				return this._contextComponentPrototypeRefs;			
			}
		}
		
		
		public IRPortPrototypeObjectRef ContextRPortPrototypeRef
		{
			get 
			{ 
				if (this._contextRPortPrototypeRef == null)
				{
					this._contextRPortPrototypeRef = new RPortPrototypeObjectRef(this);
				}
				return this._contextRPortPrototypeRef;			
			}
		}
		
		
		public IPhmCheckpointObjectRef TargetPhmCheckpointRef
		{
			get 
			{ 
				if (this._targetPhmCheckpointRef == null)
				{
					this._targetPhmCheckpointRef = new PhmCheckpointObjectRef(this);
				}
				return this._targetPhmCheckpointRef;			
			}
		}
		
		
		/// <summary>
		/// Visits this reference and then its parts one level deeper, each part only while the
		/// shared level is within MaxLevel; a deleted object is skipped before the level changes,
		/// and the decrement at the end restores the level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    if (IsDeleted)
			{
                return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					// The getter creates the reference here if it is absent, so visiting can add
					// empty reference objects; they are visited whenever the depth allows.
					if (ContextRootSwComponentPrototypeRef != null)
					{ 
						((IAutosarObjectBase)ContextRootSwComponentPrototypeRef).AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					// The list is visited only when it holds at least one item.
					if (ContextComponentPrototypeRefs.Count > 0)
					{ 
						((IAutosarObjectBase)ContextComponentPrototypeRefs).AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (ContextRPortPrototypeRef != null)
					{ 
						((IAutosarObjectBase)ContextRPortPrototypeRef).AcceptVisitor(visitor, "ContextRPortPrototypeRef");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (TargetPhmCheckpointRef != null)
					{ 
						((IAutosarObjectBase)TargetPhmCheckpointRef).AcceptVisitor(visitor, "TargetPhmCheckpointRef");
					}
				}
				

			visitor.CurrentLevel--;
		}
				
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built once on the first request; the four property descriptors come from the
					// interface helper, and the base descriptor supplies the inherited metadata.
					_typeDescriptor = new TypeDescriptor(typeof(PhmCheckpointInExecutableInstanceRef));
					_typeDescriptor.XsdName = "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "PhmCheckpointInExecutableInstanceRef";
							
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
									
					_typeDescriptor.LifeCycleStatus = "valid";
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmCheckpointInExecutableInstanceRefHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
							_typeDescriptor.PropertyDescriptors.Add(IPhmCheckpointInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
						
							_typeDescriptor.PropertyDescriptors.Add(IPhmCheckpointInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
						
							_typeDescriptor.PropertyDescriptors.Add(IPhmCheckpointInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortPrototypeRef"]);
						
							_typeDescriptor.PropertyDescriptors.Add(IPhmCheckpointInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetPhmCheckpointRef"]);
						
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
			// The base answers first; the four names below are checked only when the base does not
			// know the name, and any other name ends with found false and null returned.
			var value = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return value;
			}

			
			
				if (propertyName == "ContextRootSwComponentPrototypeRef")
				{
					found = true;
					// Reading through this path creates the reference if it did not exist yet.
					return ContextRootSwComponentPrototypeRef;
				}
              
			
				if (propertyName == "ContextComponentPrototypeRefs")
				{
					found = true;
					return ContextComponentPrototypeRefs;
				}
              
			
				if (propertyName == "ContextRPortPrototypeRef")
				{
					found = true;
					return ContextRPortPrototypeRef;
				}
              
			
				if (propertyName == "TargetPhmCheckpointRef")
				{
					found = true;
					return TargetPhmCheckpointRef;
				}
              
			
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			
			
					// The single references cannot be replaced; their contents are changed through
					// the object the getter returns, so these names throw instead of assigning.
					if (propertyName == "ContextRootSwComponentPrototypeRef")
					{
						throw new AutosarArgumentOutOfRangeException("Object reference property 'PhmCheckpointInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly."); 	
					}
					
					if (propertyName == "ContextComponentPrototypeRefs")
					{
						// Empties the list and refills it in the order of the given items, keeping
						// the same collection instance; value must enumerate
						// ISwComponentPrototypeObjectRef items.
						ContextComponentPrototypeRefs.Clear();
						foreach(ISwComponentPrototypeObjectRef item in (value as IEnumerable<ISwComponentPrototypeObjectRef>))
						{
							ContextComponentPrototypeRefs.Add(item); 	
						}
						return true;
						
					}
					
					if (propertyName == "ContextRPortPrototypeRef")
					{
						throw new AutosarArgumentOutOfRangeException("Object reference property 'PhmCheckpointInExecutableInstanceRef.ContextRPortPrototypeRef' is readonly."); 	
					}
					
					if (propertyName == "TargetPhmCheckpointRef")
					{
						throw new AutosarArgumentOutOfRangeException("Object reference property 'PhmCheckpointInExecutableInstanceRef.TargetPhmCheckpointRef' is readonly."); 	
					}
					
			// False tells the caller that neither this class nor its base has a property of this
			// name.
			return false;
		}
		
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, then the four parts in the order ReadElementsFromXml
			// expects.
			base.WriteElementsAsXml(xmlWriter);
 				
			// A single reference with a null or empty TargetPath is left out, which keeps
			// references created on read but never filled out of the output.
			if (ContextRootSwComponentPrototypeRef != null &&!string.IsNullOrEmpty(ContextRootSwComponentPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)ContextRootSwComponentPrototypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			if (ContextComponentPrototypeRefs.Count > 0)
			{
				// List items are written one element each, in list order, with no TargetPath
				// check.
				foreach(ISwComponentPrototypeObjectRef item in ContextComponentPrototypeRefs)
				{
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl); 
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}			
			if (ContextRPortPrototypeRef != null &&!string.IsNullOrEmpty(ContextRPortPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)ContextRPortPrototypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			if (TargetPhmCheckpointRef != null &&!string.IsNullOrEmpty(TargetPhmCheckpointRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-PHM-CHECKPOINT-REF", XmlFormatHelpers.ArNamespaceUrl); 
				((IXmlFormat)TargetPhmCheckpointRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
		} 
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
				
			// Each check looks only at the node the reader is on, so parts must arrive in this
			// order. For example, a TARGET-PHM-CHECKPOINT-REF right after the base elements fails
			// the first three checks and is read by the last, and a CONTEXT-R-PORT-PROTOTYPE-REF
			// after it is left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
			{
				((IXmlFormat)ContextRootSwComponentPrototypeRef).ReadFromXml(xmlReader);
				// The Read after each ReadFromXml steps off the node where ReadFromXml stops, so
				// the next check sees the following node.
				xmlReader.Read();
			}
			
			// Each repeated element appends a new item through AddNew, so reading adds to any
			// items already in the list instead of replacing them.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF")
			{
				((IXmlFormat)ContextComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-PROTOTYPE-REF")
			{
				((IXmlFormat)ContextRPortPrototypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PHM-CHECKPOINT-REF")
			{
				((IXmlFormat)TargetPhmCheckpointRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}	
		}
	}
}
