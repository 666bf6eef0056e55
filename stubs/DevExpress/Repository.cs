// Stand-in for DevExpress WinForms (repository editors that grid, tree list and pivot grid columns use),
// which no registry here serves. It holds only what src/ERP/ERP/Utility/EditorCreateHelper.cs calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public CharacterCasing CharacterCasing { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton> { new EditorButton() };
        public event EventHandler<ButtonPressedEventArgs> ButtonClick;

        // What the grid does when a user clicks one of this editor's buttons.
        public void PerformClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        /// <summary>
        /// Starts at 0 in this stub, whereas DevExpress spin editors default to an increment of 1.
        /// </summary>
        public decimal Increment { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// Both start null here, whereas DevExpress defaults them to true and false.
        /// </summary>
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemTimeEdit : RepositoryItem
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        public int LinesCount { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItem
    {
        public bool ShowIcon { get; set; }
        public Size PopupFormSize { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public bool FlowAnimationEnabled { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItem
    {
        public GridView View { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public InterpolationMode PictureInterpolationMode { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItem
    {
        public KeyShortcut CloseUpKey { get; set; }
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItem { }
    public class RepositoryItemComboBox : RepositoryItem { }
    public class RepositoryItemImageComboBox : RepositoryItem { }
    public class RepositoryItemMRUEdit : RepositoryItem { }
    public class RepositoryItemRadioGroup : RepositoryItem { }
    public class RepositoryItemHyperLinkEdit : RepositoryItem { }
    public class RepositoryItemCalcEdit : RepositoryItem { }
    public class RepositoryItemColorEdit : RepositoryItem { }
    public class RepositoryItemFontEdit : RepositoryItem { }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem { }
}
