// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor with an EditValue and a Properties
// (RepositoryItem) object; EditValueChanged/EditValueChanging and the other item events are raised
// on the Properties, with the editor as sender.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit : BaseControl
    {
        static readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly RepositoryItem properties;
        object editValue;
        string errorText;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => properties.EditorTypeName;
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool InplaceType => false;
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        /// <summary>The value; setting it raises EditValueChanging (which may cancel) and EditValueChanged.</summary>
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }
        /// <summary>Stores a value; updateText false when the text shown already holds it (the user typed it).</summary>
        internal protected bool SetEditValue(object value, bool updateText)
        {
            if (Equals(value, editValue)) return true;
            if (!properties.RaiseEditValueChanging(this, editValue, value)) { if (!updateText) UpdateDisplay(); return false; }
            OldEditValue = editValue;
            editValue = value;
            if (updateText) UpdateDisplay();
            if (!updateText) IsModified = true;
            OnEditValueChanged();
            return true;
        }
        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this);
        /// <summary>Shows EditValue in the hosted control.</summary>
        protected virtual void UpdateDisplay() { }
        protected virtual void OnPropertiesChanged() { }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event EventHandler Modified { add => properties.Modified += value; remove => properties.Modified -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => properties.FormatEditValue += value; remove => properties.FormatEditValue -= value; }
        public event InvalidValueExceptionEventHandler InvalidValue;

        /// <summary>Text under the mouse or the error icon: shows an error icon beside the editor while set.</summary>
        public string ErrorText
        {
            get => errorText;
            set { errorText = value; errors.SetError(this, value ?? ""); }
        }
        public Image ErrorImage { get => null; set { } }
        public ErrorIconAlignment ErrorIconAlignment { get => errors.GetIconAlignment(this); set => errors.SetIconAlignment(this, value); }
        public bool DoValidate() => !ContainsErrors();
        bool ContainsErrors() => !string.IsNullOrEmpty(errorText);
        public virtual void Reset() => EditValue = null;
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
        public virtual void SelectAll() { }
        public virtual void SendKey(object message, KeyEventArgs e) { }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this); }
        protected void RaiseInvalidValue(InvalidValueExceptionEventArgs e) => InvalidValue?.Invoke(this, e);
    }
}
