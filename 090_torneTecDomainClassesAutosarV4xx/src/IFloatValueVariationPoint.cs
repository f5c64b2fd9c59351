using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represents the ability to express a variation point whose result is a numerical literal of type float, double or decimal. It uses the variation point's "shortLabel" as a mandatory tag. The result of the variation point expression needs to be a floating point number.
  /// </summary>
  /// <remarks>
  /// Instances of this meta-class are created in the method ReadFrom().<BR></BR>		Call Read() for each attribute of this class.<BR></BR>		Repeat for every xml child element in this xml group:<BR></BR>		&lt;xsd:group name="FLOAT-VALUE-VARIATION-POINT"&gt;			&lt;xsd:sequence&gt;				&lt;xsd:group ref="VARIATION-POINT"/&gt;				&lt;xsd:choice minOccurs="0" maxOccurs="unbounded"&gt; \n   <newline />  					&lt;xsd:annotation&gt;						&lt;xsd:appinfo source="order"&gt;L10&lt;/xsd:appinfo&gt; \n   <newline />  					&lt;/xsd:annotation&gt;					&lt;xsd:element name="VH" type="STRING-OBJECT"&gt;						&lt;xsd:annotation&gt; \n   <newline />  							&lt;xsd:documentation&gt;Hex value. Might be used for the expression of non-human-readable values.&lt;/xsd:documentation&gt; \n   <newline />  							&lt;xsd:appinfo source="order"&gt;L8&lt;/xsd:appinfo&gt; \n   <newline />  						&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;					&lt;xsd:element name="VT" type="STRING-OBJECT"&gt;						&lt;xsd:annotation&gt; \n   <newline />  							&lt;xsd:documentation&gt;Number as text. Could be used for expression of enumerations.&lt;/xsd:documentation&gt; \n   <newline />  							&lt;xsd:appinfo source="order"&gt;L6&lt;/xsd:appinfo&gt; \n   <newline />  						&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;					&lt;xsd:element name="SW-SYSTEMCONST-SYSC-REF" type="SW-SYSTEMCONST-SYSC-REF" &gt;						&lt;xsd:annotation&gt; \n   <newline />  			&lt;xsd:appinfo source="order"&gt;L0&lt;/xsd:appinfo&gt; \n   <newline /> 	  						&lt;!--position_not_found--> \n   <newline />  						&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;					&lt;xsd:element name="SW-SYSTEMCONST-SYSC-STRING-REF" type="SW-SYSTEMCONST-SYSC-STRING-REF" &gt;						&lt;xsd:annotation&gt; \n   <newline />  			&lt;xsd:appinfo source="order"&gt;L0&lt;/xsd:appinfo&gt; \n   <newline /> 	  						&lt;!--position_not_found-->  \n   <newline />  						&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;					&lt;xsd:group ref="FORMULA-EXPRESSION"/&gt;				&lt;/xsd:choice&gt;			&lt;/xsd:sequence&gt;		&lt;/xsd:group&gt;		&lt;xsd:group name="FORMULA-EXPRESSION"&gt;			&lt;xsd:choice minOccurs="0" maxOccurs="unbounded"&gt; \n   <newline />  					&lt;xsd:annotation&gt;						&lt;xsd:appinfo source="order"&gt;L10&lt;/xsd:appinfo&gt;					&lt;/xsd:annotation&gt;					&lt;xsd:element name="VF" type="FORMULA-STRING" &gt;						&lt;xsd:annotation&gt; \n   <newline />  							&lt;xsd:documentation&gt;Formula expression. The formula allows in particular arithmetical and vector operations. Language elements that are specific to these domains can be various extensions (i.e. are not defined within the AUTOSAR templates). The concrete language of the formula depends on the usage of this meta-class and has to be defiend in the subclass that realizes it.&lt;/xsd:documentation&gt; \n   <newline />  							&lt;xsd:appinfo source="order"&gt;L8&lt;/xsd:appinfo&gt; \n   <newline />  						&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;				&lt;/xsd:choice&gt;		&lt;/xsd:group&gt;  			&lt;xsd:group name="VARIATION-POINT-PROXY_VALUE-ACCESS"&gt;			&lt;xsd:choice&gt;				&lt;xsd:element name="VPP-REF" type="VARIATION-POINT-PROXY-REF" &gt;					&lt;xsd:annotation&gt; \n   <newline />  						&lt;xsd:documentation&gt;					Access to the value of a variation point proxy.					&lt;/xsd:documentation&gt;  \n   <newline />  						&lt;xsd:appinfo source="order"&gt;L0&lt;/xsd:appinfo&gt; \n   <newline />  `						&lt;!--position_not_found-- />  \n   <newline />						&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;					&lt;xsd:element name="VARIATION-POINT-VALUE" type="VARIATION-POINT-VALUE" &gt;						&lt;xsd:annotation&gt; \n   <newline />  						&lt;xsd:documentation&gt;					  						Access to the value of a variation point.					  					&lt;/xsd:documentation&gt;					&lt;/xsd:annotation&gt;					&lt;/xsd:element&gt;				&lt;/xsd:choice&gt;		&lt;/xsd:group&gt;		&lt;xsd:group name="ATTRIBUTE-VALUE-VARIATION-POINT"&gt;			&lt;xsd:sequence&gt;				&lt;xsd:group ref="VARIATION-POINT"/&gt;				&lt;xsd:element name="REFTARGET-VALUE" type="STRING-OBJECT"&gt;					&lt;xsd:annotation&gt; \n   <newline />  						&lt;xsd:documentation&gt;This is a literal value which has the same syntax like the node-text of a named tag. The target of the REFTARGET-VALUE does not have to exist. In this case the reference is interpreted like an argument for a macro substitution.&lt;/xsd:documentation&gt; \n   <newline />  						&lt;xsd:appinfo source="admindata-tag"&gt;5&lt;/xsd:appinfo&gt; \n   <newline />  						&lt;xsd:appinfo source="required"&gt;True&lt;/xsd:appinfo&gt;					&lt;/xsd:annotation&gt;				&lt;/xsd:element&gt;			&lt;/xsd:sequence&gt;		&lt;/xsd:group>  \n   <newline /> 
  /// </remarks>
  public partial interface IFloatValueVariationPoint : IAttributeValueVariationPoint, IFormulaExpression, IVariationPointProxy_ValueAccess
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"


    /// <summary>
    /// Represents AutosarSerializableObjectCollection of IFloatValueVariationPoint_MixedContentItem
    /// </summary>
    IFloatValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
    #endregion
  }
  #region "Parallel collection interface"

  public partial interface IFloatValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<IFloatValueVariationPoint_MixedContentItem>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFloatValueVariationPoint_MixedContentItem object to current parallel collection
    /// </summary>
    TT AddNew<TT>() where TT : class, IFloatValueVariationPoint_MixedContentItem;
    #endregion
    #region "Sub polymorphic parallel collections"

    /// <summary>
    /// The typed AddNew helpers below add one kind of mixed item each; items keep the order in
    /// which they are added, because the text and references together form one expression.
    /// </summary>
    ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();

    /// <summary>
    /// Adds a reference to a numeric system constant; the order relative to string items decides
    /// where it appears in the expression.
    /// </summary>
    ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();

    /// <summary>
    /// Adds a literal text part of the expression, such as an operator or a number, between the
    /// references.
    /// </summary>
    IStringObject AddNewStringObject();
    #endregion

    #region "Default collection property and Deep copy"
    #endregion

    /// <summary>
    /// Returns a view filtered to one item type; items added through it still belong to the single
    /// ordered mixed collection.
    /// </summary>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IFloatValueVariationPoint_MixedContentItem;
  }
  #endregion
}
