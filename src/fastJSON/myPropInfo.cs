/*
 * Describes one member: its types, setter and getter delegates, generic arguments, name, a
 * myPropInfoType category, and flags for writability and kind.
 */
using System;
using System.Runtime.InteropServices;

namespace fastJSON
{
	/// <summary>
	/// Categories for a member's type; the struct's Type field holds one.
	/// </summary>
	internal enum myPropInfoType
	{
		Int,
		Long,
		String,
		Bool,
		DateTime,
		Enum,
		Guid,
		Array,
		ByteArray,
		Dictionary,
		StringKeyDictionary,
		NameValue,
		StringDictionary,
		Hashtable,
		Custom,
		Unknown,
	}

	internal struct myPropInfo
	{
		public System.Type pt;
		public System.Type bt;
		public System.Type changeType;
		public Reflection.GenericSetter setter;
		public Reflection.GenericGetter getter;
		public Type[] GenericTypes;
		public string Name;
		public myPropInfoType Type;
		public bool CanWrite;
		public bool IsClass;
		public bool IsValueType;
		public bool IsGenericType;
		public bool IsStruct;
	}
}
