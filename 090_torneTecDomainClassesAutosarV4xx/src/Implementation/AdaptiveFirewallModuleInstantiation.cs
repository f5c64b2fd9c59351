/*
 * Holds the data of one AUTOSAR adaptive firewall module instantiation: a collection of
 * state-dependent firewall references and one single reference, on top of the identifiable-object
 * members it inherits. Both reference members are created on first read and owned by this
 * instance. Code can reach them by property name (get and set), and a shared static type
 * descriptor describes them. They are also reached through visitor traversal, child deletion and
 * XML, where writing and reading handle the inherited elements first, then
 * STATE-DEP-FIREWALL-REFS, then STATE-DEPENDENT-FIREWALL-REF, and both sides must keep that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region AdaptiveFirewallModuleInstantiation
	/// <summary>
	/// <para>This meta-class defines the attributes for the Firewall configuration on a specific machine. [LifeCycleStatus = CANDIDATE!!!]</para>
	/// </summary>
	public class AdaptiveFirewallModuleInstantiation : AutosarIdentifiableObject, IAdaptiveFirewallModuleInstantiation
	{
		#region Constructors
		public AdaptiveFirewallModuleInstantiation()
			: base() { }
		
		public AdaptiveFirewallModuleInstantiation(IAutosarObjectBase parent)
			: base( parent) { }
				
		public AdaptiveFirewallModuleInstantiation(string shortName)
			: base( shortName ) { }
		#endregion
		
		#region Associations
		/// <summary>
		/// Backing field that stays null until the getter first runs, then holds the collection for
		/// the life of the object.
		/// </summary>
		private IStateDependentFirewallObjectRefCollection _stateDepFirewallRefs;
		// [MinOccurs = 0]
		public IStateDependentFirewallObjectRefCollection StateDepFirewallRefs
		{
			get
			{
				// First read creates an empty collection whose parent is this instance, so the
				// property itself never yields null and later reads return the same collection.
				if (_stateDepFirewallRefs == null)
					_stateDepFirewallRefs = new StateDependentFirewallObjectRefCollection(this);
				return _stateDepFirewallRefs;
			}
		}
		
		/// <summary>
		/// Backing field for the single reference, filled on first read of the property just like
		/// the collection.
		/// </summary>
		private IStateDependentFirewallObjectRef _stateDependentFirewallRef;
		// [MinOccurs = 0]
		// [Original Name: stateDependentFirewallRef ]
		public IStateDependentFirewallObjectRef StateDependentFirewallRef
		{
			get
			{
				// First read creates a reference parented to this instance, and later reads return
				// that same object.
				if (_stateDependentFirewallRef == null)
					_stateDependentFirewallRef = new StateDependentFirewallObjectRef(this);
				return _stateDependentFirewallRef;
			}
		}
		#endregion
		
		#region ReferencedObjects
		/// <summary>
		/// This property returns a child object by it's short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches only the description parts in the order Desc, AdminData, Introduction,
				// Annotations, and the first non-null hit wins. The firewall references are never
				// searched by short name.
				IAutosarReferrableObject obj;
				// First look in the current instance
				
				if (Desc != null)
				{
					obj = Desc[shortName];
					if(obj != null)
						return obj;
				}
				if (AdminData != null)
				{
					obj = AdminData[shortName];
					if(obj != null)
						return obj;
				}
				if (Introduction != null)
				{
					obj = Introduction[shortName];
					if(obj != null)
						return obj;
				}
				
				obj = Annotations[shortName];
				if(obj != null)
					return obj;
				
				return null;
			}
		}
		#endregion
		
		#region AcceptVisitor
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped whole: neither it nor any of its children reaches the
			// visitor.
			if (IsDeleted)
				return;
			
			visitor.Visit<AdaptiveFirewallModuleInstantiation>(this, role);
			
			// The object itself is visited at the caller's level, and its children one level
			// deeper. Example: with CurrentLevel 0 and MaxLevel 0 the level becomes 1, every child
			// check fails, and only this object is visited.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");

			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && StateDepFirewallRefs.Count > 0)
				StateDepFirewallRefs.AcceptVisitor(visitor, "StateDepFirewallRefs");
			
			if(visitor.CurrentLevel <= visitor.MaxLevel && StateDependentFirewallRef != null)
				StateDependentFirewallRef.AcceptVisitor(visitor, "StateDependentFirewallRef");
			
			// Undoes the increment above so that siblings visited after this object see the level
			// the caller passed in.
			visitor.CurrentLevel--;
		}
		#endregion
		#region TypeDescriptor
		/// <summary>
		/// One descriptor shared by every instance; it is built on the first read of TypeDescriptor
		/// and reused afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AdaptiveFirewallModuleInstantiation));
					
					_typeDescriptor.XsdName = "ADAPTIVE-FIREWALL-MODULE-INSTANTIATION";
					_typeDescriptor.QualifiedName = "AdaptiveFirewallModuleInstantiation";
					_typeDescriptor.Description = "This meta-class defines the attributes for the Firewall configuration on a specific machine. [LifeCycleStatus = CANDIDATE!!!]";
					
					// Links to the base class metadata, so inherited members are described there
					// and not repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Only the two properties this class declares are added, fetched by name from
					// the interface helper's descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["StateDepFirewallRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["StateDependentFirewallRef"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// The instance method returns the static descriptor, so all instances hand out the same
		/// object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return AdaptiveFirewallModuleInstantiation.TypeDescriptor;
		}
		#endregion
		
		#region GetPropertyValue
		/// <summary>
		/// This method returns a named property of the class.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object retValue;
			// The base gets the first chance, and if it recognises the name its answer is returned
			// unchanged.
			retValue = base.GetPropertyValue( propertyName, ref found );
			if( found )
				return retValue;
			
			// Names must match exactly, case included.
			if (propertyName == "StateDepFirewallRefs")
			{
                found = true;
                return StateDepFirewallRefs;
			}
			if (propertyName == "StateDependentFirewallRef")
			{
                found = true;
                return StateDependentFirewallRef;
			}
			
			// found tells an unknown name apart from a known property whose value is null, since
			// both return null.
			found = false;
			return null;
		}
		
		#endregion
		
		#region SetPropertyValue
		/// <summary>
		/// This method sets a named property of the class.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class resolves the "standard" properties as names. In any case there is nothing
			// to resolve in the subclass which isn't in the superclass. So return here if the base
			// call succeeded.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			// The list is cleared before the copy, so the new value replaces the old contents; the
			// value has to be a sequence of IStateDependentFirewallObjectRef, and a null or other
			// type fails on the enumerator only after the clear. This branch then reports success.
			if (propertyName == "StateDepFirewallRefs")
			{
				StateDepFirewallRefs.Clear();
				var enumerator = (value as System.Collections.Generic.IEnumerable<IStateDependentFirewallObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
			         StateDepFirewallRefs.Add(enumerator.Current);
				return true;
			}
			// The single reference is reachable only through its getter, so setting it by name
			// throws instead of returning false.
			if (propertyName == "StateDependentFirewallRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AdaptiveFirewallModuleInstantiation.StateDependentFirewallRef' is readonly.");
			}
			
			// false tells the caller that no level of the hierarchy knows this name.
			return false;
		}
		#endregion

		#region DeleteChild
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target first clears its own children through the null sweep, then is flagged
				// so that visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || StateDepFirewallRefs.Contains(objectToBeDeleted as IStateDependentFirewallObjectRef))
			{
				// This is the last step of the null sweep and returns unconditionally, so the
				// single reference is left in place during a full clear.
				StateDepFirewallRefs.DeleteChild(objectToBeDeleted);
				return;
			}
			
			// Passing the single firewall reference, or any other object, lands in this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region WriteAsXml
		#region Elements
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first; ReadElementsFromXml calls the base reader
			// first too, so the two orders line up.
			base.WriteElementsAsXml(xmlWriter);
			
			// An empty collection writes no wrapper at all, and each entry goes inside its own
			// STATE-DEP-FIREWALL-REF element, whose content the entry writes.
			if (StateDepFirewallRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("STATE-DEP-FIREWALL-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in StateDepFirewallRefs)
				{
		    		xmlWriter.WriteStartElement("STATE-DEP-FIREWALL-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// A reference with a null or empty TargetPath is left out, so a reference that has no
			// target yet produces no element.
			if (StateDependentFirewallRef != null && !String.IsNullOrEmpty(StateDependentFirewallRef.TargetPath))
			{
				xmlWriter.WriteStartElement("STATE-DEPENDENT-FIREWALL-REF", XmlFormatHelpers.ArNamespaceUrl);
				StateDependentFirewallRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		#endregion
		#endregion
		
		#region Read from Xml
		#region Elements
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional block checks the current node and consumes it only on a name match, so
			// missing elements fall through. Because the collection is checked before the single
			// reference, a collection placed after the reference in the input is not read here.
			base.ReadElementsFromXml(xmlReader);
			// Read all elements
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-DEP-FIREWALL-REFS")
			{
				// An empty element such as <STATE-DEP-FIREWALL-REFS/> has no children and no end
				// tag, so the loop is skipped and only the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag onto its first child node.
					xmlReader.Read(); 
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-DEP-FIREWALL-REF")
						{
							// Each child element appends a new entry before reading it, so the
							// collection keeps document order.
							StateDepFirewallRefs.AddNew().ReadFromXml(xmlReader);
							
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "STATE-DEP-FIREWALL-REFS")
						{
							// Leaves the reader on the wrapper's end tag; the Read below steps
							// past it.
							break;
						}
						else
						{
							// Unknown nodes are passed to the shared handler, which moves the
							// reader forward.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATE-DEP-FIREWALL-REFS");
							continue;
						}
					}
				}
				// Covers both the empty-element case and the end-tag case, leaving the reader on
				// whatever follows the wrapper.
				xmlReader.Read(); // go to next element
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-DEPENDENT-FIREWALL-REF")
			{
				// Reads into the reference the getter created and does not replace it, which fits
				// the setter refusing to assign this property.
				StateDependentFirewallRef.ReadFromXml(xmlReader);
				xmlReader.Read(); // go to next element
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
