/*
 * A three-valued result (waiting, passed or failed) stored in one byte.
 */
namespace CSUtil
{
    public enum TriState : byte
    {
        WAIT,
        PASS,
        FAIL,
    }
}
