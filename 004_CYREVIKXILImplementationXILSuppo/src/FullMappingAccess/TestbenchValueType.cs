namespace CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public enum TestbenchValueType {
        
        FloatValue,
        
        IntValue,
        
        UintValue,
        
        StringValue,
        
        BooleanValue,
        
        IntVectorValue,
        
        FloatVectorValue,
        
        UintVectorValue,
        
        StringVectorValue,
        
        BooleanVectorValue,
        
        IntMatrixValue,
        
        UintMatrixValue,
        
        FloatMatrixValue,
        
        StringMatrixValue,
        
        BooleanMatrixValue,
    }
}
