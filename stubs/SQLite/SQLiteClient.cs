// Stand-in for the C#-SQLite client namespace (Community.CsharpSqlite.SQLiteClient): the game imports it and uses nothing from it.
namespace Community.CsharpSqlite.SQLiteClient
{
	internal static class Namespace
	{
	}
}
