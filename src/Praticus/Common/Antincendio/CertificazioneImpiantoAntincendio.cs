/*
 * Fire-protection plant certification built on the generic plant certification. The constructor
 * fixes the certification and module kinds and installs fire-protection technical characteristics.
 * Copy and Clone extend the base copy with those characteristics. The drawing layer is found by a
 * fixed layer name, and three section flags of the characteristics are set from the values
 * selected in one list input.
 */
using System;
using Praticus.Common.DataElements;

namespace Praticus.Common.Antincendio
{
    public class CertificazioneImpiantoAntincendio : CertificazioneImpianto
    {
        public CertificazioneImpiantoAntincendio() : base()
        {
            TipoCertificazione = Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO;
            tipoModuloPraticus = Enums.TipoModuloPraticus.ANTINCENDIO;
            CaratteristicheTecniche = new CaratteristicheTecnicheAntincendio();
        }

        protected override void Copy(CertificazioneImpianto copia)
        {
            base.Copy(copia);
            // Runs after the base copy and fills the characteristics object this instance's
            // constructor created, instead of taking the source's reference.
            this.CaratteristicheTecniche.Copy(copia.CaratteristicheTecniche);
        }

        public override object Clone()
        {
            // Creating the runtime type, with non-public constructors allowed, keeps a subclass
            // clone of its own type before Copy fills it.
            CertificazioneImpiantoAntincendio newRet = (CertificazioneImpiantoAntincendio)Activator.CreateInstance(this.GetType(), true);
            newRet.Copy(this);
            return newRet;
        }

        public override VectorDraw.Professional.vdPrimaries.vdLayer GetLayerByCertificazione(VectorDraw.Professional.vdObjects.vdDocument vdDocument)
        {
            return vdDocument.Layers.FindName(Language.StringheLayer.LayerAntincendio);
        }

        public virtual void AggiornaSezioneCaratteristicheTecniche()
        {
            InputListaStringheCostanti inputUsi = FindInput("Desc_interv") as InputListaStringheCostanti;
            if (inputUsi != null)
            {
                // Each flag is on when any selected value contains its word, ignoring case, so a
                // value containing "gas" enables the gas section. When the input is absent, the
                // flags keep their current values.
                DatoListaStringhe datoLista = inputUsi.GetDataElement() as DatoListaStringhe;
                ((CaratteristicheTecnicheAntincendio)CaratteristicheTecniche).AttivaSezioneAntincendio = (datoLista.ListaValori.Find(x => x.Valore.ToLower().Contains("antincendio")) != null);
                ((CaratteristicheTecnicheAntincendio)CaratteristicheTecniche).AttivaSezioneRivelatoriFumoECalore = (datoLista.ListaValori.Find(x => x.Valore.ToLower().Contains("calore")) != null);
                ((CaratteristicheTecnicheAntincendio)CaratteristicheTecniche).AttivaSezioneRivelatoriGas = (datoLista.ListaValori.Find(x => x.Valore.ToLower().Contains("gas")) != null);
            }
        }
    }
}
