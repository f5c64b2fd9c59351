namespace CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public enum FrameworkVarType {
        
        UIntVariable,
        
        IntVariable,
        
        FloatVariable,
        
        BoolVariable,
        
        StringVariable,
        
        UIntVectorVariable,
        
        IntVectorVariable,
        
        FloatVectorVariable,
        
        BoolVectorVariable,
        
        StringVectorVariable,
        
        UIntMatrixVariable,
        
        IntMatrixVariable,
        
        FloatMatrixVariable,
        
        BoolMatrixVariable,
        
        StringMatrixVariable,
        
        FloatIntCurveVariable,
        
        FloatFloatCurveVariable,
        
        FloatBoolCurveVariable,
        
        FloatStringCurveVariable,
        
        StringIntCurveVariable,
        
        StringFloatCurveVariable,
        
        StringBoolCurveVariable,
        
        StringStringCurveVariable,
        
        FloatFloatIntMapVariable,
        
        FloatFloatFloatMapVariable,
        
        FloatFloatBoolMapVariable,
        
        FloatFloatStringMapVariable,
        
        FloatStringIntMapVariable,
        
        FloatStringFloatMapVariable,
        
        FloatStringBoolMapVariable,
        
        FloatStringStringMapVariable,
        
        StringFloatIntMapVariable,
        
        StringFloatFloatMapVariable,
        
        StringFloatBoolMapVariable,
        
        StringFloatStringMapVariable,
        
        StringStringIntMapVariable,
        
        StringStringFloatMapVariable,
        
        StringStringBoolMapVariable,
        
        StringStringStringMapVariable,
    }
}
