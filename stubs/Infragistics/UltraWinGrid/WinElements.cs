// Stand-in for the parts of Infragistics.Win that only the grid uses: UI elements under the mouse,
// the selection manager, value lists and the embeddable editor with its data filter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win
{
    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    /// <summary>An area of a control; its contexts are the objects it shows (a cell, its row, its column…).</summary>
    public class UIElement
    {
        readonly object[] contexts;
        protected UIElement(Rectangle rect, params object[] contexts) { Rect = rect; this.contexts = contexts; }
        public Rectangle Rect { get; }
        public virtual object GetContext(Type type) => contexts.FirstOrDefault(c => c != null && type.IsInstanceOfType(c));
        internal bool SameAs(UIElement other) =>
            other != null && other.GetType() == GetType() && other.contexts.SequenceEqual(contexts);
    }

    public interface ISelectionManager
    {
        void SetPivotItem(object item, bool isRangeSelect);
    }

    public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor }

    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(ConversionDirection direction, object value) { Direction = direction; Value = value; }
        public ConversionDirection Direction { get; }
        public object Value { get; }
        public bool Handled { get; set; }
    }

    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs args);
    }

    /// <summary>The editor a column's cells use; its DataFilter converts between cell and editor values.</summary>
    public class EmbeddableEditorBase
    {
        public IEditorDataFilter DataFilter { get; set; }

        internal object Convert(ConversionDirection direction, object value, Func<object, object> fallback)
        {
            if (DataFilter != null)
            {
                var args = new EditorDataFilterConvertArgs(direction, value);
                var result = DataFilter.Convert(args);
                if (args.Handled) return result;
            }
            return fallback(value);
        }
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        readonly List<ValueListItem> items = new List<ValueListItem>();
        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            return item;
        }
        public ValueListItem Add(object dataValue) => Add(dataValue, dataValue?.ToString());
        public void Clear() => items.Clear();
        public int Count => items.Count;
        public ValueListItem this[int index] => items[index];
        public IEnumerator<ValueListItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ValueList
    {
        public ValueList() { }
        public ValueList(string key) { Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

        internal ValueListItem Find(object dataValue) =>
            ValueListItems.FirstOrDefault(i => Equals(i.DataValue, dataValue) ||
                                               string.Equals(i.DataValue?.ToString(), dataValue is DBNull ? "" : dataValue?.ToString()));
    }

    public class ValueListsCollection : IEnumerable<ValueList>
    {
        readonly List<ValueList> lists = new List<ValueList>();
        public ValueList Add(string key)
        {
            var list = new ValueList(key);
            lists.Add(list);
            return list;
        }
        public bool Exists(string key) => Find(key) != null;
        public ValueList this[string key] => Find(key) ?? throw new ArgumentException("No value list with key " + key);
        public ValueList this[int index] => lists[index];
        public int Count => lists.Count;
        ValueList Find(string key) => lists.FirstOrDefault(l => string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<ValueList> GetEnumerator() => lists.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
