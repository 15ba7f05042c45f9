/*
 * Contracts for loading table text, setting rows from reader rows, and adding or patching them.
 */
namespace NLibCs
{
    public interface IContextLoader
    {
        /// <summary>
        /// Reports success and hands back the text through context.
        /// </summary>
        bool Load(string path, out string context);
    }

    public interface ISetRow
    {
        void SetData(NDataReader.Row row);
    }

    public interface ITable
    {
        void Clear();
        void Add(ISetRow data);
    }

    public interface ITableRtPatch
    {
        void Update(ISetRow data);
    }

    public delegate void delegateOutput(string msg);

    public enum eTableType
    {
        NONE,
        TABLE,
        GROUPBY,
        INDEX,
    }
}
