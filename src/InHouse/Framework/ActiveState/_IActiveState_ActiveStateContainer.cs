/*
 * A queued state contract whose Execute gets the container, so a state can enqueue more states.
 */
namespace InHouse.Framework.ActiveState
{
	public interface IActiveState {
		bool Execute( IActiveStateContainer asc );
	}

	public interface IActiveStateContainer {
		void Update();
		int Count { get; }
		void Enqueue( IActiveState ias );
		IActiveState Dequeue();
	}
}
