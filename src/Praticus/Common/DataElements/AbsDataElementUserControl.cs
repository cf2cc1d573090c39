// The base of the archive element edit panels (CtrlMaterialeGenerico) and
// the change notice they raise.
using System;
using Praticus.Event;

namespace Praticus.Common.DataElements
{
    public class DEArgs_ChangePerformed : ModifiedDataEventArgs
    {
        public DEArgs_ChangePerformed(bool modified) : base(modified) { }
    }
}

namespace Praticus.Archivi.UserControls.CtrlDataElements
{
    public interface ICtrlDataElement
    {
        void SetReadOnly(bool readOnly, bool isNew, bool scambiaEnabled);
    }

    public interface ITitledDataElement
    {
        string GetTitle();
    }

    public abstract class AbsDataElementUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        protected bool readOnly;
        protected bool isModified;

        public string HelpFile { get; set; }

        /// <summary>Raised on each change the panel reports; the panel stays modified until a false one.</summary>
        public event EventHandler<ModifiedDataEventArgs> ModifiedData;

        protected void ChangePerformed(Praticus.Common.DataElements.DEArgs_ChangePerformed e)
        {
            isModified = e.Modified;
            ModifiedData?.Invoke(this, e);
        }

        public abstract void SetData(object obj);
        public abstract void Rollback();
        public abstract void Commit();
        public abstract bool ValidateData();
    }
}
