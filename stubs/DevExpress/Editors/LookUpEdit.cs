// Stand-in for DevExpress.XtraEditors.LookUpEditBase, LookUpEdit, GridLookUpEdit and SearchLookUpEdit:
// host a drop-down-list ComboBox bound to Properties.DataSource / DisplayMember / ValueMember.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class LookUpEditBase : PopupBaseEdit
    {
        bool binding;
        public LookUpEditBase()
        {
            Properties.DataChanged += (s, e) => Bind();
            Combo.SelectedIndexChanged += (s, e) => OnComboSelected();
            Combo.DropDown += (s, e) => ShowPopup();
            Combo.DropDownClosed += (s, e) => EndPopup();
        }
        protected override Control CreateBox() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat, IntegralHeight = false };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        ComboBox Combo => (ComboBox)Box;
        protected override bool IsOwnButton(EditorButton b) => b.Kind == ButtonPredefines.Combo;
        protected override void OpenPopup() { if (!Combo.DroppedDown) Combo.DroppedDown = true; }
        protected override void ClosePopupCore() { if (Combo.DroppedDown) Combo.DroppedDown = false; }

        /// <summary>Fills the combo with the rows (shown by DisplayMember), keeping EditValue.</summary>
        void Bind()
        {
            binding = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                var rows = Properties.Rows;
                if (rows != null) foreach (var r in rows) Combo.Items.Add(new Row(r, Properties.DisplayMember));
                Combo.EndUpdate();
                ShowValue(EditValue);
            }
            finally { binding = false; }
        }
        /// <summary>
        /// In this stub each row shows only its DisplayMember text. DevExpress's lookup popup lists
        /// the configured columns of each row.
        /// </summary>
        sealed class Row
        {
            public readonly object Data; readonly string member;
            public Row(object data, string member) { Data = data; this.member = member; }
            public override string ToString() => Convert.ToString(RepositoryItemLookUpEditBase.Member(Data, member));
        }
        void OnComboSelected()
        {
            if (binding || Updating) return;
            if (Combo.SelectedItem is Row r) SetEditValue(RepositoryItemLookUpEditBase.Member(r.Data, Properties.ValueMember), false);
        }
        internal override object ParseBoxText(string text) => EditValue;
        protected override void ShowValue(object value)
        {
            int i = Properties.GetIndexByKeyValue(value);
            if (i < 0 && value != null && string.IsNullOrEmpty(Properties.ValueMember))
                for (int k = 0; k < Combo.Items.Count; k++) if (Equals(((Row)Combo.Items[k]).Data, value)) i = k;
            Combo.SelectedIndex = i < Combo.Items.Count ? i : -1;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            if (Properties.PopupWidth > 0) Combo.DropDownWidth = Properties.PopupWidth;
        }
        public override string Text { get => Box == null ? base.Text : Combo.Text; set { } }
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public partial class GridLookUpEdit : LookUpEditBase
    {
        /// <summary>
        /// In this stub the editor drops down the same one-column list as LookUpEdit. DevExpress
        /// shows a grid view, and SearchLookUpEdit adds a search box.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public partial class SearchLookUpEdit : GridLookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
}
