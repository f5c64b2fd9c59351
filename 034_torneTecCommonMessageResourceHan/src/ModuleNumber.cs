using System.Globalization;

namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a message module number, which consists of a main module
    /// number and a sub module number.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModuleNumber : IEquatable<ModuleNumber>
    {
        /// <summary>
        /// The main module number.
        /// </summary>
        public int mainModuleNumber;
        /// <summary>
        /// The sub module number.
        /// </summary>
        public int subModuleNumber;

        /// <summary>
        /// Initializes an instance of the <see cref="ModuleNumber"/> class.
        /// </summary>
        /// <param name="mainModNum">The main module number.</param>
        /// <param name="subModNum">The sub module number.</param>
        public ModuleNumber(int mainModNum, int subModNum)
        {
            this.mainModuleNumber = mainModNum;
            this.subModuleNumber = subModNum;
        }

        #region IEquatable<ModuleNumber> メンバ

        ///<summary>
        ///現在のオブジェクトが同じ型の別のオブジェクトと等しいかどうかを示す値を返します。
        ///</summary>
        ///
        ///<returns>
        ///現在のオブジェクトが <paramref name="other"/> と等しい場合は、true。それ以外の場合は false。
        ///</returns>
        ///
        ///<param name="other">このオブジェクトと比較するオブジェクト。</param>
        ///
        public bool Equals(ModuleNumber other)
        {
            // Equality uses both numbers; this, operator == and GetHashCode must agree, because
            // the container uses ModuleNumber as a dictionary key.
            return this.mainModuleNumber == other.mainModuleNumber
                && this.subModuleNumber == other.subModuleNumber;
        }

        #endregion IEquatable<ModuleNumber> メンバ

        #region public interface

        ///<summary>
        ///現在のオブジェクトが指定されたオブジェクトと等しいかどうかを示す値を返します。
        ///</summary>
        ///
        ///<returns>
        ///現在のオブジェクトが <paramref name="other"/> と等しい場合は、true。それ以外の場合は false。
        ///</returns>
        ///
        ///<param name="obj">このインスタンスと比較するオブジェクト。</param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            // A null or any other type, including a boxed value of another struct, is never equal.
            if (!(obj is ModuleNumber))
            {
                return false;
            }

            return this.Equals((ModuleNumber)obj);
        }

        ///<summary>
        ///このインスタンスのハッシュ コードを返します。
        ///</summary>
        ///
        ///<returns>
        ///32 ビットの符号付き整数ハッシュ コード。
        ///</returns>
        ///
        ///<filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // Example: main 3, sub 2 gives (2 << 8) | 3 = 515. Main numbers of 256 or more overlap
            // the sub bits, so (256, 0) and (0, 1) share hash 256; Equals still tells them apart.
            return (this.subModuleNumber << 8) | this.mainModuleNumber;
        }

        /// <summary>
        /// Provides comparison operator (<code>==</code>) defined for 
        /// <see cref="ModuleNumber"/> instances.
        /// </summary>
        /// <param name="a">first instance</param>
        /// <param name="b">second instance</param>
        /// <returns>true, if <paramref name="a"/> and <paramref name="b"/> are 
        /// equal; otherwise false</returns>
        public static bool operator ==(ModuleNumber a, ModuleNumber b)
        {
            // Must give the same result as Equals(ModuleNumber).
            return a.mainModuleNumber == b.mainModuleNumber
                && a.subModuleNumber == b.subModuleNumber;
        }

        /// <summary>
        /// Provides comparison operator (<code>!=</code>) for defined for <see cref="ModuleNumber"/> 
        /// instances.
        /// </summary>
        /// <param name="a">first instance</param>
        /// <param name="b">second instance</param>
        /// <returns>true, if <paramref name="a"/> and <paramref name="b"/> are 
        /// not equal; otherwise false</returns>
        public static bool operator !=(ModuleNumber a, ModuleNumber b)
        {
            return !(a == b);
        }

        #endregion public interface

        #region internal helper methods

        ///<summary>
        ///指定されたオブジェクトまたはその値の文字列表現を返します。
        ///</summary>
        ///
        ///<returns>
        ///要求されたオブジェクトまたは値の文字列表現。
        ///</returns>
        ///<filterpriority>2</filterpriority>
        public override string ToString()
        {
            // Format is "main,sub" with no space, e.g. "3,2"; it appears inside
            // TextResource.ToString and so in the message-not-found text.
            return string.Format(CultureInfo.InvariantCulture, "{0},{1}", this.mainModuleNumber, this.subModuleNumber);
        }

        #endregion internal helper methods
    }
}
