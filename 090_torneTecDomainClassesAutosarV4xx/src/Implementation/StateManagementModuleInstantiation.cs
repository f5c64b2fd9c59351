using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A standard AUTOSAR class.
	/// <para>This meta-class represents the target-configuration-level configuration of the state management on the AUTOSAR adaptive platform. [LifeCycleStatus = DRAFT!!!]</para>
	/// </summary>
	public class StateManagementModuleInstantiation : AutosarIdentifiableObject, IStateManagementModuleInstantiation
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StateManagementModuleInstantiation"/> class.
		/// </summary>
		public StateManagementModuleInstantiation()
		{
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="StateManagementModuleInstantiation"/> class.
		/// </summary>
		/// <param name="parent">The parent object of this new instance.</param>
		public StateManagementModuleInstantiation(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StateManagementModuleInstantiation"/> class.
		/// </summary>
		public StateManagementModuleInstantiation(string shortName) : base(shortName)
		{
		}
		#endregion

		#region IStateManagementModuleInstantiation Members

		#region Role: ActionItemLists

		/// <summary>
		/// Stays null until the ActionItemLists getter first runs, so an instance that never
		/// touches this role allocates no collection.
		/// </summary>
		private IStateManagementActionListCollection _actionItemLists;
		
		/// <summary>
		/// Gets the a collection of instances of type <see cref="IStateManagementActionList"/> representing the child objects
		/// that are stored within the 'ACTION-ITEM-LISTS' child element of this instance.
		/// </summary>
		public IStateManagementActionListCollection ActionItemLists
		{
			get
			{
				if (_actionItemLists == null)
				{
					// The collection is created with this instance as its parent, which gives it
					// an owner before any items are added.
					_actionItemLists = new StateManagementActionListCollection(this);
				}

				return _actionItemLists;
			}
		}
		#endregion
		#region Role: Notifications

		/// <summary>
		/// Lazily created like ActionItemLists; the getter never returns null.
		/// </summary>
		private IStateManagementStateNotificationCollection _notifications;
		
		/// <summary>
		/// Gets the a collection of instances of type <see cref="IStateManagementStateNotification"/> representing the child objects
		/// that are stored within the 'NOTIFICATIONS' child element of this instance.
		/// </summary>
		public IStateManagementStateNotificationCollection Notifications
		{
			get
			{
				if (_notifications == null)
				{
					_notifications = new StateManagementStateNotificationCollection(this);
				}

				return _notifications;
			}
		}
		#endregion
		#region Role: Requests

		/// <summary>
		/// Lazily created like ActionItemLists; the getter never returns null.
		/// </summary>
		private IStateManagementModuleInstantiation_RequestsCollection _requests;
		
		/// <summary>
		/// Gets the a collection of instances of type <see cref="IStateManagementModuleInstantiation_Request"/> representing the child objects
		/// that are stored within the 'REQUESTS' child element of this instance.
		/// </summary>
		public IStateManagementModuleInstantiation_RequestsCollection Requests
		{
			get
			{
				if (_requests == null)
				{
					_requests = new StateManagementModuleInstantiation_RequestsCollection(this);
				}

				return _requests;
			}
		}
		#endregion

		#endregion

		#region IStateManagementModuleInstantiation_NamedElementCollections_Implementation

		/// <summary>
		/// Attempts to return the element with the specified short name.
		/// </summary>
		/// <param name="shortName">Name of the element to be returned.</param>
		/// <returns>Referrable element with the specified name or <c>null</c> if the element doesn't exist.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject o;
				
				// Lookup order is fixed: own collections first, then Desc, AdminData, Introduction
				// and Annotations. The first non-null hit wins, so a name present in both
				// ActionItemLists and Notifications always resolves to the action list. Reading
				// these properties also creates any collection that is still null.
				o = this.ActionItemLists[shortName];
				if (o != null)
				{
					return o;
				}
				
				o = this.Notifications[shortName];
				if (o != null)
				{
					return o;
				}
				
				o = this.Requests[shortName];
				if (o != null)
				{
					return o;
				}
				
				// check base class
				if (this.Desc != null)
				{
					// Desc, AdminData and Introduction are optional single children, so each is
					// null-checked before its own indexer is used.
					o = this.Desc[shortName];
					if (o != null)
					{
						return o;
					}
				}

				// check base class
				if (this.AdminData != null)
				{
					o = this.AdminData[shortName];
					if (o != null)
					{
						return o;
					}
				}

				// check base class
				if (this.Introduction != null)
				{
					o = this.Introduction[shortName];
					if (o != null)
					{
						return o;
					}
				}

				// check base class
				o = this.Annotations[shortName];
				if (o != null)
				{
					return o;
				}

				// Null is returned only when no role holds an element with this short name.
				return null;
			}
		}

		#endregion

		#region AcceptVisitor Method

		/// <summary>
		/// Accept a visitor conforming to the visitor design pattern.
		/// </summary>
		/// <param name="visitor">The visitor that visits this instance.</param>
		/// <param name="role">The role of this instance to the parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree, so the visitor never
			// sees it or its children.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before any child is visited, so MaxLevel limits depth. For
			// example, with CurrentLevel 0 on entry and MaxLevel 0, the level becomes 1, which is
			// greater than 0, so only this object is visited.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			
			// Empty collections are skipped. Each role string equals the property name that
			// GetPropertyValue accepts.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActionItemLists.Count > 0)
			{
				this.ActionItemLists.AcceptVisitor(visitor, "ActionItemLists");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Notifications.Count > 0)
			{
				this.Notifications.AcceptVisitor(visitor, "Notifications");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Requests.Count > 0)
			{
				this.Requests.AcceptVisitor(visitor, "Requests");
			}

			// Restores the level on the way out, so the next sibling is visited at the same depth
			// as this object.
			visitor.CurrentLevel--;
		}
		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Shared by all instances. It is built on the first read of TypeDescriptor and reused
		/// after that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets a static ITypeDescriptor that contains an instance of IPropertyDescriptor for each property in this type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateManagementModuleInstantiation));
					
					// type attribute initializations
					_typeDescriptor.XsdName = "STATE-MANAGEMENT-MODULE-INSTANTIATION";
					_typeDescriptor.QualifiedName = "StateManagementModuleInstantiation";
					_typeDescriptor.Description = "This meta-class represents the target-configuration-level configuration of the state management on the AUTOSAR adaptive platform. [LifeCycleStatus = DRAFT!!!]";

					// base type and realization of interfaces
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";
					// Realized interfaces run from the most specific to the most general, ending
					// with IAutosarObjectHelper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor);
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

					// new properties
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["ActionItemLists"]);
					// Property descriptors are taken from the interface helper by name, so these
					// keys must match the property names that the reflection methods handle.
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["Notifications"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["Requests"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a static ITypeDescriptor that contains an instance of IPropertyDescriptor for each property in this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, never a per-instance copy.
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObjectReflectionHelper

		/// <summary>
		/// Gets the value of a property by given property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">True if the value was successfully retrieved.</param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property with the same name would
			// shadow the roles below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			
			// new properties
			if (propertyName == "ActionItemLists")
			{
				found = true;
				return this.ActionItemLists;
			}

			if (propertyName == "Notifications")
			{
				found = true;
				return this.Notifications;
			}

			if (propertyName == "Requests")
			{
				found = true;
				return this.Requests;
			}

			// Found is reset for unknown names, so a caller can pass in any starting value.
			found = false;
			return null;
		}
		

		/// <summary>
		/// Sets the value of a property by given property name and value.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>True if successful.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			// new subcollections
			if (propertyName == "ActionItemLists")
			{
				// Replaces the whole content: the collection is cleared, then each element is
				// re-added through Add, which sets its parent. Value must be an IEnumerable of
				// IStateManagementActionList. With any other value the as-cast yields null and
				// GetEnumerator throws NullReferenceException.
				this.ActionItemLists.Clear();
				System.Collections.Generic.IEnumerator<IStateManagementActionList> enumerator = (value as System.Collections.Generic.IEnumerable<IStateManagementActionList>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IStateManagementActionList e = enumerator.Current;
					this.ActionItemLists.Add(e);
				}
				return true;
			}

			if (propertyName == "Notifications")
			{
				// Same replace semantics as ActionItemLists, for IStateManagementStateNotification
				// elements.
				this.Notifications.Clear();
				System.Collections.Generic.IEnumerator<IStateManagementStateNotification> enumerator = (value as System.Collections.Generic.IEnumerable<IStateManagementStateNotification>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IStateManagementStateNotification e = enumerator.Current;
					this.Notifications.Add(e);
				}
				return true;
			}

			if (propertyName == "Requests")
			{
				// Same replace semantics as ActionItemLists, for
				// IStateManagementModuleInstantiation_Request elements.
				this.Requests.Clear();
				System.Collections.Generic.IEnumerator<IStateManagementModuleInstantiation_Request> enumerator = (value as System.Collections.Generic.IEnumerable<IStateManagementModuleInstantiation_Request>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IStateManagementModuleInstantiation_Request e = enumerator.Current;
					this.Requests.Add(e);
				}
				return true;
			}

			return false;
		}
		
		#endregion

		#region IAutosarObjectBaseHierarchy

		/// <summary>
		/// Removes the given object from the child collection of the object, that is specified in the
		/// given object's role.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first gets DeleteChild(null) and is then flagged IsDeleted, so
			// AcceptVisitor skips it even while references to it remain.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);

				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.ActionItemLists.Contains(objectToBeDeleted as IStateManagementActionList))
			{
				this.ActionItemLists.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.Notifications.Contains(objectToBeDeleted as IStateManagementStateNotification))
			{
				this.Notifications.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || this.Requests.Contains(objectToBeDeleted as IStateManagementModuleInstantiation_Request))
			{
				this.Requests.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only when a non-null object is not found in any role.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat

		/// <summary>
		/// Writes all child element valid for the receiving element as XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter to write into</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The three collections then follow in a fixed order,
			// the same order ReadElementsFromXml expects them in.
			base.WriteElementsAsXml(xmlWriter);

			// write new elements
			#region Collection: ActionItemLists

			if (this.ActionItemLists.Count > 0)
			{
				// A wrapper element is written only for a non-empty collection, so an empty
				// collection produces no ACTION-ITEM-LISTS element at all.
				xmlWriter.WriteStartElement("ACTION-ITEM-LISTS", XmlFormatHelpers.ArNamespaceUrl);

				// The foreach casts each item to the concrete StateManagementActionList. Any other
				// implementation of the interface throws InvalidCastException here.
				foreach (StateManagementActionList obj in this.ActionItemLists)
				{
					xmlWriter.WriteStartElement("STATE-MANAGEMENT-ACTION-LIST", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			#endregion

			#region Collection: Notifications

			if (this.Notifications.Count > 0)
			{
				xmlWriter.WriteStartElement("NOTIFICATIONS", XmlFormatHelpers.ArNamespaceUrl);

				// As with action lists, the foreach casts to the concrete
				// StateManagementStateNotification class.
				foreach (StateManagementStateNotification obj in this.Notifications)
				{
					xmlWriter.WriteStartElement("STATE-MANAGEMENT-STATE-NOTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			#endregion

			#region Collection: Requests

			if (this.Requests.Count > 0)
			{
				xmlWriter.WriteStartElement("REQUESTS", XmlFormatHelpers.ArNamespaceUrl);
				
				// Each request's element name comes from its runtime interface: errors are written
				// as STATE-MANAGEMENT-REQUEST-ERROR and triggers as
				// STATE-MANAGEMENT-REQUEST-TRIGGER. Consecutive items of one kind form a run.
				IEnumerator<IStateManagementModuleInstantiation_Request> en = this.Requests.GetEnumerator();
				bool hasNext = en.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					
					while (en.Current is IStateManagementRequestError)
					{
						IStateManagementRequestError obj = (IStateManagementRequestError)en.Current;
						xmlWriter.WriteStartElement("STATE-MANAGEMENT-REQUEST-ERROR", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = en.MoveNext();
					}
					
					while (en.Current is IStateManagementRequestTrigger)
					{
						IStateManagementRequestTrigger obj = (IStateManagementRequestTrigger)en.Current;
						xmlWriter.WriteStartElement("STATE-MANAGEMENT-REQUEST-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = en.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}
			#endregion
		}

		/// <summary>
		/// Reads all child element valid for the receiving element as XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements and leaves the reader on the next node. Each
			// block below acts only when the current node matches, so an absent section is
			// skipped, and sections are recognised only in this order.
			base.ReadElementsFromXml(xmlReader);

			// read new elements
			#region Collection: ActionItemLists

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTION-ITEM-LISTS")
			{
				// A self-closing element has no end tag, so the inner loop is skipped and only the
				// final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read start element

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-ACTION-LIST")
						{
							((IXmlFormat)this.ActionItemLists.AddNew(null)).ReadFromXml(xmlReader);
							// After the child has read itself, this Read moves past the child's
							// end tag to the next sibling.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACTION-ITEM-LISTS")
						{
							break; // exit
						}
						else
						{
							// Any node that is neither an expected child nor the closing tag is
							// passed to the shared handler.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTION-ITEM-LISTS");
						}
					}
				}

				// Moves past the closing tag, or past the self-closing element.
				xmlReader.Read();
			}
			#endregion

			#region Collection: Notifications

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTIFICATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read start element

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-STATE-NOTIFICATION")
						{
							((IXmlFormat)this.Notifications.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NOTIFICATIONS")
						{
							break; // exit
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NOTIFICATIONS");
						}
					}
				}

				xmlReader.Read();
			}
			#endregion

			#region Collection: Requests

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read start element

					while (true)
					{
						// The element name chooses which concrete request type is created, so the
						// mixed list keeps each item's kind and document order.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-REQUEST-ERROR")
						{
							((IXmlFormat)this.Requests.AddNewStateManagementRequestError(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-REQUEST-TRIGGER")
						{
							((IXmlFormat)this.Requests.AddNewStateManagementRequestTrigger(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUESTS")
						{
							break; // exit
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUESTS");
						}
					}
				}

				// Moves past REQUESTS, leaving the reader on the parent's next node.
				xmlReader.Read();
			}
			#endregion
		}
		#endregion
	}
}
