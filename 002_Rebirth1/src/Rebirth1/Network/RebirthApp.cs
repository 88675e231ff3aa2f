/*
 * Writes every table of a response into the database on the device. Each key gets its own
 * committer from CommitterFactory, and rows that are not a List<object> are staged as null through
 * the as cast. Only after every table is staged does CommitBarrier run them and call back.
 */
using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// アプリ全体の処理
    /// </summary>
    public class RebirthApp
    {
        /// <summary>
        /// レスポンスのテーブル(テーブル名→行のリスト)を端末のデータベースに書き込み、全て終わったらコールバックする
        /// </summary>
        public static void updateTables(Dictionary<string, object> tables, CommitBarrier.CompleteCallback callback)
        {
            List<ICommitter> committers = new List<ICommitter>();
            foreach (KeyValuePair<string, object> table in tables)
            {
                ICommitter committer = CommitterFactory.create(table.Key);
                committer.stage(table.Value as List<object>);
                committers.Add(committer);
            }
            CommitBarrier.execute(committers, callback);
        }
    }
}
