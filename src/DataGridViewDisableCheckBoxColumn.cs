/*
 * Gives the column a cell template of the subclass below, so the check box cells that the column
 * makes are DataGridViewDisableCheckBoxCell; that class adds nothing to its base.
 */
using System.Windows.Forms;

namespace renlevik
{
    //----------------------------------------------------------------
    // The grids' check box column, made of DataGridViewDisableCheckBoxCell
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
    }
}
