/*
 * Holds the configuration values of one module: an optional variation point, two references and a
 * container collection that are created on first read, two string values checked against format
 * rules, and an optional enum value paired with a has-value flag. Child lookup by short name,
 * visitor traversal, reading and writing properties by name, child deletion and XML reading and
 * writing each handle the inherited members first and then this type's own members. The XML writer
 * emits child elements in a fixed order, and the reader looks for them in that same order,
 * checking each element name once before moving on. Reading DefinitionRef, ModuleDescriptionRef or
 * Containers creates them, so any code that touches them, such as the visitor or the writer,
 * leaves them non-null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EcucModuleConfigurationValues : AutosarIdentifiableObject, IEcucModuleConfigurationValues
	{
		#region Fields

		private IVariationPoint _variationPoint;
		private IEcucModuleDefObjectRef _definitionRef;
		private string _ecucDefEdition;
		private EcucConfigurationVariantEnum _implementationConfigVariant;
		/// <summary>
		/// Records whether _implementationConfigVariant holds an assigned value, because an enum
		/// field cannot be null; it is set by the property setter and cleared through
		/// SetPropertyValue with a null value.
		/// </summary>
		private bool _hasImplementationConfigVariant;
		private IBswImplementationObjectRef _moduleDescriptionRef;
		private string _postBuildVariantUsed;
		private IEcucContainerValueCollection _containers;
		/// <summary>
		/// Static descriptor cache shared by every instance; it is built on the first read of
		/// TypeDescriptor and reused after that.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors and destructors

		public EcucModuleConfigurationValues()
		{
		}

		public EcucModuleConfigurationValues(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public EcucModuleConfigurationValues(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Overridden properties

		/// <summary>
		/// Looks for a child with this short name in a fixed order: Containers, Desc, AdminData,
		/// Introduction, Annotations and then VariationPoint. The first non-null hit wins, so a
		/// container shadows any later member with the same name, and null means that none of them
		/// matched.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The Containers getter creates the collection on demand, so unlike the members
				// below it needs no null check.
				IAutosarReferrableObject child = Containers[shortName];
				if (child != null)
					return child;


				if (Desc != null)
				{
					child = Desc[shortName];
					if (child != null)
						return child;
				}


				if (AdminData != null)
				{
					child = AdminData[shortName];
					if (child != null)
						return child;
				}


				if (Introduction != null)
				{
					child = Introduction[shortName];
					if (child != null)
						return child;
				}


				child = Annotations[shortName];
				if (child != null)
					return child;


				if (VariationPoint != null)
				{
					child = VariationPoint[shortName];
					if (child != null)
						return child;
				}


				return null;
			}
		}

		#endregion

		#region Interface implementations

		#region IEcucModuleConfigurationValues

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning null only clears the field; the variation point that was there before
				// keeps its ParentElement.
				_variationPoint = value;
				if (value != null)
				{
					// Reparents the assigned variation point so that it points back to this
					// object.
					value.ParentElement = this;
				}
			}
		}

		public IEcucModuleDefObjectRef DefinitionRef
		{
			get
			{
				// Created on first read with this object as parent, so the getter never returns
				// null and the property has no setter.
				if (_definitionRef == null)
				{
					_definitionRef = new EcucModuleDefObjectRef(this);
				}
				return _definitionRef;
			}
		}

		/// <summary>
		/// Datatype: RevisionLabelString
		/// </summary>
		public string EcucDefEdition
		{
			get
			{
				return _ecucDefEdition;
			}
			set
			{
			    // A value that fails the revision-label check only produces a validator message;
			    // it is still stored on the next line.
			    if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
			    {
			        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "EcucDefEdition", value, null));
			    }
				_ecucDefEdition = value;
			}
		}

		public EcucConfigurationVariantEnum ImplementationConfigVariant
		{
			get
			{
				// Callers that are unsure should test HasImplementationConfigVariant first, as
				// GetPropertyValue and WriteElementsAsXml both do.
				if (!HasImplementationConfigVariant)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucModuleConfigurationValues.ImplementationConfigVariant' failed. A value must be assigned first.");
				}
				return _implementationConfigVariant;
			}
			set
			{
				_implementationConfigVariant = value;
				// Assigning any value, including the enum's default, marks the property as set.
				HasImplementationConfigVariant = true;
			}
		}

		public bool HasImplementationConfigVariant
		{
			get
			{
				return _hasImplementationConfigVariant;
			}
			set
			{
				// Setting the flag to false leaves the old enum value in the field, so setting it
				// back to true makes the getter return that old value again.
				_hasImplementationConfigVariant = value;
			}
		}

		public IBswImplementationObjectRef ModuleDescriptionRef
		{
			get
			{
				if (_moduleDescriptionRef == null)
				{
					// Created lazily just like DefinitionRef; SetPropertyValue treats this
					// reference as read-only.
					_moduleDescriptionRef = new BswImplementationObjectRef(this);
				}
				return _moduleDescriptionRef;
			}
		}

		/// <summary>
		/// Datatype: Boolean
		/// </summary>
		public string PostBuildVariantUsed
		{
			get
			{
				return _postBuildVariantUsed;
			}
			set
			{
			    // A value that fails the boolean check is reported to the validator but still
			    // stored.
			    if (!DomainClassHelpers.CheckBooleanFacets(value))
			    {
			        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantUsed", value, null));
			    }
				_postBuildVariantUsed = value;
			}
		}

		public IEcucContainerValueCollection Containers
		{
			get
			{
				if (_containers == null)
				{
					_containers = new EcucContainerValueCollection(this);
				}
				return _containers;
			}
		}

		#endregion

		#region IHasVariationPoint

		#endregion

		#endregion

		#region Additional methods

		/// <summary>
		/// Replaces any existing variation point; the assignment goes through the property setter,
		/// so the new one is parented to this object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Returns at once for a deleted element. Otherwise it visits this element, raises
		/// CurrentLevel, and visits each present child only while CurrentLevel is at most MaxLevel.
		/// For example, with CurrentLevel 0 and MaxLevel 0 the level rises to 1, so only this
		/// element is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted == true) // If we are already deleted, ignore...
				return;
			
			// unconditionally visit this element
			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Only non-empty collections are handed to the visitor, so empty ShortNameFragments,
			// Annotations or Containers produce no visit.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (LongName != null)
					LongName.AcceptVisitor(visitor, "LongName");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Desc != null)
					Desc.AcceptVisitor(visitor, "Desc");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (AdminData != null)
					AdminData.AcceptVisitor(visitor, "AdminData");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Introduction != null)
					Introduction.AcceptVisitor(visitor, "Introduction");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (VariationPoint != null)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");

			// Reading DefinitionRef or ModuleDescriptionRef creates it, so these checks pass and
			// the references are visited even when they have no target path.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (DefinitionRef != null)
					DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (ModuleDescriptionRef != null)
					ModuleDescriptionRef.AcceptVisitor(visitor, "ModuleDescriptionRef");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Containers.Count > 0)
					Containers.AcceptVisitor(visitor, "Containers");

			// Restores the level so that sibling traversals in the caller start from the depth
			// they expect.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Overridden methods

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once: it records XML and qualified names and the base type, then registers
				// the interfaces this class realizes, then copies property descriptors from the
				// interface helpers by name.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucModuleConfigurationValues));
					_typeDescriptor.XsdName = "ECUC-MODULE-CONFIGURATION-VALUES";
					_typeDescriptor.QualifiedName = "EcucModuleConfigurationValues";
					_typeDescriptor.Description = "Head of the configuration of one Module. A Module can be a BSW module as well as the RTE and ECU Infrastructure. As part of the BSW module description, the EcucModuleConfigurationValues element has two different roles: The recommendedConfiguration contains parameter values recommended by the BSW module vendor. The preconfiguredConfiguration contains values for those parameters which are fixed by the implementation and cannot be changed. These two EcucModuleConfigurationValues are used when the base EcucModuleConfigurationValues (as part of the base ECU configuration) is created to fill parameters with initial values.";
					_typeDescriptor.RecommendedPackage = "EcucModuleConfigurationValuess";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// IEcucModuleConfigurationValues
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// IHasVariationPoint
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

					// IEcucModuleConfigurationValues
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor.PropertyDescriptors["EcucDefEdition"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigVariant"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor.PropertyDescriptors["ModuleDescriptionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantUsed"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor.PropertyDescriptors["Containers"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first and returns its value as soon as found is set. Otherwise it
		/// matches this type's property names and sets found to true on a match. An unknown name
		/// sets found to false and returns null, so null alone cannot tell an unknown name apart
		/// from an unset value.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
				return value;
			

			#region IHasVariationPoint
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			#endregion

			#region IEcucModuleConfigurationValues
			if (propertyName == "DefinitionRef")
			{
				found = true;
				return DefinitionRef;
			}

			if (propertyName == "EcucDefEdition")
			{
				found = true;
				return EcucDefEdition;
			}

			if (propertyName == "ImplementationConfigVariant")
			{
				found = true;
				// Returns null for an unset variant instead of calling the getter, which would
				// throw.
				if (HasImplementationConfigVariant == true)
				{
					return ImplementationConfigVariant;
				}
				else
				{
					return null;
				}
			}

			if (propertyName == "ModuleDescriptionRef")
			{
				found = true;
				return ModuleDescriptionRef;
			}

			if (propertyName == "PostBuildVariantUsed")
			{
				found = true;
				return PostBuildVariantUsed;
			}

			if (propertyName == "Containers")
			{
				found = true;
				return Containers;
			}
			#endregion


			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the base class or this type handles the name and false when neither
		/// does. The two reference properties throw instead of being assigned, because their
		/// objects are created by their getters and are edited in place.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// If the base class was successful, simply end...
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;

			
			#region IHasVariationPoint
			if (propertyName == "VariationPoint")
			{
				// The value is converted with as, so a value of the wrong type clears the
				// variation point instead of throwing.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			#endregion

			#region IEcucModuleConfigurationValues
			if (propertyName == "DefinitionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucModuleConfigurationValues.DefinitionRef' is readonly.");
			}

			if (propertyName == "EcucDefEdition")
			{
				EcucDefEdition = value as string;
				return true;
			}

			if (propertyName == "ImplementationConfigVariant")
			{
				// Null is the way to unset the optional variant; any other value must be a boxed
				// EcucConfigurationVariantEnum for the cast to succeed.
				if (value == null)
				{
					HasImplementationConfigVariant = false;
					return true;
				}
				ImplementationConfigVariant = (EcucConfigurationVariantEnum) value;
				return true;
			}

			if (propertyName == "ModuleDescriptionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucModuleConfigurationValues.ModuleDescriptionRef' is readonly.");
			}

			if (propertyName == "PostBuildVariantUsed")
			{
				PostBuildVariantUsed = value as string;
				return true;
			}

			if (propertyName == "Containers")
			{
				// Existing containers are removed before the new items are added, so the value
				// must be an IEnumerable<IEcucContainerValue> holding the complete new contents.
				Containers.Clear();
				IEnumerable<IEcucContainerValue> tmpList5 = value as IEnumerable<IEcucContainerValue>;
				IEnumerator<IEcucContainerValue> iter5 = tmpList5.GetEnumerator();
				while (iter5.MoveNext())
				{
					IEcucContainerValue item = iter5.Current;
					Containers.Add(item);
				}
				return true;
			}
			#endregion


			return false;
		}

		/// <summary>
		/// A non-null target is emptied of its own children and flagged as deleted before it is
		/// looked up among this object's members. It is then removed from the first member that
		/// holds it; if no member holds it, the method throws, and by that point the target has
		/// already been emptied and flagged.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Mark the object as deleted, so GUIs can react appropriately...
			if (objectToBeDeleted != null)
			{
				// Passing null to the target makes it clear all of its own children, so the whole
				// subtree is emptied.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}


			#region IAutosarReferrableObject
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region IMultilanguageReferrable
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region IReferrable
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region GalroDorElement
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region IPackageableElement
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region ICollectableElement
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region IHasVariationPoint
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			#endregion

			#region IEcucModuleConfigurationValues
			if (objectToBeDeleted == null || Containers.Contains(objectToBeDeleted as IEcucContainerValue))
			{
				// This is the last branch, so it returns in every case, including the null case
				// that clears every member above.
				Containers.DeleteChild(objectToBeDeleted);
				return;
			}
			#endregion


			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// After the base elements it writes VariationPoint, DefinitionRef, EcucDefEdition,
		/// ImplementationConfigVariant, ModuleDescriptionRef, PostBuildVariantUsed and then
		/// Containers, skipping each one that is absent. ReadElementsFromXml depends on this order.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);


			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			// A reference is written only when its TargetPath is non-empty, because the getter
			// creates it even when nothing was assigned.
			if (DefinitionRef != null && String.IsNullOrEmpty(DefinitionRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) DefinitionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			// The field is tested rather than the validity of the value, so an empty or invalid
			// string is still written as an element.
			if (_ecucDefEdition != null)
			{
				xmlWriter.WriteStartElement("ECUC-DEF-EDITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EcucDefEdition);
				xmlWriter.WriteEndElement();
			}


			if (HasImplementationConfigVariant)
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens, so a member named A_B is written as
				// A-B; the reader reverses this before parsing.
				xmlWriter.WriteString(ImplementationConfigVariant.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}


			if (ModuleDescriptionRef != null && String.IsNullOrEmpty(ModuleDescriptionRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("MODULE-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) ModuleDescriptionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			if (_postBuildVariantUsed != null)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-USED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PostBuildVariantUsed);
				xmlWriter.WriteEndElement();
			}


			if (Containers.Count > 0)
			{
				xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete EcucContainerValue class, so any other
				// implementation of IEcucContainerValue in the collection causes an
				// InvalidCastException.
				foreach (EcucContainerValue item in Containers)
				{
					xmlWriter.WriteStartElement("ECUC-CONTAINER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on the first element after those consumed by the base class. Each
		/// optional element is tested once in the order the writer uses, so an element that arrives
		/// out of order is not consumed here. Every block leaves the reader just past that
		/// element's closing tag.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, and the repeated assignment
				// reparents the same instance again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read(); // behind closing element...
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
			{
				((IXmlFormat) DefinitionRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // behind closing element...
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-DEF-EDITION")
			{
				// An empty element is skipped and leaves the current value unchanged; for a
				// non-empty one, CheckTextNode is run on the text node before the content is read.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ECUC-DEF-EDITION");
					EcucDefEdition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // behind closing element
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-VARIANT")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMPLEMENTATION-CONFIG-VARIANT");
				    EcucConfigurationVariantEnum v;
				    // Hyphens are turned back into underscores before parsing, so
				    // IMPLEMENTATION-CONFIG-VARIANT text A-B maps to the member named A_B. If
				    // parsing fails, the property stays unset.
				    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out v, this, "ImplementationConfigVariant"))
					    ImplementationConfigVariant = v;
				}
				xmlReader.Read(); // behind closing element...
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-DESCRIPTION-REF")
			{
				((IXmlFormat) ModuleDescriptionRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // behind closing element...
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-USED")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-USED");
					PostBuildVariantUsed = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // behind closing element
			}


			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// Reads ECUC-CONTAINER-VALUE items until the closing CONTAINERS tag. Any other
					// node is passed to HandleUnexpectedXmlNode, and the loop relies on that call
					// to move the reader forward.
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CONTAINER-VALUE")
						{
							// If we run into an element collection, its items don't come with encompassing tags.
							// We need to create explicit 'New' to get hold of the item...
							((IXmlFormat) Containers.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read(); // over closing element
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINERS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
						}
					} // for
				}
				// Moves past the closing CONTAINERS tag, or past the self-closing element when the
				// collection was empty.
				xmlReader.Read(); // behind closing element
			}
		}

		#endregion
	}
}
