using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Binds a field to a const data key.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class ConstValueAttribute : Attribute
{
	public string Key;

	public ConstValueAttribute(string key)
	{
		Key = key;
	}
}

namespace NLibCs
{
	/// <summary>
	/// The fields bound to const data keys, and the load that sets them from rows of key and
	/// value in a "[Table]" section.
	/// </summary>
	public class ConstDatas
	{
		struct Binding
		{
			public object owner;
			public FieldInfo field;
		}

		Dictionary<string, Binding> _bindings = new Dictionary<string, Binding>();

		/// <summary>
		/// Remembers every field of the object tagged with ConstValue, under its key.
		/// </summary>
		public void BindConstFields(object owner)
		{
			foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				ConstValueAttribute attr = field.GetCustomAttribute<ConstValueAttribute>();
				if (attr != null)
					_bindings[attr.Key] = new Binding { owner = owner, field = field };
			}
		}

		/// <summary>
		/// Sets the bound fields whose keys the rows hold, converted to the field's type. Unknown
		/// keys and values that don't convert are skipped; other fields keep their values. Each value
		/// set is logged.
		/// Returns the number of fields set.
		/// </summary>
		public int LoadConst(NDataReader dr)
		{
			if (!dr.BeginSection("[Table]"))
				return 0;

			int count = 0;
			foreach (NDataReader.Row row in dr)
			{
				string key;
				Binding binding;
				if (!row.GetColumn(0, out key) || !_bindings.TryGetValue(key, out binding))
					continue;

				long value;
				if (!row.GetColumn(1, out value))
				{
					NDebug.LogWarning("ConstDatas: {0} has no number", key);
					continue;
				}
				try
				{
					binding.field.SetValue(binding.owner, Convert.ChangeType(value, binding.field.FieldType));
					NDebug.Log("const {0} = {1}", key, value);
					count++;
				}
				catch (OverflowException)
				{
					NDebug.LogWarning("ConstDatas: {0} is out of range", key);
				}
			}
			return count;
		}
	}
}
