using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

[ExecuteInEditMode]
public class Logger {
	
	/// <summary>
	/// Passed to the native side as ints, so the numeric values matter: higher means more severe.
	/// </summary>
	public enum Level{
		Verbose = 0,
		Debug   = 1,
		Info    = 2,
		Warning = 3,
		Error   = 4,
		None    = 5,
	}
	
	/// <summary>
	/// "__Internal" binds to code linked into the app binary, so these calls need a build that
	/// includes it.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void Logger_OutputLogMessage(int level, string message);
	
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void Logger_SetOutputLevel(int level);
	
	public static void setLevel(Level level)
	{
		UnityEngine.Debug.Log("Logger.setLevel(Level level) : " + level.GetType().Name + "." + level);
		Logger_SetOutputLevel((int)level);
	}
	public static void log(string message, Level level )
	{
		Logger_OutputLogMessage((int)level, message);
	}
	
	public static void verbose( string message )
	{
		log(message, Level.Verbose);
	}
	
	public static void debug( string message )
	{
		log(message, Level.Debug);
	}
	
	public static void info( string message )
	{
		log(message, Level.Info);
	}
	
	public static void warning( string message )
	{
		log(message, Level.Warning);
	}
	
	public static void error( string message )
	{
		log(message, Level.Error);
	}
	
	public static void log(Hashtable hash)
	{
		foreach(DictionaryEntry entry in hash)
		{
			string key = entry.Key.ToString();
			// Null values are reported at error level, and all other values at debug level.
			if (entry.Value == null) {
				error("Key : " + key + " : Value : null");
			} else {
				string valueType = entry.Value.GetType().Name;
				string value = entry.Value.ToString();
				debug("Key : " + key + " : ( Type : " + valueType + ", Value : " + value + " )");
			}
		}
	}
	
	public static void log(Dictionary<string, string> hash)
	{
		foreach(KeyValuePair<string, string> pair in hash)
		{
			debug("Dictionary[" + pair.Key + "] = " + pair.Value);
		}
	}
	
	public static void log(Vector3 v)
	{
		verbose( "(" + v.x + "," + v.y + "," + v.z + ")" );
	}
}
