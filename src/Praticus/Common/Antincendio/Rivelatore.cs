/*
 * Fire detector data. A base class holds placement and spacing values common to all detectors.
 * Heat and smoke subclasses add coverage area and radius, and the smoke one also adds type and
 * point-detector details. Clone creates an instance of the same subclass and Copy fills it, base
 * fields first. Save appends every field as a child of the given node and returns that node, Load
 * reads them back by the same names, and the subclass overrides call the base first so one node
 * carries both common and specific values.
 */
using System.Xml;

namespace Praticus.Common.Antincendio
{
    public class Rivelatore
    {
        /// <summary>
        /// Base strings start empty, so a new detector has non-null name and type text; the smoke
        /// subclass's strings have no initializer and start null.
        /// </summary>
        private string tipologiaRivelatore = string.Empty;
        private string nomeRivelatore = string.Empty;
        private double distanzaMinimaPareti;
        private double distanzaMassimaPareti;
        private double distanzaTravi;
        /// <summary>
        /// Count of manual call points, stored and loaded as an integer, unlike the other measures.
        /// </summary>
        private int puntiSegnalazioneMauale;
        private double quotaFissaggio;
        private double distanzaPuntoDiSegnalazione;

        public Rivelatore() { }

        /// <summary>
        /// Saved as its integer position: 0 for smoke, 1 for heat.
        /// </summary>
        public enum EnumTipoRivelatore
        {
            RIVELATOREFUMO,
            RIVELATORECALORE,
        }

        public double DistanzaMinimaPareti { get => distanzaMinimaPareti; set => distanzaMinimaPareti = value; }
        public double DistanzaMassimaPareti { get => distanzaMassimaPareti; set => distanzaMassimaPareti = value; }
        public double DistanzaTravi { get => distanzaTravi; set => distanzaTravi = value; }
        public int PuntiSegnalazioneMauale { get => puntiSegnalazioneMauale; set => puntiSegnalazioneMauale = value; }
        public double QuotaFissaggio { get => quotaFissaggio; set => quotaFissaggio = value; }
        public double DistanzaPuntoDiSegnalazione { get => distanzaPuntoDiSegnalazione; set => distanzaPuntoDiSegnalazione = value; }
        public string TipologiaRivelatore { get => tipologiaRivelatore; set => tipologiaRivelatore = value; }
        public string NomeRivelatore { get => nomeRivelatore; set => nomeRivelatore = value; }
        public Rivelatore.EnumTipoRivelatore TipoRivelatore { get => tipoRivelatore; set => tipoRivelatore = value; }
        /// <summary>
        /// Defaults to heat for every new instance, RivelatoreFumo included, since nothing sets it
        /// from the runtime type; Copy and Load overwrite it.
        /// </summary>
        private Rivelatore.EnumTipoRivelatore tipoRivelatore = Rivelatore.EnumTipoRivelatore.RIVELATORECALORE;

        /// <summary>
        /// Virtual so each subclass returns its own type; a subclass that adds fields without
        /// overriding this would clone as a plain Rivelatore.
        /// </summary>
        public virtual Rivelatore Clone()
        {
            Rivelatore r = new Rivelatore();
            r.Copy(this);
            return r;
        }

        /// <summary>
        /// Overrides call this first and then cast the source to their own type, so the source must
        /// be of the same subclass as the target.
        /// </summary>
        internal virtual void Copy(Rivelatore r)
        {
            this.NomeRivelatore = r.NomeRivelatore;
            this.TipologiaRivelatore = r.TipologiaRivelatore;
            this.DistanzaMinimaPareti = r.DistanzaMinimaPareti;
            this.DistanzaMassimaPareti = r.DistanzaMassimaPareti;
            this.DistanzaTravi = r.DistanzaTravi;
            this.PuntiSegnalazioneMauale = r.PuntiSegnalazioneMauale;
            this.QuotaFissaggio = r.QuotaFissaggio;
            this.DistanzaPuntoDiSegnalazione = r.DistanzaPuntoDiSegnalazione;
            this.TipoRivelatore = r.TipoRivelatore;
        }

        /// <summary>
        /// Appends to the caller's node rather than creating one, and returns that node so
        /// overrides can keep appending after the base entries.
        /// </summary>
        public virtual XmlNode Save(XmlNode xmlNode)
        {
            xmlNode.AppendNode("NomeRivelatore", this.NomeRivelatore);
            xmlNode.AppendNode("TipologiaRivelatore", this.TipologiaRivelatore);
            xmlNode.AppendNode("DistanzaMinimaPareti", this.DistanzaMinimaPareti);
            xmlNode.AppendNode("DistanzaMassimaPareti", this.DistanzaMassimaPareti);
            xmlNode.AppendNode("DistanzaTravi", this.DistanzaTravi);
            xmlNode.AppendNode("PuntiSegnalazioneMauale", this.PuntiSegnalazioneMauale);
            xmlNode.AppendNode("QuotaFissaggio", this.QuotaFissaggio);
            xmlNode.AppendNode("DistanzaPuntoDiSegnalazione", this.DistanzaPuntoDiSegnalazione);
            xmlNode.AppendNode("TipoRivelatore", (int)this.TipoRivelatore);
            return xmlNode;
        }

        /// <summary>
        /// Node names mirror Save; the enum comes back from its integer, so 0 yields smoke and 1
        /// yields heat.
        /// </summary>
        public virtual void Load(XmlNode node)
        {
            this.NomeRivelatore = node.ReadNodeString("NomeRivelatore");
            this.TipologiaRivelatore = node.ReadNodeString("TipologiaRivelatore");
            this.DistanzaMinimaPareti = node.ReadNodeDouble("DistanzaMinimaPareti");
            this.DistanzaMassimaPareti = node.ReadNodeDouble("DistanzaMassimaPareti");
            this.DistanzaTravi = node.ReadNodeDouble("DistanzaTravi");
            this.PuntiSegnalazioneMauale = node.ReadNodeInt("PuntiSegnalazioneMauale");
            this.QuotaFissaggio = node.ReadNodeDouble("QuotaFissaggio");
            this.DistanzaPuntoDiSegnalazione = node.ReadNodeDouble("DistanzaPuntoDiSegnalazione");
            this.TipoRivelatore = (Rivelatore.EnumTipoRivelatore)node.ReadNodeInt("TipoRivelatore");
        }
    }

    /// <summary>
    /// Heat detector that adds monitored area and coverage radius, both starting at zero.
    /// </summary>
    public class RivelatoreCalore : Rivelatore
    {
        private double areaSorvegliataRivelatoriCalore = 0;
        private double raggioCoperturaRivelatoriCalore = 0;

        public RivelatoreCalore() { }

        public double AreaSorvegliataRivelatoriCalore { get => areaSorvegliataRivelatoriCalore; set => areaSorvegliataRivelatoriCalore = value; }
        public double RaggioCoperturaRivelatoriCalore { get => raggioCoperturaRivelatoriCalore; set => raggioCoperturaRivelatoriCalore = value; }

        public override Rivelatore Clone()
        {
            RivelatoreCalore r = new RivelatoreCalore();
            r.Copy(this);
            return r;
        }

        internal override void Copy(Rivelatore r)
        {
            // Base fields first; r must be a RivelatoreCalore because the cast result is used
            // directly.
            base.Copy(r);
            var rc = r as RivelatoreCalore;
            this.AreaSorvegliataRivelatoriCalore = rc.AreaSorvegliataRivelatoriCalore;
            this.RaggioCoperturaRivelatoriCalore = rc.RaggioCoperturaRivelatoriCalore;
        }

        public override XmlNode Save(XmlNode xmlNode)
        {
            // The base entries come first in the node, followed by the two heat-specific ones, and
            // the same node is returned.
            XmlNode xmlReturn = base.Save(xmlNode);
            xmlNode.AppendNode("AreaSorvegliataRivelatoriCalore", this.AreaSorvegliataRivelatoriCalore);
            xmlNode.AppendNode("RaggioCoperturaRivelatoriCalore", this.RaggioCoperturaRivelatoriCalore);
            return xmlNode;
        }

        public override void Load(XmlNode node)
        {
            // Reads the base values first, then the heat nodes that Save wrote.
            base.Load(node);
            this.AreaSorvegliataRivelatoriCalore = node.ReadNodeDouble("AreaSorvegliataRivelatoriCalore");
            this.RaggioCoperturaRivelatoriCalore = node.ReadNodeDouble("RaggioCoperturaRivelatoriCalore");
        }
    }

    /// <summary>
    /// Smoke detector that adds type texts, monitored area, coverage radius and whether point
    /// detectors are present, which is false by default.
    /// </summary>
    public class RivelatoreFumo : Rivelatore
    {
        private string tipologiaRivelatoriFumo;
        private double areaSorvegliataRivelatoriFumo;
        private double raggioCoperturaRivelatoriFumo;
        private string tipologiaRivelatoriFumoPuntiformi;
        private bool rivelatoriPuntiformiPresenti = false;

        public RivelatoreFumo() { }

        public string TipologiaRivelatoriFumo { get => tipologiaRivelatoriFumo; set => tipologiaRivelatoriFumo = value; }
        public double AreaSorvegliataRivelatoriFumo { get => areaSorvegliataRivelatoriFumo; set => areaSorvegliataRivelatoriFumo = value; }
        public double RaggioCoperturaRivelatoriFumo { get => raggioCoperturaRivelatoriFumo; set => raggioCoperturaRivelatoriFumo = value; }
        public string TipologiaRivelatoriFumoPuntiformi { get => tipologiaRivelatoriFumoPuntiformi; set => tipologiaRivelatoriFumoPuntiformi = value; }
        public bool RivelatoriPuntiformiPresenti { get => rivelatoriPuntiformiPresenti; set => rivelatoriPuntiformiPresenti = value; }

        public override Rivelatore Clone()
        {
            RivelatoreFumo r = new RivelatoreFumo();
            r.Copy(this);
            return r;
        }

        internal override void Copy(Rivelatore r)
        {
            base.Copy(r);
            // r must be a RivelatoreFumo; for any other detector the cast is null and the
            // assignments below throw.
            var rf = r as RivelatoreFumo;
            this.TipologiaRivelatoriFumo = rf.TipologiaRivelatoriFumo;
            this.AreaSorvegliataRivelatoriFumo = rf.AreaSorvegliataRivelatoriFumo;
            this.RaggioCoperturaRivelatoriFumo = rf.RaggioCoperturaRivelatoriFumo;
            this.TipologiaRivelatoriFumoPuntiformi = rf.TipologiaRivelatoriFumoPuntiformi;
            this.RivelatoriPuntiformiPresenti = rf.RivelatoriPuntiformiPresenti;
        }

        public override XmlNode Save(XmlNode xmlNode)
        {
            // Appends after the base entries; the presence flag is written as a boolean node that
            // Load reads back.
            XmlNode xmlReturn = base.Save(xmlNode);
            xmlNode.AppendNode("TipologiaRivelatoriFumo", this.TipologiaRivelatoriFumo);
            xmlNode.AppendNode("AreaSorvegliataRivelatoriFumo", this.AreaSorvegliataRivelatoriFumo);
            xmlNode.AppendNode("RaggioCoperturaRivelatoriFumo", this.RaggioCoperturaRivelatoriFumo);
            xmlNode.AppendNode("TipologiaRivelatoriFumoPuntiformi", this.TipologiaRivelatoriFumoPuntiformi);
            xmlNode.AppendNode("RivelatoriPuntiformiPresenti", this.RivelatoriPuntiformiPresenti);
            return xmlNode;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            this.TipologiaRivelatoriFumo = node.ReadNodeString("TipologiaRivelatoriFumo");
            this.AreaSorvegliataRivelatoriFumo = node.ReadNodeDouble("AreaSorvegliataRivelatoriFumo");
            this.RaggioCoperturaRivelatoriFumo = node.ReadNodeDouble("RaggioCoperturaRivelatoriFumo");
            this.TipologiaRivelatoriFumoPuntiformi = node.ReadNodeString("TipologiaRivelatoriFumoPuntiformi");
            // Unlike the network's EAttiva read, which passes false, no fallback value is given
            // for this flag.
            this.RivelatoriPuntiformiPresenti = node.ReadNodeBool("RivelatoriPuntiformiPresenti");
        }
    }
}
