using System;

namespace NLibCs
{
	/// <summary>
	/// Enum values from their names in the data.
	/// </summary>
	public static class EnumString
	{
		/// <summary>
		/// The member named exactly by the text; an empty or unknown name gives the enum's default.
		/// </summary>
		public static T StringToEnum<T>(string text) where T : struct, Enum
		{
			T value;
			if (string.IsNullOrEmpty(text) || !Enum.TryParse(text, false, out value) || !Enum.IsDefined(typeof(T), value))
				return default(T);
			return value;
		}
	}
}
