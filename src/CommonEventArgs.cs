using System;

namespace CyvaTec
{
    /// <summary>
    /// Generic class for publishing event from one form (user control) to another form (user control).
    /// The class keeps AttributeList item
    /// and additional object to pass TreeNode information from one form (user control) to another.
    /// </summary>
    /// <example> publishing event from one form(user control) to another.  
    /// <code>
    /// CommonEventArgs args = new CommonEventArgs {"ID": id, "PROCESS": process };
    /// this.OnChangedSystem(this, args);
    /// 
    /// public event DelegateSltReqEventHandler ChangedSystem;
    /// public void OnChangedSystem(object sender, CommonEventArgs e) {
    ///     if (ChangedSystem != null) {
    ///         ChangedSystem(sender, e);
    ///     }...
    /// </code>
    /// </example>
    /// <example> publishing event from one form(user control) to another.  
    /// <code>
    /// CommonEventArgs args = new CommonEventArgs(selectNode.Text, selectNode);
    /// this.OnSelectedMenu(this, args);
    /// 
    /// public event DelegateClick SelectedMenu;
    /// public void OnSelectedMenu(object sender, CommonEventArgs e)
    /// {
    ///     if (SelectedMenu != null)
    ///         SelectedMenu(sender, e);
    /// </code>
    /// </example>
    public class CommonEventArgs : EventArgs
    {
        /// <summary>
        /// The key/value pairs carried with the event. This can be null when set through Items.
        /// </summary>
        private AttributeList _items;
        private object _addon;

        public object Addon
        {
            get { return _addon; }
            set { _addon = value; }
        }

        public string this[string key]
        {
            // With no list, reading returns "", and the first write creates the list.
            get { return _items == null ? "" : _items[key]; }
            set
            {
                if (_items == null)
                    _items = new AttributeList();
                _items[key] = value;
            }
        }

        public AttributeList Items
        {
            get { return _items; }
            // Stored as given, without the copy the constructor makes.
            set { _items = value; }
        }

        public CommonEventArgs(AttributeList items) : this(items, null) { }
        public CommonEventArgs(AttributeList items, object addon)
        {
            // Handlers get a copy, so later changes to the caller's list do not reach them. items
            // must not be null.
            _items = items.Clone();
            _addon = addon;
        }
    }
}
