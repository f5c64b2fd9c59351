using System;
using System.Collections.Generic;
using System.Linq;
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Defines a text box for editing behaviour expressions.
    /// </summary>
    /// <remarks>
    /// <para>Part of the MATLAB extension.</para>
    /// </remarks>
    public class MakroEditorTextBox : ComboBoxEditorTextBox
    {
        /// <summary>
        /// Both indices are set only by UseIntelliSense and read by InsertSelectedItem. They are -1
        /// when no brace is open.
        /// </summary>
        private int inputEndIndex;
        private int inputStartIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="MakroEditorTextBox" /> class.
        /// </summary>
        public MakroEditorTextBox(ComboBoxEditorControlCell owner) : base(owner)
        {
            this.StartCharacter = '{';
            this.EndCharacter = '}';
        }

        /// <summary>
        /// Gets or sets the end character.
        /// </summary>
        public char EndCharacter { get; set; }

        /// <summary>
        /// Gets or sets the start character.
        /// </summary>
        public char StartCharacter { get; set; }

        /// <summary>
        /// Gets a value indicating whether intellisense should be shown.
        /// </summary>
        protected override bool AutoCompleteItemsAvailable
        {
            // Reading this rescans the text and updates the input indices, so it must run before
            // GetItems or InsertSelectedItem.
            get { return this.UseIntelliSense; }
        }

        /// <summary>
        /// Gets a value indicating whether intellisense should be shown.
        /// </summary>
        protected virtual bool UseIntelliSense
        {
            get
            {
                // Show intellisense list only if there is a opening chracter and if there is no closing character
                // between opening and closing character.
                bool useIntellisense = false;
                // Reset on every read, so stale positions never survive a scan that finds no
                // brace.
                this.inputStartIndex = -1;
                this.inputEndIndex = -1;
                var text = this.Text;

                if (this.SelectionStart > 0)
                {
                    // Scans backwards from the cursor. A '}' met before any '{' means the cursor
                    // is outside braces.
                    for (int index = this.SelectionStart - 1; index >= 0; index--)
                    {
                        if (text[index] == '{')
                        {
                            this.inputStartIndex = index;
                            // The end defaults to the cursor when no closing brace follows.
                            this.inputEndIndex = this.SelectionStart;
                            useIntellisense = true;
                            break;
                        }
                        else if (text[index] == '}')
                        {
                            break;
                        }
                    }
                }

                if (this.inputStartIndex > -1)
                {
                    // Scans forward. A '}' extends the end past itself; a '{' met first stops the
                    // scan and leaves the end at the cursor. Example: "a{ab}c" with the cursor at
                    // 3 gives start 1 and end 5.
                    for (int index = this.SelectionStart; index < text.Length; index++)
                    {
                        if (text[index] == '}')
                        {
                            this.inputEndIndex = index + 1;
                            break;
                        }
                        else if (text[index] == '{')
                        {
                            break;
                        }
                    }
                }

                return useIntellisense;
            }
        }

        /// <summary>
        /// Gets a list of all proposed items.
        /// </summary>
        /// <returns>A list with all items, which should be available.</returns>
        protected override List<string> GetItems()
        {
            // Creates a list of all nearly or completed typed items.
            var values = this.Owner.Helper.ProviderList[0].Items;
            var items = new List<string>();
            // The input includes the opening brace, so items must start with '{' to match.
            // Example: "a{ab}c" with the cursor at 3 gives "{a".
            string inputString = this.Text.Substring(this.inputStartIndex, this.SelectionStart - this.inputStartIndex);

            for (int i = 0; i < values.Length; i++)
            {
                // Prefix test, case-sensitive. An item shorter than the input matches only if it
                // is equal to the input.
                string itemString = values[i].Substring(0, Math.Min(values[i].Length, inputString.Length));

                if (inputString == itemString)
                {
                    items.Add(values[i]);
                }
            }

            return items;
        }

        /// <summary>
        /// Inserts the selected item to the text box.
        /// </summary>
        protected override void InsertSelectedItem()
        {
            // Remove the character spaces.
            var currentText = this.Text;
            // Removes the brace and what follows up to the end index, at least one character.
            // Example: "a{ab}c" becomes "ac".
            currentText = currentText.Remove(this.inputStartIndex, Math.Max(this.inputEndIndex - this.inputStartIndex, 1));

            // Insert the new text.
            string itemText = this.AutoCompleteListBox.Items[this.AutoCompleteListBox.SelectedIndex].ToString();
            // Computed before Text changes. Inserting "{abc}" at 1 gives "a{abc}c" with the cursor
            // at 6.
            int positionIndex = this.inputStartIndex + itemText.Length;
            this.Text = currentText.Insert(this.inputStartIndex, itemText);

            // Update the cursor position.
            this.SelectionStart = positionIndex;
            this.SelectionLength = 0;
        }
    }
}
