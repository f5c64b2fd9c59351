/*
 * Attribute that tags a field with a command id and a key code as a pair; both values are set only
 * through the constructor and exposed read-only.
 */
using System;
using System.Windows.Forms;

namespace torneTec.Common.Types
{
    /// <summary>
    /// AllowMultiple lets one field carry several pairs, for example one command bound to two keys;
    /// only fields can take this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
    public class KeyboardContextCommandIdAttribute : Attribute
    {
        private int m_CommandId = 0;
        private Keys m_KeyCode = Keys.None;
        public KeyboardContextCommandIdAttribute(int commandId, Keys keyCode)
        {
            m_CommandId = commandId;
            m_KeyCode = keyCode;
        }
        public int CommandId
        {
            get { return m_CommandId; }
        }
        public Keys KeyCode
        {
            get { return m_KeyCode; }
        }
    }
}
