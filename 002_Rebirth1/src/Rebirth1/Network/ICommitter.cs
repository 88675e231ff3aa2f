using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// Writes the rows of one table of a server response into the local database.
	/// </summary>
	public interface ICommitter
	{
		void stage(List<object> data);
		void commit();
	}
}
