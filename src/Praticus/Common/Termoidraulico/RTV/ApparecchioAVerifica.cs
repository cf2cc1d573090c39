/*
 * Describes one appliance under check: Identificativo, Tipo, whether it is installed outside the
 * building, the kind of that installation, and three SezioneVociControlloRTV sections of check
 * items. Save writes the three sections first under fixed element names and then the plain fields,
 * with the installation kind stored as its integer; Load reads the same names back. Copy fills the
 * existing sections from another appliance's sections instead of taking their references, and
 * Clone builds a new appliance through Copy.
 */
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico.RTV
{
  public class ApparecchioAVerifica : DatoConfiguratore
  {
    /// <summary>
    /// Values are saved as integers, so renumbering members would change what already saved data
    /// loads as.
    /// </summary>
    public enum EnumTipoInstallazioneEsterno
    {
      NonIndicato = 0,
      InVanoEsclusivo = 1,
      InVanoNoPersone = 2,
      InVanoConPersone = 3
    }

    private string identificativo = string.Empty;
    private string tipo = string.Empty;
    private bool isInstallatoEsternoEdificio = false;
    private EnumTipoInstallazioneEsterno tipoInstallazioneEsterno = EnumTipoInstallazioneEsterno.NonIndicato;
    /// <summary>
    /// The three sections exist from construction, so Copy and Load can write into them without
    /// creating them first.
    /// </summary>
    private SezioneVociControlloRTV installazioneEsterno = new SezioneVociControlloRTV();
    private SezioneVociControlloRTV destinazioneUsoLocale = new SezioneVociControlloRTV();
    private SezioneVociControlloRTV controlloCollegamentoApparecchi = new SezioneVociControlloRTV();


    public ApparecchioAVerifica()
    { }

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

    public bool IsInstallatoEsternoEdificio
    {
      get { return isInstallatoEsternoEdificio; }
      set { isInstallatoEsternoEdificio = value; }
    }

    public SezioneVociControlloRTV InstallazioneEsterno
    {
      get { return installazioneEsterno; }
      set { installazioneEsterno = value; }
    }

    public SezioneVociControlloRTV DestinazioneUsoLocale
    {
      get { return destinazioneUsoLocale; }
      set { destinazioneUsoLocale = value; }
    }
    
    public SezioneVociControlloRTV ControlloCollegamentoApparecchi
    {
      get { return controlloCollegamentoApparecchi; }
      set { controlloCollegamentoApparecchi = value; }
    }

    public EnumTipoInstallazioneEsterno TipoInstallazioneEsterno
    {
      get { return tipoInstallazioneEsterno; }
      set { tipoInstallazioneEsterno = value; }
    }

    public override object Clone()
    {
      ApparecchioAVerifica objApparecchioRTV = new ApparecchioAVerifica();
      objApparecchioRTV.Copy(this);

      return objApparecchioRTV;
    }

    public void Copy(ApparecchioAVerifica app)
    {
      // Each section copies into the instance this appliance already holds, so after the copy the
      // two appliances hold different section objects.
      this.DestinazioneUsoLocale.Copy(app.DestinazioneUsoLocale);
      this.ControlloCollegamentoApparecchi.Copy(app.ControlloCollegamentoApparecchi);
      this.InstallazioneEsterno.Copy(app.InstallazioneEsterno);

      this.Identificativo = app.Identificativo;
      this.Tipo = app.Tipo;
      this.TipoInstallazioneEsterno = app.TipoInstallazioneEsterno;
      this.IsInstallatoEsternoEdificio = app.IsInstallatoEsternoEdificio;           
    }

    public override void Load(XmlNode node)
    {
      // Sections are looked up by element name, so the order Save writes them in does not matter
      // here.
      XmlNode xmlSezioneDestUso = node["DestinazioneUsoLocale"];
      this.DestinazioneUsoLocale.Load(xmlSezioneDestUso);
      XmlNode xmlSezioneInstEsterno = node["InstallazioneEsterno"];
      this.InstallazioneEsterno.Load(xmlSezioneInstEsterno);
      XmlNode xmlSezioneControlloApparecchi = node["ControlloCollegamentoApparecchi"];
      this.ControlloCollegamentoApparecchi.Load(xmlSezioneControlloApparecchi);

      this.Tipo = XmlHelper.GetString(node, "Tipo");
      this.Identificativo = XmlHelper.GetString(node, "Identificativo");
      // The stored integer is cast straight to the enum: 0 gives NonIndicato and 3 gives
      // InVanoConPersone.
      this.TipoInstallazioneEsterno = (EnumTipoInstallazioneEsterno)XmlHelper.GetInt(node, "TipoInstallazioneEsterno", 0);
      this.IsInstallatoEsternoEdificio = XmlHelper.GetBool(node, "IsInstallatoEsternoEdificio", false);
    }

    public override XmlNode Save(XmlDocument document)
    {
      return Save(document, "ApparecchioAVerifica");
    }

    /// <summary>
    /// nodeName lets a caller store the appliance under another element name; the parameterless
    /// Save uses "ApparecchioAVerifica".
    /// </summary>
    public override XmlNode Save(XmlDocument document, string nodeName)
    {
      XmlNode nodoApp = document.CreateElement(nodeName, string.Empty);

      // Each section is saved under the same fixed name that Load looks up, whatever nodeName is.
      XmlNode nodoDestUso = nodoApp.AppendChild(this.DestinazioneUsoLocale.Save(document, "DestinazioneUsoLocale"));
      XmlNode nodoInstEsterno = nodoApp.AppendChild(this.InstallazioneEsterno.Save(document, "InstallazioneEsterno"));
      XmlNode nodoControlloApp = nodoApp.AppendChild(this.ControlloCollegamentoApparecchi.Save(document, "ControlloCollegamentoApparecchi"));

      XmlHelper.AddNode(nodoApp, "Tipo", this.Tipo);
      XmlHelper.AddNode(nodoApp, "Identificativo", this.Identificativo);
      // Written as the enum's integer value to match the GetInt read in Load.
      XmlHelper.AddNode(nodoApp, "TipoInstallazioneEsterno", (int)this.TipoInstallazioneEsterno);
      XmlHelper.AddNode(nodoApp, "IsInstallatoEsternoEdificio", this.IsInstallatoEsternoEdificio);
    
      return nodoApp;
    }
  }
}
