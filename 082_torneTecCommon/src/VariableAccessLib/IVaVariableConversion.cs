using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Undocumented
    /// Used to realize compu-tab 
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B5DAED7C-2F39-42DD-8011-D512A28581AD")]
    public interface IVaVariableConversionCompuTabPair
    {
        /// <summary>
        /// Undocumented
        /// Integer value of the input
        /// </summary>
        int InVal { get; set; }

        /// <summary>
        /// Undocumented
        /// double value of the output 
        /// </summary>
        double OutVal { get; set; }
    }

    /// <summary>
    /// Undocumented
    /// Used to realize compu-tab 
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("EEA964CA-C903-4833-985A-7EABE8998DC4")]
    public interface IVaVariableConversionCompuTabPairDouble
    {
        /// <summary>
        /// Undocumented
        /// double value of the input
        /// </summary>
        double InVal { get; set; }
        
        /// <summary>
        /// Undocumented
        /// double value of the output 
        /// </summary>
        double OutVal { get; set; }
    }

    /// <summary>
    /// Undocumented
    /// Used to realize compu-verbtab 
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("84B1F596-8096-47A6-8EB2-DEDC3B0045D1")]
    public interface IVaVariableConversionCompuVTabPair
    {
        /// <summary>
        /// Undocumented
        /// Integer value of the input
        /// </summary>
        int InVal { get; set; }

        /// <summary>
        /// Undocumented
        /// String value of the output 
        /// </summary>
        string OutVal { get; set; }
    }

    /// <summary>
    /// Undocumented
    /// Used to realize compu-verbtab 
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B81558D5-166D-4D1C-BBAE-1D89A8007791")]
    public interface IVaVariableConversionCompuVTabPairDouble
    {
        /// <summary>
        /// Undocumented
        /// double value of the input
        /// </summary>
        double InVal { get; set; }

        /// <summary>
        /// Undocumented
        /// String value of the output 
        /// </summary>
        string OutVal { get; set; }
    }

    /// <summary>
    /// Undocumented
    /// Used to realize compu-verbtab 
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("205962B7-E682-4D12-A690-2F111A3B4149")]
    public interface IVaVariableConversionCompuVTabRangePair
    {
        /// <summary>
        /// Undocumented
        /// Double value of the input minimum range
        /// </summary>
        double InValMin { get; set; }

        /// <summary>
        /// Undocumented
        /// Double value of the input maximum range
        /// </summary>
        double InValMax { get; set; }
        
        /// <summary>
        /// Undocumented
        /// String value of the output 
        /// </summary>
        string OutVal { get; set; }
    }


    /// <summary>
    /// Undocumented
    /// Object describing a physical conversion
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F88826C9-F403-42B9-92FE-761937244288")]
    public interface IVaVariableConversionInfo
    {
        /// <summary>
        /// Undocumented
        /// Name of the conversion
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Undocumented
        /// Description of the conversion
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Undocumented
        /// LSB of the physical conversion
        /// </summary>
        double LSB { get; set; }

        /// <summary>
        /// Undocumented
        /// Offset of the conversion
        /// </summary>
        double Offset { get; set; }

        /// <summary>
        /// Undocumented
        /// Conversiontype of the conversion
        /// </summary>
        VaVariableConversionTypeConstants ConversionType { get; set; }

        /// <summary>
        /// Undocumented
        /// User-defined formula for calculation of the values with this conversion
        /// </summary>
        string Formula { get; set; }

        /// <summary>
        /// Gets the conversion table
        /// </summary>
        IVaVariableConversionTable ConversionTable { get; }
        
        /// <summary>
        /// Undocumented
        /// Gets or sets the calculator source that should be used to convert variable values.
        /// </summary>
        IVaVariableValueCalculator Calculator { get; }
        
        /// <summary>
        /// Undocumented
        /// </summary>
        string Interpreter { get; set; }
        
        /// <summary>
        /// Undocumented
        /// Gets or sets the input parameters for the formula
        /// </summary>
        object Coefficients { get; set; }

        /// <summary>
        /// Undocumented
        /// String value of the conversion default or error value
        /// </summary>
        /// <value>The default value.</value>
        string DefaultValue { get; }
        
        /// <summary>
        /// Undocumented
        /// read only list of conversions
        /// </summary>
        IUnknowns MultiConversionEntries { get; }
    }

    /// <summary>
    /// Undocumented
    /// Object describing a physical conversion table
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4BF2D2BD-69E5-4335-96FB-F79405C52517")]
    public interface IVaVariableConversionTable
    {
        /// <summary>
        /// Undocumented
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Undocumented
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Undocumented
        /// </summary>
        IUnknowns ValuePairs { get; }
        /// <summary>
        /// Undocumented
        /// Interface to work with a verbal conversion
        /// </summary>
        IStrings VerbalConversionStrings { get; }
    }
}
