using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represents the ability to express an AUTOSAR value, the value being expressed as a float or double value.
  /// </summary>
  /// <remarks>
  /// Instances of this meta-class are created in the method ReadFrom().<BR></BR>		Call Read() for each attribute of this class.<BR></BR>		Repeat for every xml child element in this xml group:<BR></BR>		&lt;xsd:group name="FLOAT-VALUE"&gt;			&lt;xsd:choice&gt;				&lt;xsd:element name="V" type="DOUBLE-SIMPLE-TYPE" &gt;					&lt;xsd:annotation&gt; \n   <newline />  					&lt;xsd:documentation&gt;Float value.&lt;/xsd:documentation&gt;  \n   <newline />  					&lt;xsd:appinfo source="admindata-tag" &gt;5&lt;/xsd:appinfo&gt;  \n   <newline />  					&lt;xsd:appinfo source="required" &gt;True&lt;/xsd:appinfo&gt;  \n   <newline />  					&lt;xsd:appinfo source="variationPointBinding" &gt;OPTIONAL&lt;/xsd:appinfo&gt;\n   <newline />  					&lt;xsd:appinfo source="order" &gt;L10&lt;/xsd:appinfo&gt;  \n   <newline />				  					&lt;/xsd:annotation&gt;				&lt;/xsd:element&gt;  			&lt;/xsd:choice&gt;		&lt;/xsd:group&gt;  \n   <newline />
  /// </remarks>
  public partial interface IFloatObject : IAutosarObject
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Corresponds to the XML element 'V'. Float value.
    /// </summary>
    double Value
    {
      // Only the V choice of FLOAT-VALUE is held; the schema marks it required, so an instance
      // always writes a V element, even when the value is 0.
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"
  #endregion
}
