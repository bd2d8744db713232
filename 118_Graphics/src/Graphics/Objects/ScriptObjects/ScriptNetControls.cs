/*
 * Exposes a WPF ListBox, held as the Component of a GNetControl, to script code through the
 * INetControl1 to INetControl5 interfaces. Every member casts Component to ListBox with "as" and
 * forwards the call, so Component must really be a ListBox, or the null cast throws
 * NullReferenceException. No state is kept besides the control reference. ScriptNetControl5 offers
 * index, value and focus, while the other four offer item source binding, selected item and
 * clearing.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Graphics.Objects;

namespace Graphics.Objects.ScriptObjects
{
    //NetControl5 (ListBox)
    public class ScriptNetControl5 : ScriptAbstracGObject, INetControl5
    {
        /// <summary>
        /// The typed reference used by every forwarding member; it is set once in the constructor.
        /// </summary>
        private GNetControl m_oControl = null;

        /// <summary>
        /// The same object goes to the base class and into m_oControl, so both views refer to one
        /// control.
        /// </summary>
        public ScriptNetControl5(GNetControl thisObject) : base(thisObject)
        {
            m_oControl = thisObject;
        }

        /// <summary>
        /// Returns the ListBox's live collection rather than a copy, so adding or removing items
        /// through it changes the control at once.
        /// </summary>
        public virtual System.Windows.Controls.ItemCollection Items
        {
            get
            {
                return (m_oControl.Component as ListBox).Items;
            }
        }

        /// <summary>
        /// WPF reports -1 when nothing is selected, and setting -1 clears the selection.
        /// </summary>
        public virtual int SelectedIndex
        {
            get
            {
                return (m_oControl.Component as ListBox).SelectedIndex;
            }
            set
            {
                (m_oControl.Component as ListBox).SelectedIndex = value;
            }
        }

        /// <summary>
        /// WPF derives this from the selected item through the ListBox's SelectedValuePath. With no
        /// path set, it is the selected item itself.
        /// </summary>
        public virtual Object SelectedValue
        {
            get
            {
                return (m_oControl.Component as ListBox).SelectedValue;
            }
            set
            {
                (m_oControl.Component as ListBox).SelectedValue = value;
            }
        }

        /// <summary>
        /// Passes on the ListBox's result, which is false when keyboard focus could not be moved to
        /// it.
        /// </summary>
        public virtual Boolean Focus()
        {
            return (m_oControl.Component as ListBox).Focus();
        }
    }

    //NetControl1 (ListBox)
    public partial class ScriptNetControl1 : ScriptAbstracGObject, INetControl1
    {
        /// <summary>
        /// While this is non-null, WPF treats Items as read-only and throws
        /// InvalidOperationException on changes. Assigning null makes Items editable again.
        /// </summary>
        public virtual IEnumerable ItemsSource
        {
            get
            {
                return (m_oControl.Component as ListBox).ItemsSource;
            }
            set
            {
                (m_oControl.Component as ListBox).ItemsSource = value;
            }
        }

        /// <summary>
        /// Holds the bound items when ItemsSource is set, otherwise whatever was added directly.
        /// </summary>
        public virtual System.Windows.Controls.ItemCollection Items
        {
            get
            {
                return (m_oControl.Component as ListBox).Items;
            }
        }

        /// <summary>
        /// Null means nothing is selected. Setting null clears the selection.
        /// </summary>
        public virtual Object SelectedItem
        {
            get
            {
                return (m_oControl.Component as ListBox).SelectedItem;
            }
            set
            {
                (m_oControl.Component as ListBox).SelectedItem = value;
            }
        }

        /// <summary>
        /// Clears every selected item, so it also works when the ListBox allows multiple selection.
        /// </summary>
        public virtual void UnselectAll()
        {
            (m_oControl.Component as ListBox).UnselectAll();
        }
    }

    //NetControl2 (ListBox)
    public partial class ScriptNetControl2 : ScriptAbstracGObject, INetControl2
    {
        /// <summary>
        /// Same binding rule as in ScriptNetControl1: a non-null source locks Items against direct
        /// edits.
        /// </summary>
        public virtual IEnumerable ItemsSource
        {
            get
            {
                return (m_oControl.Component as ListBox).ItemsSource;
            }
            set
            {
                (m_oControl.Component as ListBox).ItemsSource = value;
            }
        }

        public virtual System.Windows.Controls.ItemCollection Items
        {
            get
            {
                return (m_oControl.Component as ListBox).Items;
            }
        }

        /// <summary>
        /// Forwards straight to ListBox.SelectedItem, with null meaning no selection.
        /// </summary>
        public virtual Object SelectedItem
        {
            get
            {
                return (m_oControl.Component as ListBox).SelectedItem;
            }
            set
            {
                (m_oControl.Component as ListBox).SelectedItem = value;
            }
        }

        public virtual void UnselectAll()
        {
            (m_oControl.Component as ListBox).UnselectAll();
        }
    }

    //NetControl3 (ListBox)
    public class ScriptNetControl3 : ScriptAbstracGObject, INetControl3
    {
        /// <summary>
        /// Set in the constructor below and read by each member of this class.
        /// </summary>
        private GNetControl m_oControl = null;

        /// <summary>
        /// Passes the control to the base class and keeps it for the ListBox casts.
        /// </summary>
        public ScriptNetControl3(GNetControl thisObject) : base(thisObject)
        {
            m_oControl = thisObject;
        }

        /// <summary>
        /// Same ItemsSource rules as the classes above apply to this control.
        /// </summary>
        public virtual IEnumerable ItemsSource
        {
            get
            {
                return (m_oControl.Component as ListBox).ItemsSource;
            }
            set
            {
                (m_oControl.Component as ListBox).ItemsSource = value;
            }
        }

        public virtual System.Windows.Controls.ItemCollection Items
        {
            get
            {
                return (m_oControl.Component as ListBox).Items;
            }
        }

        public virtual Object SelectedItem
        {
            get
            {
                return (m_oControl.Component as ListBox).SelectedItem;
            }
            set
            {
                (m_oControl.Component as ListBox).SelectedItem = value;
            }
        }

        public virtual void UnselectAll()
        {
            (m_oControl.Component as ListBox).UnselectAll();
        }
    }

    //NetControl4 (ListBox)
    public class ScriptNetControl4 : ScriptAbstracGObject, INetControl4
    {
        /// <summary>
        /// Typed control reference for this class, assigned once at construction.
        /// </summary>
        private GNetControl m_oControl = null;

        public ScriptNetControl4(GNetControl thisObject) : base(thisObject)
        {
            m_oControl = thisObject;
        }

        /// <summary>
        /// Forwards to ListBox.ItemsSource, and a non-null value makes Items read-only.
        /// </summary>
        public virtual IEnumerable ItemsSource
        {
            get
            {
                return (m_oControl.Component as ListBox).ItemsSource;
            }
            set
            {
                (m_oControl.Component as ListBox).ItemsSource = value;
            }
        }

        public virtual System.Windows.Controls.ItemCollection Items
        {
            get
            {
                return (m_oControl.Component as ListBox).Items;
            }
        }

        public virtual Object SelectedItem
        {
            get
            {
                return (m_oControl.Component as ListBox).SelectedItem;
            }
            set
            {
                (m_oControl.Component as ListBox).SelectedItem = value;
            }
        }

        /// <summary>
        /// Leaves the items themselves untouched and only clears the selection.
        /// </summary>
        public virtual void UnselectAll()
        {
            (m_oControl.Component as ListBox).UnselectAll();
        }
    }

    //ListBox에서 사용하는 interface 정의
    public interface INetControl5 : INetControl, IAbstractGObject
    {
        /// <summary>
        /// The script-facing members for the index-based ListBox wrapper, ScriptNetControl5, which
        /// it implements together with INetControl and IAbstractGObject.
        /// </summary>
        System.Windows.Controls.ItemCollection Items { get; }
        Int32 SelectedIndex { get; set; }
        Object SelectedValue { get; set; }
        Boolean Focus();
    }

    public partial interface INetControl1 : INetControl, IAbstractGObject
    {
        /// <summary>
        /// The item-based selection members that ScriptNetControl1 forwards to its ListBox.
        /// </summary>
        IEnumerable ItemsSource { get; set; }
        System.Windows.Controls.ItemCollection Items { get; }
        Object SelectedItem { get; set; }
        void UnselectAll();
    }

    public partial interface INetControl2 : INetControl, IAbstractGObject
    {
        /// <summary>
        /// The same member set, implemented by ScriptNetControl2.
        /// </summary>
        IEnumerable ItemsSource { get; set; }
        System.Windows.Controls.ItemCollection Items { get; }
        Object SelectedItem { get; set; }
        void UnselectAll();
    }

    public interface INetControl3 : INetControl, IAbstractGObject
    {
        /// <summary>
        /// The same member set, implemented by ScriptNetControl3.
        /// </summary>
        IEnumerable ItemsSource { get; set; }
        System.Windows.Controls.ItemCollection Items { get; }
        Object SelectedItem { get; set; }
        void UnselectAll();
    }

    public interface INetControl4 : INetControl, IAbstractGObject
    {
        /// <summary>
        /// The same member set, implemented by ScriptNetControl4.
        /// </summary>
        IEnumerable ItemsSource { get; set; }
        System.Windows.Controls.ItemCollection Items { get; }
        Object SelectedItem { get; set; }
        void UnselectAll();
    }
}
