namespace Archives
{
	/// <summary>
	/// Where an archive document comes from: the program's own (read-only) archive, the user's,
	/// an external one, a captured program archive, or Tutti, the entry that stands for all.
	/// </summary>
	public enum DocumentType
	{
		Interno,
		Utente,
		Esterno,
		ProgrammaCaptureSpecter,
		Tutti
	}
}
