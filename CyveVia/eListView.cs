namespace CyveVia {
  using System.Windows.Forms;

  /// <summary>
  /// List view whose columns and rows are addressed by key: the column key is the header's Name
  /// and the row key the item's Name, so Items.RemoveByKey finds the row.
  /// </summary>
  public class eListView : ListView {

    public void AppendColumn(string key, string header, int width, HorizontalAlignment align,
                             ColumnType type, int decimals, string defValues) {
      AppendColumn(key, header, width, align, type, decimals, defValues, false);
    }

    // A hidden column keeps a value for the code (e.g. the record number) with no width.
    public void AppendColumn(string key, string header, int width, HorizontalAlignment align,
                             ColumnType type, int decimals, string defValues, bool hidden) {
      Columns.Add(key, header, hidden ? 0 : width, align, -1);
    }

    public void AddNewItem(string itemKey) {
      ListViewItem item = new ListViewItem();
      item.Name = itemKey;
      for (int ix = 1; ix < Columns.Count; ix++) {
        item.SubItems.Add("");
      }
      Items.Add(item);
    }

    public void setColumnValue(string itemKey, string colKey, object value) {
      ListViewItem.ListViewSubItem sub = Items[itemKey].SubItems[Columns[colKey].Index];
      sub.Text = value == null ? "" : value.ToString();
      sub.Tag = value;
    }

    // asValue: the value as it was set; otherwise the text shown
    public object getColumnValue(int index, string colKey, bool asValue) {
      return getValue(Items[index], colKey, asValue);
    }

    public object getColumnValue(string colKey, bool asValue) {
      return getValue(SelectedItems[0], colKey, asValue);
    }

    private object getValue(ListViewItem item, string colKey, bool asValue) {
      ListViewItem.ListViewSubItem sub = item.SubItems[Columns[colKey].Index];
      return asValue && sub.Tag != null ? sub.Tag : sub.Text;
    }

    // Throws when there is no row at index.
    public void setSelectedItem(int index) {
      ListViewItem item = Items[index];
      item.Selected = true;
      item.Focused = true;
      item.EnsureVisible();
    }
  }
}
