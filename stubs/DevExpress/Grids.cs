// Stand-in for DevExpress WinForms (grid, tree list and pivot grid), which no registry here serves.
// It holds only what src/ERP/ERP/Utility/EditorCreateHelper.cs calls: no drawing, no data.
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    public class GridControl
    {
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFocus }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView
    {
        public GridControl GridControl { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        /// <summary>
        /// Settable in this stub, whereas DevExpress makes it read-only and sets it when the column
        /// is added to a view's Columns.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeList
    {
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public TreeList TreeList { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl
    {
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    }

    public class PivotGridField
    {
        public PivotGridControl PivotGrid { get; set; }
        public RepositoryItem FieldEdit { get; set; }
    }
}
