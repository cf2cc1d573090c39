namespace Archives
{
	/// <summary>
	/// A stored record, identified by the string Id of its database row.
	/// </summary>
	public class RecordBase
	{
		public virtual string Id { get; set; }
	}
}
