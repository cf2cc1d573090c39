namespace App.Forms;
using DevExpress.Portable.Input;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

/// <summary>
/// UserControl pannello destro di indispensabili
/// </summary>
public sealed partial class HomeRightControl : System.Windows.Forms.UserControl
{
// Fields...
private HomeActions? _indispensabili;
private string _htmlContent;
private string _acHelpFilePath;
private bool[]? _filtroModuliFlags;
private Storage.ApplicationInfo? _appInfo;
#region Variabili controlli
private IContainer components = null;
private PanelControl pnlSeparatore;
private PanelControl pnlButtons;
private PanelControl pnlInformazioni;
private PanelControl pnlInformazioniTop;
private XtraScrollableControl scollableFill;
private LabelControl lblInformazioni;
private LabelControl lblInformazioniGliph;
private PanelControl pnlFill;
private LabelControl lblAltriServizi;
private LabelControl lblForum;
private LabelControl lblVideoTutorial;
private LabelControl lblAmiCus;
private LabelControl lblAggiornamentiDaInternet;
private PanelControl pnlIndispensabili;
private XtraScrollableControl scrollableIndispensabili;
private LabelControl lblIndispensabiliInfo;
private LabelControl lblIndispensabili;
private PanelControl pnlSeparatore2;
private PanelControl pnlLeft;
private LabelControl lblHelp;
private RichEditControl richEditControl1;
#endregion
/// <summary>
/// Costruttore del pannello
/// </summary>
public HomeRightControl()
{
    InitializeComponent();
}
/// <summary>
/// Inizializza il pannello
/// </summary>
/// <param name="appInfo"></param>
/// <param name="indispensabili"></param>
/// <param name="htmlContent"></param>
/// <param name="acHelpFilePath"></param>
/// <param name="filtroModuliFlags"></param>
public void Initialize(Storage.ApplicationInfo appInfo, HomeActions indispensabili, string htmlContent, string acHelpFilePath, bool[] filtroModuliFlags)
{
    // Every field is stored before RimpiazzaTesti runs, because it reads the app info, the file
    // path, the flags and the actions object.
    _appInfo = appInfo;
    _acHelpFilePath = acHelpFilePath;
    _filtroModuliFlags = filtroModuliFlags;
    _indispensabili = indispensabili;

    // setto tutti i testi dei controlli
    RimpiazzaTesti();

    //imposto il contenuto del rich text sulla destra
    SetHtml(htmlContent);

}

/// <summary>
/// Reimposta il contenuto html del rich text a destra
/// </summary>
/// <param name="htmlContent"></param>
public void SetHtml(string htmlContent)
{
    _htmlContent = htmlContent;

    // Margins, font and zoom below are reapplied on every call, so new content keeps the same
    // layout.
    richEditControl1.HtmlText = _htmlContent;

    //imposto i margini
    richEditControl1.Document.Sections[0].Margins.Top = 0F;
    richEditControl1.Document.Sections[0].Margins.Right = 0F;
    richEditControl1.Document.Sections[0].Margins.Bottom = 0F;
    richEditControl1.Document.Sections[0].Margins.Left = 0F;

    //imposto il font di default e lo zoom
    richEditControl1.Document.DefaultCharacterProperties.FontName = "Tahoma";
    // These values are applied after HtmlText is set, so they take effect on the newly loaded
    // document; setting them earlier would let the new content replace them.
    richEditControl1.Document.DefaultCharacterProperties.FontSize = 5.0F;
    // The designer sets both the minimum and maximum zoom to 0.26, so the control can limit this
    // value to that range.
    richEditControl1.ActiveView.ZoomFactor = 0.275F;

    //Imposto il bordo
    richEditControl1.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(2, 2, 2, 2);
    //redisegno
    richEditControl1.Refresh();
}

/// <summary>
/// Rich edit del contenuto html
/// </summary>
public RichEditControl RichEditControl
{
    get { return richEditControl1; }
}

/// <summary>
/// Rimpiazza tutti i testi con quelli dell'interface linguage settata
/// </summary>
private void RimpiazzaTesti()
{
    //Imposto il testo dl riquadro degli indispensabili
    lblIndispensabiliInfo.Text = String.Format(ResHomeRight.IndispensabiliInfo, _appInfo.ApplicationName);
    //Carico il file xml degli indispensibaili
    if (File.Exists(_acHelpFilePath))
    {
        XmlDocument docXml = new XmlDocument();
        // With no resolver set, the loaded file cannot pull in external entities or DTDs from
        // other locations.
        docXml.XmlResolver = null;
        // Any failure while loading or reading nodes stops the build and leaves the list as it
        // stands, with the panels added so far still shown.
        try
        {
            docXml.Load(_acHelpFilePath);
            var root = docXml.DocumentElement;
            List<XmlNode> listNode = new();
            foreach(XmlNode node in root.ChildNodes)
            {
                int filtroModuliId = XmlHelper.GetIntFromXmlNode(node, "FILTROMODULI");
                // Only nodes whose FILTROMODULI id falls inside the flag array and whose flag is
                // true are kept; an id equal to or beyond the array length is skipped instead of
                // throwing. The whole list is built first so the "n/total" counters know the final
                // count.
                if (filtroModuliId < _filtroModuliFlags.Length && _filtroModuliFlags[filtroModuliId])
                    listNode.Add(node);
            }
            var count = listNode.Count;
            var countElements = 1;
            var path = Path.GetDirectoryName(_acHelpFilePath);
            //creo i pannellini e li aggiungo alo'elenco
            foreach (XmlNode node in listNode)
            {
                string title = XmlHelper.GetStringFromXmlNode(node, "TITOLO");
                string description = XmlHelper.GetStringFromXmlNode(node, "DESCRIZIONE");
                string acHelp = XmlHelper.GetStringFromXmlNode(node, "ACHELP");
                string previewImagName = XmlHelper.GetStringFromXmlNode(node, "PREVIEWNAME");
                // Preview images are looked up in the same folder as the XML file.
                string previewImagPath = Path.Combine(path, previewImagName);
                // The counter starts at 1, so the first of three topics shows "1/3".
                string info = String.Format("{0}/{1}", countElements++, count);
                var indispensabiliPanel = new IndispensableControl
                {
                    AutoScroll = false,
                    BackgroundImageLayout = ImageLayout.Center,
                    Dock = DockStyle.Top,
                    Location = new Point(0, 0),
                    Size = new Size(280, 88),
                    TabIndex = 0
                };
                indispensabiliPanel.Populate(title, description, info, previewImagPath, acHelp, _indispensabili);
                scrollableIndispensabili.Controls.Add(indispensabiliPanel);
                // Panels are docked to the top, and each new one is brought to the front so it
                // docks below the previous ones; without this the list would show in reverse
                // order.
                indispensabiliPanel.BringToFront();
            }
            // Each panel is 88 pixels high, so the scroll area is set to 88 times the number of
            // kept nodes; for example 5 topics give a minimum height of 440. Changing the panel
            // height in the initializer above requires changing this factor too.
            scrollableIndispensabili.AutoScrollMinSize = new Size(264, 88 * count);
        }
        catch
        {
            //nel caso di errore di parsing non faccio visualizzare niente
        }
    }

}

#region Eventi

/// <summary>
/// Click sull'aiuto
/// </summary>
private void LblHelp_Click(object? sender, EventArgs e)
{
    // These click handlers rely on Initialize having run, because the actions object is assigned
    // only there.
    _indispensabili.Help();
}

/// <summary>
/// Click sul forum
/// </summary>
private void LblForum_Click(object sender, EventArgs e)
{
    _indispensabili.Forum();
}

/// <summary>
/// Click su Amicus
/// </summary>
private void LblAmiCus_Click(object sender, EventArgs e)
{
    _indispensabili.AmiCus();
}

/// <summary>
/// Click sul Video tutorial
/// </summary>
private void LblVideoTutorial_Click(object sender, EventArgs e)
{
    _indispensabili.VideoTutorial();
}

/// <summary>
/// Click sull'aggiornamento da internet
/// </summary>
private void LblAggiornamentiDaInternet_Click(object sender, EventArgs e)
{
    _indispensabili.AggiornaDaInternet();
}

/// <summary>
/// Click sugli altri servizi
/// </summary>
private void LblAltriServizi_Click(object sender, EventArgs e)
{
    _indispensabili.AltriServizi();
}

/// <summary>
/// Evento di enter su uno dei bottoncini dei comandi
/// </summary>
private void LblButton_MouseEnter(object sender, EventArgs e)
{
    // One shared handler serves all the command labels; the gray border marks the label under the
    // mouse.
    LabelControl? labelControl = sender as LabelControl;
    if (labelControl != null)
    {
        labelControl.Appearance.BorderColor = Color.Gray;
    }
}

/// <summary>
/// Evento di exit su uno dei bottoncini dei comandi
/// </summary>
private void LblButton_MouseLeave(object sender, EventArgs e)
{
    LabelControl? labelControl = sender as LabelControl;
    if (labelControl != null)
    {
        // Silver matches the border color set in the designer, so leaving restores the starting
        // look.
        labelControl.Appearance.BorderColor = Color.Silver;
    }
}

/// <summary>
/// Apertura dell'aiuto sulla pagina di benvenuto
/// </summary>
private void CtrlHomeRight_HelpRequested(object sender, HelpEventArgs hlpevent)
{
    HelpService.ShowHelpTopic("Benvenuto.htm");
}

#endregion
}
