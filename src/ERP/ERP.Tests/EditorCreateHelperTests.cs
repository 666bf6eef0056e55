/*
 * Tests for EditorCreateHelper's factories. Form editors are checked for placement on a panel,
 * naming, registration in a dictionary and a caption label. Column editors are checked for being
 * stored in the owning grid, tree list or pivot grid and bound to the column. xUnit creates a new
 * instance of the class for each test, so every test starts with an empty parent panel and an
 * empty editors dictionary. Tests that call LabelOf also require exactly one label on the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Utility;
using Xunit;

namespace ERP.Tests
{
    /// <summary>
    /// Each test calls one factory, then asserts on the returned control and on the shared panel
    /// and dictionary.
    /// </summary>
    public class EditorCreateHelperTests
    {
        /// <summary>
        /// The first test shows the layout meaning of each item: Item1 and Item2 are the editor's
        /// size and location, and Item3 and Item4 are the label's size and location.
        /// </summary>
        static readonly Tuple<Size, Point, Size, Point> Row =
            Tuple.Create(new Size(120, 21), new Point(90, 10), new Size(80, 21), new Point(5, 10));

        /// <summary>
        /// Container that the form factories add both the editor and its label to.
        /// </summary>
        readonly Panel parent = new Panel();
        /// <summary>
        /// Registry the factories fill. The first test shows the key is the upper-cased editor
        /// name.
        /// </summary>
        readonly Dictionary<string, BaseEdit> editors = new Dictionary<string, BaseEdit>();

        /// <summary>
        /// The column needs a view with a GridControl attached, because the factory reaches the
        /// grid's RepositoryItems through column.View.GridControl.
        /// </summary>
        static GridColumn GridColumn() => new GridColumn { View = new GridView { GridControl = new GridControl() } };

        /// <summary>
        /// Single throws unless exactly one label exists, so each call also asserts that a single
        /// label was added.
        /// </summary>
        Label LabelOf() => parent.Controls.OfType<Label>().Single();

        [Fact]
        public void LabelledEditorIsLaidOnParentNamedAndRegistered()
        {
            // With one editor already registered, the new editor is expected to get TabIndex 1.
            editors.Add("FIRST", new TextEdit());

            // The trailing true is the argument the test expects to set ReadOnly.
            TextEdit edit = EditorCreateHelper.CreateTextEdit("Code", "Code", Row, parent, editors, true);

            Assert.Contains(edit, parent.Controls.Cast<Control>());
            // The name is "Text" followed by the name argument, so "Code" gives "TextCode".
            Assert.Equal("TextCode", edit.Name);
            Assert.Equal("Code", edit.Tag);
            Assert.Equal(Row.Item1, edit.Size);
            Assert.Equal(Row.Item2, edit.Location);
            Assert.Equal(1, edit.TabIndex);
            Assert.True(edit.EnterMoveNextControl);
            Assert.True(edit.ReadOnly);
            // The editor is registered under "CODE", not under the mixed-case name "Code".
            Assert.Same(edit, editors["CODE"]);
            // The caption "Code" gets a trailing colon on the label.
            Assert.Equal("Code:", LabelOf().Text);
            Assert.Equal(Row.Item3, LabelOf().Size);
            Assert.Equal(Row.Item4, LabelOf().Location);
        }

        [Fact]
        public void CheckEditCarriesCaptionAndChecksToOneAndZeroWithoutLabel()
        {
            CheckEdit edit = EditorCreateHelper.CreateCheckEdit("active", "Active", Row, parent, editors);

            Assert.Equal("Active", edit.Text);
            Assert.Equal(1, edit.Properties.ValueChecked);
            Assert.Equal(0, edit.Properties.ValueUnchecked);
            // Single proves that a check edit adds no label: the caption goes into the control's
            // own Text.
            Assert.Same(edit, parent.Controls.Cast<Control>().Single());
        }

        [Fact]
        public void SimpleButtonIsTallerAndHigherThanAsked()
        {
            Image image = new Bitmap(16, 16);

            SimpleButton button = EditorCreateHelper.CreateSimpleButton("Save", Row, parent, image);

            Assert.Equal("Save", button.Text);
            Assert.Same(image, button.Image);
            // The button is 10 pixels taller than asked: 21 + 10 = 31.
            Assert.Equal(new Size(120, 31), button.Size);
            // The button is moved up by half of those 10 extra pixels: Y goes from 10 to 5, while
            // X stays at 90.
            Assert.Equal(new Point(90, 5), button.Location);
            Assert.Contains(button, parent.Controls.Cast<Control>());
        }

        [Fact]
        public void GridColumnEditorIsStoredInGridAndSetOnColumn()
        {
            GridColumn column = GridColumn();

            // The factory both adds the item to the grid's RepositoryItems and assigns it as the
            // column's ColumnEdit.
            RepositoryItemTextEdit item = EditorCreateHelper.CreateRepositoryItemTextEdit(column);

            Assert.Contains(item, column.View.GridControl.RepositoryItems);
            Assert.Same(item, column.ColumnEdit);
            Assert.Equal(CharacterCasing.Upper, item.CharacterCasing);
            Assert.False(item.AutoHeight);
        }

        [Fact]
        public void ActionButtonCarriesActionAndRunsItWhenPressed()
        {
            GridColumn column = GridColumn();
            Image image = new Bitmap(16, 16);
            int runs = 0;

            // The action's delegate increments runs, so the final count shows how many times a
            // button click reaches it.
            RepositoryItemButtonEdit item = EditorCreateHelper.CreateRepositoryItemButtonEdit(column,
                new EditorAction { actionName = "Open", actionImage = image, actionDelegate = () => runs++ });
            EditorButton button = item.Buttons.Single();
            // Simulates pressing the single glyph button the action produced.
            item.PerformClick(button);

            Assert.Equal(ButtonPredefines.Glyph, button.Kind);
            Assert.Equal("Open", button.Caption);
            Assert.Equal("Open", button.ToolTip);
            Assert.Same(image, button.Image);
            Assert.True(item.ReadOnly);
            Assert.Same(item, column.ColumnEdit);
            // One click runs the delegate exactly once.
            Assert.Equal(1, runs);
        }

        [Fact]
        public void TreeListColumnEditorIsStoredInTreeListAndSetOnColumn()
        {
            TreeListColumn column = new TreeListColumn { TreeList = new TreeList() };

            RepositoryItemTextEdit item = EditorCreateHelper.CreateTreeRepositoryItemTextEdit(column);

            Assert.Contains(item, column.TreeList.RepositoryItems);
            Assert.Same(item, column.ColumnEdit);
        }

        [Fact]
        public void PivotGridFieldLookUpIsStoredInPivotGridAndSetOnField()
        {
            PivotGridField field = new PivotGridField { PivotGrid = new PivotGridControl() };

            RepositoryItemLookUpEdit item = EditorCreateHelper.CreatePivotGridRepositoryItemLookUpEdit(field);

            Assert.Contains(item, field.PivotGrid.RepositoryItems);
            Assert.Same(item, field.FieldEdit);
            // Empty NullText means an empty cell shows nothing rather than placeholder text.
            Assert.Equal("", item.NullText);
        }

        [Fact]
        public void EditorWithEmptyNameIsLaidOutButNotRegistered()
        {
            // An empty name still produces an editor named "Text" that is placed on the panel.
            TextEdit edit = EditorCreateHelper.CreateTextEdit("", "Note", Row, parent, editors);

            Assert.Equal("Text", edit.Name);
            Assert.Contains(edit, parent.Controls.Cast<Control>());
            // An empty name skips registration, so the dictionary stays empty.
            Assert.Empty(editors);
        }

        /// <summary>
        /// The cases pin the label rules: a colon is added for "Code" and "Customer" but not for
        /// "——". Empty and null captions both give empty text. "Customer" is centred while every
        /// other case is right-aligned.
        /// </summary>
        [Theory]
        [InlineData("Code", "Code:", ContentAlignment.MiddleRight)]
        [InlineData("Customer", "Customer:", ContentAlignment.MiddleCenter)]
        [InlineData("", "", ContentAlignment.MiddleRight)]
        [InlineData("——", "——", ContentAlignment.MiddleRight)]
        [InlineData(null, "", ContentAlignment.MiddleRight)]
        public void LabelGetsColonAndAlignmentFromCaption(string caption, string text, ContentAlignment alignment)
        {
            // The factory is called only for its label side effect; LabelOf then finds that label.
            EditorCreateHelper.CreateLookUpEdit("x", caption, Row, parent, editors);

            Assert.Equal(text, LabelOf().Text);
            Assert.Equal(alignment, LabelOf().TextAlign);
        }

        [Fact]
        public void FormEditorsSetTheirOwnProperties()
        {
            Assert.Equal(CharacterCasing.Upper, EditorCreateHelper.CreateTextEdit("t", "T", Row, parent, editors, characterCasing: CharacterCasing.Upper).Properties.CharacterCasing);
            Assert.Equal(0.5m, EditorCreateHelper.CreateSpinEdit("s", "S", Row, parent, editors, increment: 0.5m).Properties.Increment);
            // A LinesCount of 0 is what the memo factory is expected to set by default.
            Assert.Equal(0, EditorCreateHelper.CreateMemoEdit("m", "M", Row, parent, editors).Properties.LinesCount);

            DateEdit date = EditorCreateHelper.CreateDateEdit("d", "D", Row, parent, editors, formatString: "dd.MM.yyyy");
            // A new date edit starts with no value instead of a default date.
            Assert.Null(date.EditValue);
            Assert.Equal("dd.MM.yyyy", date.Properties.DisplayFormat.FormatString);
            Assert.Equal(DevExpress.Utils.FormatType.DateTime, date.Properties.DisplayFormat.FormatType);
            Assert.Equal("dd.MM.yyyy", date.Properties.EditFormat.FormatString);
            Assert.Equal(DevExpress.Utils.FormatType.DateTime, date.Properties.EditFormat.FormatType);
            Assert.Equal("dd.MM.yyyy", date.Properties.Mask.EditMask);

            ButtonEdit buttonEdit = EditorCreateHelper.CreateButtonEdit("b", "B", Row, parent, editors, buttonPredefines: ButtonPredefines.Glyph, characterCasing: CharacterCasing.Lower);
            Assert.Equal(ButtonPredefines.Glyph, buttonEdit.Properties.Buttons[0].Kind);
            Assert.Equal(CharacterCasing.Lower, buttonEdit.Properties.CharacterCasing);
        }

        [Fact]
        public void ColumnEditorsSetTheirOwnProperties()
        {
            GridColumn column = GridColumn();

            // The false argument is the one the test expects to leave the item editable.
            RepositoryItemButtonEdit button = EditorCreateHelper.CreateRepositoryItemButtonEdit(column, ButtonPredefines.Glyph, false);
            Assert.Equal(ButtonPredefines.Glyph, button.Buttons[0].Kind);
            // The button's Tag holds the column, so a click handler can find out which column it
            // belongs to.
            Assert.Same(column, button.Buttons[0].Tag);
            Assert.False(button.ReadOnly);

            Assert.Equal("", EditorCreateHelper.CreateRepositoryItemSearchLookUpEdit(column).NullText);
            Assert.Equal(0, EditorCreateHelper.CreateRepositoryItemMemoEdit(column).LinesCount);
            // The time editor's mask is expected to cover both the date and the time down to
            // seconds.
            Assert.Equal("yyyy-MM-dd HH:mm:ss", EditorCreateHelper.CreateRepositoryItemTimeEdit(column).EditMask);

            // The lookup's popup view should highlight the whole focused row, not a single cell,
            // and hide the group panel.
            GridView view = EditorCreateHelper.CreateRepositoryItemGridLookUpEdit(column).View;
            Assert.Equal(DrawFocusRectStyle.RowFocus, view.FocusRectStyle);
            Assert.False(view.OptionsSelection.EnableAppearanceFocusedCell);
            Assert.False(view.OptionsView.ShowGroupPanel);

            PopupContainerControl popup = new PopupContainerControl();
            // The given popup control becomes the editor's drop-down content.
            RepositoryItemPopupContainerEdit popupEdit = EditorCreateHelper.CreateTreeRepositoryItemPopupContainerEdit(new TreeListColumn { TreeList = new TreeList() }, popup);
            Assert.Same(popup, popupEdit.PopupControl);
            // The Space key closes the popup.
            Assert.Equal(Keys.Space, popupEdit.CloseUpKey.Key);
        }
    }
}
