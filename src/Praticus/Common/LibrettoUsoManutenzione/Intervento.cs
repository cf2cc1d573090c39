namespace Praticus.Common.LibrettoUsoManutenzione
{
    /// <summary>
    /// A DatoLibretto whose type is preset to INTERVENTO and whose Clone builds a new Intervento
    /// through the base Copy.
    /// </summary>
    public class Intervento : DatoLibretto
    {
        public Intervento()
        {
            tipoDiDato = Enums.EnumTipoDiDatoLibretto.INTERVENTO;
        }
        public override object Clone()
        {
            Intervento newObj = new Intervento();
            newObj.Copy(this);
            return newObj;
        }
    }
}
