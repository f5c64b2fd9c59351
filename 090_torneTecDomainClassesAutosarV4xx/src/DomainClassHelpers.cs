/*
 * Supplies static helpers for model classes: orderings for ECUC values and numeric strings,
 * invariant-culture boolean and float parsing and printing, and string-format validation. Each
 * format is a lazily built, replaceable Regex property paired with a Check...Facets extension
 * method that tests a whole string against it. Every check method first consults one global
 * switch, FoundationMain.DisableFacetChecking, and passes at once when it is set. The two ECUC
 * comparers order by DefinitionRef and hand ties to CompareEcucIndexableValueIndex.
 * Float32ToString and Float64ToString prefer a short five-digit form and fall back to a configured
 * format when that form does not round-trip closely enough.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// All members are static; the only mutable state is the cached regex fields, which any caller
  /// can overwrite through the public setters.
  /// </summary>
  public static class DomainClassHelpers
  {
    /// <summary>
    /// Invariant culture, so parsing and formatting use '.' as the decimal separator regardless of
    /// the thread culture; shared by TryParseFloat, TryParseDouble and both ToString helpers.
    /// </summary>
    private static NumberFormatInfo numberFormatInfo = NumberFormatInfo.InvariantInfo;

    /// <summary>
    /// Relative tolerances for the round-trip test in Float32ToString and Float64ToString; each is
    /// doubled there, giving about 9.54e-07 for float and 1.78e-15 for double.
    /// </summary>
    private static double float32Epsilon = 4.7683712978141557e-07;
    private static double float64Epsilon = 8.881784197001251e-16;

    /// <summary>
    /// Orders reference values by DefinitionRef, then by Index. Null sorts before non-null; because
    /// second is tested first, two nulls give 1, not 0. A first value whose DefinitionRef is null
    /// or not IComparable throws at the call or the cast.
    /// </summary>
    public static int EcucAbstractReferenceValueCompareTo(IEcucAbstractReferenceValue first, IEcucAbstractReferenceValue second)
    {
      if (second == null)
        return 1;
      if (first == null)
        return -1;
      int result = ((IComparable)first.DefinitionRef).CompareTo(second.DefinitionRef);
      if (result != 0)
        return result;
      return CompareEcucIndexableValueIndex(first, second);
    }

    /// <summary>
    /// Same ordering as EcucAbstractReferenceValueCompareTo, applied to parameter values:
    /// DefinitionRef decides, Index breaks ties, and the null handling is identical.
    /// </summary>
    public static int EcucParameterValueCompareTo(IEcucParameterValue first, IEcucParameterValue second)
    {
      if (second == null)
        return 1;
      if (first == null)
        return -1;
      int result = ((IComparable)first.DefinitionRef).CompareTo(second.DefinitionRef);
      if (result != 0)
        return result;
      return CompareEcucIndexableValueIndex(first, second);
    }

    /// <summary>
    /// Both arguments must be non-null; the two callers above ensure that. Equal strings, including
    /// two nulls, give 0 at once. Null and empty indexes count as equal to each other and sort
    /// after any present index. When both parse as int they compare numerically, so "2" precedes
    /// "10"; otherwise string.CompareTo compares them culture-sensitively, so "10" against "a" is a
    /// text comparison.
    /// </summary>
    public static int CompareEcucIndexableValueIndex(IEcucIndexableValue first, IEcucIndexableValue second)
    {
      if (first.Index == second.Index)
        return 0;
      bool firstIsEmpty = string.IsNullOrEmpty(first.Index);
      bool secondIsEmpty = string.IsNullOrEmpty(second.Index);
      if (firstIsEmpty && secondIsEmpty)
        return 0;
      if (firstIsEmpty)
        return 1;
      if (secondIsEmpty)
        return -1;
      int firstIndex;
      bool firstIsInt = int.TryParse(first.Index, out firstIndex);
      int secondIndex;
      bool secondIsInt = int.TryParse(second.Index, out secondIndex);
      if (firstIsInt && secondIsInt)
        return firstIndex.CompareTo(secondIndex);
      return first.Index.CompareTo(second.Index);
    }

    /// <summary>
    /// Orders numeric strings. Null, empty and whitespace-only values are equal to each other and
    /// sort before any other value. When both parse as doubles the numeric order wins, so "9"
    /// precedes "10" although it follows it as text. Numeric ties such as "1.0" and "1", and pairs
    /// where either side fails to parse, such as hex "0x10", fall through to culture-sensitive
    /// string comparison.
    /// </summary>
    public static int NumericalValueCompareTo(string first, string second)
    {
      if (string.IsNullOrWhiteSpace(first) && string.IsNullOrWhiteSpace(second))
        return 0;
      if (string.IsNullOrWhiteSpace(second))
        return 1;
      if (string.IsNullOrWhiteSpace(first))
        return -1;
      double firstValue;
      bool firstIsNumber = TryParseDouble(first, out firstValue);
      double secondValue;
      bool secondIsNumber = TryParseDouble(second, out secondValue);
      if (firstIsNumber && secondIsNumber)
      {
        int comparison = firstValue.CompareTo(secondValue);
        if (comparison != 0)
          return comparison;
      }
      return first.CompareTo(second);
    }

    /// <summary>
    /// Accepts "1" or "true" in any letter case, lowered with the current culture; null, "0",
    /// "false" and every other string, including ones with surrounding spaces, give false.
    /// </summary>
    public static bool StringToBoolean(string value)
    {
      if (value == null)
        return false;
      if (value == "1" || value.ToLower() == "true")
        return true;
      return false;
    }

    /// <summary>
    /// Writes lowercase "true" or "false", which both BooleanRegex and StringToBoolean accept.
    /// </summary>
    public static string BooleanToString(bool value)
    {
      if (value)
        return "true";
      return "false";
    }

    /// <summary>
    /// Parses with NumberStyles.Float and the invariant culture, so surrounding whitespace, a sign,
    /// a decimal point and an exponent are allowed but thousands separators and hex are not. On
    /// failure the output is set to NaN instead of the 0 that float.TryParse leaves, so a failed
    /// parse cannot be read as a real zero.
    /// </summary>
    public static bool TryParseFloat(string value, out float valueAsFloat)
    {
      if (float.TryParse(value, NumberStyles.Float, numberFormatInfo, out valueAsFloat))
        return true;
      valueAsFloat = float.NaN;
      return false;
    }

    /// <summary>
    /// Double counterpart of TryParseFloat with the same rules; NumericalValueCompareTo relies on
    /// it.
    /// </summary>
    public static bool TryParseDouble(string value, out double valueAsDouble)
    {
      if (double.TryParse(value, NumberStyles.Float, numberFormatInfo, out valueAsDouble))
        return true;
      valueAsDouble = double.NaN;
      return false;
    }

    /// <summary>
    /// Each pattern below is built on first read and cached in its backing field; assigning a new
    /// Regex replaces it for every later check, and assigning null makes the next read rebuild the
    /// default. All default patterns are anchored with ^ and $.
    /// </summary>
    private static Regex _addressRegex;
    /// <summary>
    /// Hex address only: "0x1F" passes, decimal "31" does not.
    /// </summary>
    public static Regex AddressRegex
    {
      get
      {
        if (_addressRegex == null)
          _addressRegex = new Regex("^(0[xX][0-9a-fA-F]+)$");
        return _addressRegex;
      }
      set { _addressRegex = value;}
    }
    private static Regex _alignmentTypeRegex;
    /// <summary>
    /// Decimal without a leading zero, hex, binary, octal (a lone "0" falls here), or one of four
    /// keywords.
    /// </summary>
    public static Regex AlignmentTypeRegex
    {
      get
      {
        if (_alignmentTypeRegex == null)
          _alignmentTypeRegex = new Regex("^([1-9][0-9]*|0[xX][0-9a-fA-F]*|0[bB][0-1]+|0[0-7]*|UNSPECIFIED|UNKNOWN|BOOLEAN|PTR)$");
        return _alignmentTypeRegex;
      }
      set { _alignmentTypeRegex = value;}
    }
    private static Regex _anyServiceInstanceIdRegex;
    /// <summary>
    /// Same number forms as AlignmentTypeRegex except that hex needs at least one digit, plus the
    /// wildcards ANY and ALL.
    /// </summary>
    public static Regex AnyServiceInstanceIdRegex
    {
      get
      {
        if (_anyServiceInstanceIdRegex == null)
          _anyServiceInstanceIdRegex = new Regex("^([1-9][0-9]*|0[xX][0-9a-fA-F]+|0[0-7]*|0[bB][0-1]+|ANY|ALL)$");
        return _anyServiceInstanceIdRegex;
      }
      set { _anyServiceInstanceIdRegex = value;}
    }
    private static Regex _anyVersionStringRegex;
    /// <summary>
    /// Unsigned decimal digits, leading zeros allowed, or ANY.
    /// </summary>
    public static Regex AnyVersionStringRegex
    {
      get
      {
        if (_anyVersionStringRegex == null)
          _anyVersionStringRegex = new Regex("^([0-9]+|ANY)$");
        return _anyVersionStringRegex;
      }
      set { _anyVersionStringRegex = value;}
    }
    private static Regex _axisIndexTypeRegex;
    public static Regex AxisIndexTypeRegex
    {
      get
      {
        if (_axisIndexTypeRegex == null)
          _axisIndexTypeRegex = new Regex("^([0-9]+|STRING|ARRAY)$");
        return _axisIndexTypeRegex;
      }
      set { _axisIndexTypeRegex = value;}
    }
    private static Regex _booleanRegex;
    /// <summary>
    /// Only the four literals 0, 1, true and false, case-sensitive, so "True" fails here although
    /// StringToBoolean reads it as true.
    /// </summary>
    public static Regex BooleanRegex
    {
      get
      {
        if (_booleanRegex == null)
          _booleanRegex = new Regex("^(0|1|true|false)$");
        return _booleanRegex;
      }
      set { _booleanRegex = value;}
    }
    private static Regex _categoryStringRegex;
    public static Regex CategoryStringRegex
    {
      get
      {
        if (_categoryStringRegex == null)
          _categoryStringRegex = new Regex("^([a-zA-Z][a-zA-Z0-9_]*)$");
        return _categoryStringRegex;
      }
      set { _categoryStringRegex = value;}
    }
    private static Regex _cIdentifierSimpleRegex;
    /// <summary>
    /// C-style name: unlike CategoryStringRegex and IdentifierSimpleRegex it may start with an
    /// underscore.
    /// </summary>
    public static Regex CIdentifierSimpleRegex
    {
      get
      {
        if (_cIdentifierSimpleRegex == null)
          _cIdentifierSimpleRegex = new Regex("^([a-zA-Z_][a-zA-Z0-9_]*)$");
        return _cIdentifierSimpleRegex;
      }
      set { _cIdentifierSimpleRegex = value;}
    }
    private static Regex _cIdentifierWithIndexRegex;
    /// <summary>
    /// A C name followed by exactly one decimal index in brackets, e.g. "buf[4]"; a bare name
    /// fails.
    /// </summary>
    public static Regex CIdentifierWithIndexRegex
    {
      get
      {
        if (_cIdentifierWithIndexRegex == null)
          _cIdentifierWithIndexRegex = new Regex("^([a-zA-Z_][a-zA-Z0-9_]*\\[[0-9]+\\])$");
        return _cIdentifierWithIndexRegex;
      }
      set { _cIdentifierWithIndexRegex = value;}
    }
    private static Regex _dateRegex;
    /// <summary>
    /// Four-digit year, two-digit month and day joined by '-', optionally followed by T, hh:mm:ss
    /// and either Z or a signed hh:mm offset; a time part without a zone fails.
    /// </summary>
    public static Regex DateRegex
    {
      get
      {
        if (_dateRegex == null)
          _dateRegex = new Regex("^(([0-9]{4}-[0-9]{2}-[0-9]{2})(T[0-9]{2}:[0-9]{2}:[0-9]{2}(Z|([+\\-][0-9]{2}:[0-9]{2})))?)$");
        return _dateRegex;
      }
      set { _dateRegex = value;}
    }
    private static Regex _diagRequirementIdStringRegex;
    public static Regex DiagRequirementIdStringRegex
    {
      get
      {
        if (_diagRequirementIdStringRegex == null)
          _diagRequirementIdStringRegex = new Regex("^([0-9a-zA-Z_\\-]+)$");
        return _diagRequirementIdStringRegex;
      }
      set { _diagRequirementIdStringRegex = value;}
    }
    private static Regex _displayFormatStringRegex;
    /// <summary>
    /// A single printf-style conversion: '%', an optional flag, optional width, optional precision
    /// and one conversion letter, e.g. "%-8.2f" or "%x"; any surrounding text fails.
    /// </summary>
    public static Regex DisplayFormatStringRegex
    {
      get
      {
        if (_displayFormatStringRegex == null)
          _displayFormatStringRegex = new Regex("^(%[ \\-+#]?[0-9]*(\\.[0-9]+)?[bBdiouxXfeEgGcs])$");
        return _displayFormatStringRegex;
      }
      set { _displayFormatStringRegex = value;}
    }
    private static Regex _identifierSimpleRegex;
    /// <summary>
    /// Same pattern as CategoryStringRegex; CheckIdentifierSimpleFacets also caps the length at
    /// 128.
    /// </summary>
    public static Regex IdentifierSimpleRegex
    {
      get
      {
        if (_identifierSimpleRegex == null)
          _identifierSimpleRegex = new Regex("^([a-zA-Z][a-zA-Z0-9_]*)$");
        return _identifierSimpleRegex;
      }
      set { _identifierSimpleRegex = value;}
    }
    private static Regex _integerRegex;
    /// <summary>
    /// Signed decimal without a leading zero, a bare "0", or unsigned hex, binary or octal; "-42",
    /// "0x2A", "0b101" and "017" pass, while "-0" and "+0x1" fail.
    /// </summary>
    public static Regex IntegerRegex
    {
      get
      {
        if (_integerRegex == null)
          _integerRegex = new Regex("^(0|[\\+\\-]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+)$");
        return _integerRegex;
      }
      set { _integerRegex = value;}
    }
    private static Regex _ip4AddressStringRegex;
    /// <summary>
    /// Four dot-separated decimal octets, each held to 0–255 by the alternation, or ANY; an octet
    /// of "256" fails.
    /// </summary>
    public static Regex Ip4AddressStringRegex
    {
      get
      {
        if (_ip4AddressStringRegex == null)
          _ip4AddressStringRegex = new Regex("^((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)|ANY)$");
        return _ip4AddressStringRegex;
      }
      set { _ip4AddressStringRegex = value;}
    }
    private static Regex _ip6AddressStringRegex;
    /// <summary>
    /// Exactly eight colon-separated groups of one to four hex digits, or ANY; the shortened "::"
    /// form fails.
    /// </summary>
    public static Regex Ip6AddressStringRegex
    {
      get
      {
        if (_ip6AddressStringRegex == null)
          _ip6AddressStringRegex = new Regex("^([0-9A-Fa-f]{1,4}(:[0-9A-Fa-f]{1,4}){7,7}|ANY)$");
        return _ip6AddressStringRegex;
      }
      set { _ip6AddressStringRegex = value;}
    }
    private static Regex _limitValueSimpleRegex;
    /// <summary>
    /// Hex, octal, binary, a decimal with optional sign, fraction and exponent, or .0, INF, -INF,
    /// NaN. The first decimal branch needs two or more digits before the point and the second takes
    /// exactly one, so "12.5e3" and "0.5" pass but "007.5" fails.
    /// </summary>
    public static Regex LimitValueSimpleRegex
    {
      get
      {
        if (_limitValueSimpleRegex == null)
          _limitValueSimpleRegex = new Regex("^((0[xX][0-9a-fA-F]+)|(0[0-7]+)|(0[bB][0-1]+)|(([+\\-]?[1-9][0-9]+(\\.[0-9]+)?|[+\\-]?[0-9](\\.[0-9]+)?)([eE]([+\\-]?)[0-9]+)?)|\\.0|INF|-INF|NaN)$");
        return _limitValueSimpleRegex;
      }
      set { _limitValueSimpleRegex = value;}
    }
    private static Regex _macAddressStringRegex;
    /// <summary>
    /// Six pairs of hex digits joined by colons; hyphen separators fail.
    /// </summary>
    public static Regex MacAddressStringRegex
    {
      get
      {
        if (_macAddressStringRegex == null)
          _macAddressStringRegex = new Regex("^(([0-9a-fA-F]{2}:){5}[0-9a-fA-F]{2})$");
        return _macAddressStringRegex;
      }
      set { _macAddressStringRegex = value;}
    }
    private static Regex _mcdIdentifierRegex;
    /// <summary>
    /// Dot-separated C names, each optionally followed by any number of bracketed indexes holding a
    /// C name or digits, e.g. "a.b[3].c[i][2]".
    /// </summary>
    public static Regex McdIdentifierRegex
    {
      get
      {
        if (_mcdIdentifierRegex == null)
          _mcdIdentifierRegex = new Regex("^([a-zA-Z_][a-zA-Z0-9_]*(\\[([a-zA-Z_][a-zA-Z0-9_]*|[0-9]+)\\])*(\\.[a-zA-Z_][a-zA-Z0-9_]*(\\[([a-zA-Z_][a-zA-Z0-9_]*|[0-9]+)\\])*)*)$");
        return _mcdIdentifierRegex;
      }
      set { _mcdIdentifierRegex = value;}
    }
    private static Regex _metaClassNameRegex;
    public static Regex MetaClassNameRegex
    {
      get
      {
        if (_metaClassNameRegex == null)
          _metaClassNameRegex = new Regex("^([A-Z][a-zA-Z0-9_]*)$");
        return _metaClassNameRegex;
      }
      set { _metaClassNameRegex = value;}
    }
    private static Regex _normalizedInstructionRegex;
    /// <summary>
    /// Positive decimal without leading zeros; "0" fails.
    /// </summary>
    public static Regex NormalizedInstructionRegex
    {
      get
      {
        if (_normalizedInstructionRegex == null)
          _normalizedInstructionRegex = new Regex("^([1-9][0-9]*)$");
        return _normalizedInstructionRegex;
      }
      set { _normalizedInstructionRegex = value;}
    }
    private static Regex _numericalValueRegex;
    /// <summary>
    /// Same default pattern as LimitValueSimpleRegex, held in its own field, so replacing one
    /// leaves the other unchanged.
    /// </summary>
    public static Regex NumericalValueRegex
    {
      get
      {
        if (_numericalValueRegex == null)
          _numericalValueRegex = new Regex("^((0[xX][0-9a-fA-F]+)|(0[0-7]+)|(0[bB][0-1]+)|(([+\\-]?[1-9][0-9]+(\\.[0-9]+)?|[+\\-]?[0-9](\\.[0-9]+)?)([eE]([+\\-]?)[0-9]+)?)|\\.0|INF|-INF|NaN)$");
        return _numericalValueRegex;
      }
      set { _numericalValueRegex = value;}
    }
    private static Regex _positiveIntegerRegex;
    /// <summary>
    /// Like IntegerRegex, but the decimal form allows only '+', so "-5" fails while "+5" and "0x5"
    /// pass.
    /// </summary>
    public static Regex PositiveIntegerRegex
    {
      get
      {
        if (_positiveIntegerRegex == null)
          _positiveIntegerRegex = new Regex("^(0|[\\+]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+)$");
        return _positiveIntegerRegex;
      }
      set { _positiveIntegerRegex = value;}
    }
    private static Regex _positiveUnlimitedIntegerRegex;
    /// <summary>
    /// Same default pattern as PositiveIntegerRegex, cached in its own field.
    /// </summary>
    public static Regex PositiveUnlimitedIntegerRegex
    {
      get
      {
        if (_positiveUnlimitedIntegerRegex == null)
          _positiveUnlimitedIntegerRegex = new Regex("^(0|[\\+]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+)$");
        return _positiveUnlimitedIntegerRegex;
      }
      set { _positiveUnlimitedIntegerRegex = value;}
    }
    private static Regex _primitiveIdentifierRegex;
    /// <summary>
    /// Starts with a letter; an underscore may only sit between letters or digits or end the name
    /// once, so "a_b" and "ab_" pass but "a__b", "_a" and "ab__" fail.
    /// </summary>
    public static Regex PrimitiveIdentifierRegex
    {
      get
      {
        if (_primitiveIdentifierRegex == null)
          _primitiveIdentifierRegex = new Regex("^([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)$");
        return _primitiveIdentifierRegex;
      }
      set { _primitiveIdentifierRegex = value;}
    }
    private static Regex _recordLayoutIteratorPointRegex;
    /// <summary>
    /// Optional leading minus, then digits or one of two hyphenated keywords.
    /// </summary>
    public static Regex RecordLayoutIteratorPointRegex
    {
      get
      {
        if (_recordLayoutIteratorPointRegex == null)
          _recordLayoutIteratorPointRegex = new Regex("^(-?([0-9]+|MAX-TEXT-SIZE|ARRAY-SIZE))$");
        return _recordLayoutIteratorPointRegex;
      }
      set { _recordLayoutIteratorPointRegex = value;}
    }
    private static Regex _refRegex;
    /// <summary>
    /// Optional leading '/', then '/'-separated segments that each start with a letter and are 1 to
    /// 128 characters long; a trailing or doubled slash fails.
    /// </summary>
    public static Regex RefRegex
    {
      get
      {
        if (_refRegex == null)
          _refRegex = new Regex("^(/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*)$");
        return _refRegex;
      }
      set { _refRegex = value;}
    }
    private static Regex _revisionLabelStringRegex;
    /// <summary>
    /// Three dot-separated decimal numbers, optionally followed by '.', '_' or ';' and any
    /// remaining text.
    /// </summary>
    public static Regex RevisionLabelStringRegex
    {
      get
      {
        if (_revisionLabelStringRegex == null)
          _revisionLabelStringRegex = new Regex("^([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)$");
        return _revisionLabelStringRegex;
      }
      set { _revisionLabelStringRegex = value;}
    }
    private static Regex _strongRevisionLabelStringRegex;
    /// <summary>
    /// Stricter three-part version: numbers without leading zeros, optional '-' pre-release
    /// identifiers (numeric ones without leading zeros) and optional '+' build identifiers, e.g.
    /// "1.2.0-rc.1+b5"; "01.2.3" fails.
    /// </summary>
    public static Regex StrongRevisionLabelStringRegex
    {
      get
      {
        if (_strongRevisionLabelStringRegex == null)
          _strongRevisionLabelStringRegex = new Regex("^((0|[1-9]\\d*)\\.(0|[1-9]\\d*)\\.(0|[1-9]\\d*)(-((0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*)(\\.(0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(\\+([0-9a-zA-Z-]+(\\.[0-9a-zA-Z-]+)*))?)$");
        return _strongRevisionLabelStringRegex;
      }
      set { _strongRevisionLabelStringRegex = value;}
    }
    private static Regex _tableSeparatorStringRegex;
    public static Regex TableSeparatorStringRegex
    {
      get
      {
        if (_tableSeparatorStringRegex == null)
          _tableSeparatorStringRegex = new Regex("^([0-1])$");
        return _tableSeparatorStringRegex;
      }
      set { _tableSeparatorStringRegex = value;}
    }
    private static Regex _unlimitedIntegerRegex;
    /// <summary>
    /// Same default pattern as IntegerRegex, cached in its own field.
    /// </summary>
    public static Regex UnlimitedIntegerRegex
    {
      get
      {
        if (_unlimitedIntegerRegex == null)
          _unlimitedIntegerRegex = new Regex("^(0|[\\+\\-]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+)$");
        return _unlimitedIntegerRegex;
      }
      set { _unlimitedIntegerRegex = value;}
    }
    private static Regex _viewTokensRegex;
    /// <summary>
    /// One or more tokens of letters or underscores, each optionally prefixed by '-', separated by
    /// one or more spaces; leading or trailing spaces fail.
    /// </summary>
    public static Regex ViewTokensRegex
    {
      get
      {
        if (_viewTokensRegex == null)
          _viewTokensRegex = new Regex("^((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)$");
        return _viewTokensRegex;
      }
      set { _viewTokensRegex = value;}
    }

    /// <summary>
    /// All regex-backed checks share this shape: FoundationMain.DisableFacetChecking short-circuits
    /// to true, null is accepted, and otherwise the first match must equal the whole string. The
    /// equality test matters because '$' also matches before a final newline, so "0x1F\n" matches
    /// "0x1F" yet fails the comparison. A failed match yields an empty string, so an empty value
    /// passes the comparison.
    /// </summary>
    public static bool CheckAddressFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (AddressRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckAlignmentTypeFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (AlignmentTypeRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckAnyServiceInstanceIdFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (AnyServiceInstanceIdRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckAnyVersionStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (AnyVersionStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckAxisIndexTypeFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (AxisIndexTypeRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckBooleanFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (BooleanRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckCategoryStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (CategoryStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckCIdentifierSimpleFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (CIdentifierSimpleRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckCIdentifierWithIndexFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (CIdentifierWithIndexRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckDateFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (DateRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckDiagRequirementIdStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (DiagRequirementIdStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckDisplayFormatStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (DisplayFormatStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckIdentifierSimpleFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      // Length is tested before the pattern, so values over 128 characters fail without running
      // the regex; exactly 128 is allowed.
      if (value.Length> 128) { return false; }
      if (IdentifierSimpleRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckIntegerFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (IntegerRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckIp4AddressStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (Ip4AddressStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckIp6AddressStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (Ip6AddressStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckLimitValueSimpleFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (LimitValueSimpleRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckMacAddressStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (MacAddressStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckMcdIdentifierFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (McdIdentifierRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckMetaClassNameFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (MetaClassNameRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckNativeDeclarationStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      return true;
    }
    public static bool CheckNormalizedInstructionFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (NormalizedInstructionRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckNumericalValueFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (NumericalValueRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckPositiveIntegerFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (PositiveIntegerRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckPositiveUnlimitedIntegerFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (PositiveUnlimitedIntegerRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckPrimitiveIdentifierFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      // Same 128-character cap as CheckIdentifierSimpleFacets, applied before the pattern.
      if (value.Length> 128) { return false; }
      if (PrimitiveIdentifierRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckRecordLayoutIteratorPointFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (RecordLayoutIteratorPointRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckRefFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (RefRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckRevisionLabelStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (RevisionLabelStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckStrongRevisionLabelStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (StrongRevisionLabelStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckTableSeparatorStringFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (TableSeparatorStringRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckUnlimitedIntegerFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (UnlimitedIntegerRegex.Match(value).ToString() != value) { return false; }
      return true;
    }
    public static bool CheckVerbatimStringPlainFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      return true;
    }
    public static bool CheckVerbatimStringSimpleFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      return true;
    }
    public static bool CheckViewTokensFacets(this string value)
    {
      if (FoundationMain.DisableFacetChecking) return true;
      if (value == null) return true;
      if (ViewTokensRegex.Match(value).ToString() != value) { return false; }
      return true;
    }

    /// <summary>
    /// Non-finite values go through XmlConvert, giving "NaN", "INF" or "-INF". Finite values first
    /// try the short form below, parse it back and keep it when its relative error is within twice
    /// float32Epsilon; otherwise FoundationMain.Float32FormatSpecifier decides the text.
    /// </summary>
    public static string Float32ToString(float item)
    {
      if (float.IsNaN(item) || float.IsPositiveInfinity(item) || float.IsNegativeInfinity(item))
        return XmlConvert.ToString(item);
      // Five significant digits, switching to exponent notation for large or small magnitudes,
      // e.g. 123456f becomes "1.2346E+05".
      string value1 = string.Format(numberFormatInfo, "{0:g5}", item);
      float value2 = float.Parse(value1, numberFormatInfo);
      // Example: 0.5f prints "0.5", the ratio is exactly 1, so it is kept; 3.1415927f prints
      // "3.1416", a relative error of about 2.3e-6, so the fallback is used. For zero, 0/0 is NaN,
      // the test is false and the fallback is used too.
      if (Math.Abs(1.0 - value2 / item) <= 2.0 * float32Epsilon)
        return value1;
      return string.Format(numberFormatInfo, FoundationMain.Float32FormatSpecifier, item);
    }

    /// <summary>
    /// Double counterpart of Float32ToString, written as an extension on double, with the tighter
    /// tolerance of twice float64Epsilon. Example: 0.1 prints "0.1", parses back to the same double
    /// and is kept; 1.0/3 prints "0.33333", off by about 1e-5, so
    /// FoundationMain.Float64FormatSpecifier is used. Zero also takes the fallback, because 0/0 is
    /// NaN.
    /// </summary>
    public static string Float64ToString(this double item)
    {
      if (double.IsNaN(item) || double.IsPositiveInfinity(item) || double.IsNegativeInfinity(item))
        return XmlConvert.ToString(item);
      string value1 = string.Format(numberFormatInfo, "{0:g5}", item);
      double value2 = double.Parse(value1, numberFormatInfo);
      if (Math.Abs(1.0 - value2 / item) <= 2.0 * float64Epsilon)
        return value1;
      return string.Format(numberFormatInfo, FoundationMain.Float64FormatSpecifier, item);
    }
  }
}
