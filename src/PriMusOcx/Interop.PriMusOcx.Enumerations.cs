using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace PriMusOcx {
	
	#region Enumerations

	/// <summary>
	/// The Guid attribute gives this enum a fixed COM identity, and the explicit member values are
	/// the integers passed across COM.
	/// </summary>
	[Guid("FD6677E9-5930-4825-A857-35E9786D193C")]
	public enum TxPopupMode
		{
		pmNone = 0,
		pmAuto = 1,
		pmExplicit = 2,
		}

	/// <summary>
	/// Keep each explicit value unchanged, because COM callers see only the number and not the
	/// member name.
	/// </summary>
	[Guid("ED907EAA-40FB-4AB8-844E-13C385053334")]
	public enum TxPrintScale
		{
		poNone = 0,
		poProportional = 1,
		poPrintToFit = 2,
		}

	#endregion Enumerations
}
