using System;
using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// The table is static, so every instance shares one string-to-int map.
	/// </summary>
	public class CommitterFactory
	{
		#region MEMBER VARIABLE
		private static Dictionary<string, int> _Table;
		#endregion


		#region CONSTRUCTOR
		public CommitterFactory() {
		}
		#endregion


		#region PUBLIC FUNCTION
		/// <summary>
		/// テーブル名(モデルのTableName)のコミッター(テーブル名 + "Committer")を作る。
		/// ミッションIDを取るコミッターには、行が持つので渡さない
		/// </summary>
		public static ICommitter create(string tableName) {
			Type type = Type.GetType(typeof(CommitterFactory).Namespace + "." + tableName + "Committer");
			if (type.GetConstructor(Type.EmptyTypes) != null) {
				return (ICommitter)Activator.CreateInstance(type);
			}
			return (ICommitter)Activator.CreateInstance(type, new object[] { null });
		}
		#endregion
	}
}
