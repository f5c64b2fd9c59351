using System.Collections.Generic;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// The slot store keeps its indices stable. Removing an entry leaves a null gap instead of
    /// shifting later entries, so an index returned by add keeps naming the same entry.
    /// </summary>
    internal class PlatformDataStorage
    {
        /// <summary>
        /// This constructor initializes a PlatformDataStorage object (and with that 
        /// the fundamental information set stored within).
        /// </summary>
        internal PlatformDataStorage()
        {
            // ElementIndex always equals Data.Count. add increments it on append and decrements it
            // once for each trimmed tail slot.
            ElementIndex = 0;
            Data = new List<PlatformConnectionData>();
        }

        /// <summary>
        /// This destructor destroys a platform data storage object.
        /// </summary>
        ~PlatformDataStorage()
        {
            Data = null;
        }

        /// <summary>
        /// This method implements the [] access with "get" and "set" biased behavior 
        /// - it is the standard method to read or modify the PlatformDataStorage.
        /// </summary>
        /// <param name="index">
        /// An unsigned integer specifying the element being read or modified (index &gt;= 0)
        /// </param>
        public PlatformConnectionData this[uint index]
        {
            // The uint index is cast to int. An index past the list, or one above int.MaxValue
            // (which turns negative), throws ArgumentOutOfRangeException. A removed slot reads as
            // null.
            get { return (Data[(int)index]); }
            set { Data[(int)index] = value;  }
        }

        /// <summary>
        /// This function writes a new PlatformConnectionData object into the next free 
        /// pfcd storage slot (based on ProcessId of a running job).
        /// </summary>
        /// <param name="AddElement">
        /// The platform connection data object to be added to the storage 
        /// </param>
        ///<return>
        /// The index of the added element
        /// </return> 
        public uint add(PlatformConnectionData AddElement)
        {
            int Index;
            uint NewIndex;
            bool GapFound = false;

            //search for a gap
            for (Index = 0; Index < Data.Count; Index++)
            {
                // The lowest free slot is reused first.
                if (Data[Index] == null)
                {
                    GapFound = true;
                    break;
                }
            }

            if (GapFound)
            {
                Data[Index] = AddElement;
                NewIndex = (uint)Index;

                //clean up list tail
                while (Data[ElementIndex - 1] == null)
                {
                    // Trailing null slots are dropped, and the loop stops at the latest at the
                    // slot just filled. Example: adding D to [A, null, null] fills slot 1, giving
                    // [A, D, null]; slot 2 is then removed and the count drops to 2.
                    ElementIndex--;
                    Data.RemoveAt(ElementIndex);
                }
            }
            else
            {
                //no gap found, add to end of list
                Data.Add(AddElement);
                NewIndex = (uint)ElementIndex;

                //and update index
                ElementIndex++;
            }
            return (NewIndex);
        }

        /// <summary>
        /// This function removes a PlatformConnectionData object at a given index.
        /// </summary>
        /// <param name="RemoveIndex">
        /// index of object to be removed
        /// </param>
        ///<return>
        /// This method returns always 0
        /// </return> 
        public uint remove(uint RemoveIndex)
        {
            // The count is unchanged, and the next add reuses this slot if it is the lowest gap.
            Data[(int)RemoveIndex] = null;

            return (0);
        }

        /// <summary>
        /// This function is used to set all PlatformConnectionData instances in this 
        /// object to null and to release the object data.
        /// </summary>
        public uint removeAll()
        {
           // The slots stay in the list, so later adds refill them starting from index 0.
           for(int Index = 0; Index < Data.Count; Index++ )
           {
               Data[Index] = null;
           }

            return 0;
        }
        /// <summary>
        /// This is the number of slots in use in the data store.
        /// </summary>
        private int ElementIndex;

        /// <summary>
        /// This is the real data store.
        /// </summary>
        private List<PlatformConnectionData> Data;
    }
}
