/*
 * Defines a selectable appliance record and a variant that adds a thermocouple flag.
 * ApparecchioRTV writes its eight fields as children of one element, named by the caller or
 * "ApparecchioRTV", and Load reads them back by name. The subclass extends Copy and Load through
 * base calls but rewrites the whole of Save. Because Save(document) calls the virtual named
 * overload, a thermocouple instance saved through either overload also writes DotatoTermoCoppia,
 * still under "ApparecchioRTV" when no name is given.
 */
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico.RTV
{
  public class ApparecchioRTV : DatoConfiguratore
  {
    private string descrizione = string.Empty;
    private string identificativo = string.Empty;
    private string tipo = string.Empty;
    private double portata = 0.0;
    private string ubicazione = string.Empty;
    private string marcaEModello = string.Empty;
    private bool isDescrizioneModificabile = false;
    /// <summary>
    /// Selezionato is saved and copied like the other fields, so a selection travels with clones
    /// and with saved XML.
    /// </summary>
    private bool selezionato = false;

    public ApparecchioRTV()
    { }

    public string Descrizione
    {
      get { return descrizione; }
      set { descrizione = value; }
    }

    public string Identificativo
    {
      get { return identificativo; }
      set { identificativo = value; }
    }

    public string Tipo
    {
      get { return tipo; }
      set { tipo = value; }
    }

    public double Portata
    {
      get { return portata; }
      set { portata = value; }
    }

    public string MarcaEModello
    {
      get { return marcaEModello; }
      set { marcaEModello = value; }
    }

    public string Ubicazione
    {
      get { return ubicazione; }
      set { ubicazione = value; }
    }

    public bool IsDescrizioneModificabile
    {
      get { return isDescrizioneModificabile; }
      set { isDescrizioneModificabile = value; }
    }

    public bool Selezionato
    {
      get { return selezionato; }
      set { selezionato = value; }
    }

    public override object Clone()
    {
      ApparecchioRTV objApparecchioRTV = new ApparecchioRTV();
      objApparecchioRTV.Copy(this);
      // Copy leaves Id alone, so Clone sets it after copying.
      objApparecchioRTV.Id = Id;

      return objApparecchioRTV;
    }

    /// <summary>
    /// Virtual so the subclass can extend it; Clone relies on it for every field except Id.
    /// </summary>
    public virtual void Copy(ApparecchioRTV app)
    {
      Descrizione = app.Descrizione;
      Identificativo = app.Identificativo;
      Tipo = app.Tipo;
      Portata = app.Portata;
      Ubicazione = app.Ubicazione;
      MarcaEModello = app.MarcaEModello;
      IsDescrizioneModificabile = app.IsDescrizioneModificabile;
      Selezionato = app.Selezionato;
    }

    public override void Load(XmlNode node)
    {
      Descrizione = XmlHelper.GetString(node, "Descrizione");
      Identificativo = XmlHelper.GetString(node, "Identificativo");
      Tipo = XmlHelper.GetString(node, "Tipo");
      Portata = XmlHelper.GetDouble(node, "Portata", 0.0);
      Ubicazione = XmlHelper.GetString(node, "Ubicazione");
      MarcaEModello = XmlHelper.GetString(node, "MarcaEModello");
      IsDescrizioneModificabile = XmlHelper.GetBool(node, "IsDescrizioneModificabile", false);
      Selezionato = XmlHelper.GetBool(node, "Selezionato", false);
    }

    public override XmlNode Save(XmlDocument document)
    {
      return Save(document, "ApparecchioRTV");
    }

    /// <summary>
    /// Every field Load reads is written here under the same name. A field added to the class needs
    /// both sides, and the subclass override too, since that override does not call this method.
    /// </summary>
    public override XmlNode Save(XmlDocument document, string nomeNodo)
    {
      XmlNode objNodo = document.CreateElement(nomeNodo, string.Empty);
      XmlHelper.AddNode(objNodo, "Descrizione", Descrizione);
      XmlHelper.AddNode(objNodo, "Identificativo", Identificativo);
      XmlHelper.AddNode(objNodo, "Tipo", Tipo);
      XmlHelper.AddNode(objNodo, "Portata", Portata);
      XmlHelper.AddNode(objNodo, "Ubicazione", Ubicazione);
      XmlHelper.AddNode(objNodo, "MarcaEModello", MarcaEModello);
      XmlHelper.AddNode(objNodo, "IsDescrizioneModificabile", IsDescrizioneModificabile);
      XmlHelper.AddNode(objNodo, "Selezionato", Selezionato);

      return objNodo;
    }
  }

  public class ApparecchioRTVTermoCoppia : ApparecchioRTV
  {
    private bool dotatoTermoCoppia = false;

    public ApparecchioRTVTermoCoppia()
    { }

    public bool DotatoTermoCoppia
    {
      get { return dotatoTermoCoppia; }
      set { dotatoTermoCoppia = value; }
    }

    public override object Clone()
    {
      // Builds the subclass type so the flag survives; the base Clone would return a plain
      // ApparecchioRTV.
      ApparecchioRTVTermoCoppia objApparecchioRTV = new ApparecchioRTVTermoCoppia();
      objApparecchioRTV.Copy(this);
      objApparecchioRTV.Id = Id;

      return objApparecchioRTV;
    }

    public override void Copy(ApparecchioRTV app)
    {
      base.Copy(app);
      // The cast requires app to be an ApparecchioRTVTermoCoppia; a plain ApparecchioRTV throws
      // InvalidCastException, after the base fields have already been copied.
      this.DotatoTermoCoppia = ((ApparecchioRTVTermoCoppia)app).DotatoTermoCoppia;
    }

    /// <summary>
    /// Writes the same set as the base, plus the thermocouple flag.
    /// </summary>
    public override XmlNode Save(XmlDocument document, string nodeName)
    {
      // Since base.Save is not called, the eight base fields below have to match
      // ApparecchioRTV.Save by name for base.Load to read them back.
      XmlNode objNodo = document.CreateElement(nodeName, string.Empty);
      XmlHelper.AddNode(objNodo, "Descrizione", Descrizione);
      XmlHelper.AddNode(objNodo, "Identificativo", Identificativo);
      XmlHelper.AddNode(objNodo, "Tipo", Tipo);
      XmlHelper.AddNode(objNodo, "Portata", Portata);
      XmlHelper.AddNode(objNodo, "Ubicazione", Ubicazione);
      XmlHelper.AddNode(objNodo, "MarcaEModello", MarcaEModello);
      XmlHelper.AddNode(objNodo, "IsDescrizioneModificabile", IsDescrizioneModificabile);
      XmlHelper.AddNode(objNodo, "Selezionato", Selezionato);
      XmlHelper.AddNode(objNodo, "DotatoTermoCoppia", DotatoTermoCoppia);

      return objNodo;
    }

    public override void Load(XmlNode node)
    {
      // The base Load reads the eight shared fields from the same node, and the flag is then read
      // from its own child.
      base.Load(node);
      DotatoTermoCoppia = XmlHelper.GetBool(node, "DotatoTermoCoppia", false);
    }
  }
}
