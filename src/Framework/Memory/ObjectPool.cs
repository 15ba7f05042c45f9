using System.Collections.Generic;

namespace Framework.Memory
{
	/// <summary>
	/// Keeps released objects for reuse. Acquire hands out a kept object or a new one; Release takes
	/// it back, up to maxCount kept. IPoolable objects hear of both. Safe to use from any thread.
	/// </summary>
	public class ObjectPool<T> where T : class, new()
	{
		private readonly Stack<T> _free = new Stack<T>();
		private readonly int _maxCount;

		public ObjectPool(int maxCount) : this(maxCount, 0)
		{
		}

		/// <summary>
		/// Keeps at most maxCount objects; makes initCount of them at once.
		/// </summary>
		public ObjectPool(int maxCount, int initCount)
		{
			_maxCount = maxCount;
			for (int i = 0; i < initCount; ++i)
				_free.Push(new T());
		}

		public T Acquire()
		{
			T obj = null;
			lock (_free)
			{
				if (_free.Count > 0)
					obj = _free.Pop();
			}
			if (obj == null)
				obj = new T();

			IPoolable poolable = obj as IPoolable;
			if (poolable != null)
				poolable.OnAcquire();
			return obj;
		}

		public void Release(T obj)
		{
			IPoolable poolable = obj as IPoolable;
			if (poolable != null)
				poolable.OnRelease();

			lock (_free)
			{
				if (_free.Count < _maxCount)
					_free.Push(obj);
			}
		}

		public void Clear()
		{
			lock (_free)
				_free.Clear();
		}
	}

	/// <summary>
	/// A pooled type's sizes: how many objects its pool keeps at most, and how many it makes at once.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class PoolAttribute : System.Attribute
	{
		public int MaxCount { get; private set; }
		public int InitCount { get; private set; }

		public PoolAttribute(int maxCount, int initCount)
		{
			MaxCount = maxCount;
			InitCount = initCount;
		}
	}
}
