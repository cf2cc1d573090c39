/*
 * Exposes a double Prezzo and a string CodiceTariffa, both settable.
 */
namespace Archives
{
	public interface ITariff
	{
		double Prezzo { get; set; }
		string CodiceTariffa { get; set; }
	}
}
