/*
 * Holds a license's key, activation date and expiry date as plain settable values, and derives an
 * expiry one day earlier than the stored one.
 */
using System;

namespace Licensing
{
	public class LicenseInfo
	{
		private String key;
		private DateTime activationDate;
		private DateTime expiryDate;

		public LicenseInfo()
		{

		}

		public String Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}

		public DateTime ActivationDate
		{
			get
			{
				return this.activationDate;
			}
			set
			{
				this.activationDate = value;
			}
		}

		public DateTime ExpiryDate
		{
			get
			{
				return this.expiryDate;
			}
			set
			{
				this.expiryDate = value;
			}
		}

		/// <summary>
		/// Computed on each read and never stored; for example, an ExpiryDate on the 10th gives the
		/// 9th at the same time of day.
		/// </summary>
		public DateTime ExpiryDateCorretta
		{
			get
			{
				return this.ExpiryDate.AddDays(-1);
			}
		}
	}
}
