/*
 * Models an ECUC foreign reference definition as a node in an object tree. Single children and
 * strings are held in properties, and repeated children are held in collections created on first
 * read. Each non-null single child assigned through a setter gets this object as its
 * ParentElement. The same properties can also be read and written by name through GetPropertyValue
 * and SetPropertyValue, and are described by a cached static TypeDescriptor. For XML,
 * WriteElementsAsXml and ReadElementsFromXml let the base class handle its elements first, then
 * handle this class's elements in one fixed order. AcceptVisitor walks children down to a depth
 * limit, DeleteChild removes one child or all of them, and the string indexer finds a referrable
 * child by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;




    ///<summary>
    ///Specify a reference to an XML description of an entity described in another AUTOSAR template.
    ///&lt;p&gt;&lt;b&gt;Class&lt;/b&gt;&lt;a id=&quot;EcucForeignReferenceDef&quot;/&gt;&lt;/p&gt;
    ///&lt;p&gt;&lt;b&gt;Package&lt;/b&gt; M2::AUTOSARTemplates::EcucParameterDef&lt;/p&gt;
    ///</summary>
    public class EcucForeignReferenceDef : AutosarIdentifiableObject, IEcucForeignReferenceDef
    {
        ///<summary>
        ///Initializes a new instance of the EcucForeignReferenceDef class.
        ///</summary>
        public EcucForeignReferenceDef()
        {
        }

        ///<summary>
        ///Initializes a new instance of the EcucForeignReferenceDef class.
        ///</summary>
        ///<param name="parent">The parent list instance containing this new object.</param>
        public EcucForeignReferenceDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        ///<summary>
        ///Initializes a new instance of the EcucForeignReferenceDef class.
        ///</summary>
        ///<param name="shortName">The element's short name.</param>
        public EcucForeignReferenceDef(string shortName)
            : base(shortName)
        {
        }

        ///<summary>
        ///Gets RelatedTraceItemRef.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; RELATED-TRACE-ITEM-REF&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///</summary>
        public ITraceableObjectRef RelatedTraceItemRef
        {
            // The reference object is created on first read with this object as its owner, so the
            // getter never returns null. There is no setter, and SetPropertyValue rejects this
            // name. Any read, including the ones in AcceptVisitor, the indexer path and
            // WriteElementsAsXml, creates the object if it does not exist yet.
            get
            {
                if (_relatedTraceItemRef == null)
                {
                    _relatedTraceItemRef = new TraceableObjectRef(this);
                }

                return _relatedTraceItemRef;
            }
        }

        ///<summary>
        ///Gets the collection of validation conditions which shall be fulfilled for the parameter ///configuration to be valid.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; ECUC-VALIDATION-CONDS&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; *&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///</summary>
        public IEcucValidationConditionCollection EcucValidationConds
        {
            // The collection is built lazily with this object as owner, so the getter never
            // returns null. Checks such as EcucValidationConds.Count in AcceptVisitor or
            // WriteElementsAsXml therefore create an empty collection on an object that never had
            // one.
            get
            {
                if (_ecucValidationConds == null)
                {
                    _ecucValidationConds = new EcucValidationConditionCollection(this);
                }

                return _ecucValidationConds;
            }
        }

        ///<summary>
        ///Gets or sets EcucCond.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; ECUC-COND&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///This attribute holds the condition, under which this configuration definition is ///mandatory.&lt;/p&gt;
        ///</summary>
        public IEcucConditionSpecification EcucCond
        {
            get
            {
                return _ecucCond;
            }

            // Assigning null only clears the field. A non-null value is re-parented to this object
            // so that navigation upward from the child reaches this definition. The object that
            // was replaced is not touched here, so its ParentElement is left as it was.
            set
            {
                _ecucCond = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>
        ///Gets or sets LowerMultiplicity.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; LOWER-MULTIPLICITY&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///This attribute specifies the lower multiplicity for the parameter definition. i.e. how ///often this configuration element has to be configured.&lt;/p&gt;
        ///</summary>
        public IPositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }

            // Uses the same store-then-re-parent rule as EcucCond; CreateLowerMultiplicity and
            // ReadElementsFromXml both assign through this setter, so their objects end up with
            // this object as parent.
            set
            {
                _lowerMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>
        ///Gets or sets UpperMultiplicity.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; UPPER-MULTIPLICITY&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///This attribute specifies the upper multiplicity for the parameter definition, i.e. how ///often this configuration element has to be configured. If &amp;quot;upperMultiplicityInfinite&amp;quot; ///is set to &amp;quot;true&amp;quot;, the value of this attribute shall be &amp;quot;*&amp;quot;.&lt;/p&gt;
        ///</summary>
        public IPositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }

            // Uses the same store-then-re-parent rule as EcucCond. No check relates this value to
            // UpperMultiplicityInfinite; both can be set at once and both are then written.
            set
            {
                _upperMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>
        ///Gets or sets UpperMultiplicityInfinite.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; UPPER-MULTIPLICITY-INFINITE&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///This attribute specifies, if the upperMultiplicity for the parameter definition is ///infinite, i.e. how often this configuration element could be configured. If ///&amp;quot;upperMultiplicityInfinite&amp;quot; is set to &amp;quot;true&amp;quot;, the ///&amp;quot;upperMultiplicity&amp;quot; should be not used since its value shall be &amp;quot;*&amp;quot;.&lt;/p&gt;
        ///</summary>
        public IBooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }

            // Uses the same store-then-re-parent rule as EcucCond. A null value clears the field,
            // and WriteElementsAsXml then omits UPPER-MULTIPLICITY-INFINITE.
            set
            {
                _upperMultiplicityInfinite = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>
        ///Gets or sets Scope.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; SCOPE&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///</summary>
        public EcucScopeEnum Scope
        {
            // An enum cannot be null, so whether Scope was given is tracked by HasScope instead.
            // Reading an unset Scope throws AutosarPropertyValueNotSetException. Callers must test
            // HasScope first, or use GetPropertyValue("Scope"), which returns null in that case.
            get
            {
                if (!HasScope)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucForeignReferenceDef.Scope' failed. A value must be assigned first.");
                }

                return _scope;
            }

            // Any assignment marks the property as present, including the enum's default member,
            // so writing default(EcucScopeEnum) still produces a SCOPE element.
            set
            {
                _scope = value;
                HasScope = true;
            }
        }

        ///<summary>
        ///Gets or sets a flag indicating if Scope is set or not.
        ///</summary>
        public bool HasScope
        {
            get
            {
                return _hasScope;
            }

            // Setting the flag to false hides the value without resetting _scope. For example,
            // after Scope = A, then HasScope = false, then HasScope = true, the getter returns A
            // again.
            set
            {
                _hasScope = value;
            }
        }

        ///<summary>
        ///Gets or sets ConfigurationClassAffection.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; CONFIGURATION-CLASS-AFFECTION&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///Used to specify if an element can only occur once in a specific context depending on ///the configuration class. It gives the configurator designer a tool to pre-define the ///configuration class dependencies.&lt;/p&gt;
        ///</summary>
        public IEcucConfigurationClassAffection ConfigurationClassAffection
        {
            get
            {
                return _configurationClassAffection;
            }

            // Uses the same store-then-re-parent rule as EcucCond;
            // CreateConfigurationClassAffection replaces any previous object through this setter.
            set
            {
                _configurationClassAffection = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>
        ///Gets the collection of ImplementationConfigClasses.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; IMPLEMENTATION-CONFIG-CLASSES&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; *&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///Defines the list of configuration classes which are available for configuration.&lt;/p&gt;
        ///</summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            // Created lazily with this object as owner. The first Count check made by the visitor,
            // the writer or DeleteChild also creates the collection.
            get
            {
                if (_implementationConfigClasses == null)
                {
                    _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }

                return _implementationConfigClasses;
            }
        }

        ///<summary>
        ///Gets the collection of MultiplicityConfigClasses.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; MULTIPLICITY-CONFIG-CLASSES&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; *&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///Defines for how many configuration classes a certain multiplicity is overridden.&lt;/p&gt;
        ///</summary>
        public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
        {
            // Created lazily with this object as owner, just like ImplementationConfigClasses, so
            // it is never null once read.
            get
            {
                if (_multiplicityConfigClasses == null)
                {
                    _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
                }

                return _multiplicityConfigClasses;
            }
        }

        ///<summary>
        ///Gets or sets Origin.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; ORIGIN&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///This attribute designates the origin of the parameter definition from the standardization ///point of view.&lt;/p&gt;
        ///</summary>
        public string Origin
        {
            get
            {
                return _origin;
            }

            // No check is made. A null value means the element is absent, and WriteElementsAsXml
            // skips ORIGIN only for null, not for an empty string.
            set
            {
                _origin = value;
            }
        }

        ///<summary>
        ///Gets or sets PostBuildVariantMultiplicity.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; POST-BUILD-VARIANT-MULTIPLICITY&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///Allows to force a certain multiplicity on the post-build configuration value.&lt;/p&gt;
        ///</summary>
        public string PostBuildVariantMultiplicity
        {
            get
            {
                return _postBuildVariantMultiplicity;
            }

            // The text is tested with CheckBooleanFacets. When the test fails, a
            // pattern-constraint message naming the element path, the property and the value is
            // sent to the shared validator. The value is still stored, so failing text stays on
            // the object and is written back out as is. ReadElementsFromXml also assigns through
            // this setter, so failures are reported while a file loads.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantMultiplicity", value, null));
                }

                _postBuildVariantMultiplicity = value;
            }
        }

        ///<summary>
        ///Gets or sets PostBuildVariantValue.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; POST-BUILD-VARIANT-VALUE&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///Specifies whether this parameter may receive a postBuild configuration value in a ///variant. When &amp;quot;false&amp;quot; is specified then the BSW module does not support ///PostBuild configuration value at all. For “PostBuildVariantCondition=false” the value ///cannot differ at each variant. When EcucPostBuildVariantMultiplicityDef ///&amp;quot;isMultiConfigurationContainer=false&amp;quot; and ///&amp;quot;postBuildVariantValue=false&amp;quot;, the ///EcucPostBuildVariantMultiplicityDef.configClass shall be &amp;quot;PreCompile&amp;quot;. When the ///EcucPostBuildVariantMultiplicityDef element exists and its ///EcucPostBuildVariantMultiplicityDef.configClass is set to &amp;quot;PostBuild&amp;quot;, the ///&amp;quot;postBuildVariantValue&amp;quot; and ///EcucPostBuildVariantMultiplicityDef.isMultiConfigurationContainer shall be set to ///&amp;quot;true&amp;quot;.&lt;/p&gt;
        ///</summary>
        public string PostBuildVariantValue
        {
            get
            {
                return _postBuildVariantValue;
            }

            set
            {
                // Applies the same boolean-facet check as PostBuildVariantMultiplicity: a failure
                // is reported to the validator under the name "PostBuildVariantValue", and the
                // value is stored either way.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantValue", value, null));
                }

                _postBuildVariantValue = value;
            }
        }

        ///<summary>
        ///Gets or sets RequiresIndex.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; REQUIRES-INDEX&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///</summary>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }

            set
            {
                // Applies the same boolean-facet check and report-then-store behaviour, reported
                // under "RequiresIndex".
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
                }

                _requiresIndex = value;
            }
        }

        ///<summary>
        ///Gets the collection of ValueConfigClasses.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; VALUE-CONFIG-CLASSES&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; *&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///Defines for how many configuration classes a certain value is overridden.&lt;/p&gt;
        ///</summary>
        public IEcucValueConfigurationClassCollection ValueConfigClasses
        {
            // Created lazily with this object as owner, like the other collections, so reading it
            // never yields null.
            get
            {
                if (_valueConfigClasses == null)
                {
                    _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
                }

                return _valueConfigClasses;
            }
        }

        ///<summary>
        ///Gets or sets WithAuto.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; WITH-AUTO&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 0&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///If this is set to &amp;quot;true&amp;quot;, a suitable target is selected by the system ///automatically, and the user is not allowed to select a target. If this is set to ///&amp;quot;false&amp;quot; a suitable target need to be selected by the user. If missing, the ///default value &amp;quot;true&amp;quot; is assumed.&lt;/p&gt;
        ///</summary>
        public string WithAuto
        {
            get
            {
                return _withAuto;
            }

            set
            {
                // Applies the same boolean-facet check and report-then-store behaviour, reported
                // under "WithAuto".
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WithAuto", value, null));
                }

                _withAuto = value;
            }
        }

        ///<summary>
        ///Gets or sets DestinationType.
        ///&lt;p&gt;&lt;b&gt;Original Tag Name&lt;/b&gt; DESTINATION-TYPE&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Lower multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Upper multiplicity&lt;/b&gt; 1&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;Ordered&lt;/b&gt; false&lt;/p&gt;
        ///&lt;p&gt;&lt;b&gt;XML Discriminator&lt;/b&gt;
        ///This attribute points the path to an entity in another AUTOSAR template.&lt;/p&gt;
        ///</summary>
        public string DestinationType
        {
            get
            {
                return _destinationType;
            }

            // The value is stored without any check. When it is null, WriteElementsAsXml leaves
            // out DESTINATION-TYPE entirely.
            set
            {
                _destinationType = value;
            }
        }

        /// <summary>
        /// Looks for a referrable child with the given short name in six members, in this order:
        /// validation conditions, Desc, AdminData, Introduction, Annotations, EcucCond. The first
        /// non-null hit is returned, so an earlier member wins if two share a short name. For
        /// example, a validation condition named "X" hides an annotation named "X". The
        /// single-valued members are skipped when null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject tmpObj;

                // Reading EcucValidationConds creates the collection if needed, so this lookup
                // runs without a null check.
                tmpObj = EcucValidationConds[shortName];
                if (tmpObj != null)
                {
                    return tmpObj;
                }

                if (Desc != null)
                {
                    tmpObj = Desc[shortName];
                    if (tmpObj != null)
                    {
                        return tmpObj;
                    }
                }

                if (AdminData != null)
                {
                    tmpObj = AdminData[shortName];
                    if (tmpObj != null)
                    {
                        return tmpObj;
                    }
                }

                if (Introduction != null)
                {
                    tmpObj = Introduction[shortName];
                    if (tmpObj != null)
                    {
                        return tmpObj;
                    }
                }

                tmpObj = Annotations[shortName];
                if (tmpObj != null)
                {
                    return tmpObj;
                }

                if (EcucCond != null)
                {
                    tmpObj = EcucCond[shortName];
                    if (tmpObj != null)
                    {
                        return tmpObj;
                    }
                }

                // Null means no searched member holds an element with that short name.
                return null;
            }
        }

        /// <summary>
        /// Gets a new object from the V4xx factory and assigns it through the EcucCond setter,
        /// which re-parents it to this object. Any previous condition is replaced. The property is
        /// returned, so the caller receives exactly the attached object.
        /// </summary>
        public IEcucConditionSpecification CreateEcucCond()
        {
            this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();

            return this.EcucCond;
        }

        /// <summary>
        /// Same pattern as CreateEcucCond: the factory object is attached via the setter, which
        /// sets its parent and replaces the current lower multiplicity.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
        {
            this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();

            return this.LowerMultiplicity;
        }

        /// <summary>
        /// Same pattern as CreateEcucCond, applied to the upper multiplicity.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
        {
            this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();

            return this.UpperMultiplicity;
        }

        /// <summary>
        /// Same pattern as CreateEcucCond, applied to UpperMultiplicityInfinite with a boolean
        /// variation point from the factory.
        /// </summary>
        public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
        {
            this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();

            return this.UpperMultiplicityInfinite;
        }

        /// <summary>
        /// Same pattern as CreateEcucCond, applied to the configuration class affection.
        /// </summary>
        public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
        {
            this.ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();

            return this.ConfigurationClassAffection;
        }

        ///<summary>
        ///Accepts a visitor.
        ///</summary>
        ///<param name="visitor">The visitor instance.</param> 
        ///<param name="role">optional role that the current object is playing in
        ///the calling object</param> 
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are hidden from visitors.
            if (IsDeleted)
            {
                return;
            }

            // The visit is pre-order: this object is visited before its children, and the level is
            // raised so that each child is seen one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only while the raised level stays at or under MaxLevel. For
            // example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1, so every check
            // fails and only this object is visited. With MaxLevel 1, direct children are visited
            // too.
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

            // RelatedTraceItemRef is never null, because its getter creates it. Whenever depth
            // allows, this branch runs and visits the reference even if it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RelatedTraceItemRef != null)
            {
                RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
            }

            // Reading Count here creates the collection if it was never read before; an empty
            // collection is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucValidationConds.Count > 0)
            {
                EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
            {
                EcucCond.AcceptVisitor(visitor, "EcucCond");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LowerMultiplicity != null)
            {
                LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicity != null)
            {
                UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicityInfinite != null)
            {
                UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ConfigurationClassAffection != null)
            {
                ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
            {
                ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityConfigClasses.Count > 0)
            {
                MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ValueConfigClasses.Count > 0)
            {
                ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
            }

            // Restores the level so that the caller's later siblings are judged at the caller's
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base class's static descriptor and is built once, on first read, then cached
        /// in _typeDescriptor. The property descriptors are added in the same order in which
        /// WriteElementsAsXml emits the elements.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucForeignReferenceDef));
                    _typeDescriptor.XsdName = "ECUC-FOREIGN-REFERENCE-DEF";
                    _typeDescriptor.QualifiedName = "EcucForeignReferenceDef";
                    _typeDescriptor.Description = @"Specify a reference to an XML description of an entity described in another AUTOSAR template.";
                    // Links this descriptor to the base class's descriptor, so inherited
                    // properties can be reached through the chain rather than being repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
            
                    // Lists every interface this type realizes, from the most specific to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractExternalReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each entry is looked up by property name in the descriptor of the interface
                    // that declares it, so these strings must match the names those helpers
                    // register.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ConfigurationClassAffection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ValueConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationType"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {


            // Returns the static descriptor, so a caller holding a base-class reference still gets
            // this class's descriptor.
            return TypeDescriptor; 
        }

        /// <summary>
        /// The base class is asked first; if it recognises the name, its value is returned.
        /// Otherwise each name known here sets found to true even when the value is null, so a null
        /// result together with found = true means the property exists but is unset. Collection and
        /// RelatedTraceItemRef reads create those objects as a side effect.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object tmp = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return tmp;
            }

            if (propertyName == "RelatedTraceItemRef")
            {
                found = true;
                return this.RelatedTraceItemRef;
            }

            if (propertyName == "EcucValidationConds")
            {
                found = true;
                return this.EcucValidationConds;
            }

            if (propertyName == "EcucCond")
            {
                found = true;
                return this.EcucCond;
            }

            if (propertyName == "LowerMultiplicity")
            {
                found = true;
                return this.LowerMultiplicity;
            }

            if (propertyName == "UpperMultiplicity")
            {
                found = true;
                return this.UpperMultiplicity;
            }

            if (propertyName == "UpperMultiplicityInfinite")
            {
                found = true;
                return this.UpperMultiplicityInfinite;
            }

            // Unlike the Scope getter, this path does not throw: it returns the boxed enum when
            // HasScope is true and null otherwise.
            if (propertyName == "Scope")
            {
                found = true;
                if (HasScope)
                {
                    return this.Scope;
                }

                return null;
            }

            if (propertyName == "ConfigurationClassAffection")
            {
                found = true;
                return this.ConfigurationClassAffection;
            }

            if (propertyName == "ImplementationConfigClasses")
            {
                found = true;
                return this.ImplementationConfigClasses;
            }

            if (propertyName == "MultiplicityConfigClasses")
            {
                found = true;
                return this.MultiplicityConfigClasses;
            }

            if (propertyName == "Origin")
            {
                found = true;
                return this.Origin;
            }

            if (propertyName == "PostBuildVariantMultiplicity")
            {
                found = true;
                return this.PostBuildVariantMultiplicity;
            }

            if (propertyName == "PostBuildVariantValue")
            {
                found = true;
                return this.PostBuildVariantValue;
            }

            if (propertyName == "RequiresIndex")
            {
                found = true;
                return this.RequiresIndex;
            }

            if (propertyName == "ValueConfigClasses")
            {
                found = true;
                return this.ValueConfigClasses;
            }

            if (propertyName == "WithAuto")
            {
                found = true;
                return this.WithAuto;
            }

            if (propertyName == "DestinationType")
            {
                found = true;
                return this.DestinationType;
            }

            // Unknown name: found is reset to false and null is returned, which tells the caller
            // the name did not match.
            found = false;

            return null;
        }

        /// <summary>
        /// The base class gets first chance. True means the name was handled here or in the base
        /// class, and false means it was not recognised. For single children and strings, the value
        /// is assigned with an as-cast, so a value of the wrong type becomes null and clears the
        /// property while still returning true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true; 
            }

            if (propertyName == "RelatedTraceItemRef")
            {
                // The trace reference has no setter and is only changed through the object the
                // getter returns, so assigning it by name fails.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucForeignReferenceDef.RelatedTraceItemRef' is readonly.");
            }

            // Replaces the collection's contents: it is emptied first, then filled with each item
            // in enumeration order. If value is null or not an IEnumerable of
            // IEcucValidationCondition, the as-cast yields null and GetEnumerator throws
            // NullReferenceException after the collection has already been emptied.
            if (propertyName == "EcucValidationConds")
            {
                this.EcucValidationConds.Clear();
                IEnumerator<IEcucValidationCondition> tmpEnumerator = (value as IEnumerable<IEcucValidationCondition>).GetEnumerator();
                while (tmpEnumerator.MoveNext())
                {
                    IEcucValidationCondition tmpItem = tmpEnumerator.Current;
                    this.EcucValidationConds.Add(tmpItem);
                }
                return true;
            }

            if (propertyName == "EcucCond")
            {
                // Goes through the EcucCond setter, so a non-null condition is re-parented to this
                // object.
                this.EcucCond = value as IEcucConditionSpecification; 
                return true; 
            }

            if (propertyName == "LowerMultiplicity")
            {
                this.LowerMultiplicity = value as IPositiveIntegerValueVariationPoint; 
                return true; 
            }

            if (propertyName == "UpperMultiplicity")
            {
                this.UpperMultiplicity = value as IPositiveIntegerValueVariationPoint; 
                return true; 
            }

            if (propertyName == "UpperMultiplicityInfinite")
            {
                this.UpperMultiplicityInfinite = value as IBooleanValueVariationPoint; 
                return true; 
            }

            // Null clears only the presence flag. _scope keeps its old value, which stays hidden
            // until HasScope is set again.
            if (propertyName == "Scope")
            {
                if (value == null)
                {
                    HasScope = false;

                    return true;
                }

                // Unboxes the value, so a non-null object that is not a compatible boxed enum
                // makes the cast throw InvalidCastException. Assigning through the Scope setter
                // also sets HasScope.
                this.Scope = (EcucScopeEnum)(value );
                
                return true;
            }

            if (propertyName == "ConfigurationClassAffection")
            {
                this.ConfigurationClassAffection = value as IEcucConfigurationClassAffection; 
                return true; 
            }

            if (propertyName == "ImplementationConfigClasses")
            {
                // Same clear-then-add replacement as EcucValidationConds, with the same
                // NullReferenceException after clearing when value is not an enumerable of the
                // expected item type.
                this.ImplementationConfigClasses.Clear();
                IEnumerator<IEcucImplementationConfigurationClass> tmpEnumerator = (value as IEnumerable<IEcucImplementationConfigurationClass>).GetEnumerator();
                while (tmpEnumerator.MoveNext())
                {
                    IEcucImplementationConfigurationClass tmpItem = tmpEnumerator.Current;
                    this.ImplementationConfigClasses.Add(tmpItem);
                }
                return true;
            }

            if (propertyName == "MultiplicityConfigClasses")
            {
                this.MultiplicityConfigClasses.Clear();
                IEnumerator<IEcucMultiplicityConfigurationClass> tmpEnumerator = (value as IEnumerable<IEcucMultiplicityConfigurationClass>).GetEnumerator();
                while (tmpEnumerator.MoveNext())
                {
                    IEcucMultiplicityConfigurationClass tmpItem = tmpEnumerator.Current;
                    this.MultiplicityConfigClasses.Add(tmpItem);
                }
                return true;
            }

            if (propertyName == "Origin")
            {
                this.Origin = value as string; 
                return true; 
            }

            if (propertyName == "PostBuildVariantMultiplicity")
            {
                // Routed through the validating setter, so text set by name is checked and
                // reported just like direct assignment.
                this.PostBuildVariantMultiplicity = value as string; 
                return true; 
            }

            if (propertyName == "PostBuildVariantValue")
            {
                this.PostBuildVariantValue = value as string; 
                return true; 
            }

            if (propertyName == "RequiresIndex")
            {
                this.RequiresIndex = value as string; 
                return true; 
            }

            if (propertyName == "ValueConfigClasses")
            {
                this.ValueConfigClasses.Clear();
                IEnumerator<IEcucValueConfigurationClass> tmpEnumerator = (value as IEnumerable<IEcucValueConfigurationClass>).GetEnumerator();
                while (tmpEnumerator.MoveNext())
                {
                    IEcucValueConfigurationClass tmpItem = tmpEnumerator.Current;
                    this.ValueConfigClasses.Add(tmpItem);
                }
                return true;
            }

            if (propertyName == "WithAuto")
            {
                this.WithAuto = value as string; 
                return true; 
            }

            if (propertyName == "DestinationType")
            {
                this.DestinationType = value as string; 
                return true; 
            }
            // Nothing in this class or its base recognised the name.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before any search, a non-null object has its own children removed and is marked
            // deleted. This happens even if it turns out not to be a child of this object, in
            // which case the exception below leaves it emptied and marked.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Every block follows one rule. Null means "delete everything", so control falls
            // through every block and each member is cleared. A non-null object is matched by
            // containment or reference equality, and the method returns right after the first
            // member that holds it.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are simply detached by assigning null; the child object was
            // already emptied and marked deleted above.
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
            // Annotations is used without a null check, and deletion inside the collection is left
            // to the collection's own DeleteChild.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
            {
                EcucValidationConds.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            // The condition specification is detached through the EcucCond setter; assigning null
            // there does not change any ParentElement.
            if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
            {
                EcucCond = null;
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LowerMultiplicity == objectToBeDeleted)
            {
                LowerMultiplicity = null;
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UpperMultiplicity == objectToBeDeleted)
            {
                UpperMultiplicity = null;
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UpperMultiplicityInfinite == objectToBeDeleted)
            {
                UpperMultiplicityInfinite = null;
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ConfigurationClassAffection == objectToBeDeleted)
            {
                ConfigurationClassAffection = null;
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
            {
                ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
            {
                MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
            {
                ValueConfigClasses.DeleteChild(objectToBeDeleted);
                
                // This final block returns in both cases, so deleting everything ends here and
                // never reaches the exception.
                return;
            }

            // Reached only for a non-null object that no member holds. By this point the object
            // has already been emptied and marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class's elements are written first, then this class's elements in a fixed order
        /// that ReadElementsFromXml expects back. Every element uses the AUTOSAR namespace. Absent
        /// optional values produce no element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The reference object always exists because its getter creates it, so the test that
            // decides whether to write it is whether TargetPath is non-empty.
            if (RelatedTraceItemRef != null && !String.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                RelatedTraceItemRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A collection is written as a wrapper element holding one item element per entry. An
            // empty collection writes nothing at all, not an empty wrapper.
            if (EcucValidationConds.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete EcucValidationCondition class, so
                // an entry of any other class implementing the interface throws
                // InvalidCastException here.
                foreach(EcucValidationCondition item in EcucValidationConds)
                {
                    xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (EcucCond != null)
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
                EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written only when HasScope is true, using the enum member's name from ToString;
            // ReadElementsFromXml parses that name back.
            if (HasScope)
            {
                xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Scope.ToString());
                xmlWriter.WriteEndElement();
            }

            if (ConfigurationClassAffection != null)
            {
                xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
                ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach(EcucImplementationConfigurationClass item in ImplementationConfigClasses)
                {
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (MultiplicityConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach(EcucMultiplicityConfigurationClass item in MultiplicityConfigClasses)
                {
                    xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Only null suppresses the element. An empty string is not null, so ORIGIN is still
            // written, with empty content.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }

            if (_postBuildVariantMultiplicity != null)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantMultiplicity);
                xmlWriter.WriteEndElement();
            }

            if (_postBuildVariantValue != null)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantValue);
                xmlWriter.WriteEndElement();
            }

            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }

            if (ValueConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach(EcucValueConfigurationClass item in ValueConfigClasses)
                {
                    xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (_withAuto != null)
            {
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WithAuto);
                xmlWriter.WriteEndElement();
            }

            // Skipped when null, even though the element's documented lower multiplicity is 1.
            if (_destinationType != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DestinationType);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class reads its elements, each element of this class is taken at most
        /// once and only if it is the current node when its turn comes. Missing elements are simply
        /// skipped. An element out of order is left unread: if ORIGIN comes before SCOPE, the SCOPE
        /// check sees ORIGIN and fails, ORIGIN is read, and SCOPE is never consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
            {
                // The reference object already exists via its lazy getter, so it is filled in
                // place rather than created.
                RelatedTraceItemRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
            {
                // A self-closing wrapper has no end tag to look for, so the item loop is skipped
                // and the final Read steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag onto its first content node.
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew adds a fresh item to the collection, and the item reads itself;
                        // the following Read moves on to the next candidate node.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
                        {
                            ((IXmlFormat)this.EcucValidationConds.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to
                            // HandleUnexpectedXmlNode together with the wrapper name. The loop
                            // makes no Read of its own for such nodes.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, so the next
                // check sees the following element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
            {
                // The factory object is attached and re-parented first, then filled from the
                // reader, so the child already has its parent while it reads.
                this.EcucCond = CreateEcucCond();
                EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                this.LowerMultiplicity = CreateLowerMultiplicity();
                LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                this.UpperMultiplicity = CreateUpperMultiplicity();
                UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
            {
                this.UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
                UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
            {
                // An empty SCOPE element leaves Scope unset, with HasScope unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the current node is the text content before it is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
                    
                    EcucScopeEnum enumTmp;
                    // When the text does not parse as an EcucScopeEnum name, Scope is not
                    // assigned, so HasScope keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum<EcucScopeEnum>(xmlReader.ReadContentAsString(), out enumTmp, this, "Scope"))
                    {
                        this.Scope = enumTmp;
                    }
                }

                // Moves past SCOPE's end tag, or past the self-closing element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
            {
                this.ConfigurationClassAffection = CreateConfigurationClassAffection();
                ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                        {
                            ((IXmlFormat)this.ImplementationConfigClasses.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            // Same item loop as ECUC-VALIDATION-CONDS: each matching item is added
                            // and reads itself, and the loop ends at the wrapper's end tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
                        {
                            ((IXmlFormat)this.MultiplicityConfigClasses.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                // A self-closing ORIGIN leaves Origin null rather than empty. When written again,
                // the element is therefore omitted.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    
                    // ReadContentAsString reads the text and leaves the reader on the end tag,
                    // which the Read below then steps over.
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
                    
                    // Assigned through the validating setter, so text that fails the boolean-facet
                    // check is reported during the load but still kept.
                    this.PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
                    
                    this.PostBuildVariantValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
                        {
                            ((IXmlFormat)this.ValueConfigClasses.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
                    
                    // Also goes through the validating setter; the check and the report happen
                    // here, and the text is stored either way.
                    this.WithAuto = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
                    
                    // Stored as read, with no check; an empty element leaves DestinationType null.
                    this.DestinationType = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

		#region private vars

		/// <summary>
		/// Null until the RelatedTraceItemRef getter first runs; after that it always holds an
		/// object.
		/// </summary>
		private ITraceableObjectRef _relatedTraceItemRef;

		/// <summary>
		/// Null until first read through EcucValidationConds; the getter creates it with this
		/// object as owner.
		/// </summary>
		private IEcucValidationConditionCollection _ecucValidationConds;

		private IEcucConditionSpecification _ecucCond;

		private IPositiveIntegerValueVariationPoint _lowerMultiplicity;

		private IPositiveIntegerValueVariationPoint _upperMultiplicity;

		private IBooleanValueVariationPoint _upperMultiplicityInfinite;

		/// <summary>
		/// Meaningful only while _hasScope is true; clearing the flag does not reset it.
		/// </summary>
		private EcucScopeEnum _scope;

		/// <summary>
		/// Presence flag for _scope, since an enum field cannot hold null to mean "not set".
		/// </summary>
		private bool _hasScope;

		private IEcucConfigurationClassAffection _configurationClassAffection;

		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;

		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;

		/// <summary>
		/// Null means ORIGIN is absent and is not written; WriteElementsAsXml tests this field
		/// directly.
		/// </summary>
		private string _origin;

		private string _postBuildVariantMultiplicity;

		private string _postBuildVariantValue;

		private string _requiresIndex;

		/// <summary>
		/// Null until first read through ValueConfigClasses, like the other collection fields.
		/// </summary>
		private IEcucValueConfigurationClassCollection _valueConfigClasses;

		private string _withAuto;

		/// <summary>
		/// Null means DESTINATION-TYPE is not written.
		/// </summary>
		private string _destinationType;

		#endregion

		#region private metadata

		/// <summary>
		/// Shared by all instances and filled once, on first read of the static TypeDescriptor
		/// property.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion
    }
}
