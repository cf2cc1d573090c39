/*
 * Fire-protection networks. An abstract base holds what every network shares: network and terminal
 * kind, minimum pressure, description and an active flag. Two subclasses add sprinkler or hydrant
 * sizing data. Each level persists its fields as child nodes of one XML node, and the overrides
 * call the base first so the shared nodes come before the specific ones. Clone builds a fresh
 * subclass instance that Copy fills base fields first; the base Clone yields null, so only the
 * subclasses produce copies.
 */
using System.Xml;

namespace Praticus.Common.Antincendio
{
    public abstract class ReteAntincendio
    {
        public ReteAntincendio()
        {
            // Starts the description empty rather than null; Load also falls back to empty when
            // that node is absent.
            this.dettagliDescrittivi = string.Empty;
        }

        public EnumsAntincendio.EnumTipoRete TipoRete { get => tipoRete; set => tipoRete = value; }
        public EnumsAntincendio.EnumTipoTerminale TipoTerminale { get => tipoTerminale; set => tipoTerminale = value; }
        public double PressioneMinima { get => pressioneMinima; set => pressioneMinima = value; }
        public string DettagliDescrittivi { get => dettagliDescrittivi; set => dettagliDescrittivi = value; }
        public bool EAttiva { get => eAttiva; set => eAttiva = value; }

        private EnumsAntincendio.EnumTipoRete tipoRete;
        private EnumsAntincendio.EnumTipoTerminale tipoTerminale;
        private double pressioneMinima;
        private bool eAttiva;
        private string dettagliDescrittivi;

        public virtual void Load(XmlNode node)
        {
            // A missing EAttiva node reads as an inactive network. Enums come back from integers,
            // so a stored TipoRete of 2 reloads as Sprinkler.
            this.eAttiva = node.ReadNodeBool("EAttiva", false);
            this.TipoRete = (EnumsAntincendio.EnumTipoRete)node.ReadNodeInt("TipoRete");
            this.TipoTerminale = (EnumsAntincendio.EnumTipoTerminale)node.ReadNodeInt("TipoTerminale");
            this.PressioneMinima = node.ReadNodeDouble("PressioneMinima");
            this.DettagliDescrittivi = node.ReadNodeString("DettagliDescrittivi", string.Empty);
        }

        public virtual void Save(XmlNode node)
        {
            // Node names here must match those read in Load. Enums are written as their integer
            // positions, so reordering an enum changes what saved files mean.
            node.AppendNode("EAttiva", this.eAttiva);
            node.AppendNode("TipoRete", (int)this.TipoRete);
            node.AppendNode("TipoTerminale", (int)this.TipoTerminale);
            node.AppendNode("PressioneMinima", this.PressioneMinima);
            node.AppendNode("DettagliDescrittivi", this.DettagliDescrittivi);
        }

        /// <summary>
        /// The base returns null, so a copy comes back only when the runtime type overrides this,
        /// as both subclasses here do.
        /// </summary>
        public virtual ReteAntincendio Clone() { return null; }

        public virtual void Copy(ReteAntincendio rete)
        {
            // Writes the backing field directly; the other values go through their setters, which
            // only assign.
            this.eAttiva = rete.EAttiva;
            this.TipoRete = rete.TipoRete;
            this.TipoTerminale = rete.TipoTerminale;
            this.PressioneMinima = rete.PressioneMinima;
            this.DettagliDescrittivi = rete.DettagliDescrittivi;
        }

        public virtual string TipoTerminaleTxt
        {
            get
            {
                // Any integer outside the enum, for example 9 read from a saved file, falls to
                // "non indicato".
                switch (this.tipoTerminale)
                {
                    case EnumsAntincendio.EnumTipoTerminale.Naspo:
                        return "naspo";
                    case EnumsAntincendio.EnumTipoTerminale.IdranteInterno:
                        return "idrante a muro";
                    case EnumsAntincendio.EnumTipoTerminale.IdranteEsternoSoprasuolo:
                        return "idrante soprasuolo";
                    case EnumsAntincendio.EnumTipoTerminale.IdranteEsternoSottosuolo:
                        return "idrante sottosuolo";
                    case EnumsAntincendio.EnumTipoTerminale.Sprinkler:
                        return "sprinkler";
                    case EnumsAntincendio.EnumTipoTerminale.Nozzle:
                        return "nozzle";
                    default:
                        return "non indicato";
                }
            }
        }
    }

    /// <summary>
    /// Sprinkler network that adds discharge density, calculation area size and hazard class (LH,
    /// OH, HH) to the shared fields.
    /// </summary>
    public class ReteSprinkler : ReteAntincendio
    {
        private double densitaScaricaMinima;
        private double dimensioneAreaCalcolo;
        EnumsAntincendio.EnumLivelloPericolositaSprinkler livelloPericolosita;

        public ReteSprinkler() { }

        public double DensitaScaricaMinima { get => densitaScaricaMinima; set => densitaScaricaMinima = value; }
        public EnumsAntincendio.EnumLivelloPericolositaSprinkler LivelloPericolosita { get => livelloPericolosita; set => livelloPericolosita = value; }
        public double DimensioneAreaCalcolo { get => dimensioneAreaCalcolo; set => dimensioneAreaCalcolo = value; }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            this.DensitaScaricaMinima = node.ReadNodeDouble("DensitaScaricaMinima");
            this.DimensioneAreaCalcolo = node.ReadNodeDouble("DimensioneAreaCalcolo");
            // Read after the base fields, in the same order Save writes them.
            this.LivelloPericolosita = (EnumsAntincendio.EnumLivelloPericolositaSprinkler)node.ReadNodeInt("LivelloPericolosita");
        }

        public override void Save(XmlNode node)
        {
            base.Save(node);
            node.AppendNode("DensitaScaricaMinima", this.DensitaScaricaMinima);
            node.AppendNode("DimensioneAreaCalcolo", this.DimensioneAreaCalcolo);
            node.AppendNode("LivelloPericolosita", (int)this.LivelloPericolosita);
        }

        public override ReteAntincendio Clone()
        {
            ReteSprinkler clone = new ReteSprinkler();
            clone.Copy(this);
            return clone;
        }

        /// <summary>
        /// rete must be a ReteSprinkler: the as-cast yields null for any other network, and the
        /// next line dereferences it.
        /// </summary>
        public override void Copy(ReteAntincendio rete)
        {
            base.Copy(rete);
            ReteSprinkler reteTmp = rete as ReteSprinkler;
            this.DensitaScaricaMinima = reteTmp.DensitaScaricaMinima;
            this.LivelloPericolosita = reteTmp.LivelloPericolosita;
            this.DimensioneAreaCalcolo = reteTmp.DimensioneAreaCalcolo;
        }
    }

    public class ReteIdranti : ReteAntincendio
    {
        double portataMinima;
        EnumsAntincendio.EnumLivelloRischioIdranti livelloRischio;

        public ReteIdranti() { }

        public double PortataMinima { get => portataMinima; set => portataMinima = value; }
        public EnumsAntincendio.EnumLivelloRischioIdranti LivelloRischio { get => livelloRischio; set => livelloRischio = value; }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            this.PortataMinima = node.ReadNodeDouble("PortataMinima");
            this.LivelloRischio = (EnumsAntincendio.EnumLivelloRischioIdranti)node.ReadNodeInt("LivelloRischio");
        }

        public override void Save(XmlNode node)
        {
            base.Save(node);
            node.AppendNode("PortataMinima", this.PortataMinima);
            node.AppendNode("LivelloRischio", (int)this.LivelloRischio);
        }

        public override ReteAntincendio Clone()
        {
            ReteIdranti clone = new ReteIdranti();
            clone.Copy(this);
            return clone;
        }

        public override void Copy(ReteAntincendio rete)
        {
            base.Copy(rete);
            // Same precondition: the source must be a ReteIdranti, since the as-cast result is
            // used at once.
            ReteIdranti reteTmp = rete as ReteIdranti;
            this.PortataMinima = reteTmp.PortataMinima;
            this.LivelloRischio = reteTmp.LivelloRischio;
        }
    }
}
