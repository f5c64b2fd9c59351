/*
 * Models a condition made of a list of mode declaration references, and maps it to and from
 * AUTOSAR XML as the TRIGGER-I-PDU-SEND-CONDITION element. The references live in a collection
 * that is created on first access and owned by this object. The visitor walk, the name-based
 * property get/set and the XML read/write all go through that one ModeDeclarationRefs getter.
 * Writing and reading both run the base class's elements first and then this class's one optional
 * list, so the two stay symmetric.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The condition defined by this class evaluates to true if one
	/// of the referenced modeDeclarations (OR associated) is
	/// active. The condition is used to define when the Pdu is
	/// triggered with the Com_TriggerIPDUSend API call.
	/// </summary>
	public class TriggerIPduSendCondition : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.ITriggerIPduSendCondition
	{
	   /// <summary>
	   /// Stays null until ModeDeclarationRefs is first read; after that the same collection
	   /// instance is kept and cleared or filled in place.
	   /// </summary>
	   private IModeDeclarationObjectRefCollection _modeDeclarationRefs;
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		public TriggerIPduSendCondition() : base()
		{
		}

		public TriggerIPduSendCondition(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// This is the collection of ModeDeclarationRefs aggregated by the element.
		/// </summary>
		public IModeDeclarationObjectRefCollection ModeDeclarationRefs
		{
			get
			{
                if (this._modeDeclarationRefs == null)
                {
                    // The collection is built with this object as its owner, so later reads return
                    // this instance rather than a new one.
                    this._modeDeclarationRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ModeDeclarationObjectRefCollection(this);
                }
				return this._modeDeclarationRefs;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped along with all of its references, and the visitor's
			// level is left untouched.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper. For example, with CurrentLevel 0 and MaxLevel
			// 0 this object is visited, the level becomes 1, and the references are skipped. The
			// decrement below then restores the caller's level.
			++visitor.CurrentLevel;
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.ModeDeclarationRefs.Count > 0)
			{
				this.ModeDeclarationRefs.AcceptVisitor(visitor, "ModeDeclarationRefs");
			}
			--visitor.CurrentLevel;
		}

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on first access, and the same instance is returned
				// afterwards.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TriggerIPduSendCondition));
					_typeDescriptor.XsdName = "TRIGGER-I-PDU-SEND-CONDITION";
					_typeDescriptor.QualifiedName = "TriggerIPduSendCondition";
					_typeDescriptor.Description = "The condition defined by this class evaluates to true if one of the referenced modeDeclarations (OR associated) is active. The condition is used to define when the Pdu is triggered with the Com_TriggerIPDUSend API call.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerIPduSendConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		
					// The property descriptor is taken from the interface helper's descriptor by
					// key, so that descriptor must define "ModeDeclarationRefs".
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerIPduSendConditionHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarationRefs"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TriggerIPduSendCondition.TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are checked first, so a base name always wins over a name
			// handled here.
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retVal;
			}
			if (propertyName == "ModeDeclarationRefs")
			{
				found = true;
				return this.ModeDeclarationRefs;
			}

			// An unknown name reports found = false, which tells it apart from a known property
			// whose value is null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ModeDeclarationRefs")
			{
				// The existing items are cleared first, so the incoming sequence replaces the list
				// instead of adding to it.
				this.ModeDeclarationRefs.Clear();
				IEnumerator<IModeDeclarationObjectRef> enumerator = (value as IEnumerable<IModeDeclarationObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IModeDeclarationObjectRef item = enumerator.Current;
					this.ModeDeclarationRefs.Add(item);
				}
				return true;
			}
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// An empty list writes nothing at all, not even an empty MODE-DECLARATION-REFS
			// wrapper.
			if (this.ModeDeclarationRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-DECLARATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IModeDeclarationObjectRef> enumerator = this.ModeDeclarationRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IModeDeclarationObjectRef modeDeclarationRefsItem = enumerator.Current;
						// Each reference is wrapped in its own MODE-DECLARATION-REF element inside
						// the shared MODE-DECLARATION-REFS wrapper.
						xmlWriter.WriteStartElement("MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
						modeDeclarationRefsItem.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The list is matched only when the reader already sits on the MODE-DECLARATION-REFS
			// start element once the base elements have been read; any other node is left for the
			// caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-REFS")
			{
				// For a self-closing <MODE-DECLARATION-REFS/> the loop is skipped, and only the
				// final Read moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-REF")
						{
							// A new empty reference is added to the collection first and then
							// filled from the XML, so items keep their document order.
							IModeDeclarationObjectRef modeDeclarationRefsItem = this.ModeDeclarationRefs.AddNew();
							modeDeclarationRefsItem.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The loop exits only on the matching end element; any other node is
							// passed to HandleUnexpectedXmlNode with the list's element name.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-DECLARATION-REFS")
							{
								break;
							}
							else
							{
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-DECLARATION-REFS");
							}
						}
					}
				}
				// This moves the reader past the end tag, or past the empty element, so the caller
				// sees the next sibling.
				xmlReader.Read();
			}
		}
	}
}
