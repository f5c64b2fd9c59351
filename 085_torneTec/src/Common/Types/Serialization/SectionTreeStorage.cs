/*
 * Keeps an in-memory tree of named sections, each with an ordered list of key/value pairs and
 * child sections. Deserialize and Serialize copy the tree from or into another IDSSerialize
 * stream, walking sections and values recursively. The explicit IDSSerialize members let the tree
 * itself act as such a stream. In that role each node keeps a cursor, secIdx, that either forwards
 * calls to the currently open child or records how far enumeration by index has got, so calls must
 * follow the open, read or write, close nesting. Path lookups use "::" between section names and
 * compare case-insensitively, whereas the stream members compare names exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Serialization;

namespace torneTec.Common.Types.Serialization
{
    public class SectionTreeStorage : IDSSerialize
    {
        #region KeyValuePair class
        
        /// <summary>
        /// One stored entry; each instance takes the next number from a static counter shared by
        /// all pairs in all trees, while sections use a separate counter, so a pair and a section
        /// can carry the same number.
        /// </summary>
        public class KeyValuePair
        {
            public KeyValuePair(string key, object value)
            {
                Key = key;
                Value = value;

                UniqueID = id++;
            }

            public string Key { get; set; }
            public object Value { get; set; }

            public int UniqueID { get; private set; }

            public override string ToString()
            {
                return string.Format("'{0}' = '{1}'", Key, Value);
            }

            static private int id = 1;
        }

        #endregion // KeyValuePair class

        #region Private members

        static private int id = 1;
        /// <summary>
        /// Stream cursor: 0 means nothing is open at this level, k &gt; 0 means the child at index
        /// k-1 is open and calls are forwarded to it, and -n means n children have been handed out
        /// by index and none is open.
        /// </summary>
        private int secIdx;
        /// <summary>
        /// Position of the next pair returned by an empty-key ReadData at this level.
        /// </summary>
        private int valIdx;
        /// <summary>
        /// Set through OpenStream; while false, DeleteSection, NewSection and WriteData return 1
        /// without change and OpenSection cannot create missing sections.
        /// </summary>
        private bool isWriteStream;

        private List<KeyValuePair> values = new List<KeyValuePair>();
        private List<SectionTreeStorage> subSections = new List<SectionTreeStorage>();

        #endregion // Private members

        public SectionTreeStorage(string sectionName)
        {
            SectionName = sectionName;

            UniqueID = id++;
        }
        
        /// <summary>
        /// When set, Serialize deletes a section of the same name in the target stream before
        /// creating it anew.
        /// </summary>
        public bool ClearSectionOnNew { get; set; }

        #region IDSSerialize interface members

        public void Deserialize(IDSSerialize stream)
        {
            // Previous content is dropped, so the tree ends up holding only what the stream
            // supplies.
            Cleanup();

            // open section with stored name (if existing)
            if (!string.IsNullOrEmpty(SectionName))
            {
                string name = SectionName;
                if (stream.OpenSection(ref name) != 0)
                {
                    // The section could not be opened. Returning here leaves the tree empty and
                    // skips the closing CloseSection, so the stream's nesting stays balanced.
                    return;
                }
            }

            // get section version (if existing)
            IDSStreamInfo dsStreamInfo = stream as IDSStreamInfo;
            if (dsStreamInfo != null)
            {
                // The version is taken only from streams implementing IDSStreamInfo; otherwise
                // SectionVersion keeps its earlier value.
                SectionVersion = dsStreamInfo.CurrentSectionVersion;
            }

            string key = null;
            
            // search and deserialize subsections (keeping names)
            while (stream.OpenSection(ref key) == 0)
            {
                // The child is created unnamed so that its Deserialize neither opens nor closes a
                // section, because the stream is already inside the section just opened here; the
                // name is assigned afterwards and key reset to null so the next OpenSection asks
                // for the next section by index.
                SectionTreeStorage subsection = new SectionTreeStorage(null);
                AddSubSection(subsection);
                subsection.Deserialize(stream);
                subsection.SectionName = key;
                key = null;
                
                stream.CloseSection();
            }

            string valKey = null;
            object val = null;

            // load key value pairs
            while (stream.ReadData(ref valKey, out val) == 0)
            {
                // valKey and val are reset after each pair so that, as in this class's own
                // ReadData, the next call asks for the next pair by index.
                values.Add(new KeyValuePair(valKey, val));
                valKey = null;
                val = null;
            }

            // close section
            if (!string.IsNullOrEmpty(SectionName))
            {
                // Closes only what was opened above; an unnamed node reads straight from the
                // stream's current section.
                stream.CloseSection();
            }
        }
        
        /// <summary>
        /// A named node wraps its content in a new section, an unnamed one writes into whatever
        /// section is open; values go out before children, the reverse of the order Deserialize
        /// reads them in.
        /// </summary>
        public void Serialize(IDSSerialize stream)
        {
            bool newSec = false;

            int err = 0;

            if (!string.IsNullOrEmpty(SectionName))
            {
                newSec = true;
                if (ClearSectionOnNew)
                {
                    stream.DeleteSection(SectionName);
                }
                // If NewSection fails, nothing of this node or its children is written and no
                // CloseSection is issued.
                err = stream.NewSection(SectionName);
            }
                    
            if (err == 0)
            {
                // write version if existing
                if (SectionVersion > 0)
                {
                    // A version of 0 or less is never written.
                    IDSStreamInfo dsStreamInfo = stream as IDSStreamInfo;
                    if (dsStreamInfo != null)
                    {
                        dsStreamInfo.CurrentSectionVersion = SectionVersion;
                    }
                }

                // write values
                foreach (var item in values)
                {
                    stream.WriteData(item.Key, item.Value);
                }

                // write sections
                foreach (var subsection in subSections)
                {
                    // Each child closes its own section, so nesting in the stream mirrors the
                    // tree.
                    subsection.Serialize(stream);
                }
                // close section
                if (newSec)
                {
                    err = stream.CloseSection();
                }
            }
        }

        #endregion // IDSSerialize interface members

        #region Public members

        public int UniqueID { get; private set; }

        public string SectionName { get; set; }

        public int SectionVersion { get; set; }

        public List<SectionTreeStorage> SubSections { get { return subSections; } }

        public List<KeyValuePair> Values { get { return values; } }

        public void AddSubSection(SectionTreeStorage subSection)
        {
            subSections.Add(subSection);
            // The child and its descendants inherit the current write mode, so a section added
            // while the tree is open for writing accepts writes.
            subSection.WriteStream = isWriteStream;
        }
        
        /// <summary>
        /// Splits at the first "::": for "Display::Colors::Back" it enters the first child named
        /// Display, then its child Colors, and returns the value of key Back. Only the first child
        /// with a matching name is searched; a missing section or key gives null, as does a stored
        /// null.
        /// </summary>
        public object FindValue(string keyPath)
        {
            int index = keyPath.IndexOf("::");

            if (index != -1)
            {
                string secName = keyPath.Substring(0, index);
                foreach (var subsection in subSections)
                {
                    if (subsection.SectionName.Equals(secName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return subsection.FindValue(keyPath.Substring(index + 2));
                    }
                }
            }
            else
            {
                foreach (var item in values)
                {
                    if (item.Key.Equals(keyPath, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return item.Value;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Checks this node's pairs, then each child depth-first; a pair holding null yields null
        /// and so counts as not found, and the search goes on.
        /// </summary>
        public object FindValue(int uniqueID)
        {
            object val = null;
            // initially look in our own values -> slightly more efficient
            foreach (var item in values)
            {
                if (item.UniqueID == uniqueID)
                {
                    return item.Value;
                }
            }

            // if not found: recurse down the sections
            foreach (var subsection in subSections)
            {
                val = subsection.FindValue(uniqueID);
                if (val != null)
                {
                    return val;
                }
                
            }
            return null;
        }

        /// <summary>
        /// Every segment, the last included, is a section name. For "A::B" the matching child A
        /// receives "::B" (first segment blanked and rejoined), which the split with
        /// RemoveEmptyEntries turns back into just B.
        /// </summary>
        public SectionTreeStorage FindSection(string keyPath)
        {
            var secs = keyPath.Split(new string[] { "::" }, StringSplitOptions.RemoveEmptyEntries);

            var secName = secs[0];
            foreach (var subsection in subSections)
            {
                if (subsection.SectionName.Equals(secName, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (secs.Length > 1)
                    {
                        secs[0] = string.Empty;
                        return subsection.FindSection(string.Join("::", secs));
                    }
                    return subsection;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches this node itself or any descendant, searching children depth-first in list
        /// order.
        /// </summary>
        public SectionTreeStorage FindSection(int uniqueID)
        {
            SectionTreeStorage section = null;

            if (this.UniqueID == uniqueID)
            {
                section = this;
            }
            else
            {
                // if not found: recurse down the sections
                foreach (var subsection in subSections)
                {
                    section = subsection.FindSection(uniqueID);
                    if (section != null)
                    {
                        break;
                    }

                }
            }

            return section;
        }



        public object this[string keyPath]
        {
            get { return FindValue(keyPath); }
            // Unlike the getter, the setter builds missing sections on the way through
            // AddSubSection. An existing key is matched case-insensitively and overwritten in
            // place, keeping its UniqueID, and a new key is appended; assigning null stores a null
            // value rather than removing the key.
            set
            {
                int index = keyPath.IndexOf("::");

                if (index != -1)
                {
                    string secName = keyPath.Substring(0, index);
                    
                    SectionTreeStorage sec = null;
                    foreach (var subsection in subSections)
                    {
                        if (subsection.SectionName.Equals(secName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            sec = subsection;
                            break;
                        }
                    }
                    if (sec == null)
                    {
                        sec = new SectionTreeStorage(secName);
                        AddSubSection(sec);
                    }
                    
                    sec[keyPath.Substring(index+2)] = value;
                }
                else
                {
                    foreach (var item in values)
                    {
                        if (item.Key.Equals(keyPath, StringComparison.InvariantCultureIgnoreCase))
                        {
                            item.Value = value;
                            return;
                        }
                    }
                    values.Add(new KeyValuePair(keyPath, value));
                }
            }
        }

        #region Remove member
        
        /// <summary>
        /// Returns true only when a matching key was removed; only then, with removeEmptySection,
        /// each level on the way back drops a child that became empty, so a chain of sections that
        /// held only that value collapses too.
        /// </summary>
        public bool RemoveValue(string keyPath, bool removeEmptySection)
        {
            int index = keyPath.IndexOf("::");

            if (index != -1)
            {
                string secName = keyPath.Substring(0, index);
                foreach (var subsection in subSections)
                {
                    if (subsection.SectionName.Equals(secName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        bool remove = subsection.RemoveValue(keyPath.Substring(index + 2), removeEmptySection);
                        
                        if (remove && removeEmptySection && subsection.subSections.Count == 0 && subsection.values.Count == 0)
                        {
                            // Removing from the list inside the foreach works only because the
                            // method returns right away; continuing the enumeration after the
                            // change would throw.
                            subSections.Remove(subsection);
                        }
                        return remove;
                    }
                }
            }
            else
            {
                foreach (var item in values)
                {
                    if (item.Key.Equals(keyPath, StringComparison.InvariantCultureIgnoreCase))
                    {
                        values.Remove(item);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Tries children before this node's own pairs, the reverse of FindValue(int); since IDs
        /// are unique the found pair is the same, and empty children are pruned as in the path
        /// overload.
        /// </summary>
        public bool RemoveValue(int uniqueID, bool removeEmptySection)
        {
            foreach (var subsection in subSections)
            {
                 if (subsection.RemoveValue(uniqueID, removeEmptySection))
                 {
                     if (removeEmptySection && subsection.subSections.Count == 0 && subsection.values.Count == 0)
                     {
                         subSections.Remove(subsection);
                     }
                     return true;
                 }
            }

            foreach (var item in values)
            {
                if (item.UniqueID == uniqueID)
                {
                    values.Remove(item);
                    return true;
                }
            }

            return false;
        }

        private void Cleanup()
        {
            subSections.Clear();
            values.Clear();
        }
        
        #endregion // Remove member

        /// <summary>
        /// E.g. "General (v2) s:1 v:3" for one child section and three values.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} (v{1}) s:{2} v:{3}", SectionName, SectionVersion, subSections.Count, values.Count);
        }

        #endregion // Public members

        #region Private members

        private bool WriteStream
        {
            set
            {
                this.isWriteStream = value;
                foreach (SectionTreeStorage subSection in subSections)
                {
                    subSection.WriteStream = value;
                }
            }
        }

        #endregion // Private members

        #region IDSSerialize Members

        /// <summary>
        /// An open child receives the close; when it reports 1, nothing was open inside it, so the
        /// close applies to the child itself and secIdx is negated to mark it closed while keeping
        /// the count. With children [A, B]: OpenSection(null) turns 0 into -1 and opens A as 1;
        /// CloseSection makes it -1; the next call gives -2 and opens B as 2; after its close a
        /// third call reaches -3, finds no index 2 and returns 1.
        /// </summary>
        int IDSSerialize.CloseSection()
        {
            if (secIdx > 0 && secIdx <= subSections.Count)
            {
                IDSSerialize section = subSections[secIdx - 1];
                if (section != null)
                {
                    if (section.CloseSection() == 1) // end of subsection ?
                    {
                        secIdx *= -1;
                    }
                }
                return 0;
            }
            else
            {
                // With no child open this level resets its cursors and returns 1, telling the
                // parent the close was its own.
                valIdx = 0;
                secIdx = 0;
            }
            return 1;
        }

        /// <summary>
        /// Resets only the root's cursors and write flag; children keep theirs.
        /// </summary>
        int IDSSerialize.CloseStream()
        {
            secIdx = 0;
            valIdx = 0;
            isWriteStream = false;
            return 0;
        }

        /// <summary>
        /// Removes the first child whose name matches exactly at the current level, or forwards to
        /// the open child; returns 1 in read mode or when no child matches.
        /// </summary>
        int IDSSerialize.DeleteSection(string section)
        {
            if (isWriteStream)
            {
                if (secIdx <= 0)
                {
                    var index = subSections.FindIndex(f => f.SectionName == section);
                    if (index >= 0)
                    {
                        subSections.RemoveAt(index);
                        return 0;
                    }
                }
                else if (secIdx <= subSections.Count)
                {
                    IDSSerialize subSec = subSections[secIdx - 1];
                    if (subSec != null)
                    {
                        return subSec.DeleteSection(section);
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Like OpenSection but never opens anything: an empty name returns the next child name and
        /// advances the same negative counter used by OpenSection, while a given name only reports
        /// whether such a child exists.
        /// </summary>
        int IDSSerialize.GetSubsection(ref string section)
        {
            // access to section by index -> empty output string
            if (secIdx <= 0)
            {
                if (section == null || section == string.Empty)
                {
                    secIdx--;
                    int id = -1 - secIdx;
                    if (id >= 0 && id < subSections.Count)
                    {
                        section = subSections[id].SectionName;
                        return 0;
                    }
                }
                else
                {
                    string searchName = section;
                    int index = subSections.FindIndex(f => f.SectionName == searchName);
                    if (index >= 0)
                    {
                        return 0;
                    }
                }
            }
            else if (secIdx <= subSections.Count)
            {
                IDSSerialize subSec = subSections[secIdx - 1];
                if (subSec != null)
                {
                    return subSec.GetSubsection(ref section);
                }
            }

            return 1;
        }

        /// <summary>
        /// Appends and opens a new child at the current level even if one with that name exists;
        /// secIdx becomes its 1-based position, so later reads and writes go into it until
        /// CloseSection.
        /// </summary>
        int IDSSerialize.NewSection(string section)
        {
            if (isWriteStream)
            {
                if (secIdx <= 0)
                {
                    SectionTreeStorage newSection = new SectionTreeStorage(section);
                    this.AddSubSection(newSection);
                    secIdx = subSections.FindIndex(s => s == newSection) + 1;
                    return secIdx <= 0 ? 1 : 0;
                }
                else if (secIdx <= subSections.Count)
                {
                    IDSSerialize subSec = subSections[secIdx - 1];
                    if (subSec != null)
                    {
                        return subSec.NewSection(section);
                    }
                }
            }
            return 1;
        }

        int IDSSerialize.OpenSection(ref string section)
        {
            // access to section by index -> empty output string
            if (secIdx <= 0)
            {
                if (section == null || section == string.Empty)
                {
                    // Counting down selects children in order: 0 becomes -1 and id = -1 - (-1) = 0
                    // picks the first child, -1 becomes -2 and picks the second.
                    secIdx--;
                    int id = -1 - secIdx;
                    if (id >= 0 && id < subSections.Count)
                    {
                        var subSec = subSections[id];
                        section = subSec.SectionName;
                        // The child's cursor is cleared so it starts with nothing open, and
                        // negating secIdx opens child id.
                        subSec.secIdx = 0;
                        secIdx *= -1;
                        return 0;
                    }
                }
                else
                {
                    string searchName = section;
                    int index = subSections.FindIndex(f => f.SectionName == searchName);
                    if (index >= 0)
                    {
                        // Opening by name also moves the enumeration point: after the close, the
                        // next empty-name OpenSection continues with the child after this one.
                        secIdx = index + 1;
                        return 0;
                    }
                    else if (isWriteStream)
                    {
                        // In write mode a missing section is created and opened instead of
                        // failing.
                        return (this as IDSSerialize).NewSection(searchName);
                    }
                }
            }
            else if (secIdx <= subSections.Count)
            {
                IDSSerialize newSec = subSections[secIdx - 1];
                if (newSec != null)
                {
                    return newSec.OpenSection(ref section);
                }
            }

            return 1;
        }

        /// <summary>
        /// The name is ignored; the mode is applied to the whole tree.
        /// </summary>
        int IDSSerialize.OpenStream(StreamMode mode, string name)
        {
            WriteStream = mode == StreamMode.Write;
            return 0;
        }

        /// <summary>
        /// An empty key reads the pair at valIdx; a given key is matched exactly and moves valIdx
        /// just past it, so a following empty-key read continues with the next pair. On failure val
        /// becomes null and 1 is returned.
        /// </summary>
        int IDSSerialize.ReadData(ref string key, out object val)
        {
            // access to item by index -> empty key
            if (secIdx <= 0)
            {
                if (key == null || key == string.Empty)
                {
                    if (valIdx < values.Count)
                    {
                        key = values[valIdx].Key;
                        val = values[valIdx].Value;
                        valIdx++;
                        return 0;
                    }
                }
                else
                {
                    string searchName = key;
                    int index = values.FindIndex(f => f.Key == searchName);
                    if (index >= 0)
                    {
                        key = values[index].Key;
                        val = values[index].Value;
                        valIdx = index + 1;
                        return 0;
                    }
                }
            }
            else if (secIdx <= subSections.Count)
            {
                IDSSerialize subSec = subSections[secIdx - 1];
                if (subSec != null)
                {
                    return subSec.ReadData(ref key, out val);
                }
            }

            val = null;
            return 1;
        }

        string IDSSerialize.StreamName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Writing null deletes an existing key and does nothing for a missing one, yet still
        /// returns 0; any other value replaces or appends, matching keys exactly, unlike the
        /// case-insensitive indexer.
        /// </summary>
        int IDSSerialize.WriteData(string key, object val)
        {
            if (isWriteStream)
            {
                if (secIdx <= 0)
                {
                    int index = values.FindIndex(f => f.Key == key);
                    if (index >= 0)
                    {
                        if (val == null)
                        {
                            values.RemoveAt(index);
                        }
                        else
                        {
                            values[index].Value = val;
                        }
                    }
                    else if (val != null)
                    {
                        values.Add(new KeyValuePair(key, val));
                    }
                    return 0;
                }
                else if (secIdx <= subSections.Count)
                {
                    IDSSerialize subSec = subSections[secIdx - 1];
                    if (subSec != null)
                    {
                        return subSec.WriteData(key, val);
                    }
                }
            }
            return 1;
        }

        #endregion // IDSSerialize Members
    }
}
