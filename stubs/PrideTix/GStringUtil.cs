// Stand-in for PrideTix (GStringUtil, texts by sheet and key): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PrideTix
{
	public static class GStringUtil
	{
		private static readonly Dictionary<string, Dictionary<string, string>> sheets = new Dictionary<string, Dictionary<string, string>>();

		// The text of key in sheet. A sheet is the text asset of that name, one "key<TAB>text" a
		// line; a key that it lacks gives the key itself.
		public static string getText(string sheet, string key)
		{
			Dictionary<string, string> texts;
			if (!sheets.TryGetValue(sheet, out texts))
			{
				texts = load(sheet);
				sheets[sheet] = texts;
			}
			string text;
			return texts.TryGetValue(key, out text) ? text : key;
		}

		private static Dictionary<string, string> load(string sheet)
		{
			Dictionary<string, string> texts = new Dictionary<string, string>();
			TextAsset asset = Resources.Load<TextAsset>(sheet);
			if (asset == null || asset.text == null)
			{
				return texts;
			}
			foreach (string line in asset.text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
				{
					texts[line.Substring(0, tab)] = line.Substring(tab + 1).TrimEnd('\r');
				}
			}
			return texts;
		}
	}
}
