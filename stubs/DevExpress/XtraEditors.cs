// Stand-in for DevExpress WinForms (editors, their buttons and formats), which no registry here serves.
// It holds only what src/ERP/ERP/Utility/EditorCreateHelper.cs calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        public string EditorTypeName => GetType().Name;
        public bool EnterMoveNextControl { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Independent of Text in this stub, whereas a DevExpress editor updates its displayed text
        /// when EditValue changes.
        /// </summary>
        public object EditValue { get; set; }

        /// <summary>
        /// Draws just a gray border and Text. The control takes no typing and ignores its
        /// Properties, such as CharacterCasing, unlike a DevExpress editor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    public class LookUpEdit : BaseEdit { }
    public class SearchLookUpEdit : BaseEdit { }
    public class ComboBoxEdit : BaseEdit { }
    public class CheckedComboBoxEdit : BaseEdit { }

    public class TextEdit : BaseEdit
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    public class SpinEdit : BaseEdit
    {
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
    }

    public class CheckEdit : BaseEdit
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    public class DateEdit : BaseEdit
    {
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
    }

    public class ButtonEdit : BaseEdit
    {
        public RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
    }

    public class MemoEdit : BaseEdit
    {
        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();
    }

    public class SimpleButton : Button { }

    public class PopupContainerControl : Panel { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }

    public enum PictureSizeMode { Zoom }

    public class EditorButton
    {
        public ButtonPredefines Kind { get; set; }
        public object Tag { get; set; }
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public Image Image { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { DateTime }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}
