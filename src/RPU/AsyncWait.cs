/*
 * Pooled completion flag for asynchronous waits: instances come from a shared pool, start with
 * isDone false, and go back to the pool when disposed.
 */
using System;
using UnityEngine;

namespace RPU
{
	public class AsyncWait : IDisposable, Framework.Memory.IPoolable
	{
		internal static Framework.Memory.ObjectPool<AsyncWait> awaitPool = new Framework.Memory.ObjectPool<AsyncWait>(64, 4);
		
		public bool		isDone {get; internal set; }

		void IDisposable.Dispose()
		{
			isDone = false;
			AsyncWait.awaitPool.Release(this);
		}

		void Framework.Memory.IPoolable.OnAcquire()
		{
			isDone = false;
		}
		
		void Framework.Memory.IPoolable.OnRelease()
		{

		}
	}
}
