using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// AUTOSAR 4.0.0:
	/// <br></br>
	/// This meta-class has the ability to configure a trigger request to the state management.
	/// <br></br>
	/// <b>Package scope:</b> Dcf::Definitions::Dcf::Elements::StateManagement::StateManagementRequestTrigger<br></br>
	/// <br></br>
	/// <b>XML schema:</b> dcf.xsd<br></br>
	/// <br></br>
	/// <b>XML element name:</b> STATE-MANAGEMENT-REQUEST-TRIGGER<br></br>
	/// <b>XML element order:</b> <br></br>
	/// - SHORT-NAME-FRAGMENTS<br></br>
	/// - LONG-NAME<br></br>
	/// - DESC<br></br>
	/// - ADMIN-DATA<br></br>
	/// - INTRODUCTION<br></br>
	/// - ANNOTATIONS<br></br>
	/// - STATE-REQUEST-PORT-IREF<br></br>
	/// - RULES<br></br>
	/// <br></br>
	/// <b>Status = DRAFT!!!</b><br></br>
	/// </summary>
	public class StateManagementRequestTrigger : AutosarIdentifiableObject, IStateManagementRequestTrigger, IStateManagementStateRequest, IStateManagementModuleInstantiation_Request
	{
		/// <summary>
		/// Both children are owned by this trigger; the property setter, not the field, must be
		/// used to assign them so the parent link is kept.
		/// </summary>
		private IRPortPrototypeInExecutableInstanceRef _stateRequestPortIref;
		private IStateManagementRequestRuleCollection _rules;

		/// <summary>
		/// Creates a new instance of class <see cref="StateManagementRequestTrigger"></see>.
		/// </summary>
		public StateManagementRequestTrigger()
		{
		}

		/// <summary>
		/// Creates a new instance of class <see cref="StateManagementRequestTrigger"></see>.
		/// </summary>
		public StateManagementRequestTrigger(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of class <see cref="StateManagementRequestTrigger"></see>.
		/// </summary>
		public StateManagementRequestTrigger(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// AUTOSAR 4.0.0: Used to reference the port (port prototype, port group etc.) which is connected to the state management (e.g. sender, sender-receiver port etc., inside a composition context).
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef StateRequestPortIref
		{
			get { return _stateRequestPortIref; }
			set
			{
				// Assigning a new reference points its parent at this object. Assigning null only
				// clears the field and leaves the previous child's parent unchanged.
				_stateRequestPortIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// AUTOSAR 4.0.0: Deprecated since AUTOSAR 4.1.1
		/// </summary>
		public IStateManagementRequestRuleCollection Rules
		{
			get
			{
				// Created lazily on first access, so Rules never returns null. The indexer, the
				// visitor, XML writing and deletion all rely on this.
				if (_rules == null)
				{
					_rules = new StateManagementRequestRuleCollection(this);
				}

				return _rules;
			}
		}


		/// <summary>
		/// Returns the &lt;specified&gt; child with the specified <list type="bullet"><item>Short name</item></list> or null if no such AUTOSAR object exists.
		/// </summary>
		/// <param name="shortName">The Short name of the AUTOSAR object.</param>
		/// <returns>
		/// The &lt;specified&gt; object with the specified <b>Short name</b> (<paramref name="shortName"/>) or null if no such AUTOSAR object exists.<br></br>
		/// </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order: Desc, AdminData, Introduction,
				// Annotations, then Rules. The first match wins, so a duplicate short name in a
				// later child is never returned.
				IAutosarReferrableObject element;

				if (Desc != null)
				{
					element = Desc[shortName];
					if (element != null)
					{
						return element;
					}
				}

				if (AdminData != null)
				{
					element = AdminData[shortName];
					if (element != null)
					{
						return element;
					}
				}

				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null)
					{
						return element;
					}
				}

				element = Annotations[shortName];
				if (element != null)
				{
					return element;
				}

				element = Rules[shortName];
				if (element != null)
				{
					return element;
				}

				return null;
			}
		}

		/// <summary>
		/// Creates a new instance of <see cref="StateRequestPortIref"></see>.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef CreateStateRequestPortIref()
		{
			// Goes through the property setter so the new reference gets this object as its
			// parent.
			this.StateRequestPortIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return this.StateRequestPortIref;
		}

		/// <summary>
		/// Accepts a <b>visitor</b> (i.e. uses double dispatch).
		/// </summary>
		/// <param name="visitor">The visitor to be accepted (referenced, not cloned).</param>
		/// <param name="role">The name of the reference by which this object is referenced from the parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role: role);

			// Children are checked against MaxLevel one level deeper than this object. Example:
			// with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, and
			// no child is visited.
			visitor.CurrentLevel++;


			// Children are visited in the same order as the XML elements.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, role: "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, role: "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, role: "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, role: "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, role: "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, role: "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.StateRequestPortIref != null)
			{
				((IAutosarObjectBase)StateRequestPortIref).AcceptVisitor(visitor, role: "StateRequestPortIref");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Rules.Count > 0)
			{
				((IAutosarObjectBase)this.Rules).AcceptVisitor(visitor, role: "Rules");
			}

			// Restores the level so that sibling objects are compared at the same depth.
			visitor.CurrentLevel--;
		}


		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// Returns the type descriptor that uniquely describes this type.
		/// </summary>
		/// <value>The type descriptor that uniquely describes this type of object.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(StateManagementRequestTrigger));

					_typeDescriptor.XsdName = "STATE-MANAGEMENT-REQUEST-TRIGGER";
					_typeDescriptor.QualifiedName = "StateManagementRequestTrigger";
					_typeDescriptor.Description = "This meta-class has the ability to configure a trigger request to the state management. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestTriggerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateRequestHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// The property descriptors are the instances held by the interface helpers,
					// not copies made here.
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementStateRequestHelper.TypeDescriptor.PropertyDescriptors["StateRequestPortIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementRequestTriggerHelper.TypeDescriptor.PropertyDescriptors["Rules"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor that uniquely describes this type.
		/// </summary>
		/// <value>The type descriptor that uniquely describes this type of object.</value>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets the value of the specified property of this instance.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Set to <c>True</c>, if the property is found (i.e. propertyName is the name of a property); otherwise it is set to <c>False</c>.</param>
		/// <returns>The value of the property (if found is <c>True</c>) or nothing (if found is <c>False</c>).</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// Inherited property names are resolved first, so a base property of the same name
			// takes precedence.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "StateRequestPortIref")
			{
				found = true;
				return this.StateRequestPortIref;
			}

			if (propertyName == "Rules")
			{
				found = true;
				return this.Rules;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the specified property of this instance.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns><c>True</c>, if the specified property was found (i.e. propertyName is the name of a property and value is of correct type); otherwise <c>False</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "StateRequestPortIref")
			{
				// A value of the wrong type becomes null through "as", which clears the reference,
				// and true is still returned.
				this.StateRequestPortIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			else if (propertyName == "Rules")
			{
				// Replaces the whole list: existing rules are removed before the new items are
				// added.
				this.Rules.Clear();
				foreach (IStateManagementRequestRule item in value as IEnumerable<IStateManagementRequestRule>)
				{
					this.Rules.Add(item);
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes a child.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted (child of this object) or null to delete the object itself (which is a child of another object).</param>
		/// <remarks>
		/// If deleted, the parent of the child is also set to null.
		/// Additionally, the corresponding navigation property of the child is set to null.
		/// If the <paramref name="objectToBeDeleted">child to be removed</paramref> is null, the parent of <b>this</b> gets removed
		/// (i.e. the <b>this</b> object gets removed and the navigation property of the parent object is set to null).
		/// </remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child deletes its own subtree first and is then flagged, so visitors skip
				// it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Branches are tested in this order and only the first match is handled.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.StateRequestPortIref == objectToBeDeleted)
			{
				StateRequestPortIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Rules.Contains(objectToBeDeleted as IStateManagementRequestRule))
			{
				this.Rules.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Thrown when the object is not held by any of this object's properties.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the properties of this instance to xml.
		/// </summary>
		/// <param name="xmlWriter">The xml writer to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, in keeping with the documented element order.
			base.WriteElementsAsXml(xmlWriter);

			if (this.StateRequestPortIref != null)
			{
				xmlWriter.WriteStartElement("STATE-REQUEST-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				StateRequestPortIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty list writes no RULES element at all, and reading that back yields an empty
			// list.
			if (this.Rules.Count > 0)
			{
				xmlWriter.WriteStartElement("RULES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (StateManagementRequestRule item in this.Rules)
				{
					xmlWriter.WriteStartElement("STATE-MANAGEMENT-REQUEST-RULE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of this instance from xml.
		/// </summary>
		/// <param name="xmlReader">The xml reader to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Optional elements are checked in schema order on the node the base reader stopped
			// at. An element that appears out of this order is not read here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-REQUEST-PORT-IREF")
			{
				this.StateRequestPortIref = this.CreateStateRequestPortIref();
				StateRequestPortIref.ReadFromXml(xmlReader);
				// Steps past the end of the reference element to the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULES")
			{
				// An empty RULES element has no end tag, so only the Read after this block moves
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-REQUEST-RULE")
						{
							// AddNew creates the rule inside this collection before it is filled
							// from XML.
							this.Rules.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RULES")
						{
							break;
						}
						else
						{
							// The loop only makes progress if this call moves the reader forward.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RULES");
						}
					}
				}
				// Moves past the RULES end tag, or past the empty RULES element.
				xmlReader.Read();
			}
		}
	}
}
