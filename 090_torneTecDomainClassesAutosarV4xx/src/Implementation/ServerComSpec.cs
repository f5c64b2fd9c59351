using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents an element of type ServerComSpec on an Autosar workspace. <br/>
	///  You can obtain the interface of this type by the members of the version specific Factory interface, e.g. <see cref="IV4xxFactory" />. <br/>
	/// begin restrict to CP <br/>
	/// Communication attributes for a server port (PPortPrototype and ClientServerInterface). <br/>
	///  end restrict to CP <br/>
	/// begin restrict to AP <br/>
	/// Server-specific communication attributes (PPortPrototype typed by ServiceInterface) that are relevant for methods and field getters and setters. <br/>
	///  end restrict to AP
	/// </summary>
	public class ServerComSpec : AutosarObject, IServerComSpec
	{
		#region Constructors.

		/// <summary>
		/// Constructs a new object on the given parent.
		/// </summary>
		/// <param name="parent">Parent of the object to be created.</param>
		public ServerComSpec(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructs a new object without parent.
		/// </summary>
		public ServerComSpec()
		{
		}

		#endregion Constructors.

		#region Properties of an object 'ServerComSpec' and overridden methods of its base object.

		#region (Sub-)Elements and  Attributes of an object 'ServerComSpec'.



		private IFieldObjectRef _getterRef;
		/// <summary>
		/// Gets information on the getter of a field (defined in a <see cref="IServiceInterface" />) that is 
		///  used for sustained accesses (gets current value). <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col chev*              col Specifies for one object to which another entity it refers to (i.e. a reference) ... <br/>
		/// row endtable
		/// </summary>
		public IFieldObjectRef GetterRef => _getterRef ?? (_getterRef = new FieldObjectRef(this));

		private IClientServerOperationObjectRef _operationRef;
		/// <summary>
		/// Gets information what <see cref="IClientServerOperation" /> of the <see cref="IClientServerInterface" />  
		///  is used for for client/server communication. <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col chev*              col Specifies for one object to which another entity it refers to (i.e. a reference) ... <br/>
		/// row endtable
		/// </summary>
		public IClientServerOperationObjectRef OperationRef => _operationRef ?? (_operationRef = new ClientServerOperationObjectRef(this));

		private string _queueLength;
		/// <summary>
		/// Gets or sets size of the queue. <br/>
		/// If unspecified, then the buffer length is infinite or undefinedy . A queue length of 0 means undefined.
		/// </summary>
		public string QueueLength
		{
			get
			{
				return _queueLength;
			}
			set
			{
				// A value that fails the positive-integer check is reported to the validator but
				// still stored, so the text read from a file is kept and written back unchanged.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "QueueLength", value, null));
				}
				_queueLength = value;
			}
		}

		private IFieldObjectRef _setterRef;
		/// <summary>
		/// Gets information on the setter of a field (defined in a <see cref="IServiceInterface" />) that is 
		///  used for accesses which change a value. <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col chev*              col Specifies for one object to which another entity it refers to (i.e. a reference) ... <br/>
		/// row endtable
		/// </summary>
		public IFieldObjectRef SetterRef => _setterRef ?? (_setterRef = new FieldObjectRef(this));

		private IServerComSpec_TransformationComSpecPropssCollection _transformationComSpecPropss;
		/// <summary>
		/// Gets modifications for the transformation (e.g. end-to-end transformation). <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col chev*              col Specifies transformation specifc properties ... <br/>
		/// row endtable
		/// </summary>
		public IServerComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss => _transformationComSpecPropss ?? (_transformationComSpecPropss = new ServerComSpec_TransformationComSpecPropssCollection(this));

		#endregion

		#region Overridden members of base object.

		/// <summary>
		/// Compares this object with the given one, first by the operation reference, then by the base object.
		/// </summary>
		/// <param name="obj">Object to compare with.</param>
		/// <returns>A value less than, equal to or greater than zero.</returns>
		public override int CompareTo(object obj)
		{
			// A non-null object of another type is ordered by the base class. A null object always
			// sorts before this one.
			IServerComSpec other = obj as IServerComSpec;
			if (other == null)
			{
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			// The order uses only the operation reference. Two specs with the same operation but
			// different getter, setter or queue length are then ordered by the base class alone.
			int result = ((IComparable)OperationRef).CompareTo(other.OperationRef);
			if (result != 0)
			{
				return result;
			}
			return base.CompareTo(obj);
		}

		/// <summary>
		/// Gets the <see cref="IAutosarReferrableObject" /> which is the direct child of this object 
		///  and whose <see cref="IAutosarReferrableObject.ShortName" /> is the given one. If there is no such sub-element, <c>null</c> is returned.
		/// </summary>
		/// <param name="shortName">The SHORT-NAME of the sub-element. </param>
		/// <returns>The sub-element with the given SHORT-NAME, if existent; otherwise <c>null</c>. </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only transformation entries can be found by short name. The references and the
				// queue length hold no named children.
				return TransformationComSpecPropss[shortName];
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if ((IsDeleted))
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// CurrentLevel is raised before the children are checked, so children are visited only
			// while the depth after the raise stays within MaxLevel.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The lazy getter creates the reference on first access. This branch is therefore
				// always taken, even for a reference with no target.
				if (GetterRef != null)
				{
					((IAutosarObjectBase)GetterRef).AcceptVisitor(visitor, "GetterRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (OperationRef != null)
				{
					((IAutosarObjectBase)OperationRef).AcceptVisitor(visitor, "OperationRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (SetterRef != null)
				{
					((IAutosarObjectBase)SetterRef).AcceptVisitor(visitor, "SetterRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// An empty collection is not visited, so visitors never see an empty
				// TransformationComSpecPropss role.
				if (TransformationComSpecPropss.Count > 0)
				{
					((IAutosarObjectBase)TransformationComSpecPropss).AcceptVisitor(visitor, "TransformationComSpecPropss");
				}
			}
			// This must stay paired with the increment above, so the caller gets its depth back.
			visitor.CurrentLevel--;
		}

		#region TypeDescriptor.

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> describing type <see cref="IServerComSpec" /> .
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and cached. Property descriptors are
				// shared from the interface helper and listed in the same order as the XML
				// elements.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ServerComSpec));
					_typeDescriptor.XsdName = "SERVER-COM-SPEC";
					_typeDescriptor.QualifiedName = "ServerComSpec";
					_typeDescriptor.Description = "begin restrict to CP Communication attributes for a server port (PPortPrototype and ClientServerInterface). end restrict to CP begin restrict to AP Server-specific communication attributes (PPortPrototype typed by ServiceInterface) that are relevant for methods and field getters and setters. end restrict to AP";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServerComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IServerComSpecHelper.TypeDescriptor.PropertyDescriptors["GetterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IServerComSpecHelper.TypeDescriptor.PropertyDescriptors["OperationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IServerComSpecHelper.TypeDescriptor.PropertyDescriptors["QueueLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IServerComSpecHelper.TypeDescriptor.PropertyDescriptors["SetterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IServerComSpecHelper.TypeDescriptor.PropertyDescriptors["TransformationComSpecPropss"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> describing the type <see cref="IServerComSpec" /> of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion TypeDescriptor.

		#region Generic getters and setters.

		/// <summary>
		/// Gets the value of the property identified by the given property name.
		/// </summary>
		/// <param name="propertyName">Name of the property to be queried.</param>
		/// <param name="found">Set to true in the method (out parameter) when the property was found.</param>
		/// <returns>Value of the property if the property was found; <c>null</c> otherwise.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a base property always wins over a same-named one
			// here.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == false)
			{
				if (propertyName.Equals("GetterRef"))
				{
					found = true;
					return GetterRef;
				}
				if (propertyName.Equals("OperationRef"))
				{
					found = true;
					return OperationRef;
				}
				if (propertyName.Equals("QueueLength"))
				{
					found = true;
					return QueueLength;
				}
				if (propertyName.Equals("SetterRef"))
				{
					found = true;
					return SetterRef;
				}
				if (propertyName.Equals("TransformationComSpecPropss"))
				{
					found = true;
					return TransformationComSpecPropss;
				}
				found = false;
				return null;
			}
			else
			{
				return value;
			}
		}
		/// <summary>
		///  Sets the property identified by the property name to the given value.
		/// </summary>
		/// <param name="propertyName">Name of the property to be set.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>
		///  true if the property was found and its value is the given one, false otherwise.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first; only names the base does not know reach the checks
			// below.
			bool baseSetsThePropertyValue = base.SetPropertyValue(propertyName, value);
			if (baseSetsThePropertyValue)
			{
				return true;
			}
			if (propertyName.Equals("GetterRef"))
			{
				// Reference properties cannot be replaced through this method. Their targets are
				// changed on the reference object itself.
				throw new AutosarArgumentOutOfRangeException("Object reference property \'ServerComSpec.GetterRef" + "\' is readonly.");
			}
			if (propertyName.Equals("OperationRef"))
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property \'ServerComSpec.OperationRef" + "\' is readonly.");
			}
			if (propertyName.Equals("QueueLength"))
			{
				// A value that is not a string becomes null through the as cast. The setter then
				// runs its check on null.
				QueueLength = value as string;
				return true;
			}
			if (propertyName.Equals("SetterRef"))
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property \'ServerComSpec.SetterRef" + "\' is readonly.");
			}
			if (propertyName.Equals("TransformationComSpecPropss"))
			{
				// The existing items are cleared first, so the given sequence replaces the
				// contents rather than adding to them.
				TransformationComSpecPropss.Clear();
				IEnumerator<IServerComSpec_TransformationComSpecProps> enumerator = (value as IEnumerable<IServerComSpec_TransformationComSpecProps>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var item = enumerator.Current;
					TransformationComSpecPropss.Add(item);
				}
				return true;
			}
			return false;
		}

		#endregion Generic getters and setters.

		#region DeleteChild.
		/// <summary>
		/// Deletes the given referred object (child) if it is referred, e.g. in  aggregation or use collections. If the objectToBeDeleted is <c>null</c>, the method deletes all children.
		/// </summary>
		/// <param name="objectToBeDeleted">Referred object to be deleted, or <c>null</c> if all children have to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are deleted and the child is marked deleted before it is
			// removed from this object.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument removes every transformation entry.
			if(objectToBeDeleted == null)
			{
				((IAutosarObjectBase)TransformationComSpecPropss).DeleteChild(null);
			}
			else if (TransformationComSpecPropss.Contains(objectToBeDeleted as IServerComSpec_TransformationComSpecProps))
			{
				((IAutosarObjectBase)TransformationComSpecPropss).DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Any object that is not in the transformation list is rejected.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion DeleteChild.

		#endregion Overridden members of base object.

		#region XML read/write.

		/// <summary>
		///  Writes the element's attributes (if any) to the given XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter in which the data of the element are streamed.</param>
		/// <exception cref="XmlException">Thrown, when error occurred while streaming data.</exception>
		/// <exception cref="AutosarException">Thrown, when an error occurred during write.</exception>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference is written only when it has a non-empty target path. An unset lazily
			// created reference therefore leaves no element in the output.
			if (GetterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)GetterRef).TargetPath))
			{
				xmlWriter.WriteStartElement("GETTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)GetterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (OperationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)OperationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)OperationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested instead of the property: null omits the element, while an empty
			// string is written as an empty element.
			if (_queueLength != null)
			{
				xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(QueueLength);
				xmlWriter.WriteEndElement();
			}
			if (SetterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SetterRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SETTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SetterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper element at all.
			if (TransformationComSpecPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IServerComSpec_TransformationComSpecProps> enumerator = TransformationComSpecPropss.GetEnumerator();
				bool hasNext = enumerator.MoveNext();
				// The list may mix end-to-end and user-defined entries in any order. Each inner
				// loop writes one run of a single kind, and the outer loop starts the next run. It
				// stops once a run ends without a successful MoveNext.
				while (hasNext)
				{
					hasNext = false;
					// This writes a run of consecutive end-to-end entries. hasNext keeps the
					// result of the last MoveNext so the outer loop knows whether more entries
					// follow.
					while (enumerator.Current is IEndToEndTransformationComSpecProps)
					{
						IEndToEndTransformationComSpecProps element = (IEndToEndTransformationComSpecProps)enumerator.Current;
						xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)element).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					// This writes a run of consecutive user-defined entries. Either kind may come
					// first, and runs alternate as often as the list alternates.
					while (enumerator.Current is IUserDefinedTransformationComSpecProps)
					{
						IUserDefinedTransformationComSpecProps element = (IUserDefinedTransformationComSpecProps)enumerator.Current;
						xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)element).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		///  Handles sub elements streamed in the given XmlReader. Should be implemented by  non-leaf-classes to retrieve streamed sub-elements. The implementation could make  use of helper class XmlParserContext to determine what else to do.
		/// </summary>
		/// <param name="xmlReader">XmlReader containing the element's attributes and / or sub-elements. Implementing classes can make use of class XmlParserContext to determine what to retrieve from the strem.</param>
		/// <exception cref="XmlException">Thrown, when error occurred while streaming data.</exception>
		/// <exception cref="AutosarException">Thrown, when an error occurred during read.</exception>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Sub-elements are matched in a fixed order: getter, operation, queue length, setter,
			// transformation props. Each check sees only the node left by the one before it, so an
			// element in a different position is not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GETTER-REF")
			{
				((IXmlFormat)GetterRef).ReadFromXml(xmlReader);
				// After ReadFromXml, this Read moves past the end of the reference element so the
				// next check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-REF")
			{
				((IXmlFormat)OperationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUE-LENGTH")
			{
				// An empty QUEUE-LENGTH element leaves the current value unchanged rather than
				// setting an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-LENGTH");
					// This goes through the property setter, so a non-positive-integer text is
					// reported to the validator and still stored.
					QueueLength = xmlReader.ReadContentAsString();
				}
				// This moves past the end tag, or past the self-closing tag when the element was
				// empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SETTER-REF")
			{
				((IXmlFormat)SetterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop only ends at the closing TRANSFORMATION-COM-SPEC-PROPSS tag. Every
					// other branch must move the reader forward, or the loop never ends.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
						{
							((IXmlFormat)TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
						{
							((IXmlFormat)TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && 
							xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
						{
							break;
						}
						else
						{
							// Any node that is neither a known child element nor the closing tag
							// goes to the shared handler, which has to advance the reader.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-COM-SPEC-PROPSS");
						}
					}
				}
				// This moves past the closing tag of the collection, or past the self-closing tag
				// when the collection was empty.
				xmlReader.Read();
			}
		}

		#endregion XML read/write.
		#endregion Other methods.
	}
}
