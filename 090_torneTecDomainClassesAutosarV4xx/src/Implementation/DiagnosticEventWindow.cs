/*
 * Models an event window with an optional enum value and a string that is checked against the
 * boolean facet. The enum has an explicit set flag, so reading it unset throws. The name-based
 * accessors map null to "unset" to avoid that exception. The XML writer turns underscores in the
 * enum name into hyphens, and the reader turns hyphens back before parsing. Both handle
 * EVENT-WINDOW-TIME before STORAGE-STATE-EVALUATION.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class DiagnosticEventWindow : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDiagnosticEventWindow {
		/// <summary>
		/// Meaningful only while _hasEventWindowTime is true. Otherwise it holds whatever was last
		/// stored, or the enum's default.
		/// </summary>
		private DiagnosticEventWindowTimeEnum _eventWindowTime;//Optional
		/// <summary>
		/// Set by the EventWindowTime setter. Clearing it does not reset _eventWindowTime.
		/// </summary>
		private bool _hasEventWindowTime = false;
		private string _storageStateEvaluation = null;
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticEventWindow() {
		}

		public DiagnosticEventWindow(IAutosarObjectBase parent) : base(parent) {
		}

		public DiagnosticEventWindowTimeEnum EventWindowTime {
			get {
				// Callers must check HasEventWindowTime first, or set a value, before reading.
				if (HasEventWindowTime == false) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEventWindow." + "EventWindowTime" + "' failed. A value must be assigned first.");
				}
				return _eventWindowTime;
			}
			set {
				_eventWindowTime = value;
				HasEventWindowTime = true;
			}
		}

		/// <summary>
		/// Setting true without ever assigning a value makes the getter return the field's default
		/// enum value.
		/// </summary>
		public bool HasEventWindowTime {
			get { return _hasEventWindowTime; }
			set { _hasEventWindowTime = value; }
		}
		public string StorageStateEvaluation {
			get { return _storageStateEvaluation; }
			set {
				// A value that fails the boolean facet check is reported to the validator but
				// still stored, so invalid text round-trips. Without a referrable ancestor the
				// path is just "/.../".
				if(DomainClassHelpers.CheckBooleanFacets(value) == false) {
					// Report a non-satisfied facet pattern instead of throwing an exception.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "StorageStateEvaluation", value, null));
				}
				_storageStateEvaluation = value; 
			}
		}

		#region Child and property handling

		/// <summary>
		/// Performs the visitor pattern for all child objects.
		/// </summary>
		/// <param name="visitor">An arbitrary visitor object.</param>
		/// <param name="role">Current role of this object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// This object has no child objects to traverse, so CurrentLevel is left unchanged.
			if (IsDeleted == true)
			{
				// do nothing if this object is deleted
				return;
			}

			visitor.Visit(this, role);
		}

        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventWindow)) {
                        XsdName = "DIAGNOSTIC-EVENT-WINDOW",
                        QualifiedName = "DiagnosticEventWindow",
                        Description = "This represents the ability to define the characteristics of the applicable event window",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
						LifeCycleStatus = "valid"};

                    // add links to realized interface type descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventWindowHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // add links to property type descriptors defined by realized interfaces
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventWindowHelper.TypeDescriptor.PropertyDescriptors["EventWindowTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventWindowHelper.TypeDescriptor.PropertyDescriptors["StorageStateEvaluation"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found) {
            object rt = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return rt;
            }
            else {
                switch(propertyName) {
                    case "EventWindowTime": {
                        found = true;
                        // Returns null when unset instead of calling the getter, which would
                        // throw.
                        return (HasEventWindowTime == true) ? (object)EventWindowTime : null;
                    }
                    case "StorageStateEvaluation": {
                        found = true;
                        return StorageStateEvaluation;
                    }
                    default: break;
                }//switch(propertyName)
                found = false;
                return null;
            }//if (found)
        }//getProperty

        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            else {
					switch(propertyName) {
						case "EventWindowTime": {
							// Null clears the flag. Any other value is unboxed to the enum, and a
							// value of another type throws InvalidCastException.
							if(value == null) {
								HasEventWindowTime = false;
								return true;
							}
							EventWindowTime = (DiagnosticEventWindowTimeEnum)value;
							return true; }
						case "StorageStateEvaluation": {
							// A non-string value becomes null before it reaches the setter's facet
							// check.
							StorageStateEvaluation = value as String;
							return true; }
						default: break;
					}
					return false;
            }
        }


        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if(HasEventWindowTime) {
                xmlWriter.WriteStartElement("EVENT-WINDOW-TIME", XmlFormatHelpers.ArNamespaceUrl);
							// Enum names use underscores where the XML text uses hyphens. A member
							// named X_Y is written as X-Y.
							xmlWriter.WriteString(EventWindowTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
			// Only null is omitted. An empty string still produces an empty element.
			if(_storageStateEvaluation != null) {
				xmlWriter.WriteStartElement("STORAGE-STATE-EVALUATION", XmlFormatHelpers.ArNamespaceUrl);
							xmlWriter.WriteString(StorageStateEvaluation);
				xmlWriter.WriteEndElement();
			}
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-WINDOW-TIME") {
                // An empty element leaves the value unset. The final Read then moves past it, just
                // as it moves past the end tag of a filled element.
                if(!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-WINDOW-TIME");
										DiagnosticEventWindowTimeEnum enEventWindowTime;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // EventWindowTime is not assigned and its set flag is unchanged.
                    if(XmlFormatUtilities.TryParseEnum<DiagnosticEventWindowTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enEventWindowTime, this, "EventWindowTime") == true) {
                        EventWindowTime = enEventWindowTime;
                    }
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORAGE-STATE-EVALUATION") {
                if(!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORAGE-STATE-EVALUATION");
										// The value goes through the property setter, so the facet
										// check also runs on text read from XML.
										StorageStateEvaluation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

		#endregion
    }
}
