using System;
using System.Text;

/// <summary>
/// Text helpers for the records built from messages. A name arrives as the UTF-8 bytes of a
/// byte vector, and records keep names in fixed char buffers sized like the server's (21 for a
/// name of up to 20 characters, 4 for a guild nickname of up to 3), ending with '\0'.
/// </summary>
public static class TKString
{
	/// <summary>
	/// The text of the bytes; no bytes give the empty string.
	/// </summary>
	public static string BytesString(ArraySegment<byte>? bytes)
	{
		if (!bytes.HasValue || bytes.Value.Array == null)
			return string.Empty;

		ArraySegment<byte> segment = bytes.Value;
		return Encoding.UTF8.GetString(segment.Array, segment.Offset, segment.Count);
	}

	/// <summary>
	/// Copies the string into the buffer, keeping the last slot for the ending '\0': a longer
	/// string is cut, and the slots after the text are cleared.
	/// </summary>
	public static void StringChar(string text, ref char[] chars)
	{
		int count = Math.Min(text.Length, chars.Length - 1);
		text.CopyTo(0, chars, 0, count);
		Array.Clear(chars, count, chars.Length - count);
	}
}
