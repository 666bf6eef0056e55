/*
 * Builds DevExpress editors at runtime and attaches them to three kinds of host. On the standalone
 * path, a Create method makes a BaseEdit subtype, sets its type-specific properties and then
 * passes it to SetBaseEdit. SetBaseEdit sizes and places the editor on a parent control, registers
 * it in a caller-owned dictionary under its upper-cased name and adds a caption label beside it.
 * On the grid, tree-list and pivot paths, a repository item is created, added to the host
 * control's RepositoryItems collection and assigned as the in-place editor of a column or field.
 * Every Create method builds a new object per call and returns it, so the caller can finish
 * configuring it, for example by binding data. The only state that carries between calls is the
 * caller's dictionary, whose Count decides the tab order of the next standalone editor.
 */
using System;
using System.Collections.Generic;
using DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using System.Windows;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using System.Drawing;
using DevExpress.Utils;

namespace Utility
{
    /// <summary>
    /// Holds only static factory methods and keeps no state of its own, so each call yields a fresh
    /// editor or repository item and never reuses one.
    /// </summary>
    public class EditorCreateHelper
    {
        /// <summary>
        /// This is the shared tail of every standalone Create method. The four-part tuple holds the
        /// editor size (Item1), the editor location (Item2), the label size (Item3) and the label
        /// location (Item4). Type-specific properties have already been set by the caller before
        /// this runs. The editor is placed first, then registered, then labeled.
        /// </summary>
        public static void SetBaseEdit(BaseEdit baseEdit,string name,string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation,Control parentControl,Dictionary<string,BaseEdit> baseEditDictionary,bool readOnly=false)
        {
            // The control name is the first four characters of EditorTypeName followed by name.
            // For example, an editor whose type name is "TextEdit", given the name "Code", becomes
            // "TextCode". Substring(0, 4) throws ArgumentOutOfRangeException if the type name is
            // shorter than four characters. A null name concatenates as empty, leaving just the
            // prefix.
            baseEdit.Name = baseEdit.EditorTypeName.Substring(0, 4) + name;
            // Tag keeps the raw caption, without the colon that the label text gets further down.
            baseEdit.Tag = caption;
            baseEdit.Size = sizeLocation.Item1;
            baseEdit.Location = sizeLocation.Item2;
            // TabIndex is the number of editors registered before this one, so tab order follows
            // creation order. For example, with three named editors already in the dictionary, the
            // new one gets index 3. An editor with an empty name is never added, so the next
            // editor created receives the same index.
            baseEdit.TabIndex = baseEditDictionary.Count;
            // With this on, pressing Enter moves focus to the next control in that tab order, as
            // Tab does.
            baseEdit.EnterMoveNextControl = true;
            baseEdit.ReadOnly = readOnly;
            
            // The editor joins the parent before registration and labeling. If the dictionary Add
            // below throws, the editor is already on the parent without its label.
            parentControl.Controls.Add(baseEdit);
            // Keys are upper-cased with the current culture, so lookups must upper-case the same
            // way. Two names that differ only in case collide, and Dictionary.Add throws
            // ArgumentException on a key that is already present. A null or empty name skips
            // registration, but the editor is still placed on the parent.
            if(!string.IsNullOrEmpty(name))
                baseEditDictionary.Add(name.ToUpper(), baseEdit);

            // A CheckEdit draws its own caption beside the box. It therefore receives the caption
            // as Text and no separate Label, and Item3 and Item4 of the tuple are ignored for it.
            if (baseEdit is DevExpress.XtraEditors.CheckEdit)
            {
                baseEdit.Text = caption;
                return;
            }

            // This is a plain WinForms Label. It is not stored in the dictionary, so afterwards it
            // can only be reached through parentControl.Controls.
            Label label = new Label();
            label.Size = sizeLocation.Item3;
            label.Location = sizeLocation.Item4;
            // A colon is appended to any non-empty caption except "——", which is shown bare, so
            // "Price" becomes "Price:". A null or empty caption passes through unchanged.
            if (!string.IsNullOrEmpty(caption) && caption!="——")
                label.Text = caption + ":";
            else
                label.Text = caption;
            // Alignment depends on the caption length before the colon was added. "Price" has 5
            // characters and is centred; "Qty" has 3 and is right-aligned. A null caption counts
            // as short and right-aligns.
            if (caption != null && caption.Length > 4)
                label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            else
                label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // The transparent background lets the parent's own background show behind the label
            // text.
            label.BackColor = System.Drawing.Color.Transparent;
            // Controls.Add appends, so the label follows its editor in the parent's Controls
            // collection.
            parentControl.Controls.Add(label);
        }

        /// <summary>
        /// LookUpEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static LookUpEdit CreateLookUpEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary,bool readOnly = false)
        {
            
            // The lookup is created bare. Data source, value member and display member are not set
            // here and are left to the returned control's caller.
            LookUpEdit baseEdit = new LookUpEdit();
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);
            
            return baseEdit;
        }

        /// <summary>
        /// SearchLookUpEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static SearchLookUpEdit CreateSearchLookUpEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false)
        {

            // Follows the same flow as CreateLookUpEdit; no popup view or data binding is
            // configured for the search lookup.
            SearchLookUpEdit baseEdit = new SearchLookUpEdit();
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// ComboBoxEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static ComboBoxEdit CreateComboBoxEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false)
        {

            // No items are added, so the combo box's item list starts empty and must be filled
            // through the returned object.
            ComboBoxEdit baseEdit = new ComboBoxEdit();
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// CheckedComboBoxEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static CheckedComboBoxEdit CreateCheckedComboBoxEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false)
        {

            // The checkable item list starts empty, as with the plain combo box above, and is
            // supplied by the caller.
            CheckedComboBoxEdit baseEdit = new CheckedComboBoxEdit();
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// TextEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static TextEdit CreateTextEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false,CharacterCasing characterCasing= CharacterCasing.Normal)
        {

            // Casing is set before placement. With the default Normal, text is kept exactly as
            // typed, while Upper or Lower converts it during typing. The grid text item further
            // down defaults to Upper instead.
            TextEdit baseEdit = new TextEdit();
            baseEdit.Properties.CharacterCasing = characterCasing;
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// SpinEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static SpinEdit CreateSpinEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false,decimal increment=1)
        {

            // Increment is the amount the spin buttons and arrow keys add or subtract. The default
            // is 1, and a decimal argument such as 0.5 allows fractional steps.
            SpinEdit baseEdit = new SpinEdit();
            baseEdit.Properties.Increment = increment;
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// CheckEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static CheckEdit CreateCheckEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false)
        {

            CheckEdit baseEdit = new CheckEdit();
            // The checked and unchecked states map to the integers 1 and 0, so EditValue holds an
            // int rather than a bool. The grid and tree check items below use the same mapping.
            baseEdit.Properties.ValueChecked = 1;
            baseEdit.Properties.ValueUnchecked = 0;
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// DateEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static DateEdit CreateDateEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false, string formatString = "yyyy-MM-dd")
        {

            DateEdit baseEdit = new DateEdit();
            // Starting from null leaves the date box empty until a value is assigned, instead of
            // showing some date.
            baseEdit.EditValue = null;
            // One format string drives display, edit format and input mask, so what the user types
            // follows the same pattern as what is shown. With the default "yyyy-MM-dd", a date
            // appears as a four-digit year, two-digit month and two-digit day separated by
            // hyphens.
            baseEdit.Properties.DisplayFormat.FormatString = formatString;
            baseEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            baseEdit.Properties.EditFormat.FormatString = formatString;
            baseEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The mask reuses formatString, so a custom format passed in also restricts typing to
            // that pattern.
            baseEdit.Properties.Mask.EditMask = formatString;
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// ButtonEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static ButtonEdit CreateButtonEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false, ButtonPredefines buttonPredefines = ButtonPredefines.Combo,CharacterCasing characterCasing=CharacterCasing.Normal)
        {

            ButtonEdit baseEdit = new ButtonEdit();
            // Index 0 addresses the button that a new ButtonEdit carries by default. Kind only
            // changes that button's glyph, with Combo as the default. No click handler is
            // attached, so button behaviour is left to the caller.
            baseEdit.Properties.Buttons[0].Kind = buttonPredefines;
            // Casing behaves as in CreateTextEdit and defaults to Normal here as well.
            baseEdit.Properties.CharacterCasing = characterCasing;
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// MemoEdit
        /// </summary>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="baseEditDictionary"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public static MemoEdit CreateMemoEdit(string name, string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, Dictionary<string, BaseEdit> baseEditDictionary, bool readOnly = false)
        {

            MemoEdit baseEdit = new MemoEdit();
            // LinesCount is set to 0 before placement. The memo's actual size still comes from
            // Item1 of the tuple, applied in SetBaseEdit.
            baseEdit.Properties.LinesCount = 0;
            SetBaseEdit(baseEdit, name, caption, sizeLocation, parentControl, baseEditDictionary, readOnly);

            return baseEdit;
        }

        /// <summary>
        /// SimpleButton
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="sizeLocation"></param>
        /// <param name="parentControl"></param>
        /// <param name="image"></param>
        /// <returns></returns>
        public static SimpleButton CreateSimpleButton(string caption, Tuple<System.Drawing.Size, System.Drawing.Point, System.Drawing.Size, System.Drawing.Point> sizeLocation, System.Windows.Forms.Control parentControl, System.Drawing.Image image)
        {

            // Buttons bypass SetBaseEdit, so they get no name prefix, no tab index from the
            // dictionary, no dictionary entry and no label. Item3 and Item4 of the tuple are
            // unused.
            SimpleButton simpleButton = new SimpleButton();
            simpleButton.Image = image;
            simpleButton.Text = caption;
            // The button is made 10 pixels taller than the editor size and placed 5 pixels higher,
            // so its vertical centre matches an editor built from the same tuple. For example, an
            // editor of 80x21 at (10, 40) becomes a button of 80x31 at (10, 35), and both are
            // centred near y = 50.
            simpleButton.Size = new Size(sizeLocation.Item1.Width,sizeLocation.Item1.Height+10);
            simpleButton.Location = new Point(sizeLocation.Item2.X,sizeLocation.Item2.Y-5);
            
            parentControl.Controls.Add(simpleButton);
            
            return simpleButton;
        }

        /// <summary>
        /// RepositoryItemTextEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemTextEdit CreateRepositoryItemTextEdit(GridColumn gridColumn,CharacterCasing characterCasing=CharacterCasing.Upper)
        {
            // AutoHeight false stops the item from computing its own height; most items below
            // switch it off the same way. Casing defaults to Upper here, unlike the standalone
            // TextEdit, so cell text is upper-cased as it is typed unless Normal is passed.
            RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit() { AutoHeight = false,CharacterCasing=characterCasing };

            // Each grid method follows this pattern: the item is first added to the grid control's
            // repository, which then holds it, and only then attached to the column. gridColumn
            // must already belong to a view attached to a GridControl; otherwise View or
            // GridControl is null and this line throws NullReferenceException. Each call adds a
            // new item, so calling twice for one column leaves both in the repository while the
            // column uses the second.
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemTextEdit);
            gridColumn.ColumnEdit = repositoryItemTextEdit;

            return repositoryItemTextEdit;
        }

        /// <summary>
        /// RepositoryItemSpinEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemSpinEdit CreateRepositoryItemSpinEdit(GridColumn gridColumn)
        {
            // Increment 1 fixes the spin step at one unit. A different step can be set on the
            // returned item.
            RepositoryItemSpinEdit repositoryItemSpinEdit = new RepositoryItemSpinEdit() { Increment=1,AutoHeight = false };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemSpinEdit);
            gridColumn.ColumnEdit = repositoryItemSpinEdit;

            return repositoryItemSpinEdit;
        }

        /// <summary>
        /// RepositoryItemLookUpEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemLookUpEdit CreateRepositoryItemLookUpEdit(GridColumn gridColumn)
        {
            // NullText "" makes a cell with no value display blank instead of the library's
            // default null text. The lookup has no data source yet; it is bound through the
            // returned item.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit() { AutoHeight = false,NullText="" };

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemLookUpEdit);
            gridColumn.ColumnEdit = repositoryItemLookUpEdit;

            return repositoryItemLookUpEdit;
        }

        /// <summary>
        /// RepositoryItemSearchLookUpEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemSearchLookUpEdit CreateRepositoryItemSearchLookUpEdit(GridColumn gridColumn)
        {
            // Uses the same blank NullText as the grid lookup above, with no data source set.
            RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new RepositoryItemSearchLookUpEdit() { AutoHeight = false, NullText = "" };

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemSearchLookUpEdit);
            gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit;

            return repositoryItemSearchLookUpEdit;
        }

        /// <summary>
        /// RepositoryItemGridLookUpEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemGridLookUpEdit CreateRepositoryItemGridLookUpEdit(GridColumn gridColumn)
        {
            // A GridLookUpEdit shows its list in a nested GridView, so one is built and attached
            // here, before the item is registered with the grid.
            RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit = new RepositoryItemGridLookUpEdit() { AutoHeight = false };
            // RowFocus draws the focus frame around the whole row. Combined with focused-cell
            // appearance turned off, the focused dropdown row is highlighted as a single unit.
            GridView gridView = new GridView() { FocusRectStyle = DrawFocusRectStyle.RowFocus };
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Hiding the group panel removes the area where columns could be dragged to group the
            // dropdown's rows.
            gridView.OptionsView.ShowGroupPanel = false;
            repositoryItemGridLookUpEdit.View = gridView;

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemGridLookUpEdit);
            gridColumn.ColumnEdit = repositoryItemGridLookUpEdit;

            return repositoryItemGridLookUpEdit;
        }

        /// <summary>
        /// RepositoryItemCheckEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemCheckEdit CreateRepositoryItemCheckEdit(GridColumn gridColumn)
        {
            // Uses 1 and 0 as the checked and unchecked values, as the standalone CheckEdit does,
            // so the bound field should hold integers.
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit() { AutoHeight = false, ValueChecked = 1, ValueUnchecked = 0 };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemCheckEdit);
            gridColumn.ColumnEdit = repositoryItemCheckEdit;

            return repositoryItemCheckEdit;
        }

        /// <summary>
        /// RepositoryItemDateEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemDateEdit CreateRepositoryItemDateEdit(GridColumn gridColumn)
        {
            // Only AutoHeight differs from library defaults. Unlike the standalone DateEdit, no
            // display or edit format is set.
            RepositoryItemDateEdit repositoryItemDateEdit = new RepositoryItemDateEdit() { AutoHeight = false };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemDateEdit);
            gridColumn.ColumnEdit = repositoryItemDateEdit;

            return repositoryItemDateEdit;
        }

        /// <summary>
        /// RepositoryItemTimeEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemTimeEdit CreateRepositoryItemTimeEdit(GridColumn gridColumn)
        {
            // The edit mask covers a full date plus the 24-hour time down to seconds.
            RepositoryItemTimeEdit repositoryItemTimeEdit = new RepositoryItemTimeEdit() { AutoHeight = false, EditMask = "yyyy-MM-dd HH:mm:ss" };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemTimeEdit);
            gridColumn.ColumnEdit = repositoryItemTimeEdit;

            return repositoryItemTimeEdit;
        }

        /// <summary>
        /// RepositoryItemMemoEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemMemoEdit CreateRepositoryItemMemoEdit(GridColumn gridColumn)
        {
            // LinesCount is 0, matching the standalone MemoEdit.
            RepositoryItemMemoEdit repositoryItemMemoEdit = new RepositoryItemMemoEdit() { AutoHeight = false ,LinesCount=0};

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemMemoEdit);
            gridColumn.ColumnEdit = repositoryItemMemoEdit;

            return repositoryItemMemoEdit;
        }

        /// <summary>
        /// RepositoryItemMemoExEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemMemoExEdit CreateRepositoryItemMemoExEdit(GridColumn gridColumn)
        {
            // ShowIcon false hides the icon in the cell, and expanded text opens in a popup 400
            // pixels wide and 200 pixels high.
            RepositoryItemMemoExEdit repositoryItemMemoExEdit = new RepositoryItemMemoExEdit() { AutoHeight = false,ShowIcon=false,PopupFormSize=new System.Drawing.Size(400,200) };

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemMemoExEdit);
            gridColumn.ColumnEdit = repositoryItemMemoExEdit;

            return repositoryItemMemoExEdit;
        }

        /// <summary>
        /// RepositoryItemProgressBar
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemProgressBar CreateRepositoryItemProgressBar(GridColumn gridColumn)
        {
            // ShowTitle displays the progress value as text on the bar, and FlowAnimationEnabled
            // animates the filled part.
            RepositoryItemProgressBar repositoryItemProgressBar = new RepositoryItemProgressBar() { AutoHeight = false, ShowTitle = true, FlowAnimationEnabled = true };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemProgressBar);
            gridColumn.ColumnEdit = repositoryItemProgressBar;

            return repositoryItemProgressBar;
        }

        /// <summary>
        /// RepositoryItemButtonEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemButtonEdit CreateRepositoryItemButtonEdit(GridColumn gridColumn, ButtonPredefines buttonPredefines = ButtonPredefines.Combo,bool readOnly= true)
        {
            // Buttons[0] is the button that a new RepositoryItemButtonEdit starts with; Kind sets
            // its glyph, with Combo as the default.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit() { AutoHeight = false };
            repositoryItemButtonEdit.Buttons[0].Kind = buttonPredefines;

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemButtonEdit);
            gridColumn.ColumnEdit = repositoryItemButtonEdit;
            // The owning column is stored in the button's Tag, so a ButtonClick handler can
            // recover the column from e.Button.Tag.
            repositoryItemButtonEdit.Buttons[0].Tag = gridColumn;
            // ReadOnly defaults to true in this overload, unlike the standalone ButtonEdit, whose
            // readOnly defaults to false.
            repositoryItemButtonEdit.ReadOnly = readOnly;

            return repositoryItemButtonEdit;
        }

        /// <summary>
        /// RepositoryItemButtonEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <param name="editorAction"></param>
        /// <returns></returns>
        public static RepositoryItemButtonEdit CreateRepositoryItemButtonEdit(GridColumn gridColumn,EditorAction editorAction, bool readOnly = true)
        {
            // Reuses the overload above for creation, registration, column assignment and
            // read-only state. The column Tag it put on the first button is discarded by the Clear
            // below.
            RepositoryItemButtonEdit repositoryItemButtonEdit = CreateRepositoryItemButtonEdit(gridColumn, ButtonPredefines.Combo, readOnly);
            repositoryItemButtonEdit.Buttons.Clear();
            // The single remaining button carries the EditorAction in its Tag and takes its
            // caption, tooltip and image from it. Glyph kind shows that image instead of a
            // predefined symbol.
            repositoryItemButtonEdit.Buttons.Add(new EditorButton {Tag=editorAction,Caption=editorAction.actionName,ToolTip=editorAction.actionName,Image=editorAction.actionImage,Kind=ButtonPredefines.Glyph });
            // The handler takes the action from the clicked button's Tag and calls actionDelegate
            // with no arguments. It casts the Tag of any clicked button, so a button added to this
            // item later must also carry an EditorAction, or the cast throws InvalidCastException.
            // The anonymous delegate cannot be detached by name and stays attached to the item.
            repositoryItemButtonEdit.ButtonClick += delegate (object sender, ButtonPressedEventArgs e) { ((EditorAction)e.Button.Tag).actionDelegate(); };

            return repositoryItemButtonEdit;
        }

        /// <summary>
        /// RepositoryItemComboBox
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemComboBox CreateRepositoryItemComboBox(GridColumn gridColumn)
        {
            // The item list starts empty; entries are added to Items on the returned object.
            RepositoryItemComboBox repositoryItemComboBox = new RepositoryItemComboBox() { AutoHeight = false};

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemComboBox);
            gridColumn.ColumnEdit = repositoryItemComboBox;

            return repositoryItemComboBox;
        }

        /// <summary>
        /// RepositoryItemImageComboBox
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemImageComboBox CreateRepositoryItemImageComboBox(GridColumn gridColumn)
        {
            // Starts with no items; image-bearing entries are added by the caller.
            RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox() { AutoHeight = false};

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemImageComboBox);
            gridColumn.ColumnEdit = repositoryItemImageComboBox;

            return repositoryItemImageComboBox;
        }

        /// <summary>
        /// RepositoryItemMRUEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemMRUEdit CreateRepositoryItemMRUEdit(GridColumn gridColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemMRUEdit repositoryItemMRUEdit = new RepositoryItemMRUEdit() { AutoHeight = false};

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemMRUEdit);
            gridColumn.ColumnEdit = repositoryItemMRUEdit;

            return repositoryItemMRUEdit;
        }

        /// <summary>
        /// RepositoryItemPictureEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemPictureEdit CreateRepositoryItemPictureEdit(GridColumn gridColumn)
        {
            // Zoom scales each picture to fit the cell while keeping its aspect ratio, and High
            // interpolation smooths that scaling. NullText is a single space, so empty cells
            // appear blank. AutoHeight is left unchanged here, unlike most items.
            RepositoryItemPictureEdit repositoryItemPictureEdit = new RepositoryItemPictureEdit() { SizeMode= PictureSizeMode.Zoom, PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High,NullText=" "};

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemPictureEdit);
            gridColumn.ColumnEdit = repositoryItemPictureEdit;

            return repositoryItemPictureEdit;
        }

        /// <summary>
        /// RepositoryItemRadioGroup
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemRadioGroup CreateRepositoryItemRadioGroup(GridColumn gridColumn)
        {
            // Created with library defaults throughout, AutoHeight included; the radio choices are
            // added to the returned item by the caller.
            RepositoryItemRadioGroup repositoryItemRadioGroup = new RepositoryItemRadioGroup();
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemRadioGroup);
            gridColumn.ColumnEdit = repositoryItemRadioGroup;

            return repositoryItemRadioGroup;
        }

        /// <summary>
        /// RepositoryItemHyperLinkEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemHyperLinkEdit CreateRepositoryItemHyperLinkEdit(GridColumn gridColumn)
        {
            // Only AutoHeight is turned off.
            RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit() { AutoHeight = false };

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemHyperLinkEdit);
            gridColumn.ColumnEdit = repositoryItemHyperLinkEdit;

            return repositoryItemHyperLinkEdit;
        }

        /// <summary>
        /// RepositoryItemImageEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemImageEdit CreateRepositoryItemImageEdit(GridColumn gridColumn)
        {
            // Uses the same Zoom scaling as the picture item, but with AutoHeight turned off.
            RepositoryItemImageEdit repositoryItemImageEdit = new RepositoryItemImageEdit() { AutoHeight = false,SizeMode= PictureSizeMode.Zoom };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemImageEdit);
            gridColumn.ColumnEdit = repositoryItemImageEdit;

            return repositoryItemImageEdit;
        }

        /// <summary>
        /// RepositoryItemCalcEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemCalcEdit CreateRepositoryItemCalcEdit(GridColumn gridColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemCalcEdit repositoryItemCalcEdit = new RepositoryItemCalcEdit() { AutoHeight = false };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemCalcEdit);
            gridColumn.ColumnEdit = repositoryItemCalcEdit;

            return repositoryItemCalcEdit;
        }

        /// <summary>
        /// RepositoryItemColorEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemColorEdit CreateRepositoryItemColorEdit(GridColumn gridColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemColorEdit repositoryItemColorEdit = new RepositoryItemColorEdit() { AutoHeight = false };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemColorEdit);
            gridColumn.ColumnEdit = repositoryItemColorEdit;

            return repositoryItemColorEdit;
        }

        /// <summary>
        /// RepositoryItemFontEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemFontEdit CreateRepositoryItemFontEdit(GridColumn gridColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemFontEdit repositoryItemFontEdit = new RepositoryItemFontEdit() { AutoHeight = false };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemFontEdit);
            gridColumn.ColumnEdit = repositoryItemFontEdit;

            return repositoryItemFontEdit;
        }

        /// <summary>
        /// RepositoryItemCheckedComboBoxEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemCheckedComboBoxEdit CreateRepositoryItemCheckedComboBoxEdit(GridColumn gridColumn)
        {
            // Starts with no checkable items; they are supplied through the returned object.
            RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit = new RepositoryItemCheckedComboBoxEdit() { AutoHeight = false };

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemCheckedComboBoxEdit);
            gridColumn.ColumnEdit = repositoryItemCheckedComboBoxEdit;

            return repositoryItemCheckedComboBoxEdit;
        }

        /// <summary>
        /// RepositoryItemPopupContainerEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <param name="popupContainerControl"></param>
        /// <returns></returns>
        public static RepositoryItemPopupContainerEdit CreateRepositoryItemPopupContainerEdit(GridColumn gridColumn, DevExpress.XtraEditors.PopupContainerControl popupContainerControl)
        {
            // The Space key closes the popup. This overload takes the popup's content control as
            // an argument.
            RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = new RepositoryItemPopupContainerEdit() { AutoHeight = false,CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space)};

            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemPopupContainerEdit);
            gridColumn.ColumnEdit = repositoryItemPopupContainerEdit;
            // The content control is assigned last, after the item is registered and attached to
            // the column.
            repositoryItemPopupContainerEdit.PopupControl= popupContainerControl;
            return repositoryItemPopupContainerEdit;
        }

        /// <summary>
        /// RepositoryItemPopupContainerEdit
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static RepositoryItemPopupContainerEdit CreateRepositoryItemPopupContainerEdit(GridColumn gridColumn)
        {
            // Same as the overload above, except that PopupControl stays unset; it has to be
            // assigned on the returned item before the popup has anything to show.
            RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = new RepositoryItemPopupContainerEdit() { AutoHeight = false, CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space) };
            
            gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemPopupContainerEdit);
            gridColumn.ColumnEdit = repositoryItemPopupContainerEdit;

            return repositoryItemPopupContainerEdit;
        }

        /// <summary>
        /// RepositoryItemTextEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemTextEdit CreateTreeRepositoryItemTextEdit(TreeListColumn treeListColumn)
        {
            // This is the tree counterpart of the grid text item, but CharacterCasing is not set,
            // so typed text keeps the library's default casing rather than being upper-cased.
            RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit() { AutoHeight = false };

            // Each tree method follows this pattern: the tree list holds the item through its
            // RepositoryItems, then it is attached to the column. treeListColumn must already
            // belong to a TreeList; otherwise TreeList is null and this line throws
            // NullReferenceException.
            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemTextEdit);
            treeListColumn.ColumnEdit = repositoryItemTextEdit;

            return repositoryItemTextEdit;
        }

        /// <summary>
        /// RepositoryItemSpinEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemSpinEdit CreateTreeRepositoryItemSpinEdit(TreeListColumn treeListColumn)
        {
            // Uses a step of 1, as in the grid spin item.
            RepositoryItemSpinEdit repositoryItemSpinEdit = new RepositoryItemSpinEdit() { Increment = 1,AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemSpinEdit);
            treeListColumn.ColumnEdit = repositoryItemSpinEdit;

            return repositoryItemSpinEdit;
        }

        /// <summary>
        /// RepositoryItemLookUpEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemLookUpEdit CreateTreeRepositoryItemLookUpEdit(TreeListColumn treeListColumn)
        {
            // Unlike the grid lookup and the tree search lookup, NullText is not cleared here, so
            // an empty cell shows the library's default null text.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemLookUpEdit);
            treeListColumn.ColumnEdit = repositoryItemLookUpEdit;

            return repositoryItemLookUpEdit;
        }

        /// <summary>
        /// RepositoryItemSearchLookUpEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemSearchLookUpEdit CreateTreeRepositoryItemSearchLookUpEdit(TreeListColumn treeListColumn)
        {
            // Uses the same blank NullText as the grid search lookup.
            RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new RepositoryItemSearchLookUpEdit() { AutoHeight = false, NullText = "" };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemSearchLookUpEdit);
            treeListColumn.ColumnEdit = repositoryItemSearchLookUpEdit;

            return repositoryItemSearchLookUpEdit;
        }

        /// <summary>
        /// RepositoryItemGridLookUpEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemGridLookUpEdit CreateTreeRepositoryItemGridLookUpEdit(TreeListColumn treeListColumn)
        {
            // Builds the same dropdown GridView as the grid version: row-wide focus, no
            // focused-cell styling and no group panel.
            RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit = new RepositoryItemGridLookUpEdit() { AutoHeight = false };
            GridView gridView = new GridView() { FocusRectStyle = DrawFocusRectStyle.RowFocus };
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowGroupPanel = false;
            repositoryItemGridLookUpEdit.View = gridView;

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemGridLookUpEdit);
            treeListColumn.ColumnEdit = repositoryItemGridLookUpEdit;

            return repositoryItemGridLookUpEdit;
        }

        /// <summary>
        /// RepositoryItemCheckEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemCheckEdit CreateTreeRepositoryItemCheckEdit(TreeListColumn treeListColumn)
        {
            // Maps checked and unchecked to the integers 1 and 0, matching the other check editors
            // in this class.
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit() { AutoHeight = false,ValueChecked=1,ValueUnchecked=0 };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemCheckEdit);
            treeListColumn.ColumnEdit = repositoryItemCheckEdit;

            return repositoryItemCheckEdit;
        }

        /// <summary>
        /// RepositoryItemDateEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemDateEdit CreateTreeRepositoryItemDateEdit(TreeListColumn treeListColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemDateEdit repositoryItemDateEdit = new RepositoryItemDateEdit() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemDateEdit);
            treeListColumn.ColumnEdit = repositoryItemDateEdit;

            return repositoryItemDateEdit;
        }

        /// <summary>
        /// RepositoryItemTimeEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemTimeEdit CreateTreeRepositoryItemTimeEdit(TreeListColumn treeListColumn)
        {
            // Uses the same date-and-time mask as the grid time item.
            RepositoryItemTimeEdit repositoryItemTimeEdit = new RepositoryItemTimeEdit() { AutoHeight = false, EditMask = "yyyy-MM-dd HH:mm:ss" };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemTimeEdit);
            treeListColumn.ColumnEdit = repositoryItemTimeEdit;

            return repositoryItemTimeEdit;
        }

        /// <summary>
        /// RepositoryItemMemoEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemMemoEdit CreateTreeRepositoryItemMemoEdit(TreeListColumn treeListColumn)
        {
            // LinesCount is 0, as in the other memo editors.
            RepositoryItemMemoEdit repositoryItemMemoEdit = new RepositoryItemMemoEdit() { AutoHeight = false,LinesCount=0 };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemMemoEdit);
            treeListColumn.ColumnEdit = repositoryItemMemoEdit;

            return repositoryItemMemoEdit;
        }

        /// <summary>
        /// RepositoryItemMemoExEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemMemoExEdit CreateTreeRepositoryItemMemoExEdit(TreeListColumn treeListColumn)
        {
            // Matches the grid version: a 400 by 200 popup and no icon in the cell.
            RepositoryItemMemoExEdit repositoryItemMemoExEdit = new RepositoryItemMemoExEdit() { AutoHeight=false, ShowIcon = false, PopupFormSize = new Size(400, 200) };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemMemoExEdit);
            treeListColumn.ColumnEdit = repositoryItemMemoExEdit;

            return repositoryItemMemoExEdit;
        }

        /// <summary>
        /// RepositoryItemButtonEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemButtonEdit CreateTreeRepositoryItemButtonEdit(TreeListColumn treeListColumn)
        {
            // Unlike the grid button item, this one keeps the default button kind, stores no
            // column in the button's Tag and leaves ReadOnly at its default.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit() { AutoHeight=false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemButtonEdit);
            treeListColumn.ColumnEdit = repositoryItemButtonEdit;

            return repositoryItemButtonEdit;
        }

        /// <summary>
        /// RepositoryItemComboBox
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemComboBox CreateTreeRepositoryItemComboBox(TreeListColumn treeListColumn)
        {
            // The item list starts empty and is filled by the caller.
            RepositoryItemComboBox repositoryItemComboBox = new RepositoryItemComboBox() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemComboBox);
            treeListColumn.ColumnEdit = repositoryItemComboBox;

            return repositoryItemComboBox;
        }

        /// <summary>
        /// RepositoryItemImageComboBox
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemImageComboBox CreateTreeRepositoryItemImageComboBox(TreeListColumn treeListColumn)
        {
            // Starts with no items; they are added with their images through the returned object.
            RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemImageComboBox);
            treeListColumn.ColumnEdit = repositoryItemImageComboBox;

            return repositoryItemImageComboBox;
        }

        /// <summary>
        /// RepositoryItemMRUEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemMRUEdit CreateTreeRepositoryItemMRUEdit(TreeListColumn treeListColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemMRUEdit repositoryItemMRUEdit = new RepositoryItemMRUEdit() { AutoHeight=false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemMRUEdit);
            treeListColumn.ColumnEdit = repositoryItemMRUEdit;

            return repositoryItemMRUEdit;
        }

        /// <summary>
        /// RepositoryItemPictureEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemPictureEdit CreateTreeRepositoryItemPictureEdit(TreeListColumn treeListColumn)
        {
            // Zoom, High interpolation and a single-space NullText, matching the grid picture
            // item; AutoHeight is left unchanged.
            RepositoryItemPictureEdit repositoryItemPictureEdit = new RepositoryItemPictureEdit() { SizeMode = PictureSizeMode.Zoom, PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High, NullText = " " };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemPictureEdit);
            treeListColumn.ColumnEdit = repositoryItemPictureEdit;

            return repositoryItemPictureEdit;
        }

        /// <summary>
        /// RepositoryItemRadioGroup
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemRadioGroup CreateTreeRepositoryItemRadioGroup(TreeListColumn treeListColumn)
        {
            // Library defaults throughout, AutoHeight included.
            RepositoryItemRadioGroup repositoryItemRadioGroup = new RepositoryItemRadioGroup();

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemRadioGroup);
            treeListColumn.ColumnEdit = repositoryItemRadioGroup;

            return repositoryItemRadioGroup;
        }

        /// <summary>
        /// RepositoryItemHyperLinkEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemHyperLinkEdit CreateTreeRepositoryItemHyperLinkEdit(TreeListColumn treeListColumn)
        {
            // Only AutoHeight is turned off.
            RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit() { AutoHeight=false};

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemHyperLinkEdit);
            treeListColumn.ColumnEdit = repositoryItemHyperLinkEdit;

            return repositoryItemHyperLinkEdit;
        }

        /// <summary>
        /// RepositoryItemImageEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemImageEdit CreateTreeRepositoryItemImageEdit(TreeListColumn treeListColumn)
        {
            // Zoom scaling with AutoHeight off, as in the grid image item.
            RepositoryItemImageEdit repositoryItemImageEdit = new RepositoryItemImageEdit() { AutoHeight=false,SizeMode= PictureSizeMode.Zoom };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemImageEdit);
            treeListColumn.ColumnEdit = repositoryItemImageEdit;

            return repositoryItemImageEdit;
        }

        /// <summary>
        /// RepositoryItemCalcEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemCalcEdit CreateTreeRepositoryItemCalcEdit(TreeListColumn treeListColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemCalcEdit repositoryItemCalcEdit = new RepositoryItemCalcEdit() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemCalcEdit);
            treeListColumn.ColumnEdit = repositoryItemCalcEdit;

            return repositoryItemCalcEdit;
        }

        /// <summary>
        /// RepositoryItemColorEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemColorEdit CreateTreeRepositoryItemColorEdit(TreeListColumn treeListColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemColorEdit repositoryItemColorEdit = new RepositoryItemColorEdit() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemColorEdit);
            treeListColumn.ColumnEdit = repositoryItemColorEdit;

            return repositoryItemColorEdit;
        }

        /// <summary>
        /// RepositoryItemFontEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemFontEdit CreateTreeRepositoryItemFontEdit(TreeListColumn treeListColumn)
        {
            // Only AutoHeight differs from library defaults.
            RepositoryItemFontEdit repositoryItemFontEdit = new RepositoryItemFontEdit() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemFontEdit);
            treeListColumn.ColumnEdit = repositoryItemFontEdit;

            return repositoryItemFontEdit;
        }

        /// <summary>
        /// RepositoryItemCheckedComboBoxEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemCheckedComboBoxEdit CreateTreeRepositoryItemCheckedComboBoxEdit(TreeListColumn treeListColumn)
        {
            // Starts with no checkable items; they are supplied by the caller.
            RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit = new RepositoryItemCheckedComboBoxEdit() { AutoHeight = false };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemCheckedComboBoxEdit);
            treeListColumn.ColumnEdit = repositoryItemCheckedComboBoxEdit;

            return repositoryItemCheckedComboBoxEdit;
        }

        /// <summary>
        /// RepositoryItemPopupContainerEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <param name="popupContainerControl"></param>
        /// <returns></returns>
        public static RepositoryItemPopupContainerEdit CreateTreeRepositoryItemPopupContainerEdit(TreeListColumn treeListColumn, DevExpress.XtraEditors.PopupContainerControl popupContainerControl)
        {
            // The Space key closes the popup. This overload takes the popup's content control as
            // an argument.
            RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = new RepositoryItemPopupContainerEdit() { AutoHeight = false, CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space) };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemPopupContainerEdit);
            treeListColumn.ColumnEdit = repositoryItemPopupContainerEdit;
            // As in the grid version, the content control is attached only after the item is
            // registered and assigned to the column.
            repositoryItemPopupContainerEdit.PopupControl = popupContainerControl;
            return repositoryItemPopupContainerEdit;
        }

        /// <summary>
        /// RepositoryItemPopupContainerEdit
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemPopupContainerEdit CreateTreeRepositoryItemPopupContainerEdit(TreeListColumn treeListColumn)
        {
            // Same as the overload above, except that PopupControl stays unset and must be
            // assigned on the returned item.
            RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = new RepositoryItemPopupContainerEdit() { AutoHeight = false, CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space) };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemPopupContainerEdit);
            treeListColumn.ColumnEdit = repositoryItemPopupContainerEdit;

            return repositoryItemPopupContainerEdit;
        }

        /// <summary>
        /// RepositoryItemProgressBar
        /// </summary>
        /// <param name="treeListColumn"></param>
        /// <returns></returns>
        public static RepositoryItemProgressBar CreateTreeRepositoryItemProgressBar(TreeListColumn treeListColumn)
        {
            // Shows the value as text on the bar and animates the filled part, as in the grid
            // progress bar.
            RepositoryItemProgressBar repositoryItemProgressBar = new RepositoryItemProgressBar() { AutoHeight = false, ShowTitle = true, FlowAnimationEnabled = true };

            treeListColumn.TreeList.RepositoryItems.Add(repositoryItemProgressBar);
            treeListColumn.ColumnEdit = repositoryItemProgressBar;

            return repositoryItemProgressBar;
        }

        /// <summary>
        /// RepositoryItemLookUpEdit
        /// </summary>
        /// <param name="pivotGridField"></param>
        /// <returns></returns>
        public static RepositoryItemLookUpEdit CreatePivotGridRepositoryItemLookUpEdit(PivotGridField pivotGridField)
        {
            // NullText "" blanks empty cells, as in the grid lookup. The item is registered with
            // the pivot grid and then set as the field's FieldEdit. pivotGridField must already
            // belong to a pivot grid; otherwise PivotGrid is null and the next line throws
            // NullReferenceException.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit() { AutoHeight = false, NullText = "" };

            pivotGridField.PivotGrid.RepositoryItems.Add(repositoryItemLookUpEdit);
            pivotGridField.FieldEdit = repositoryItemLookUpEdit;

            return repositoryItemLookUpEdit;
        }
    }
}
