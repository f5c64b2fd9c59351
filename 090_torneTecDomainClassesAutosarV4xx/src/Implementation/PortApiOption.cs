/*
 * Models one port API option as an in-memory object that can be read from and written to XML,
 * compared, visited, and read or set by property name. Two string options are checked against
 * boolean facets when set. Two optional enum options keep a separate flag that records whether a
 * value was set. The argument-value list, the supported-features list and the port reference are
 * created on first read, so they are never null through their getters. ReadElementsFromXml
 * consumes child elements only in the same fixed order that WriteElementsAsXml emits them, and the
 * two methods convert enum names the opposite ways, so a change to one must be mirrored in the
 * other.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

#pragma warning disable 436, 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The object is owned through a parent passed to the second constructor. It is also the parent
	/// of its collections, its port reference and its variation point.
	/// </summary>
	public class PortApiOption : AutosarObject, IPortApiOption, IHasVariationPoint
	{
		/// <summary>
		/// A null value means the element is absent and is not written to XML. An empty string is
		/// still written.
		/// </summary>
		private string _enableTakeAddress;
		private DataTransformationErrorHandlingEnum _errorHandling;
		/// <summary>
		/// Tells an unset value apart from the enum's default, since _errorHandling alone cannot
		/// show that. The same pairing holds for _hasTransformerStatusForwarding.
		/// </summary>
		private bool _hasErrorHandling;
		private string _indirectApi;
		private IPortDefinedArgumentValueCollection _portArgValues;
		private IPortPrototypeObjectRef _portRef;
		private ICommunicationBufferLockingCollection _supportedFeatures;
		private DataTransformationStatusForwardingEnum _transformerStatusForwarding;
		private bool _hasTransformerStatusForwarding;
		private IVariationPoint _variationPoint;

		#region IComparable members

		/// <summary>
		/// Orders first by port reference and then by the number of argument values. Ties fall
		/// through to the base comparison. For example, with equal references and 2 against 3
		/// argument values, the result is -1. A null argument sorts before this object, and an
		/// object of another type is left entirely to the base.
		/// </summary>
		public override int CompareTo(Object obj)
		{
			IPortApiOption other = obj as IPortApiOption;
			if (other == null)
			{
				if (obj == null) return 1; else return base.CompareTo(obj);
			}
			int result;
			// The PortRef getter creates the reference if it is missing, so this line never sees a
			// null on this side.
			result = PortRef.CompareTo(other.PortRef); if (result != 0) return result;
			result = PortArgValues.Count.CompareTo(other.PortArgValues.Count); if (result != 0) return result;

			return base.CompareTo(obj);
		}

		#endregion

		#region Object lifecycle

		public PortApiOption() : base()
		{
		}

		public PortApiOption(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Attributes and Elements

		public string EnableTakeAddress
		{
			get { return _enableTakeAddress; }
			set
			{
				// An invalid value is reported to the validator but still stored, so a value that
				// fails the check can be read back and written to XML. Without a referrable
				// ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value, null));
				}
				_enableTakeAddress = value;
			}
		}

		/// <summary>
		/// Reading before any value has been assigned throws instead of returning the enum default.
		/// Assigning a value also sets the flag.
		/// </summary>
		public DataTransformationErrorHandlingEnum ErrorHandling
		{
			get
			{
				if (!HasErrorHandling)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'PortApiOption.ErrorHandling' failed. A value must be assigned first.");
				return _errorHandling;
			}
			set { _errorHandling = value; HasErrorHandling = true; }
		}

		/// <summary>
		/// Setting this to false hides the value from the getter and from XML output. The old value
		/// stays in the field, and setting the flag back to true exposes it again.
		/// </summary>
		public bool HasErrorHandling { get => _hasErrorHandling; set => _hasErrorHandling = value; }

		public string IndirectApi
		{
			get { return _indirectApi; }
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IndirectApi", value, null));
				}
				_indirectApi = value;
			}
		}

		/// <summary>
		/// Created lazily with this object as owner. Merely reading Count, as CompareTo, the
		/// visitor and the XML writer do, allocates the collection.
		/// </summary>
		public IPortDefinedArgumentValueCollection PortArgValues
		{
			get
			{
				if (_portArgValues == null)
					_portArgValues = new PortDefinedArgumentValueCollection(this);
				return _portArgValues;
			}
		}

		/// <summary>
		/// Created lazily with this object as owner, so it never returns null. Whether a target is
		/// set is shown by TargetPath, which is what the XML writer tests.
		/// </summary>
		public IPortPrototypeObjectRef PortRef
		{
			get
			{
				if (_portRef == null)
					_portRef = new PortPrototypeObjectRef(this);
				return _portRef;
			}
		}

		public ICommunicationBufferLockingCollection SupportedFeatures
		{
			get
			{
				if (_supportedFeatures == null)
					_supportedFeatures = new CommunicationBufferLockingCollection(this);
				return _supportedFeatures;
			}
		}

		public DataTransformationStatusForwardingEnum TransformerStatusForwarding
		{
			get
			{
				if (!HasTransformerStatusForwarding)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'PortApiOption.TransformerStatusForwarding' failed. A value must be assigned first.");
				return _transformerStatusForwarding;
			}
			set { _transformerStatusForwarding = value; HasTransformerStatusForwarding = true; }
		}

		public bool HasTransformerStatusForwarding { get => _hasTransformerStatusForwarding; set => _hasTransformerStatusForwarding = value; }

		/// <summary>
		/// Assigning a non-null point makes this object its parent. Assigning null drops the point
		/// without touching the old point's parent.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
					((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		/// <summary>
		/// Searches the argument values first and the variation point second, so the first match
		/// wins. Returns null when neither holds the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Returns an object who has this SHORT-NAME.
				IAutosarReferrableObject result;
				result = PortArgValues[shortName]; if (result != null) return result;
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName]; if (result != null) return result;
				}
				return null;
			}
		}

		#region IHasVariationPoint Members

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. The assignment
		/// goes through the setter, so the new point's parent is set.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#endregion

		#region Visitor

		/// <summary>
		/// A deleted object is skipped together with its whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;

			visitor.Visit(this, role);

			// The level is raised before the children are considered and restored afterwards. Each
			// child is visited only while CurrentLevel does not exceed MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, and no
			// child is visited. Empty collections are always skipped.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortArgValues.Count > 0))
				((IAutosarObjectBase)PortArgValues).AcceptVisitor(visitor, "PortArgValues");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortRef != null))
				((IAutosarObjectBase)PortRef).AcceptVisitor(visitor, "PortRef");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SupportedFeatures.Count > 0))
				((IAutosarObjectBase)SupportedFeatures).AcceptVisitor(visitor, "SupportedFeatures");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Built on the first read of TypeDescriptor and reused afterwards.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PortApiOption));
					_typeDescriptor.XsdName = "PORT-API-OPTION";
					_typeDescriptor.QualifiedName = "PortAPIOption";
					_typeDescriptor.Description = "Options how to generate the signatures of calls for an AtomicSwComponentType in order to communicate over a PortPrototype (for calls into a RunnableEntity as well as for calls from a RunnableEntity to the PortPrototype).";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortApiOptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// Property descriptors.
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["ErrorHandling"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["IndirectApi"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["PortArgValues"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["PortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["SupportedFeatures"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortApiOptionHelper.TypeDescriptor.PropertyDescriptors["TransformerStatusForwarding"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Dynamic property access

		/// <summary>
		/// The base class is asked first, and a name it resolves is never looked up here. Unset
		/// optional enums return null instead of throwing. Unknown names leave found false and
		/// return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			if (propertyName == "EnableTakeAddress")
			{
				found = true;
				return EnableTakeAddress;
			}
			if (propertyName == "ErrorHandling")
			{
				found = true;
				if (HasErrorHandling)
					return ErrorHandling;
				return null;
			}
			if (propertyName == "IndirectApi")
			{
				found = true;
				return IndirectApi;
			}
			if (propertyName == "PortArgValues")
			{
				found = true;
				return PortArgValues;
			}
			if (propertyName == "PortRef")
			{
				found = true;
				return PortRef;
			}
			if (propertyName == "SupportedFeatures")
			{
				found = true;
				return SupportedFeatures;
			}
			if (propertyName == "TransformerStatusForwarding")
			{
				found = true;
				if (HasTransformerStatusForwarding)
					return TransformerStatusForwarding;
				return null;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// The base class gets the first chance. Strings are taken with "as", so a value that is
		/// not a string stores null. The enum branches treat null as "clear the flag"; any other
		/// value is cast directly, and that cast throws if the value has the wrong type.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "EnableTakeAddress")
			{
				EnableTakeAddress = value as string;
				return true;
			}
			if (propertyName == "ErrorHandling")
			{
				if (value == null)
				{
					HasErrorHandling = false;
					return true;
				}
				ErrorHandling = (DataTransformationErrorHandlingEnum)value;
				return true;
			}
			if (propertyName == "IndirectApi")
			{
				IndirectApi = value as string;
				return true;
			}
			if (propertyName == "PortArgValues")
			{
				// The collection is emptied before it is refilled, so the new content replaces the
				// old content instead of adding to it.
				PortArgValues.Clear();
				IEnumerator<IPortDefinedArgumentValue> enumerator = (value as IEnumerable<IPortDefinedArgumentValue>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IPortDefinedArgumentValue val = enumerator.Current;
					PortArgValues.Add(val);
				}
				return true;
			}
			if (propertyName == "PortRef")
			{
				// The port reference can only be changed through the object PortRef returns, never
				// replaced by name.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'PortApiOption.PortRef' is readonly.");
			}
			if (propertyName == "SupportedFeatures")
			{
				SupportedFeatures.Clear();
				IEnumerator<ICommunicationBufferLocking> enumerator = (value as IEnumerable<ICommunicationBufferLocking>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ICommunicationBufferLocking val = enumerator.Current;
					SupportedFeatures.Add(val);
				}
				return true;
			}
			if (propertyName == "TransformerStatusForwarding")
			{
				if (value == null)
				{
					HasTransformerStatusForwarding = false;
					return true;
				}
				TransformerStatusForwarding = (DataTransformationStatusForwardingEnum)value;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion

		#region Collections handling (Add, Remove, Req, Count)

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are cleared recursively before the child is flagged as
			// deleted. The flag is set before the search below, so it is already set if that
			// search throws.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// When the argument is null, none of these branches returns early. Both collections
			// are cleared, and the variation point is then removed before the method returns.
			if (objectToBeDeleted == null || PortArgValues.Contains(objectToBeDeleted as IPortDefinedArgumentValue))
			{
				((IAutosarObjectBase)PortArgValues).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SupportedFeatures.Contains(objectToBeDeleted as ICommunicationBufferLocking))
			{
				((IAutosarObjectBase)SupportedFeatures).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)VariationPoint == (object)objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that is held by neither collection nor the
			// variation point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region Xml handling

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements come first, and the elements below follow in the exact order
			// ReadElementsFromXml checks for them.
			base.WriteElementsAsXml(xmlWriter);
			if (this._enableTakeAddress != null)
			{
				xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EnableTakeAddress);
				xmlWriter.WriteEndElement(); // _enableTakeAddress
			}
			if (HasErrorHandling)
			{
				xmlWriter.WriteStartElement("ERROR-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens; for instance, a member named X_Y is
				// written as "X-Y". The reader turns hyphens back into underscores before parsing.
				xmlWriter.WriteString(ErrorHandling.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement(); // _errorHandling
			}
			if (this._indirectApi != null)
			{
				xmlWriter.WriteStartElement("INDIRECT-API", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IndirectApi);
				xmlWriter.WriteEndElement(); // _indirectApi
			}
			if (PortArgValues.Count > 0)
			{
				xmlWriter.WriteStartElement("PORT-ARG-VALUES", XmlFormatHelpers.ArNamespaceUrl);
				{
					IEnumerator<IPortDefinedArgumentValue> enumerator = PortArgValues.GetEnumerator();
					while (enumerator.MoveNext())
					{
						// Items are cast to the concrete class. An item of any other implementing
						// type would throw InvalidCastException here.
						PortDefinedArgumentValue val = (PortDefinedArgumentValue)enumerator.Current;
						xmlWriter.WriteStartElement("PORT-DEFINED-ARGUMENT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
						val.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // "PORT-DEFINED-ARGUMENT-VALUE"
					}
				}
				xmlWriter.WriteEndElement(); // _portArgValues
			}
			// A reference with an empty or null target path is left out of the output.
			if (PortRef != null && !string.IsNullOrEmpty(PortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PortRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); // _portRef
			}
			if (SupportedFeatures.Count > 0)
			{
				xmlWriter.WriteStartElement("SUPPORTED-FEATURES", XmlFormatHelpers.ArNamespaceUrl);
				{
					IEnumerator<ICommunicationBufferLocking> enumerator = SupportedFeatures.GetEnumerator();
					while (enumerator.MoveNext())
					{
						CommunicationBufferLocking val = (CommunicationBufferLocking)enumerator.Current;
						xmlWriter.WriteStartElement("COMMUNICATION-BUFFER-LOCKING", XmlFormatHelpers.ArNamespaceUrl);
						val.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // "COMMUNICATION-BUFFER-LOCKING"
					}
				}
				xmlWriter.WriteEndElement(); // _supportedFeatures
			}
			if (HasTransformerStatusForwarding)
			{
				xmlWriter.WriteStartElement("TRANSFORMER-STATUS-FORWARDING", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TransformerStatusForwarding.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement(); // _transformerStatusForwarding
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); // _variationPoint
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each element block below is tried once, in sequence. If the current node does not
			// match, the reader is left where it is for the next check. So an element that appears
			// out of order is not consumed by any later block.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
			{
				// For an empty element, only the trailing Read runs. It moves past the tag and
				// leaves the value unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
					// This goes through the property setter, so values read from XML are checked
					// against the boolean facets just like values set in code.
					EnableTakeAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-HANDLING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ERROR-HANDLING");
					DataTransformationErrorHandlingEnum enumValue;
					// If parsing fails, the value is not assigned, so HasErrorHandling stays as it
					// was.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ErrorHandling"))
					{
						ErrorHandling = enumValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDIRECT-API")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDIRECT-API");
					IndirectApi = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-ARG-VALUES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each child reads itself through a new collection entry. The following
						// Read then moves the reader past that child's end.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-DEFINED-ARGUMENT-VALUE")
						{
							((IXmlFormat)PortArgValues.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-ARG-VALUES")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, (IAutosarObject)this, "PORT-ARG-VALUES");
					}
				}
				// Moves past the PORT-ARG-VALUES end tag, or past the empty tag when the element
				// had no children.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-REF")
			{
				((IXmlFormat)PortRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORTED-FEATURES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-BUFFER-LOCKING")
						{
							((IXmlFormat)SupportedFeatures.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUPPORTED-FEATURES")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, (IAutosarObject)this, "SUPPORTED-FEATURES");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-STATUS-FORWARDING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSFORMER-STATUS-FORWARDING");
					DataTransformationStatusForwardingEnum enumValue;
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "TransformerStatusForwarding"))
					{
						TransformerStatusForwarding = enumValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new point in VariationPoint, so this
				// assignment stores the same object again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}
