namespace Praticus.Common.LibrettoUsoManutenzione
{
    /// <summary>
    /// A DatoLibretto whose type is preset to PRESTAZIONE and whose Clone builds a new Prestazione
    /// through the base Copy.
    /// </summary>
    public class Prestazione:DatoLibretto
    {
        public Prestazione()
        {
            tipoDiDato = Enums.EnumTipoDiDatoLibretto.PRESTAZIONE;
        }
        public override object Clone()
        {
            Prestazione newObj = new Prestazione();
            newObj.Copy(this);
            return newObj;
        }
    }
}
