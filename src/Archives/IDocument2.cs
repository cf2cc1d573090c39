namespace Archives
{
	/// <summary>
	/// The base of every project document that archives and data elements are bound to.
	/// </summary>
	public interface IDocument2
	{
		string Nome { get; set; }
	}
}
