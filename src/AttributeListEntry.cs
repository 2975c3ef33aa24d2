using System;

namespace CyvaTec
{
    /// <summary>
    /// One name/value pair as yielded by enumerating AttributeList. It is a copy, so setting Name
    /// or Value does not change the list.
    /// </summary>
    [Serializable]
    public struct AttributeListEntry
    {
        private string _name;
        private string _val;

        public string Name { get { return _name; } set { _name = value; } }
        public string Value { get { return _val; } set { _val = value; } }

        public AttributeListEntry(string name, string val)
        {
            _name = name;
            _val = val;
        }
    }
}
