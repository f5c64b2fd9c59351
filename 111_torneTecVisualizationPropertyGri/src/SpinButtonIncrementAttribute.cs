using System;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines how the minimum, maximum, lower bounds or upper range of a field
  /// can be resolved.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class SpinButtonIncrementAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the SpinButtonIncrementAttribute class.
    /// </summary>
    /// <param name="min">Defines how the minimum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.</param>
    /// <param name="max">Defines how the maximum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.</param>
    /// <param name="lowerBounds">Defines how the lower range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.</param>
    /// <param name="upperBounds">Defines how the upper range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.</param>
    public SpinButtonIncrementAttribute(object min, object max,
      object lowerBounds, object upperBounds)
    {
      // IsLocal defaults to false, so all four values are resolved globally unless the other
      // constructor is used.
      this.Initialize(min, max, lowerBounds, upperBounds);
      this.IsLocal = false;
    }

    /// <summary>
    /// Initializes a new instance of the SpinButtonIncrementAttribute class.
    /// </summary>
    /// <param name="min">Defines how the minimum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.</param>
    /// <param name="max">Defines how the maximum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.</param>
    /// <param name="lowerBounds">Defines how the lower range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.</param>
    /// <param name="upperBounds">Defines how the upper range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.</param>
    /// <param name="isLocal">Determines whether min, max, lower or upper
    /// value should be resolved as a local value (true) or globally (false).</param>
    public SpinButtonIncrementAttribute(object min, object max,
      object lowerBounds, object upperBounds, bool isLocal)
    {
      this.Initialize(min, max, lowerBounds, upperBounds);
      this.IsLocal = isLocal;
    }

    /// <summary>
    /// Gets a flag defining whether min, max, lower or upper value should be
    /// resolved as a local value (true) or globally (false).
    /// </summary>
    public bool IsLocal
    {
      get;
      private set;
    }

    /// <summary>
    /// Defines how the lower range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.
    /// </summary>
    public IncrementProviderInfo LowerBounds
    {
      get;
      private set;
    }

    /// <summary>
    /// Defines how the maximum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.
    /// </summary>
    public IncrementProviderInfo Max
    {
      get;
      private set;
    }

    /// <summary>
    /// Defines how the minimum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.
    /// </summary>
    public IncrementProviderInfo Min
    {
      get;
      private set;
    }

    /// <summary>
    /// Defines how the upper range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.
    /// </summary>
    public IncrementProviderInfo UpperBounds
    {
      get;
      private set;
    }

    /// <summary>
    /// Initializes the current instance.
    /// </summary>
    /// <param name="min">Defines how the minimum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.</param>
    /// <param name="max">Defines how the maximum value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value.</param>
    /// <param name="lowerBounds">Defines how the lower range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.</param>
    /// <param name="upperBounds">Defines how the upper range value will be resolved.
    /// This can be a string (property of a type handled by a ConverterService)
    /// or a given double or int value. E.g.: The range is from 0 V to 24 V.</param>
    private void Initialize(object min, object max,
      object lowerBounds, object upperBounds)
    {
      // A null argument leaves the matching property null, so callers must treat a null
      // IncrementProviderInfo as "not defined".
      if (min != null)
      {
        // A string is taken as a Guid and new Guid throws FormatException when it is not in a Guid
        // format, so a bad string fails when the attribute is constructed.
        if (min is string)
        {
          // Going through ToString and double.Parse uses the current culture both ways, so 2.5
          // becomes "2.5" and parses back to 2.5 under the same culture.
          Min = new IncrementProviderInfo(new Guid((min as string)));
        }
        else if (min is double || min is int)
        {
          // Only double and int are accepted; any other boxed type, such as float, long or
          // decimal, is silently ignored and leaves Min null.
          Min = new IncrementProviderInfo(double.Parse(min.ToString()));
        }
      }
      // Max follows the same rules as Min: null or an unsupported type leaves it unset, and a
      // string must be a Guid.
      if (max != null)
      {
        if (max is string)
        {
          Max = new IncrementProviderInfo(new Guid((max as string)));
        }
        else if (max is double || max is int)
        {
          Max = new IncrementProviderInfo(double.Parse(max.ToString()));
        }
      }
      // Lower bounds use the same rules as Min and Max.
      if (lowerBounds != null)
      {
        if (lowerBounds is string)
        {
          LowerBounds = new IncrementProviderInfo(new Guid((lowerBounds as string)));
        }
        else if (lowerBounds is double || lowerBounds is int)
        {
          LowerBounds = new IncrementProviderInfo(double.Parse(lowerBounds.ToString()));
        }
      }
      // Upper bounds use the same rules as Min, Max and LowerBounds.
      if (upperBounds != null)
      {
        if (upperBounds is string)
        {
          UpperBounds = new IncrementProviderInfo(new Guid((upperBounds as string)));
        }
        else if (upperBounds is double || upperBounds is int)
        {
          UpperBounds = new IncrementProviderInfo(double.Parse(upperBounds.ToString()));
        }
      }
    }
  }
}
