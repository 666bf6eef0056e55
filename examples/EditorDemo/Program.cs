/*
 * Builds a small form with EditorCreateHelper: five labelled editors and a Save button stacked one
 * per row, plus a button editor attached to a grid column that is never placed on the form. The
 * helper calls share the form and the editors dictionary, and both click handlers read the code
 * editor back from that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utility;

namespace EditorDemo
{
    static class Program
    {
        // Editor size and place, label size and place, for the form's row number `row`.
        static Tuple<Size, Point, Size, Point> Row(int row)
        {
            // Rows are 35 pixels apart from y = 15, so row 5, the Save button, lands at y = 190
            // and ends at 211, inside the 250-pixel-high client area.
            int y = 15 + row * 35;
            return Tuple.Create(new Size(200, 21), new Point(110, y), new Size(100, 21), new Point(5, y));
        }

        [STAThread]
        static void Main()
        {
            Form form = new Form { Text = "EditorCreateHelper", ClientSize = new Size(340, 250) };
            Dictionary<string, BaseEdit> editors = new Dictionary<string, BaseEdit>();

            EditorCreateHelper.CreateTextEdit("Code", "Code", Row(0), form, editors, characterCasing: CharacterCasing.Upper);
            EditorCreateHelper.CreateDateEdit("Date", "Order date", Row(1), form, editors);
            EditorCreateHelper.CreateLookUpEdit("Customer", "Customer", Row(2), form, editors);
            EditorCreateHelper.CreateMemoEdit("Remark", "Remark", Row(3), form, editors);
            EditorCreateHelper.CreateCheckEdit("Closed", "Closed", Row(4), form, editors);
            SimpleButton save = EditorCreateHelper.CreateSimpleButton("Save", Row(5), form, null);

            GridColumn column = new GridColumn { View = new GridView { GridControl = new GridControl() } };
            EditorCreateHelper.CreateRepositoryItemButtonEdit(column, new EditorAction
            {
                actionName = "Open",
                actionDelegate = () => MessageBox.Show("Open " + editors["CODE"].Text)
            });

            // The lookup is case-sensitive and throws KeyNotFoundException if nothing was stored
            // under CODE.
            save.Click += delegate { MessageBox.Show(editors.Count + " editors, CODE = " + editors["CODE"].Text); };
            Application.Run(form);
        }
    }
}
