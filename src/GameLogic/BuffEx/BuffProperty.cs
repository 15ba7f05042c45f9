namespace GameLogic.BuffEx
{
    /// <summary>
    /// What a buff element is: its uid, target lock, situation mask, gather option and stat kinds.
    /// One instance is made per buff element and shared by every unit made from it.
    /// </summary>
    public class BuffProperty
    {
        public readonly int uid;
        public readonly int targetType;         // BuffTarget.RELEASE / BuffTarget.LOCKED
        public readonly int situationType;      // GameStateMask bits
        public readonly int gatherType;         // eBUFF_GATHER
        public readonly BuffRef.STATKINDS statKinds;

        public BuffProperty(int uid, int targetType, int situationType, int gatherType, BuffRef.STATKINDS statKinds)
        {
            this.uid = uid;
            this.targetType = targetType;
            this.situationType = situationType;
            this.gatherType = gatherType;
            this.statKinds = statKinds;
        }
    }
}
