using System;
using System.Management;
using System.Text;
using System.Collections.Generic;

namespace torneTec.SupportManager
{
  /// <summary>
  /// A template see. http://coding.infoworld.com/default.aspx?page=2
  /// </summary>
  class Template
  {
    private StringBuilder text = new StringBuilder();
    /// <summary>
    /// Holds the macro names not yet expanded; a name is removed once substituted, so each macro
    /// expands only once.
    /// </summary>
    private HashSet<string> macros = new HashSet<string>();

    /// <summary>
    /// Intialize the template
    /// </summary>
    /// <param name="text">the template as test</param>
    internal Template(string text)
    {
      this.text.Append(text);
      this.Parse();
    }

    /// <summary>
    /// Parses the template for keywords so that we can 
    /// map method arguments to template placeholders
    /// </summary>
    private void Parse()
    {
      this.macros.Clear();

      // Characters between a '{' and the next '}' build the macro name; an unclosed '{' at the end
      // adds nothing.
      string macro = string.Empty;
      for (int i = 0, textLength = this.text.Length; i < textLength; ++i)
      {
        if ('{' == this.text[i])
        {
          ++i;
          for (; i < textLength; ++i)
          {
            if ('}' == this.text[i])
            {
              // Duplicate placeholders collapse into one set entry, and "{}" registers an empty
              // macro name.
              this.macros.Add(macro);
              macro = string.Empty;
              break;

            }
            // Nested braces are not special: in "{a{b}" the macro becomes "a{b".
            macro += this.text[i];
          }
        }
      }
    }

    /// <summary>
    /// Substitutes the given value for all occurrences of the given macro
    /// </summary>
    /// <param name="macro">Template varible to be replaced</param>
    /// <param name="value">The value that should be substituted</param>
    internal void Expand(string macro, object value)
    {
      if (this.macros.Contains(macro))
      {
        // A null value expands to an empty string instead of throwing on ToString.
        if (null == value)
        {
          value = string.Empty;
        }
        this.macros.Remove(macro);
        // Replaces every occurrence of "{macro}" in one pass.
        this.text.Replace("{" + macro + "}", value.ToString());
      }
    }

    /// <summary>
    /// Substitutes the values of all properties as value of the given macros
    /// </summary>
    /// <example>
    /// template.ExpandProperties<ProductInfo>(productInfo);
    /// </example>
    /// <typeparam name="T">Class whichs properties should be used to expand the tempalte</typeparam>
    /// <param name="o">An instance of the given class</param>
    internal void ExpandProperties<T>(T o)
    {
      // Uses the static type T, not the runtime type, so properties only on a derived class are
      // not found.
      foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
      {
        if (p.CanRead)
        {
          if (this.macros.Contains(p.Name))
          {
            // A getter that throws is ignored, so its placeholder stays in the text unexpanded.
            try
            {
              object v = p.GetValue(o, null);
              Expand(p.Name, v);
            }
            catch (Exception)
            { }
          }
        }
      }
    }

    /// <summary>
    /// Expands all properties of a managementObject using the propertyname
    /// as macro name
    /// </summary>
    internal void ExpandManagementObjectProperties(ManagementObject o)
    {
      foreach (PropertyData property in o.Properties)
      {
        string name = property.Name;
        if (this.macros.Contains(name))
        {
          this.Expand(name, o[name]);
        }
      }
    }

    /// <summary>
    /// Inserts level spaces at the start and after each newline; e.g. level 2 turns "a\nb" into "
    /// a\n  b".
    /// </summary>
    internal void Indent(int level)
    {
      string indentString = string.Empty;
      for (int i = 0; i < level; i++)
      {
        indentString += " ";
      }

      int length = text.Length;
      this.IndentAt(0, indentString, ref length);

      // Starts at level because the first level characters are the spaces just inserted; length
      // grows as spaces are added so the scan covers the whole text.
      for (int i = level; i < length; i++)
      {
        if ('\n' == this.text[i])
        {
          // A trailing newline gets no indentation after it.
          if (i + 1 < length)
          {
            this.IndentAt(i + 1, indentString, ref length);
          }
          else
            break;
        }
      }
    }

    private void IndentAt(int pos, string indentString, ref int length)
    {
      this.text.Insert(pos, indentString);
      length += indentString.Length;
    }

    /// <summary>
    /// Returns the resulting text of the template
    /// </summary>
    public override string ToString()
    {
      return this.text.ToString();
    }
  }
}
