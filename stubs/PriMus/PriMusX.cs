// Stand-in for the PriMus COM control's coclass PriMusX: the control belongs to another program,
// which is not installed here. Creating it fails as an unregistered COM class does, with a
// COMException that the callers already catch and log; it opens no file.
using System.Runtime.InteropServices;

namespace PriMusOcx
{
	[ComImport]
	[Guid("3F0C2B9E-7D41-4C8A-9E26-5B1A7D0C4E11")]
	[CoClass(typeof(PriMusXNotInstalled))]
	public interface PriMusX
	{
	}

	public class PriMusXNotInstalled : PriMusX
	{
		// The code a missing COM class registration gives.
		const int ClassNotRegistered = unchecked((int)0x80040154);

		public PriMusXNotInstalled()
		{
			throw new COMException("Il componente PriMus non è installato su questo computer.", ClassNotRegistered);
		}
	}
}
