// Stand-in for DevExpress (DevExpress.XtraEditors.Repository and .Controls): holds only what the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Kinds of button an editor shows beside its text.</summary>
    public enum ButtonPredefines
    {
        Combo,
        Ellipsis
    }

    /// <summary>A button shown beside an editor's text.</summary>
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>The buttons of an editor.</summary>
    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>The entries of a combo box editor's list; Changed tells the shown editors.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();
        internal event EventHandler Changed;

        public int Count { get { return items.Count; } }
        public object this[int index] { get { return items[index]; } }

        public int Add(object item)
        {
            items.Add(item);
            OnChanged();
            return items.Count - 1;
        }

        public void AddRange(object[] range)
        {
            items.AddRange(range);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>The settings of an editor, shared by the places (bar edit items) that show it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>A combo box editor: its buttons and the entries of its list.</summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public EditorButtonCollection Buttons { get { return buttons; } }
        public ComboBoxItemCollection Items { get { return items; } }
    }

    /// <summary>The editors a bar manager holds.</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
