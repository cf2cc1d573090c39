/*
 * Holds the data of one open project: general data, plant certifications, drawing sheets, panels,
 * attachments, the people and building involved, a symbol archive per trade, two regulation sets
 * and the ultra-broadband data. The constructor hands this instance to the event factory, input
 * factory and validator. It also links the composite objects to the same committente,
 * proprietario, edificio and cartello instances exposed directly, so an edit through either path
 * lands on one shared object. Symbol archive file paths are recomputed from TempFolderPath on
 * every read. OrdinaImpiantiPerCodice reorders the certifications in place by numeric model code.
 */
using Praticus.Biz;
using Praticus.Common.BandaUltraLarga;
using Solrozo.Base.UI;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Praticus.Archivi;
using Praticus.DAL;
using Praticus.Disegno;
using Praticus.EditorArchivioSimboli;
using Praticus.Common;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.Common.Elettrico;

namespace Praticus.Common
{
  public class Documento : DatoConfiguratore, IConfigurazioneFactorySetter, IDocumentoProperties
  {
    protected DatiGenerali datiGenerali = new DatiGenerali();
    protected List<CertificazioneImpianto> certificazioni = new List<CertificazioneImpianto>();
    protected List<Tavola> tavole = new List<Tavola>();

    protected List<Quadro> quadri = new List<Quadro>();    
    protected Allegati allegati = new Allegati();

    protected Edificio edificio = new Edificio();
    protected Proprietario proprietario = new Proprietario();
    protected Committente committente = new Committente();
    protected CommittenteEProprietario composizioneDati = new CommittenteEProprietario();
    protected EdificioECartelloInformativo edificioeECartello = new EdificioECartelloInformativo();
    protected Tecnico tecnico = new Tecnico();
    protected Impresa impresa = new Impresa();
    protected CartelloInformativo cartelloInformativo = new CartelloInformativo();

    protected int statoStampa = 0;

    private string tempFolderPath = string.Empty;
    private string? descrizioneAccessiBandaUltraLarga = string.Empty;
    private string? descrizioneInfrastrutturaBandaUltraLarga = string.Empty;
    /// <summary>
    /// Replaced in the constructor; if later set to null through the property, the BUL pass-through
    /// properties read empty and ignore writes.
    /// </summary>
    private DocumentoBandaUltraLarga documentoBandaUltraLarga = null;
    public IDictionary<string, string> ArchiviDefault { get; } = new Dictionary<string, string>();

    private ArchivioBlocchi archivioSimboliElettrico = new ArchivioBlocchi();
    private ArchivioBlocchi archivioSimboliGas = new ArchivioBlocchi();
    private ArchivioBlocchi archivioSimboliIdraulico = new ArchivioBlocchi();
    private ArchivioBlocchi archivioSimboliArchitettonico = new ArchivioBlocchi();
    private ArchivioBlocchi archivioSimboliAntincendio = new ArchivioBlocchi();
    private DefaultManager defaultManager = new DefaultManager();
    private NormativaAttivita normativa3708 = new NormativaAttivita();
    private NormativaAttivita normativaRaccoltaR = new NormativaAttivita();
    protected bool modified = false;

    private EventFactory? eventFactory = null;
    private InputFactory? inputFactory = null;
    private Validatore? valitatore = null;

    public Documento() : base()
    {
      // The helpers receive this document while it is still being constructed; field initializers
      // have already run, but the constructor body has not yet linked the composite objects.
      eventFactory = new EventFactory(this);
      inputFactory = new InputFactory(this);
      valitatore = new Validatore(this);
      // Shares references rather than copies, so data entered through ComposizioneDati is the same
      // object returned by Committente and Proprietario.
      composizioneDati.Committente = committente;
      composizioneDati.Proprietario = proprietario;

      // Same sharing for the building and the information sign.
      edificioeECartello.Edificio = edificio;
      edificioeECartello.CartelloInformativo = cartelloInformativo;

      documentoBandaUltraLarga = new DocumentoBandaUltraLarga();
    }
    public List<CertificazioneImpianto> Certificazioni => certificazioni;
    public EventFactory GetEventFactory()
    {
      return eventFactory;
    }
    public InputFactory GetInputFactory()
    {
      return inputFactory;
    }
    public Validatore GetValidatore()
    {
      return valitatore;
    }
    public Allegati Allegati => allegati;    
    public Proprietario Proprietario => proprietario;
    public Committente Committente => committente;
    public CommittenteEProprietario ComposizioneDati => composizioneDati;
    public EdificioECartelloInformativo EdificioECartelloInformativo => edificioeECartello;
    public Tecnico Tecnico => tecnico;
    public CartelloInformativo CartelloInformativo => cartelloInformativo;
    public Impresa Impresa => impresa;
    public Edificio Edificio => edificio;

    public DatiGenerali DatiGenerali { get => datiGenerali; set => datiGenerali = value; }
    
    public DefaultManager DefaultManager => defaultManager;
	  /// <summary>
	  /// Stored on cartelloInformativo instead of a field of this class, so replacing that object
	  /// would also change this value.
	  /// </summary>
	  public bool StampaCartelloInformativo
	  {
		  get { return cartelloInformativo.StampaCartello; }
		  set { cartelloInformativo.StampaCartello = value; }
	  }
    public string? DescrizioneAccessiBandaUltraLarga
    {
        get { return descrizioneAccessiBandaUltraLarga; }
        set { descrizioneAccessiBandaUltraLarga = value; }
    }
    public string? DescrizioneInfrastrutturaBandaUltraLarga
    {
        get { return descrizioneInfrastrutturaBandaUltraLarga; }
        set { descrizioneInfrastrutturaBandaUltraLarga = value; }
    }

    public DocumentoBandaUltraLarga DocumentoBandaUltraLarga 
    { 
        get {  return documentoBandaUltraLarga; } 
        set { documentoBandaUltraLarga = value; } 
    }

    /// <summary>
    /// Reads give an empty string and writes are dropped silently when DocumentoBandaUltraLarga is
    /// null; the same holds for the two properties below.
    /// </summary>
    public string DittaOperanteSettoreBUL
    {
        get { return documentoBandaUltraLarga?.DittaOperanteSettore ?? string.Empty; }
        set { if (documentoBandaUltraLarga != null) documentoBandaUltraLarga.DittaOperanteSettore = value; }
    }

    public string? RiferimentoPdCBUL
    {
        get { return documentoBandaUltraLarga?.RiferimentoPdC ?? string.Empty; }
        set { if (documentoBandaUltraLarga != null) documentoBandaUltraLarga.RiferimentoPdC = value; }
    }

    public string? PraticaEdiliziaBUL
    {
        get{ return documentoBandaUltraLarga?.PraticaEdilizia  ?? string.Empty; }
        set { if (documentoBandaUltraLarga != null) documentoBandaUltraLarga.PraticaEdilizia = value; }
    }
    public string TempFolderPath
    {
      get { return tempFolderPath; }
      set { tempFolderPath = value; }
    }

    /// <summary>
    /// Plain flag: nothing in this class raises or clears it, so callers must keep it in step with
    /// edits.
    /// </summary>
    public bool IsModified
    {
      get
      {
        return modified;
      }
      set
      {
        modified = value;
      }
    }

    /// <summary>
    /// No initializer, so it stays null until a caller assigns it.
    /// </summary>
    private Archivio archivio;
    public Archivio Archivio
    {
      get { return archivio; }
      set { archivio = value; }
    }

    private TipoDocumento tipoDocumento = TipoDocumento.NON_DEFINITO;
    public TipoDocumento TipoDocumento
    {
      get { return tipoDocumento; }
      set { tipoDocumento = value; }
    }

    public bool IsArchivio
    {
      get
      {
        // True for exactly these two document types; NON_DEFINITO and every other type give false.
        return tipoDocumento == TipoDocumento.ARCHIVIO_TEL || tipoDocumento == TipoDocumento.ARCHIVIO_COMPONENTI;
      }
    }

    /// <summary>
    /// Insertion sort: each certification is taken in its original order and inserted into the
    /// rebuilt list before the first entry with a larger numeric code. The cost grows with the
    /// square of the count, and an empty list leaves the method with nothing to do.
    /// </summary>
    public void OrdinaImpiantiPerCodice()
    {
      // A separate copy is needed because certificazioni is cleared below and rebuilt from it.
      List<CertificazioneImpianto> ce = new List<CertificazioneImpianto>();
      foreach (var tmp in certificazioni)
      {
        ce.Add(tmp);
      }
      this.certificazioni.Clear();
      while (ce.Count > 0)
      {
        var c1 = ce[0];
        int position = 0;
        // Counts how many already-placed entries the new one must follow.
        for (int i = 0; i < certificazioni.Count; i++)
        {
          try
          {
            int codiceImpiantoOrdinato = Int32.Parse(certificazioni[i].CodiceModello);
            int codiceImpiantoDaInserire = Int32.Parse(c1.CodiceModello);
            // Strictly greater, so entries with equal codes keep their original relative order.
            if (codiceImpiantoOrdinato > codiceImpiantoDaInserire)
            {
              break;
            }
            position++;
          }
          catch (Exception)
          {
            // A code on either side that does not parse as an integer counts as not greater, so
            // the new item moves past that entry.
            position++;
          }

        }
        // Codes "3","1","2" trace as: [3]; then 3>1 stops at 0, giving [1,3]; then 1 is not
        // greater than 2 but 3 is, so position 1 gives [1,2,3].
        if (position == 0)
        {
          this.certificazioni.Insert(0, c1);
        }
        else
        {
          if (position >= certificazioni.Count)
            this.certificazioni.Add(c1);
          else
            this.certificazioni.Insert(position, c1);
        }
        // Removes the item just placed so the next pass takes the following one from the front.
        bool rem = ce.Remove(c1);
      }
    }

    public string FilePathArchivioSimboliElettriciXML
    {
      // Each archive path joins TempFolderPath with a fixed file name from resources, so changing
      // TempFolderPath moves every one of these paths.
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileElettricoArchivioSimboli_XML); }
    }
    public string FilePathArchivioSimboliElettriciVDCL
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileElettricoArchivioSimboli_VDCL); }
    }
    public string FilePathArchivioSimboliGasXML
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileGasArchivioSimboli_XML); }
    }
    public string FilePathArchivioSimboliGasVDCL
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileGasArchivioSimboli_VDCL); }
    }
    public string FilePathArchivioSimboliIdraulicoXML
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileIdraulicoArchivioSimboli_XML); }
    }
    public string FilePathArchivioSimboliIdraulicoVDCL
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileIdraulicoArchivioSimboli_VDCL); }
    }
    public string FilePathArchivioSimboliAntincendioXML
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileAntincendioArchivioSimboli_XML); }
    }
    public string FilePathArchivioSimboliAntincendioVDCL
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileAntincendioArchivioSimboli_VDCL); }
    }
    public string FilePathArchivioSimboliArchitettonicoXML
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileArchitettonicoArchivioSimboli_XML); }
    }
    public string FilePathArchivioSimboliArchitettonicoVDCL
    {
      get { return Path.Combine(tempFolderPath, Resources.FileDoc.FileArchitettonicoArchivioSimboli_VDCL); }
    }
    public ArchivioBlocchi ArchivioSimboliElettrico
    {
      get { return archivioSimboliElettrico; }
      set { archivioSimboliElettrico = value; }
    }
    public ArchivioBlocchi ArchivioSimboliGas
    {
      get { return archivioSimboliGas; }
      set { archivioSimboliGas = value; }
    }
    public ArchivioBlocchi ArchivioSimboliIdraulico
    {
      get { return archivioSimboliIdraulico; }
      set { archivioSimboliIdraulico = value; }
    }
    public ArchivioBlocchi ArchivioSimboliArchitettonico
    {
      get { return archivioSimboliArchitettonico; }
      set { archivioSimboliArchitettonico = value; }
    }
    public ArchivioBlocchi ArchivioSimboliAntincendio
    {
      get { return archivioSimboliAntincendio; }
      set { archivioSimboliAntincendio = value; }
    }

    public NormativaAttivita Normativa3708
    {
      get { return normativa3708; }
      set { normativa3708 = value; }
    }
    public NormativaAttivita NormativaRaccoltaR
    {
      get { return normativaRaccoltaR; }
      set { normativaRaccoltaR = value; }
    }

    public string Nome { get; set; }

    public List<Tavola> Tavole
    {
      get { return tavole; }
      set { tavole = value; }
    }

    /// <summary>
    /// The type filter runs before the as-cast, so no null entries reach the result; each call
    /// builds a new list.
    /// </summary>
    internal System.Collections.Generic.IEnumerable<CertificazioneImpiantoElettrico> GetCertificazioniElettriche() =>
    certificazioni.FindAll(item => item is CertificazioneImpiantoElettrico).ConvertAll(ToCertificazioneImpiantoElettrico);

    private CertificazioneImpiantoElettrico ToCertificazioneImpiantoElettrico(CertificazioneImpianto c)
    {
      return c as CertificazioneImpiantoElettrico;
    }
  }
}
