// Stand-in for the SQLiteKit-style SQLiteAsync (a database worked on in the background): the game only holds references to it.
public class SQLiteAsync
{
}
