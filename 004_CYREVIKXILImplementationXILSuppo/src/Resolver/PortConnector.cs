/*
 * Abstract base for the connector that variables use to reach a testbench port. Subtypes connect
 * to and disconnect from a port definition, read and write values by testbench label id, and
 * report a label's X and Y sizes, which CurveVariable uses as its Count.
 */
using CYREVIK.XIL.Interfaces.Framework.Configuration;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver
{
    public abstract class PortConnector
    {
        private IPort m_portInstance;

        /// <summary>
        /// Anyone can read this, but only subtypes can set it; it stays null until a subtype
        /// assigns it.
        /// </summary>
        public IPort PortInstance 
        {
            get { return this.m_portInstance; }
            protected set { this.m_portInstance = value; }
        }

        #region IPortConnector Member
        /// <summary>
        /// Sizes are unsigned; callers that cast to long, as CurveVariable.Count does, need them to
        /// be at most long.MaxValue.
        /// </summary>
        public abstract ulong GetXSize(string testbenchLabel);
        public abstract ulong GetYSize(string testbenchLabel);
        public abstract void Connect(IPortDef portDefinition);
        public abstract void Disconnect();
        public abstract IBaseValue Read(string testbenchLabel);
        public abstract void Write(string testbenchLabel, IBaseValue inValue);
        #endregion IPortConnector Member
    }
}
