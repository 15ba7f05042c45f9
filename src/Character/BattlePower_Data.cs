//战斗力 数据结构


namespace Character
{
    /// <summary>
    /// Holds each source of combat strength separately; the total is a long, so it can hold values
    /// past the int range of any one part.
    /// </summary>
    public class BattlePower_Data
    {
        /// <summary>
        /// 船只战斗力
        /// </summary>
        public int ship_Power = 0;
        /// <summary>
        /// 出击的战斗力
        /// </summary>
        public int striking_Power = 0;
        /// <summary>
        /// 城防战斗力，留守战斗力
        /// </summary>
        public int house_Power = 0;
        /// <summary>
        /// 领主战斗力
        /// </summary>
        public int lord_Power = 0;
        /// <summary>
        /// 建筑战斗力
        /// </summary>
        public int making_Power = 0;
        /// <summary>
        /// 研究战斗力
        /// </summary>
        public int reserch_ePower = 0;
        /// <summary>
        /// 战斗力总和
        /// </summary>
        public long battlePower = 0;

    }
}
