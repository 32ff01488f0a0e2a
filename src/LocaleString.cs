/// <summary>
/// The game's localized text, so the inspector can hold a taunt's text.
/// </summary>
[System.Serializable]
public class LocaleString
{
	public string _Text;
}
