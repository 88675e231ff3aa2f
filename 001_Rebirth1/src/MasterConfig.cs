/// <summary>
/// Settings of this build of the app.
/// </summary>
public class MasterConfig
{
	/// <summary>
	/// Whether this is the Amazon app (it is the Google Play one).
	/// </summary>
	public const bool APP_KIND_AMAZON = false;

	/// <summary>
	/// The nationality shown for a user whose own is not in the list: Japan.
	/// </summary>
	public const string DEFAULT_NATIONALITY_CODE = "1";
}
