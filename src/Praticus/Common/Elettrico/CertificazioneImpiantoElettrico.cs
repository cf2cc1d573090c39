/*
 * Holds an electrical-system certification: besides the data inherited from
 * CertificazioneImpianto, it keeps the boards (Quadro), their conformity records, the
 * TrasmissioneINAIL462 entries and an optional UnitaAbitativa. The constructor marks the module as
 * ELETTRICO and installs a CaratteristicheTecnicheElettrico instance, which Clone later fills
 * through Copy. Clone builds a fresh instance and duplicates the inherited fields and each list.
 * It clones the boards before the conformity records, so each cloned record can be pointed at the
 * cloned board with the same Id rather than at the original.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Praticus.QuadroElettrico.NetworkElements;
using System.Data;

namespace Praticus.Common.Elettrico
{
  public class CertificazioneImpiantoElettrico : CertificazioneImpianto
  {
    /// <summary>
    /// The lists are created here and exposed only through getters, so callers change them in
    /// place; Clone relies on this to fill the copy's lists.
    /// </summary>
    protected List<Quadro> quadri = new List<Quadro>();
    protected List<ConformitaQuadro> conformitaQuadri = new List<ConformitaQuadro>();
    /// <summary>
    /// Null until set; Clone deep-copies it only when present.
    /// </summary>
    protected Praticus.PrestazioniCEI648.UnitaAbitativa unitaAbitativa = null;
    protected List<Common.Elettrico.TrasmissioneINAIL462> trasmissioni = new List<TrasmissioneINAIL462>();

    public List<Quadro> Quadri
    {
      get { return quadri; }
    }

    public List<ConformitaQuadro> ConformitaQuadri
    {
      get { return conformitaQuadri; }
    }

    public Praticus.PrestazioniCEI648.UnitaAbitativa UnitaAbitativa
    {
      get { return unitaAbitativa; }
      set { unitaAbitativa = value; }
    }

    public List<TrasmissioneINAIL462> TrasmissioniINAIL
    {
      get { return trasmissioni; }
    }

    public CertificazioneImpiantoElettrico()
    {
      this.tipoModuloPraticus = Enums.TipoModuloPraticus.ELETTRICO;
      // Clone later calls Copy on this instance instead of replacing it, so a copy keeps the
      // electrical characteristics type.
      this.CaratteristicheTecniche = new CaratteristicheTecnicheElettrico();
    }

    public override vdLayer GetLayerByCertificazione(vdDocument vdDocument)
    {
      // Looks the layer up by the localized electrical layer name and returns whatever the lookup
      // yields, with no fallback.
      vdLayer lay = vdDocument.Layers.FindName(Praticus.Language.StringheLayer.LayerElettrico);

      return lay;
    }

    public override object Clone()
    {
      CertificazioneImpiantoElettrico c = new CertificazioneImpiantoElettrico();

      c.TipoCertificazione = this.tipoCertificazione;
      c.IdInDocumento = this.idInDocumento;
      c.DescrizioneBreve = this.descrizioneBreve;
      c.NumeroProtocollo = this.numeroProtocollo;
      c.DataProtocollo = this.dataProtocollo;
      c.RTFHelpInPopup = this.rtfHelp;
      c.CodiceModello = this.codiceModello;
      c.LeggeDecreto = this.leggeDecretoRiferimento;
      c.FileNormativaRTF = this.fileNormativaRTF;
      c.FullPathNormativa = this.fullPathNormativa;
      c.StatoStampa = this.StatoStampa;
      // Deep-copied when present; otherwise the clone keeps null.
      c.UnitaAbitativa = this.unitaAbitativa != null ? (Praticus.PrestazioniCEI648.UnitaAbitativa)this.unitaAbitativa.Clone() : null;

      //CATEGORIE E INPUT VALUES
      c.SezioniInput = new List<SezioneInput>();
      foreach (SezioneInput cat in this.listaCategorie)
        c.SezioniInput.Add(cat.Clone() as SezioneInput);

      //CONSTRAINTS
      c.ListaConstraint = new List<Constraint>();
      foreach (Constraint cons in this.listaConstraint)
        c.ListaConstraint.Add(cons.Clone() as Constraint);

      //DATI GENERALI IMPIANTO
      c.DatiGenerali = (DatiGeneraliImpianto)this.datiGenerali.Clone();

      //TESTO NODO INTERFACCIA
      c.TestoNodoInterfaccia = this.testoNodoInterfaccia;

      //VERSIONE CERTIFICAZIONE
      c.Versione = (VersioneCertificazioneImpianto)this.versioneCertificazione.Clone();

      //STAMPE
      c.StampeImpianto = (Stampe)this.stampeDocumento.Clone();

      //ALLEGATI E TAVOLE
      c.AllegatiETavole = (AllegatiETavole)this.allegati.Clone();

      //QUADRI
      c.Quadri.Clear();
      // Boards must be cloned before the conformity records below, because their lookup searches
      // c.Quadri.
      foreach(Quadro q in quadri)
      {
        Quadro clone = q.Clone() as Quadro;

        c.quadri.Add(clone);
      }

      c.ConformitaQuadri.Clear();
      foreach(ConformitaQuadro cq in conformitaQuadri)
      {
        ConformitaQuadro clone = cq.Clone() as ConformitaQuadro;
        // A record whose Clone does not yield a ConformitaQuadro is left out of the copy.
        if(clone != null)
        {
          // Re-links the record to the cloned board with the original board's Id, so a record on
          // board Id "Q1" ends up on the clone's "Q1" board, not the source's; with no match, Find
          // returns null and the record has no board.
          clone.Quadro = c.Quadri.Find((its) => { return its.Id == cq.Quadro.Id; });

          c.conformitaQuadri.Add(clone);
        }
      }

      c.TrasmissioniINAIL.Clear();
      foreach (TrasmissioneINAIL462 t in trasmissioni)
      {
        TrasmissioneINAIL462 clone = t.Clone() as TrasmissioneINAIL462;

        c.TrasmissioniINAIL.Add(clone);
      }

      c.MaterialiUtilizzati.Clear();
      foreach (MaterialePratica m in MaterialiUtilizzati)
      {
        c.MaterialiUtilizzati.Add(m.Clone());
      }

      // These two are copied into the objects the new instance already owns instead of being
      // replaced.
      c.RelazioneTipologica.Copy(this.RelazioneTipologica);
      c.CaratteristicheTecniche.Copy(this.CaratteristicheTecniche);

      return c;
    }
  }
}
