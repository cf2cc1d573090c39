namespace Praticus.Common
{
    /// <summary>One entry of a list edited in a grid: only its description.</summary>
    public class ElementoInElenco
    {
        public string Descrizione { get; set; } = string.Empty;

        public override string ToString()
        {
            return Descrizione;
        }
    }
}
