using Rebirth1.Sys;

namespace Rebirth1.Sys {

public class cCopyHtml {
  /// <summary>
  /// The path includes its .bytes extension.
  /// </summary>
  private const string HTML_LIST = "Assets/ABResources/Param/HtmlList.bytes";

  private static bool s_isDone = false;

  public cCopyHtml() {
  }

  public static void Setup() {
  }
}
}
