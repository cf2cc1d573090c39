/*
 * Describes one category of electrical protection device read from an XML node: a code, long and
 * short descriptions, capability flags, codes of associable categories and the combinations it may
 * be composed of. Load fills every field in one pass. The derived properties (Magnetotermico,
 * ProteggeSovracorrenti, IsInterruttore and the rest) are computed from the stored flags on each
 * read and are not kept as fields. Each combination read by Load is stamped with this category's
 * code, so the code must already be read when the combinations are built. The Get methods read the
 * combination list by position and return 0 or null past its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Praticus.DAL;

namespace Praticus.QuadroElettrico {
  public class CategoriaProtezione {
    #region VARIABILI PRIVATE
    /// <summary>
    /// Filled by Load in document order; the position in this list is the index that
    /// GetCodiceCategoria1, GetCodiceCategoria2 and GetCombinazioneComposizione take.
    /// </summary>
    System.Collections.Generic.List<Praticus.QuadroElettrico.CombinazioneComposizione> combinazioniComposizione;
    /// <summary>
    /// Starts as a fresh GUID string from the constructor and is replaced by the stored "Id" value
    /// when Load runs.
    /// </summary>
    string id = string.Empty;
    int codice = 0;
    string descrizione = string.Empty;
    string descrizioneBreve = string.Empty;
    bool hasUscita = false;
    bool associaFusibile = false;
    bool termico = false;
    bool magnetico = false;
    bool differenziale = false;
    bool fusibile = false;
    bool sezionatore = false;
    bool strumentoDiMisura = false;
    bool presa = false;
    bool toolbarQuadro = false;
    string immagine = string.Empty;
    string nomeBlocco = string.Empty;
    /// <summary>
    /// Starts true, but Load passes false as the default for "ToolbarRicerca", so a loaded category
    /// without that element ends up false.
    /// </summary>
    bool toolbarRicerca = true;
    string toolTipRicerca = string.Empty;
    /// <summary>
    /// Load appends to this list without clearing it, and CodiciDiAssociabilita hands out this same
    /// list instance, so changes made by callers show up here.
    /// </summary>
    List<int> codiciDiAssociabilita = new List<int>();
    bool cercaMonofase = false;
    bool utileSovratemperatura2351 = false;
    private bool beginGroup = false;
    #endregion
    #region COSTRUTTORI
    public CategoriaProtezione() {
      this.id = Guid.NewGuid().ToString();
      this.combinazioniComposizione = new List<CombinazioneComposizione>();
    }
    #endregion

    #region PROPRIETA
    public int Codice {
      get { return this.codice; }
		}

    public Praticus.QuadroElettrico.EnumsElettrico.CodiceCategorie CodiceCategoria {
      // Plain cast of the stored integer: a code with no matching member still converts, it just
      // has no name. Load passes 0 as the default for "Codice", and 0 is JOLLY.
      get { return (Praticus.QuadroElettrico.EnumsElettrico.CodiceCategorie)this.codice; }
    }

    public string Descrizione {
      get { return this.descrizione; }
		}

		public string DescrizioneBreve {
      get { return this.descrizioneBreve; }
		}

		public bool HasUscita {
      get { return this.hasUscita; }
		}

		public bool HasCarico {
      get { return this.presa; }
		}

		public bool IsDimensionabile {
      // True for any protective function or for a socket; a category with only strumentoDiMisura
      // set is not dimensionable.
      get { return (this.termico || this.magnetico || this.differenziale || this.sezionatore || this.fusibile) || this.presa; }
		}


		public bool AssociaFusibile {
      get { return associaFusibile; }
		}


		public bool Termico {
      get { return termico; }
		}


		public bool Magnetico {
      get { return magnetico; }
		}


		public bool Magnetotermico {
      // Needs both flags: a category with only magnetico set has Magnetico true but Magnetotermico
      // false.
      get { return this.magnetico && this.termico; }
		}


		public bool Differenziale {
      get { return differenziale; }
		}

		public bool Fusibile {
      get { return fusibile; }
		}


		public bool Sezionatore {
      get { return sezionatore; }
		}

		public bool StrumentoDiMisura {
      get { return strumentoDiMisura; }
		}

		public bool Presa {
      get { return presa; }
		}

		public bool VerificaIn {
      get { return this.sezionatore || this.presa || this.differenziale; }
		}


		public bool ProteggeSovraccarico {
      get { return this.termico || this.fusibile; }
		}

		public bool ProteggeCortoCircuito {
      get { return this.magnetico || this.fusibile; }
		}

		/// <summary>
		/// Both conditions must hold. A fuse alone satisfies each, so this is true; termico alone
		/// gives overload protection only, so this is false; termico plus magnetico gives true.
		/// </summary>
		public bool ProteggeSovracorrenti {
      get { return ProteggeSovraccarico && ProteggeCortoCircuito; }
		}

		public bool ProteggeContattiIndiretti {
      get { return this.Differenziale; }
		}


		/// <summary>
		/// IdentificaCircuito, CurvaIntervento and CurvaI2t all return ProteggeSovracorrenti, so
		/// the three are always equal.
		/// </summary>
		public bool IdentificaCircuito {
      get { return this.ProteggeSovracorrenti; }
		}


		public bool CurvaIntervento {
      get { return this.ProteggeSovracorrenti; }
		}

		public bool CurvaI2t {
      get { return this.ProteggeSovracorrenti; }
		}

		public bool IsInterruttore {
      // Fusibile and presa do not count here, so a fuse-only category is dimensionable but is not
      // a switch.
      get { return this.sezionatore || this.magnetico || this.termico || this.differenziale; }
		}



		public bool ToolBarQuadro {
      get { return this.toolbarQuadro; }
		}


		public bool ToolbarRicerca {
      get { return this.toolbarRicerca; }
		}


		public string Immagine {
      get { return this.immagine; }
		}


		public string NomeBlocco {
      get { return this.nomeBlocco; }
		}


		public string ToolTipRicerca {
      get { return this.toolTipRicerca; }
		}

		public bool CercaMonofase {
      get { return this.cercaMonofase; }
		}

		public bool UtileSovratemperatura2351 {
      get { return this.utileSovratemperatura2351; }
		}

		public List<int> CodiciDiAssociabilita {
      get { return this.codiciDiAssociabilita; }
		}
    #endregion

    #region METODI
    /// <summary>
    /// Returns 0 when the index is at or past the end of the combination list, the same value as an
    /// unset code.
    /// </summary>
    public int GetCodiceCategoria1(int indiceComposizione) {
      int codice = 0;
      if (indiceComposizione < this.combinazioniComposizione.Count) codice = this.combinazioniComposizione[indiceComposizione].CodiceCategoria1;
      return codice;
		}

    public int GetCodiceCategoria2(int indiceCombinazione) {
      int codice = 0;
      if (indiceCombinazione < this.combinazioniComposizione.Count) codice = this.combinazioniComposizione[indiceCombinazione].CodiceCategoria2;
      return codice;
		}

    /// <summary>
    /// Returns the stored instance itself, so changes to it affect this category; null when the
    /// index is at or past Count.
    /// </summary>
    public CombinazioneComposizione GetCombinazioneComposizione(int indiceCombinazione) {
      if (indiceCombinazione < this.combinazioniComposizione.Count) return this.combinazioniComposizione[indiceCombinazione];
      else return null;
		}

		public List<CombinazioneComposizione> CombinazioniComposizione {
      get { return this.combinazioniComposizione; }
		}

    public bool AmmetteDataElementDoppio {
      get {
        // True only if some combination names two categories with both codes above zero;
        // combinations (100, 0) and (100, 101) give true, (100, 0) alone gives false.
        bool ammetteDoppio = this.combinazioniComposizione.Find(ct => (ct.CodiceCategoria1 > 0) && (ct.CodiceCategoria2 > 0)) != null;
        return (this.combinazioniComposizione.Count > 0) && ammetteDoppio;
      }
    }

    /// <summary>
    /// Sets only the code and the two descriptions; flags, combinations and associable codes keep
    /// their current values.
    /// </summary>
    public void SetData(EnumsElettrico.CodiceCategorie codice, string descrizione, string descrizioneBreve) {
      this.codice = (int)codice;
      this.descrizioneBreve = descrizioneBreve;
      this.descrizione = descrizione;
    }

    public void SetData(int codice, string descrizione, string descrizioneBreve) {
      this.codice = codice;
      this.descrizioneBreve = descrizioneBreve;
      this.descrizione = descrizione;
    }

		public override string ToString() {
      return this.descrizioneBreve;
    }
    #endregion

    #region LOAD
    /// <summary>
    /// Reads one element per field from xmlNode. The Combinazioni child is required, because its
    /// ChildNodes are enumerated directly. Both lists are appended to, so a second Load on the same
    /// instance keeps the entries of the first.
    /// </summary>
    public void Load(System.Xml.XmlNode xmlNode) {
      this.id = XmlHelper.GetString(xmlNode, "Id");
      this.codice = XmlHelper.GetInt(xmlNode, "Codice", 0);
      this.descrizione = XmlHelper.GetString(xmlNode, "Descrizione");
      this.descrizioneBreve = XmlHelper.GetString(xmlNode, "DescrizioneBreve");
      this.hasUscita = XmlHelper.GetBool(xmlNode, "HasUscita", false);
      this.associaFusibile = XmlHelper.GetBool(xmlNode, "AssociaFusibile", false);
      this.termico = XmlHelper.GetBool(xmlNode, "Termico", false);
      this.magnetico = XmlHelper.GetBool(xmlNode, "Magnetico", false);
      this.differenziale = XmlHelper.GetBool(xmlNode, "Differenziale", false);
      this.fusibile = XmlHelper.GetBool(xmlNode, "Fusibile", false);
      this.sezionatore = XmlHelper.GetBool(xmlNode, "Sezionatore", false);
      this.strumentoDiMisura = XmlHelper.GetBool(xmlNode, "StrumentoDiMisura", false);
      this.presa = XmlHelper.GetBool(xmlNode, "Presa", false);
      this.toolbarQuadro = XmlHelper.GetBool(xmlNode, "ToolbarQuadro", false);
      this.BeginGroup = XmlHelper.GetBool(xmlNode, "BeginGroup", false);
      this.immagine = XmlHelper.GetString(xmlNode, "Immagine");
      this.nomeBlocco = XmlHelper.GetString(xmlNode, "NomeBlocco");
      // CodCatAssociabili is optional; each of its children adds one integer, read with 0 passed
      // as the default.
      System.Xml.XmlNode xmlCodiciAssociabili = xmlNode["CodCatAssociabili"];
      if (xmlCodiciAssociabili != null) {
        foreach (System.Xml.XmlNode xmlCodiceAssociabile in xmlCodiciAssociabili.ChildNodes) {
          this.codiciDiAssociabilita.Add(XmlHelper.GetInt(xmlCodiceAssociabile, "CodCatAssociabile", 0));
        }
      }
      this.cercaMonofase = XmlHelper.GetBool(xmlNode, "CercaMonofase", false);
      this.utileSovratemperatura2351 = XmlHelper.GetBool(xmlNode, "UtileSovratemperatura2351", false);
      this.toolbarRicerca = XmlHelper.GetBool(xmlNode, "ToolbarRicerca", false);
      this.toolTipRicerca = XmlHelper.GetString(xmlNode, "ToolTipRicerca", string.Empty);
      System.Xml.XmlNode xmlCombinazioni = xmlNode["Combinazioni"];
      foreach (System.Xml.XmlNode xmlCombinazione in xmlCombinazioni.ChildNodes) {
        // CodiceCategoriaAppartenenza copies the code read earlier in this method. The comparison
        // mode is read as an integer with 3 passed as the default and then cast to the enum.
        CombinazioneComposizione combinazioneComposizione = new CombinazioneComposizione {
          CodiceCategoria1 = XmlHelper.GetInt(xmlCombinazione, "CodiceCategoria1", 0),
          CodiceCategoria2 = XmlHelper.GetInt(xmlCombinazione, "CodiceCategoria2", 0),
          Descrizione = XmlHelper.GetString(xmlCombinazione, "Descrizione", string.Empty),
          Quantita1 = XmlHelper.GetInt(xmlCombinazione, "Quantita1", 0),
          Quantita2 = XmlHelper.GetInt(xmlCombinazione, "Quantita2", 0),
          CodiceCategoriaAppartenenza = (int)this.CodiceCategoria,
          ConfrontoInDato1SuDato2 = (FiltroRicerca.EnumConfrontoValori)XmlHelper.GetInt(xmlCombinazione, "InDato1SuInDato2", 3),
          SoloElementiAssociabili = XmlHelper.GetBool(xmlCombinazione, "SoloAssociabili", false),
        };
        this.combinazioniComposizione.Add(combinazioneComposizione);
      }
    }

    /// <summary>
    /// Set from the "BeginGroup" element during Load and also writable by callers.
    /// </summary>
    public bool BeginGroup {
      get => beginGroup;
      set => beginGroup = value;
    }
    #endregion
  }

}
