// Small working replacement for the ObjectListView control: a plain ListView whose rows come from
// model objects, with each cell read from its column's AspectName and the check box from
// CheckedAspectName. The list is not virtual.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Paravit
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public int ButtonMaxWidth { get; set; }
        public bool Groupable { get; set; }
        public bool HeaderCheckBoxUpdatesRowCheckBoxes { get; set; }
        public Color HeaderForeColor { get; set; }
        public bool FillsFreeSpace { get; set; }

        internal string GetAspectText(object rowObject)
        {
            object value = ObjectListView.GetAspect(rowObject, AspectName);
            return value == null ? "" : value.ToString();
        }
    }

    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; private set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        private readonly List<object> objects = new List<object>();
        private readonly List<OLVColumn> allColumns = new List<OLVColumn>();

        public List<OLVColumn> AllColumns { get { return allColumns; } }
        public string CheckedAspectName { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool HeaderWordWrap { get; set; }
        public bool IncludeColumnHeadersInCopy { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public new bool VirtualMode { get; set; }

        public IEnumerable Objects { get { return objects; } }

        public void AddObjects(ICollection modelObjects)
        {
            foreach (object model in modelObjects)
            {
                OLVListItem item = new OLVListItem(model);
                for (int i = 0; i < Columns.Count; i++)
                {
                    string text = ((OLVColumn)Columns[i]).GetAspectText(model);
                    if (i == 0)
                    {
                        item.Text = text;
                    }
                    else
                    {
                        item.SubItems.Add(text);
                    }
                }
                item.Checked = Equals(GetAspect(model, CheckedAspectName), true);
                objects.Add(model);
                Items.Add(item);
            }
        }

        public int SelectedIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
            set
            {
                if (value == SelectedIndex && SelectedIndices.Count == 1)
                {
                    return;
                }
                SelectedItems.Clear();
                if (value >= 0)
                {
                    Items[value].Selected = true;
                }
            }
        }

        public OLVListItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? (OLVListItem)SelectedItems[0] : null; }
            set { SelectedIndex = value == null ? -1 : value.Index; }
        }

        public object SelectedObject
        {
            get { return SelectedItem == null ? null : SelectedItem.RowObject; }
        }

        public void UncheckObjects(IEnumerable modelObjects)
        {
            foreach (object model in modelObjects)
            {
                foreach (OLVListItem item in Items)
                {
                    if (item.RowObject == model)
                    {
                        item.Checked = false;
                    }
                }
            }
        }

        public static ArrayList EnumerableToArray(IEnumerable collection, bool copy)
        {
            ArrayList list = new ArrayList();
            foreach (object item in collection)
            {
                list.Add(item);
            }
            return list;
        }

        internal static object GetAspect(object rowObject, string aspectName)
        {
            if (rowObject == null || string.IsNullOrEmpty(aspectName))
            {
                return null;
            }
            var property = rowObject.GetType().GetProperty(aspectName);
            return property == null ? null : property.GetValue(rowObject, null);
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            OLVListItem item = e.Item as OLVListItem;
            var property = item == null || string.IsNullOrEmpty(CheckedAspectName) ? null : item.RowObject.GetType().GetProperty(CheckedAspectName);
            if (property != null && property.PropertyType == typeof(bool))
            {
                property.SetValue(item.RowObject, item.Checked, null);
            }
            base.OnItemChecked(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FastObjectListView : ObjectListView
    {
    }
}
