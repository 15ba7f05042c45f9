/*
 * A contract that writes a path position and direction, sampled at a ratio, into the ref
 * arguments.
 */
using UnityEngine;

namespace Flocking
{
	public interface IPathFollow {
		void			GetTargetData( float ratio, Vector3 offset, ref Vector3 pos, ref Vector3 dir );
	}
}
