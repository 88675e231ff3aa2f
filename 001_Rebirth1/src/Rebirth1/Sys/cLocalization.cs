#if UNITY_5
using UnityEngine;
#else
using UnityEngine;
#endif
using System.Collections.Generic;

namespace Rebirth1.Sys {
  public class cLocalization {
    public const string ASSETBUNDLE_NAME = "Localization";

    private const string RES_PATH = "Assets/ABResources/Text/Localization.txt";

    private static bool s_isDone = false;

    // キー → 表示言語の文 (表はタブ区切り: キー, 日本語, 英語)
    private static TextAsset s_asset = null;
    private static Dictionary<string, string> s_text = new Dictionary<string, string>();

    public cLocalization() {
    }

    // 表 (Resources の Localization) を表示言語で読み直す
    public static void Setup() {
      s_isDone = false;
      s_asset = Resources.Load<TextAsset>(ASSETBUNDLE_NAME);
      _setup();
    }

    // キーの文 (表示言語の欄が空なら日本語). 表にないキーはそのまま
    public static string GetText(string key) {
      string text;
      if (s_isDone && key != null && s_text.TryGetValue(key, out text)) {
        return text;
      }
      return key;
    }

    private static void onSuccess(cWWW www) {
    }

    private static void _setup() {
      s_text.Clear();
      if (s_asset != null) {
        int column = 1 + (int)SaveDataManager.Instance.Setting.Language;
        foreach (string line in s_asset.text.Split('\n')) {
          string[] cols = line.TrimEnd('\r').Split('\t');
          if (cols.Length < 2 || cols[0].Length == 0 || cols[0].StartsWith("#")) {
            continue;
          }
          string text = (column < cols.Length && cols[column].Length > 0) ? cols[column] : cols[1];
          s_text[cols[0]] = text;
        }
      }
      s_isDone = true;
    }
  }
}
