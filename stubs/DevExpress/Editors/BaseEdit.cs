// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor with an EditValue and a Properties
// (RepositoryItem) object; EditValueChanged and the other item events are raised on the Properties,
// with the editor as sender.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;
        /// <summary>True once the user changed the value.</summary>
        public bool IsModified { get; set; }
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }
        /// <summary>Stores a value and raises EditValueChanged; updateText false when the hosted control
        /// already shows it (the user typed it).</summary>
        protected internal void SetEditValue(object value, bool updateText)
        {
            if (Equals(value, editValue)) return;
            editValue = value;
            if (updateText) UpdateDisplay(); else IsModified = true;
            OnEditValueChanged();
        }
        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this);
        /// <summary>Shows EditValue in the hosted control.</summary>
        protected virtual void UpdateDisplay() { }
        /// <summary>Applies the Properties to the hosted control.</summary>
        protected virtual void OnPropertiesChanged() { }
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event InvalidValueExceptionEventHandler InvalidValue;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
            if (EnterMoveNextControl && !e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        /// <summary>Raises InvalidValue; true when a handler asked to keep the bad value silently.</summary>
        protected bool RaiseInvalidValue(string errorText, object value)
        {
            var e = new InvalidValueExceptionEventArgs(errorText, value);
            InvalidValue?.Invoke(this, e);
            return e.ExceptionMode == ExceptionMode.NoAction;
        }
    }
}
