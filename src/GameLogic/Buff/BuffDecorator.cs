namespace GameLogic.Buff
{
    /// <summary>
    /// Handed out by IStatBuff.GetDecorator, tied to another IStatBuff, and given back through
    /// ReleaseDecorator. Nothing in this code makes or reads one.
    /// </summary>
    public class BuffDecorator
    {
    }
}
