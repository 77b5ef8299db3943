/*
 * Builds one ribbon button, keeps it in a static field, and on each click passes a form name to
 * Global.FormManager.Load.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Library
{
    /// <summary>
    /// The ribbon item that opens the grid-column settings (SystemManager.frmGridColumn).
    /// </summary>
    public static class SearchingGridColumn
    {
        public static BarButtonItem GridColumnBarItem;

        /// <summary>
        /// Until this runs the field is null, and each further call adds another item to the
        /// ribbon.
        /// </summary>
        public static void AddBarManager(RibbonControl ribbon)
        {
            GridColumnBarItem = new BarButtonItem { Caption = "Định dạng lưới", Name = "bbiGridColumn" };
            GridColumnBarItem.ItemClick += (s, e) => Global.FormManager.Load("SystemManager.frmGridColumn");
            ribbon.Items.Add(GridColumnBarItem);
        }
    }
}
