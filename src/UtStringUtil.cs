/// <summary>
/// Parses typed text, falling back to the given default when it does not parse.
/// </summary>
public static class UtStringUtil
{
	/// <summary>
	/// A whole number is true when it is not 0; "true" or "false" in any case give their value.
	/// </summary>
	public static bool Parse(string s, bool defaultValue)
	{
		int number;
		if (int.TryParse(s, out number))
			return number != 0;
		bool value;
		return bool.TryParse(s, out value) ? value : defaultValue;
	}

	public static int Parse(string s, int defaultValue)
	{
		int number;
		return int.TryParse(s, out number) ? number : defaultValue;
	}
}
