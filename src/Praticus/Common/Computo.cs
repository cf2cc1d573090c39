namespace Praticus.Common
{
	/// <summary>
	/// Summary description for Computo.
	/// </summary>
	public class Computo: DatoConfiguratore
	{
		/// <summary>
		/// Holds only a file path; nothing here checks that it exists.
		/// </summary>
		string fileName;
		public Computo()
		{
		}

		public string FileName
		{
		

			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}
	}
}
