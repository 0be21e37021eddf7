using System.Windows.Forms;
using Realtime.Common.Forms;
using SimpleLogger;

namespace Realtime.Common.Forms
{
	/// <summary>
	/// Summary description for rtFormFormat.
	/// </summary>
	public class rtFormFormat 
    {

		/// <summary>
		/// The class has no state or behaviour, and the constructor does nothing.
		/// </summary>
		public rtFormFormat()
		{
		}
	
	}
}
