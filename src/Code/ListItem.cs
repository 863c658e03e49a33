/*
 * Pairs a display key with a stored value for WinForms list controls, and searches a ComboBox by
 * value or key, or a ListBox by item equality.
 */
using System.Windows.Forms;

namespace albezo.Code
{
  public class ListItem
  {
    public string Key { get; set; }
    public string Value { get; set; }

    public ListItem(string strKey, string strValue)
    {
      this.Key = strKey;
      this.Value = strValue;
    }

    /// <summary>
    /// Returning Key makes combo and list boxes show the key text.
    /// </summary>
    public override string ToString()
    {
      return this.Key;
    }

    // 根據 value 編號來判斷
    public static ListItem FindByValue(ComboBox cmb, string strValue)
    {
      // Each item is cast to ListItem, so an item of any other type throws; the first match wins,
      // and null means no match.
      foreach (ListItem item in cmb.Items)
      {
        if (item.Value == strValue)
          return item;
      }

      return null;
    }

    // 根據 text 來判斷
    public static ListItem FindByText(ComboBox cmb, string strText)
    {
      foreach (ListItem item in cmb.Items)
      {
        if (item.Key == strText)
          return item;
      }

      return null;
    }

    //listbox查詢Items供參考
    public static int FindIndexByText(ListBox lbx, string strText)
    {
      for (int i = 0; i < lbx.Items.Count; i++)
      {
        // Equals runs on the stored item itself, so this suits ListBoxes holding plain strings; -1
        // means no match.
        if (lbx.Items[i].Equals(strText))
        {
          return i;
        }
      }

      return -1;

    }

  }
}
