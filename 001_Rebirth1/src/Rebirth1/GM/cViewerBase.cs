using UnityEngine;

namespace Rebirth1.GM
{
	/// <summary>
	/// Viewer
	/// </summary>
	class cViewerBase
	{
		/// <summary>
		/// Both hooks do nothing unless a derived viewer overrides them.
		/// </summary>
		public virtual void update(){ }
		public virtual void draw() { }
	}
}
