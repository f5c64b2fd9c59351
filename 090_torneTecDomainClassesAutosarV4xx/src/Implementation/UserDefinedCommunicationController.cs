/*
 * Models a user-defined communication controller as a tree node. On top of the identifiable-object
 * members that its base class handles, it owns an optional variation point and an ordered
 * collection of conditional variant entries. Short-name lookup, visitor traversal, reflective
 * get/set by property name, child deletion, and XML writing and reading all visit these members in
 * a fixed order. Assigning a child sets that child's parent link, so ownership follows the tree.
 * The XML writer emits the variation point before the variants wrapper, and the reader expects
 * exactly that order after the base elements.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class UserDefinedCommunicationController : AutosarIdentifiableObject, IUserDefinedCommunicationController, ICommunicationController, IEcuInstance_CommController, IMachineDesign_CommunicationController
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on the first read of UserDefinedCommunicationControllerVariants and null until
		/// then.
		/// </summary>
		private IUserDefinedCommunicationControllerConditionalCollection _userDefinedCommunicationControllerVariants;

		public UserDefinedCommunicationController()
		{
		}

		public UserDefinedCommunicationController(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public UserDefinedCommunicationController(string shortName)
			: base(shortName)
		{
		}

		#region Properties

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Assigning points the new variation point's parent at this controller; assigning null
			// only drops the reference and leaves the old object's parent link as it was.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IUserDefinedCommunicationControllerConditionalCollection UserDefinedCommunicationControllerVariants
		{
			// Never returns null: on first use it creates an empty collection owned by this
			// controller, so reads from the indexer, the visitor or the XML writer also create it.
			get
			{
				if (_userDefinedCommunicationControllerVariants == null)
				{
					_userDefinedCommunicationControllerVariants = new UserDefinedCommunicationControllerConditionalCollection(this);
				}
				return _userDefinedCommunicationControllerVariants;
			}
		}

		#endregion
		#region IAutosarObjectBase Members

		public override IAutosarReferrableObject this[string shortName]
		{
			// Resolves a short name by asking each owned part in a fixed order: description, admin
			// data, introduction, annotations, variation point, then variants. The first non-null
			// hit is returned, so an earlier part wins when two parts hold the same name, and null
			// comes back when none match.
			get
			{
				IAutosarReferrableObject result = null;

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
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = UserDefinedCommunicationControllerVariants[shortName];
				if (result != null)
				{
					return result;
				}

				return null;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the property
		/// setter links its parent, so the returned object is already attached.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion
		#region IAutosarObject Members


		/// <summary>
		/// Visits this node, then its children one level deeper, each only while the visitor's
		/// depth is within MaxLevel; a deleted node is skipped together with its whole subtree.
		/// With CurrentLevel 0 and MaxLevel 0 the increment makes the level 1, so only this node is
		/// visited. With MaxLevel 1 the children are visited, but their own children are not,
		/// because they raise the level to 2.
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
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// An empty variants collection is not visited at all, so no visit with this role
				// is reported for it.
				if (UserDefinedCommunicationControllerVariants.Count > 0)
				{
					UserDefinedCommunicationControllerVariants.AcceptVisitor(visitor, "UserDefinedCommunicationControllerVariants");
				}
			}
			// Restoring the level lets the caller continue with sibling nodes at its own depth.
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built on first access and cached for all instances. It links the base type's descriptor,
		/// lists the realized interface descriptors and reuses the two property descriptors defined
		/// on interface helpers, looked up by property name.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UserDefinedCommunicationController));
					_typeDescriptor.XsdName = "USER-DEFINED-COMMUNICATION-CONTROLLER";
					_typeDescriptor.QualifiedName = "UserDefinedCommunicationController";
					_typeDescriptor.Description = "This element allows the modeling of arbitrary Communication Controllers.";
					_typeDescriptor.LatestBindingTime = "postBuild";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedCommunicationControllerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IUserDefinedCommunicationControllerHelper.TypeDescriptor.PropertyDescriptors["UserDefinedCommunicationControllerVariants"]);
				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// The base class is asked first, so a name it knows is never answered here; an unknown
		/// name returns null with found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "UserDefinedCommunicationControllerVariants")
			{
				found = true;
				return UserDefinedCommunicationControllerVariants;
			}

			found = false;

			return null;
		}

		/// <summary>
		/// Returns true once some level handled the name and false if none did. A VariationPoint
		/// value of another type is stored as null through the as cast.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "UserDefinedCommunicationControllerVariants")
			{
				// The variants are replaced, not merged: the collection is cleared, then each item
				// from the given sequence is added through Add, which also sets the item's parent
				// to the collection.
				UserDefinedCommunicationControllerVariants.Clear();
				IEnumerator<IUserDefinedCommunicationControllerConditional> e = (value as IEnumerable<IUserDefinedCommunicationControllerConditional>).GetEnumerator();
				while (e.MoveNext())
				{
					IUserDefinedCommunicationControllerConditional item = e.Current as IUserDefinedCommunicationControllerConditional;
					UserDefinedCommunicationControllerVariants.Add(item);
				}
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child is first emptied by calling its own DeleteChild with null and
			// flagged as deleted. It is then removed from whichever slot holds it, checked in the
			// order below, and a child found in none of them raises ArgumentOutOfRangeException.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild((IAutosarObjectBase)objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single-valued slots are matched by reference and simply cleared.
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
				Annotations.DeleteChild((IAutosarObjectBase)objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// This last slot returns both on a match and on null, so a null argument never reaches
			// the exception.
			if (objectToBeDeleted == null || UserDefinedCommunicationControllerVariants.Contains(objectToBeDeleted as IUserDefinedCommunicationControllerConditional))
			{
				UserDefinedCommunicationControllerVariants.DeleteChild((IAutosarObjectBase)objectToBeDeleted);
				return;
			}
			else
			{ 
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the base elements first, then this class's elements in the order the reader
		/// expects. An absent variation point or an empty variants collection writes no element at
		/// all, not even an empty wrapper.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				// write XML element for VariationPoint
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (UserDefinedCommunicationControllerVariants.Count > 0)
			{
				// write XML sub-tree for UserDefinedCommunicationControllerVariants
				xmlWriter.WriteStartElement("USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
				// Each entry gets its own conditional element inside the variants wrapper, in
				// collection order.
				IEnumerator<IUserDefinedCommunicationControllerConditional> e = UserDefinedCommunicationControllerVariants.GetEnumerator();
				while (e.MoveNext())
				{
					IUserDefinedCommunicationControllerConditional item = e.Current as IUserDefinedCommunicationControllerConditional;
					xmlWriter.WriteStartElement("USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the optional elements in the same order the writer emits them, starting where the
		/// base reader stops; an element that arrives out of this order is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The new variation point is already attached and fills itself from the current
				// element; the Read afterwards moves past it.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS")
			{
				// A self-closing wrapper has no end tag, so the loop is skipped and the single
				// Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL")
						{
							// AddNew supplies an entry already parented to the collection, which
							// then reads its own content; the following Read steps to the next
							// sibling.
							UserDefinedCommunicationControllerVariants.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS")
						{
							break;
						}
						else
						{
							// Any other node goes to the shared handler for unexpected content,
							// with this object and the wrapper name as context.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the self-closing element.
				xmlReader.Read();
			}
		}

		#endregion
	}
}
