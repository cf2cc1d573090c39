/*
 * Keeps a protocol number together with the time it was last changed, saved as PROTOCOLLO and ANNO
 * under a SETTINGS element. IncrementaProtocollo and UpdateProtocollo change the number and raise
 * UpdateProtocolEvent, so subscribers can refresh or store it.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;
using Praticus.Event;

namespace Praticus.Biz
{
    public class ProtocolloHelper : Common.DatoConfiguratore
    {
        public event UpdateProtocolEventHandler UpdateProtocolEvent;

        public void OnUpdateProtocol(UpdateProtocolEventArgs e)
        {
            UpdateProtocolEventHandler handler = this.UpdateProtocolEvent;
            if (handler != null)
                handler(this, e);
        }

        private int numeroProtocollo = 0;
        public int NumeroProtocollo
        {
            get => numeroProtocollo;
            set => numeroProtocollo = value;
        }

        private DateTime annoProtocollo = DateTime.MinValue;
        public DateTime AnnoProtocollo
        {
            get => annoProtocollo;
            set => annoProtocollo = value;
        }

        /// <summary>
        /// Increments first, then restarts at 1 if the stored year is earlier than the current
        /// year. Example: number 57 last set in the previous year becomes 1, not 58. With the
        /// initial DateTime.MinValue, the first call also gives 1.
        /// </summary>
        public void IncrementaProtocollo()
        {
            numeroProtocollo++;

            DateTime dtNow = DateTime.Now;
            if (annoProtocollo.Year < dtNow.Year)
                numeroProtocollo = 1;
            annoProtocollo = dtNow;

            this.OnUpdateProtocol(new UpdateProtocolEventArgs());
        }

        /// <summary>
        /// A value not lower than the current number is accepted at once; a lower value needs a Yes
        /// in the confirmation dialog. The event fires only when the number is set, but the stored
        /// time is set to now even if the user declines.
        /// </summary>
        public void UpdateProtocollo(int value)
        {
            if (value >= numeroProtocollo 
                || (value < numeroProtocollo 
                    && MessageHelper.ShowQuestion("Il numero di protocollo inserito è inferiore al numero di protocollo corrente. Sei sicuro di voler tornare indietro con la numerazione?", false) 
                        == DialogResult.Yes))
            {
                numeroProtocollo = value;
                this.OnUpdateProtocol(new UpdateProtocolEventArgs());
            }

            annoProtocollo = DateTime.Now;
        }

        #region Metodi  IO

        public override void Load(XmlNode node)
        {
            numeroProtocollo = XmlHelper.GetInt(node, "PROTOCOLLO", 0);
            annoProtocollo = XmlHelper.GetDateTime(node, "ANNO");
        }

        public override XmlNode Save(XmlDocument document)
        {
            XmlNode node = document.CreateElement("SETTINGS");
            XmlHelper.AddNode(node, "PROTOCOLLO", numeroProtocollo);
            XmlHelper.AddNode(node, "ANNO", annoProtocollo);
            return node;
        }

        #endregion
    }
}
