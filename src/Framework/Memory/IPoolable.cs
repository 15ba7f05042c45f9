/*
 * Hooks an object gets as it is acquired from or released to a pool.
 */
namespace Framework.Memory
{
    public interface IPoolable{
        void OnAcquire();
        void OnRelease();
    }
}
