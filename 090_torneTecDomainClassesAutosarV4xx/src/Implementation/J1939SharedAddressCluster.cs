using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to identify several J1939Clusters that share a common address space for the routing of messages
	/// <para />
	/// Package: M2::AUTOSARTemplates::CommunicationModule::CommunicationNetwork
	/// </summary>
	public class J1939SharedAddressCluster :
		AutosarIdentifiableObject,
		IJ1939SharedAddressCluster
	{
		/// <summary>
		/// Created lazily by the ParticipatingJ1939ClusterRefs getter, so it may stay null until
		/// first access.
		/// </summary>
		private IJ1939ClusterObjectRefCollection _participatingJ1939ClusterRefs;
		private IVariationPoint _variationPoint;

		private static ITypeDescriptor _typeDescriptor; // gets initialized in get method

		#region constructors

		public J1939SharedAddressCluster() : base()
		{
		}

		public J1939SharedAddressCluster(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public J1939SharedAddressCluster(string shortName)
			: base(shortName)
		{
		}
		#endregion constructors

		#region child properties
		/// <summary>
		/// Get collection of child object.
		/// </summary>
		public IJ1939ClusterObjectRefCollection ParticipatingJ1939ClusterRefs
		{
			get
			{
				// Lazy creation: callers never get null, and an instance never read costs no
				// collection.
				if (_participatingJ1939ClusterRefs == null)
				{
					_participatingJ1939ClusterRefs = new J1939ClusterObjectRefCollection(this);
				}
				return _participatingJ1939ClusterRefs;
			}
		}
		/// <summary>
		/// Get or sets the  child object.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The new value's parent is set to this. A value it replaces keeps its own parent
				// link.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion child properties

		#region indexers 

		/// <summary>
		/// Provides access to child by short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject returnValue;
				// Children are searched in a fixed order: Desc, AdminData, Introduction,
				// Annotations, VariationPoint. The first non-null match wins, so a same short name
				// in a later child is never returned.
				if (Desc != null)
				{
					returnValue = Desc[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				if (AdminData != null)
				{
					returnValue = AdminData[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				if (Introduction != null)
				{
					returnValue = Introduction[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				// Annotations is used with no null check here, as in AcceptVisitor and
				// DeleteChild.
				returnValue = Annotations[shortName];
				if (returnValue != null)
				{
					return returnValue;
				}
				// from HasVariationPoint
				if (VariationPoint != null)
				{
					returnValue = VariationPoint[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				// Child not found
				return null;
			}
		}

		#endregion indexers

		/// <summary>
		/// Creates a new object of type <see cref="IVariationPoint"/>.
		/// </summary>
		/// <returns>The created <see cref="IVariationPoint"/> object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// Accepts a given <see cref="IVisitor"/> to be processed.
		/// </summary>
		/// <param name="visitor">The <see cref="IVisitor"/> to be processed.</param>
		/// <param name="role">The current role in the visiting process.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped with its whole subtree, and the visitor never sees it.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before children and restored at the end, so siblings share one
			// depth. Children are visited only while the raised level is within MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The getter creates the collection on demand, so this check never meets null.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ParticipatingJ1939ClusterRefs.Count > 0)
			{
				ParticipatingJ1939ClusterRefs.AcceptVisitor(visitor, "ParticipatingJ1939ClusterRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#region meta model
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and then shared by all instances. BaseTypeDescriptor
				// links it to the base type's descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(J1939SharedAddressCluster));
					_typeDescriptor.XsdName = "J-1939-SHARED-ADDRESS-CLUSTER";
					_typeDescriptor.QualifiedName = "J1939SharedAddressCluster";
					_typeDescriptor.Description = "This meta-class represents the ability to identify several J1939Clusters that share a common address space for the routing of messages";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939SharedAddressClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// add properties
					_typeDescriptor.PropertyDescriptors.Add(IJ1939SharedAddressClusterHelper.TypeDescriptor.PropertyDescriptors["ParticipatingJ1939ClusterRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor <see cref="ITypeDescriptor"/> for this object.
		/// </summary>
		/// <returns><see cref="ITypeDescriptor"/> of this object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first. Only names the base does not know reach
			// the checks below.
			var returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			if (propertyName == "ParticipatingJ1939ClusterRefs")
			{
				found = true;
				return ParticipatingJ1939ClusterRefs;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// found is reset for names neither this class nor the base knows, and null is
			// returned.
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ParticipatingJ1939ClusterRefs")
			{
				// Cleared first, so the value replaces the contents rather than adding to them.
				ParticipatingJ1939ClusterRefs.Clear();
				// value must be an IEnumerable of IJ1939ClusterObjectRef. Otherwise the 'as' cast
				// yields null and GetEnumerator throws.
				var enumerator = (value as IEnumerable<IJ1939ClusterObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var item = enumerator.Current;
					ParticipatingJ1939ClusterRefs.Add(item);
				}
				return true;

			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Deletes the given child and sets its parent to null.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear its own children before it is marked deleted.
				// The deleted flag then keeps visitors from entering it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// For a non-null object only the first matching branch runs; a null argument runs
				// every branch. A non-null object that matches none of them throws
				// ArgumentOutOfRangeException.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ParticipatingJ1939ClusterRefs.Contains(objectToBeDeleted as IJ1939ClusterObjectRef))
			{
				ParticipatingJ1939ClusterRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// objectToBeDeleted == null: we expect the GUI to remove all selected elements. It first deletes the children and then the top level element...
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes XML for derived elements. This virtual method is called when the <see cref="IXmlFormat.WriteAsXml(XmlWriter)"/> method is invoked.
		/// </summary>
		/// <param name="xmlWriter">An <see cref="XmlWriter"/> to write the XML to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The element order here must match the order
			// ReadElementsFromXml checks, because the reader tests each name only once, in
			// sequence.
			base.WriteElementsAsXml(xmlWriter);
			// An empty collection writes no wrapper element. On reading, the collection then
			// simply stays empty.
			if (ParticipatingJ1939ClusterRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("PARTICIPATING-J-1939-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in ParticipatingJ1939ClusterRefs)
				{
					xmlWriter.WriteStartElement("PARTICIPATING-J-1939-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads XML for derived elements. This virtual method is called when the <see cref="IXmlFormat.ReadFromXml(XmlReader)"/> method is invoked.
		/// </summary>
		/// <param name="xmlReader">An <see cref="XmlReader"/> to read the XML from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Base elements are consumed first. Each element is recognized only when the reader
			// already sits on it, so input in another order is not matched here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTICIPATING-J-1939-CLUSTER-REFS")
			{
				// An empty wrapper element has no end tag, so the loop is skipped and only the
				// Read at the end moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTICIPATING-J-1939-CLUSTER-REF")
						{
							// AddNew attaches the new reference to this collection before its
							// content is read. The Read that follows advances to the next sibling.
							ParticipatingJ1939ClusterRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARTICIPATING-J-1939-CLUSTER-REFS")
						{
							break;
						}
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARTICIPATING-J-1939-CLUSTER-REFS");
					}
				}
				// This Read moves past either the end tag or the empty wrapper element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property and sets its parent, so this
				// assignment repeats the same object.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion meta model
	}
}
