/*
 * Implements the license menu contract as empty virtual hooks for subclasses to override. License
 * details are exposed from protected fields that subclasses fill in. Two static helpers are
 * provided: a time-salted SHA-1 key hash and a bit-flipping code.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace Storage
{
	public class LicenseBase : ILicenseMenu
	{
		protected string LicenseDescriptionValue = string.Empty;

		protected string AccountKeyValue = string.Empty;

		protected string LicenseOwnerValue = string.Empty;

		protected string LicenseExpiryValue = string.Empty;

		public string ObjectDrawApplicazione => "<OBJECTDRAW_APPLICATION_ID>";

		public string ObjectDrawPassword => "<OBJECTDRAW_PASSWORD>";

		public string DescrizioneLicenza => LicenseDescriptionValue;

		public string KeyAccount => AccountKeyValue;

		public string DataScadenzaLicenza => LicenseExpiryValue;

		public virtual void ShowNotice(double value, string caption, string text, string detail)
		{
		}

		public virtual void Stop()
		{
		}

		public virtual void SpostaLicenza()
		{
		}

		public virtual void KeyAccountClick(int x, int y)
		{
		}

		public virtual void Calcola()
		{
		}

		public virtual void Ricalcola()
		{
		}

		public virtual void WebTV()
		{
		}

		public virtual void BuildingACCAdemy()
		{
		}

		public virtual void AggiornaDaInternet()
		{
		}

		public virtual void ShowInfo()
		{
		}

		public virtual void Forum()
		{
		}

		public virtual void Help()
		{
		}

		public virtual void Friends()
		{
		}

		public virtual void VideoTutorial()
		{
		}

		public virtual void VideoTutorialLink(string link)
		{
		}

		public virtual void AltriServizi()
		{
		}

		public virtual void AmiCus()
		{
		}

		/// <summary>
		/// Returns 40 upper-case hex digits of SHA-1 over the key, a local-time minute stamp and
		/// the salt. The date and time parts are not zero-padded, so month 1 day 11 and month 11
		/// day 1 produce the same digits.
		/// </summary>
		protected static string ComputeHashedKey(string key)
		{
			string salt = "<HASH_SALT>";
			DateTime now = DateTime.Now;
			string timeStamp = now.Year.ToString() + now.Month.ToString() + now.Day.ToString() + now.Hour.ToString() + now.Minute.ToString();
			string str3 = key + timeStamp + salt;
			SHA1Managed sHA1Managed = new SHA1Managed();
			byte[] bytes = Encoding.Default.GetBytes(str3);
			byte[] array = sHA1Managed.ComputeHash(bytes);
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < array.Length; i++)
			{
				stringBuilder.Append(array[i].ToString("X2"));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Zero maps to 1; otherwise every bit below the highest set bit is flipped, e.g. 5 (101)
		/// gives 6 (110), and 1 gives 0.
		/// </summary>
		protected static int ComputeSafeCode(int value)
		{
			int result = 1;
			if (value != 0)
			{
				result = (value ^ LowBitsMask(HighestBitPosition(value)));
			}
			return result;
		}

		/// <summary>
		/// Returns the 1-based position of the highest set bit: 32 for negative values, 0 for zero;
		/// the pass with counter n tests bit n-1.
		/// </summary>
		private static int HighestBitPosition(int value)
		{
			int result = 0;
			int num = int.MinValue;
			for (int num2 = 32; num2 > 0; num2--)
			{
				if ((value & num) == num)
				{
					result = num2;
					break;
				}
				num = 1 << num2 - 2;
			}
			return result;
		}

		/// <summary>
		/// Returns a mask of the (position - 1) lowest bits, e.g. 3 gives 0b11; positions 0 and 1
		/// are returned unchanged.
		/// </summary>
		private static int LowBitsMask(int position)
		{
			int num = position;
			if (position > 1)
			{
				position--;
				position--;
				num = 1 << position;
				for (int i = 0; i < position; i++)
				{
					num |= 1 << i;
				}
			}
			return num;
		}
	}
}
