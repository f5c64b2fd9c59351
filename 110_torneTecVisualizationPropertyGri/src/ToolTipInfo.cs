/*
 * Describes a tool tip's caption, text, icon, font and location, with a shared Empty instance used
 * for comparison. Text is normalized when it is assigned: line breaks become CRLF and overlong
 * lines are shortened.
 */
using System.Windows.Forms;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    #region ToolTipInfo class

    public class ToolTipInfo
    {
        #region Class variables

        private string toolTipText = string.Empty;

        #endregion

        #region Class properties

        public string Caption
        {
            get;
            set;
        }

        public static ToolTipInfo Empty
        {
            get;
        }

        public Font Font
        {
            get;
            set;
        }

        public bool IsEmpty
        {
            get
            {
                // Runs Empty.Equals(this), so a tip counts as empty when its caption, text, icon
                // and font match Empty's; Location is not compared, so an empty tip at another
                // point is still empty.
                return ToolTipInfo.Empty.Equals(this);
            }
        }

        public Point Location
        {
            get;
            set;
        }

        public string Text
        {
            get
            {
                return this.toolTipText;
            }
            set
            {
                this.toolTipText = FormatToolTipText(value);
            }
        }

        public ToolTipIcon ToolTipIcon
        {
            get;
            set;
        }

        #endregion

        #region Static constructors

        static ToolTipInfo()
        {
            ToolTipInfo.Empty = new ToolTipInfo
            {
                Caption = string.Empty,
                Location = new Point(0, 0),
                Text = string.Empty,
                ToolTipIcon = ToolTipIcon.None,
                Font = null
            };
        }

        #endregion

        #region Class implementation

        public override bool Equals(object obj)
        {
            // Compares obj, not the current instance, with Empty: first by reference, then field
            // by field.
            if (obj == ToolTipInfo.Empty)
            {
                return true;
            }

            var info = obj as ToolTipInfo;
            if (info != null)
            {
                return info.Caption == ToolTipInfo.Empty.Caption && info.Text == ToolTipInfo.Empty.Text && info.ToolTipIcon == ToolTipInfo.Empty.ToolTipIcon && info.Font == ToolTipInfo.Empty.Font;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Reference-based hash inherited from object.
            return base.GetHashCode();
        }

        private string FormatToolTipText(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                var formatedText = new System.Text.StringBuilder();
                // Example: a 300-character line is replaced by four 64-character pieces taken from
                // offsets 0, 65, 129 and 193, separated by LF and ending with "...", while shorter
                // lines pass unchanged.
                text = text.Replace("\r\n", "\n").Trim();
                string[] lines = text.Split('\n');
                int cntr = 0;
                foreach (var currentLine in lines)
                {
                    if (cntr != 0)
                    {
                        formatedText.Append("\r\n");
                    }

                    if (currentLine.Length > 256)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            int pos = i > 0 ? 64 * i + 1 : 0;
                            formatedText.Append(currentLine.Substring(pos, 64));
                            formatedText.Append(i == 3 ? "..." : "\n");
                        }
                    }
                    else
                    {
                        formatedText.Append(currentLine);
                    }

                    cntr++;
                }

                return formatedText.ToString();
            }

            // Null or empty input is stored as given, so Text can become null.
            return text;
        }

        #endregion
    }

    #endregion
}
