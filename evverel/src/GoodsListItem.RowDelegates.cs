/*
 * Callback signatures that pass a GoodsListItem; the first also takes a bool flag.
 */
using System.Windows.Forms;

namespace evverel
{
    public delegate void AddOrDeleteItemDelegate(bool operation, GoodsListItem item);
    public delegate void DeleteItemDelegate(GoodsListItem item);
}
