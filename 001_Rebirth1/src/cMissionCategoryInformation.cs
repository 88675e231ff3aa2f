using Rebirth1.GM;

public class cMissionCategoryInformation {
	public eMissionCategory m_Category;
	public eDayOfWeek m_Day;
	public cMissionThemeInformation[] m_Theme;
	public bool m_Release;
	/// <summary>
	/// Keeps the caller's theme array reference. Later changes to that array show through here.
	/// </summary>
	public cMissionCategoryInformation(eMissionCategory _category, eDayOfWeek _day, cMissionThemeInformation[] _theme, bool _release) {
		this.m_Category = _category;
		this.m_Day = _day;
		this.m_Theme = _theme;
		this.m_Release = _release;
	}
}
