/*
 * Defines loaders that turn the rows of four guild data files into keyed records, plus a GD_Guild
 * holder that registers those loaders and offers lookups by key. Each LoadFrom walks the reader's
 * rows and reads columns in a fixed order through a running column index. Packed text cells are
 * split into tokens, either by one shared regex or by separator characters, and the tokens are
 * parsed into the record's arrays and lists. If a cell's token count doesn't fit its group size,
 * only a warning is logged and those fields stay as the new record had them; the row is still
 * stored. A rejected InsertRowData makes LoadFrom return false at once.
 */
using System;
using NLibCs;
using System.Text;
using System.Text.RegularExpressions;

//길드 건물 정보 테이블
public class T_Guild_BuildInfo : TableT<BaseTable.NrGuildBuildinglnfo, int>
{
    /// <summary>
    /// Builds one building record per row, keyed by KIND, and parses its packed cells into fixed
    /// slot arrays.
    /// </summary>
    public override bool LoadFrom(NDataReader dr)
    {
        foreach (var row in dr)
        {
            var val = new BaseTable.NrGuildBuildinglnfo();

            // Every GetColumn advances col, so the reads must follow the file's column order
            // exactly; adding or dropping a read shifts every later field by one column.
            int col = 0;

            row.GetColumn(col++, out val.KIND);
            row.GetColumn(col++, out val.NAME);
            row.GetColumn(col++, out val.NAME_KO);
            row.GetColumn(col++, out val.LEVEL);

            string str_SIZE = string.Empty;
            row.GetColumn(col++, out str_SIZE);
            // The pattern yields signed numbers (with optional decimal parts) or runs of letters,
            // digits, underscores and slashes; any other character such as a comma, colon or space
            // only separates tokens. For example, "3,4" gives the tokens "3" and "4".
            MatchCollection size_collection = Regex.Matches(str_SIZE, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // SIZE expects pairs; with an odd token count SIZE_X and SIZE_Y are left untouched.
            if (size_collection.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info SIZE(count : {0}/ buildkind : {1}/ level : {2})  !!!!", size_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                // Each pair writes the same two fields, so with "3,4" the result is SIZE_X = 3 and
                // SIZE_Y = 4.
                for (int j = 0; j < size_collection.Count; j += 2)
                {
                    val.SIZE_X = int.Parse(size_collection[j].Value);
                    val.SIZE_Y = int.Parse(size_collection[j + 1].Value);
                }
            }

            string str_RESOURCE = string.Empty;
            row.GetColumn(col++, out str_RESOURCE);
            MatchCollection resource_collection = Regex.Matches(str_RESOURCE, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // RESOURCE is read as triples of total, donation amount and honor point.
            if (resource_collection.Count % 3 != 0)
            {
                Logger.Warning("!!_not match build info sRESOURCE(count : {0}/ buildkind : {1}/ level : {2})  !!!!", resource_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                // Triples fill sRESOURCE from slot 0 upward; "100:10:5 200:20:10" gives slot 0 =
                // {100, 10, 5} and slot 1 = {200, 20, 10}.
                int resourceindex = 0;
                for (int j = 0; j < resource_collection.Count; j += 3)
                {
                    val.sRESOURCE[resourceindex].TOTALRESOURCE = int.Parse(resource_collection[j].Value);
                    val.sRESOURCE[resourceindex].DONATION_AMOUNT = int.Parse(resource_collection[j + 1].Value);
                    val.sRESOURCE[resourceindex].HONOR_POINT = int.Parse(resource_collection[j + 2].Value);
                    resourceindex++;
                }
            }

            row.GetColumn(col++, out val.RESOURCE_SOLDIER);

            string str_RESOURCE_ITEM = string.Empty;
            row.GetColumn(col++, out str_RESOURCE_ITEM);
            MatchCollection resourceitem_collection = Regex.Matches(str_RESOURCE_ITEM, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // RESOURCE_ITEM is read as triples of item kind, total count and donation amount,
            // filling sRESOURCE_ITEM from slot 0 in order.
            if (resourceitem_collection.Count % 3 != 0)
            {
                Logger.Warning("!!_not match build info RESOURCE_ITEM(count : {0}/ buildkind : {1}/ level : {2})  !!!!", resourceitem_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                int resourceitemindex = 0;
                for (int j = 0; j < resourceitem_collection.Count; j += 3)
                {
                    val.sRESOURCE_ITEM[resourceitemindex].KIND = int.Parse(resourceitem_collection[j].Value);
                    val.sRESOURCE_ITEM[resourceitemindex].TOTLAITEMCNT = int.Parse(resourceitem_collection[j + 1].Value);
                    val.sRESOURCE_ITEM[resourceitemindex].DONATION_AMOUNT = int.Parse(resourceitem_collection[j + 2].Value);
                    resourceitemindex++;
                }
            }

            row.GetColumn(col++, out val.BUILD_TIME);
            row.GetColumn(col++, out val.CONDITION_POPULATION);
            row.GetColumn(col++, out val.CONDITION_POWER);

            string str_CONDITION_BUILD = string.Empty;
            row.GetColumn(col++, out str_CONDITION_BUILD);
            MatchCollection conditionbuild_collection = Regex.Matches(str_CONDITION_BUILD, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // CONDITION_BUILD is read as pairs of building kind and building level, one slot of
            // sCONDITION_BUILD per pair.
            if (conditionbuild_collection.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info CONDITION_BUILD(count : {0}/ buildkind : {1}/ level : {2})  !!!!", conditionbuild_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                int conditionbuildindex = 0;
                for (int j = 0; j < conditionbuild_collection.Count; j += 2)
                {
                    val.sCONDITION_BUILD[conditionbuildindex].GUILDBUILD_KIND = int.Parse(conditionbuild_collection[j].Value);
                    val.sCONDITION_BUILD[conditionbuildindex].GUILDBUILD_LEVEL = int.Parse(conditionbuild_collection[j + 1].Value);
                    conditionbuildindex++;
                }
            }

            string str_CONDITION_RESEARCH = string.Empty;
            row.GetColumn(col++, out str_CONDITION_RESEARCH);
            MatchCollection conditionresearch_collection = Regex.Matches(str_CONDITION_RESEARCH, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // CONDITION_RESEARCH is read as pairs of research kind and research level, one slot of
            // sCONDITION_RESEARCH per pair.
            if (conditionresearch_collection.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info CONDITION_RESEARCH(count : {0}/ buildkind : {1}/ level : {2})  !!!!", conditionresearch_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                int conditionresearchindex = 0;
                for (int j = 0; j < conditionresearch_collection.Count; j += 2)
                {
                    val.sCONDITION_RESEARCH[conditionresearchindex].RESEARCH_KIND = int.Parse(conditionresearch_collection[j].Value);
                    val.sCONDITION_RESEARCH[conditionresearchindex].RESEARCH_LEVEL = int.Parse(conditionresearch_collection[j + 1].Value);
                    conditionresearchindex++;
                }
            }

            row.GetColumn(col++, out val.DURABILITY);

            string str_BUFF = string.Empty;
            row.GetColumn(col++, out str_BUFF);
            MatchCollection Buff_collection = Regex.Matches(str_BUFF, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // BUFF is read as pairs of buff kind and value, one slot of sBUFF per pair.
            if (Buff_collection.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info BUFF(count : {0}/ buildkind : {1}/ level : {2})  !!!!", Buff_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                int buffindex = 0;
                for (int j = 0; j < Buff_collection.Count; j += 2)
                {
                    val.sBUFF[buffindex].BUFF_KIND = int.Parse(Buff_collection[j].Value);
                    val.sBUFF[buffindex].VALUE = int.Parse(Buff_collection[j + 1].Value);
                    buffindex++;
                }
            }

            string str_VALUE = string.Empty;
            row.GetColumn(col++, out str_VALUE);
            MatchCollection Value_collection = Regex.Matches(str_VALUE, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // VALUE is read in groups of six, and each group is written into PARAM1 to PARAM6 of
            // sVALUE1[0], parsed as long.
            if (Value_collection.Count % 6 != 0)
            {
                Logger.Warning("!!_not match build info Value(count : {0}/ buildkind : {1}/ level : {2})  !!!!", Value_collection.Count, val.KIND, val.LEVEL);
            }
            else
            {
                for (int j = 0; j < Value_collection.Count; j += 6)
                {
                    val.sVALUE1[0].PARAM1 = long.Parse(Value_collection[j].Value);
                    val.sVALUE1[0].PARAM2 = long.Parse(Value_collection[j + 1].Value);
                    val.sVALUE1[0].PARAM3 = long.Parse(Value_collection[j + 2].Value);
                    val.sVALUE1[0].PARAM4 = long.Parse(Value_collection[j + 3].Value);
                    val.sVALUE1[0].PARAM5 = long.Parse(Value_collection[j + 4].Value);
                    val.sVALUE1[0].PARAM6 = long.Parse(Value_collection[j + 5].Value);
                }
            }

            string str_VALUE2 = string.Empty;
            row.GetColumn(col++, out str_VALUE2);
            MatchCollection Value_collection2 = Regex.Matches(str_VALUE2, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // VALUE2 is read in pairs written into PARAM1 and PARAM2 of sVALUE1[1]; its warning
            // text is the same one VALUE uses.
            if (Value_collection2.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info Value(count : {0}/ buildkind : {1}/ level : {2})  !!!!", Value_collection2.Count, val.KIND, val.LEVEL);
            }
            else
            {
                for (int j = 0; j < Value_collection2.Count; j += 2)
                {
                    val.sVALUE1[1].PARAM1 = long.Parse(Value_collection2[j].Value);
                    val.sVALUE1[1].PARAM2 = long.Parse(Value_collection2[j + 1].Value);
                }
            }

            // The third sVALUE1 slot takes only PARAM1, read directly from its own column instead
            // of from a packed string.
            row.GetColumn(col++, out val.sVALUE1[2].PARAM1);
            row.GetColumn(col++, out val.RELOCATIONPOINT);
            row.GetColumn(col++, out val.DISCIPTION);
            row.GetColumn(col++, out val.ICONNAME);
            row.GetColumn(col++, out val.RESEARCH_KIND);
            row.GetColumn(col++, out val.REPAIR_COUNT);
            row.GetColumn(col++, out val.REPAIR_HP);



            // Loading stops with false at the first row InsertRowData rejects, so later rows are
            // not read.
            if (false == InsertRowData(val, val.KIND))
            {
                return false;
            }
        }

        return true;
    }
}

//길드 건물 컨디션 정보 테이블
public class T_Guild_Building_ConditionInfo : TableT<BaseTable.NrGuildBuildingConditionlnfo, int>
{
    /// <summary>
    /// Builds one record per row, keyed by KIND, holding the population, power, building and
    /// research prerequisites, with the same pair parsing as the building table.
    /// </summary>
    public override bool LoadFrom(NDataReader dr)
    {
        foreach (var row in dr)
        {
            var val = new BaseTable.NrGuildBuildingConditionlnfo();

            int col = 0;

            row.GetColumn(col++, out val.KIND);
            row.GetColumn(col++, out val.NAME);
            row.GetColumn(col++, out val.NAME_KO);
            row.GetColumn(col++, out val.ORDER);
            row.GetColumn(col++, out val.CONDITION_POPULATION);
            row.GetColumn(col++, out val.CONDITION_POWER);

            string str_CONDITION_BUILD = string.Empty;
            row.GetColumn(col++, out str_CONDITION_BUILD);
            MatchCollection conditionbuild_collection = Regex.Matches(str_CONDITION_BUILD, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            // An odd token count only warns, leaving sCONDITION_BUILD as constructed; this warning
            // carries no level because the row has none.
            if (conditionbuild_collection.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info CONDITION_BUILD(count : {0}/ buildkind : {1})  !!!!", conditionbuild_collection.Count, val.KIND);
            }
            else
            {
                int conditionbuildindex = 0;
                // Each building-kind and level pair fills the next slot of sCONDITION_BUILD,
                // starting at slot 0.
                for (int j = 0; j < conditionbuild_collection.Count; j += 2)
                {
                    val.sCONDITION_BUILD[conditionbuildindex].GUILDBUILD_KIND = int.Parse(conditionbuild_collection[j].Value);
                    val.sCONDITION_BUILD[conditionbuildindex].GUILDBUILD_LEVEL = int.Parse(conditionbuild_collection[j + 1].Value);
                    conditionbuildindex++;
                }
            }

            string str_CONDITION_RESEARCH = string.Empty;
            row.GetColumn(col++, out str_CONDITION_RESEARCH);
            MatchCollection conditionresearch_collection = Regex.Matches(str_CONDITION_RESEARCH, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
            if (conditionresearch_collection.Count % 2 != 0)
            {
                Logger.Warning("!!_not match build info CONDITION_RESEARCH(count : {0}/ buildkind : {1})  !!!!", conditionresearch_collection.Count, val.KIND);
            }
            else
            {
                int conditionresearchindex = 0;
                // Each research-kind and level pair fills the next slot of sCONDITION_RESEARCH,
                // starting at slot 0.
                for (int j = 0; j < conditionresearch_collection.Count; j += 2)
                {
                    val.sCONDITION_RESEARCH[conditionresearchindex].RESEARCH_KIND = int.Parse(conditionresearch_collection[j].Value);
                    val.sCONDITION_RESEARCH[conditionresearchindex].RESEARCH_LEVEL = int.Parse(conditionresearch_collection[j + 1].Value);
                    conditionresearchindex++;
                }
            }

            if (false == InsertRowData(val, val.KIND))
            {
                return false;
            }
        }

        return true;
    }
}

//길드 권한별 정보 테이블
public class T_Guild_Rank_Authority_Info : TableT<BaseTable.NrGuildRankAuthorityInfo, short>
{
    /// <summary>
    /// Reads one row per authority, keyed by GUILD_AUTHORITY as a short, with one value per guild
    /// rank.
    /// </summary>
    public override bool LoadFrom(NDataReader dr)
    {
        foreach (var row in dr)
        {
            var val = new BaseTable.NrGuildRankAuthorityInfo();

            int col = 0;

            row.GetColumn(col++, out val.GUILD_AUTHORITY);
            // The five rank columns map in order to GUILD_RANK indexes 0 to 4.
            row.GetColumn(col++, out val.GUILD_RANK[0]);
            row.GetColumn(col++, out val.GUILD_RANK[1]);
            row.GetColumn(col++, out val.GUILD_RANK[2]);
            row.GetColumn(col++, out val.GUILD_RANK[3]);
            row.GetColumn(col++, out val.GUILD_RANK[4]);
            row.GetColumn(col++, out val.AUTHORITY_DESC);
            row.GetColumn(col++, out val.LIST_ARRAY);

            if (false == InsertRowData(val, val.GUILD_AUTHORITY))
            {
                return false;
            }
        }

        return true;
    }
}

//길드 연구 정보 테이블
public class T_Guild_Research_Info : TableT<BaseTable.NrGuildResearchInfo, Tuple<int, short>>
{
    private static StringBuilder localstr = new StringBuilder(64);
    /// <summary>
    /// Builds one research record per row, keyed by the pair (lsKind, lsLevel), with its
    /// requirements, buffs and prerequisite nodes.
    /// </summary>
    public override bool LoadFrom(NDataReader dr)
    {
        foreach (var row in dr)
        {

            var val = new BaseTable.NrGuildResearchInfo();

            int col = 0;

            string buff_str = string.Empty;
            string req_point_str = string.Empty;

            row.GetColumn(col++, out val.lsKind);
            row.GetColumn(col++, out val.lsLevel);
            row.GetColumn(col++, out val._researchCount);
            row.GetColumn(col++, out val._fortressLevel);

            // Four requirement columns follow, each "max:unit:honor".
            for (int i = 0; i < 4; ++i)
            {
                string req_reward_str = string.Empty;

                row.GetColumn(col++, out req_reward_str);

                string[] req_reward_elems = req_reward_str.Split(':');

                // A cell that doesn't split into exactly three parts adds nothing, so
                // _requirements can end up with fewer than four entries.
                if (req_reward_elems.Length != 3)
                    continue;

                BaseTable.GuildRequireInfo req_reward = new BaseTable.GuildRequireInfo();
                req_reward._max = int.Parse(req_reward_elems[0]);
                req_reward._unit = int.Parse(req_reward_elems[1]);
                req_reward._honor = int.Parse(req_reward_elems[2]);

                val._requirements.Add(req_reward);
            }

            row.GetColumn(col++, out val._reqSecond);

            row.GetColumn(col++, out buff_str);

            // The buff cell is a colon-separated list of buff kinds.
            if (!string.IsNullOrEmpty(buff_str))
            {
                string[] buff_list = buff_str.Split(':');

                for (int i = 0; i < buff_list.Length; ++i)
                {
                    int buff_kind;

                    // Entries that aren't integers, or that are zero or negative, are skipped.
                    if (!int.TryParse(buff_list[i], out buff_kind))
                        continue;

                    if (buff_kind > 0)
                    {
                        // Each kind is resolved through the shared buff element table, and kinds
                        // it returns null for are left out of buffElems.
                        BaseTable.NrBuffElemInfo elem = NrTSingleton<BaseTable.TableBuffElemInfo>.Instance.Get(buff_kind);

                        if (elem != null)
                            val.buffElems.Add(elem);
                    }
                }
            }

            row.GetColumn(col++, out val._category);
            string eft_str = string.Empty;
            row.GetColumn(col++, out eft_str);
            row.GetColumn(col++, out req_point_str);

            // An empty cell or the literal "(null)" means no prerequisites. For example,
            // "(101:2)|(102:1)&(103:3)" yields three parents, (101, 2), (102, 1) and (103, 3), and
            // the operations OR then AND.
            if (!string.IsNullOrEmpty(req_point_str) && !req_point_str.Equals("(null)"))
            {
                string[] parents = req_point_str.Split('|', '&');

                for (int i = 0; i < parents.Length; ++i)
                {
                    // Splitting "(101:2)" on '(', ':' and ')' gives "", "101", "2", "", so index 1
                    // is the kind and index 2 the level.
                    string[] parent_info = parents[i].Split('(', ':', ')');
                    val.reqParents.Add(new Skill.Tree.ReqParent(int.Parse(parent_info[1]), short.Parse(parent_info[2])));
                }

                // After each ')' the next character, if any, is the joining operator. The text is
                // cut past each ')' in turn until it runs out, which gives one operation fewer
                // than there are parents.
                int last_temp = 0;
                while ((last_temp = req_point_str.IndexOf(')')) != -1)
                {
                    req_point_str = req_point_str.Substring(last_temp + 1);

                    if (string.Empty == req_point_str)
                        break;

                    char[] temp = req_point_str.ToCharArray();

                    if (temp[0] == '|')
                    {
                        val.operations.Add(Skill.Tree.INode.Operation.OR);
                    }
                    else if (temp[0] == '&')
                    {
                        val.operations.Add(Skill.Tree.INode.Operation.AND);
                    }
                }
            }

            // Tuple compares by value, so the fresh Tuple built in GetResearch finds this row.
            Tuple<int, short> key = new Tuple<int, short>(val.lsKind, val.lsLevel);
            if (false == InsertRowData(val, key))
            {
                return false;
            }
        }
        return true;
    }
}



public class GD_Guild : GameDataT<GD_Guild>
{
    /// <summary>
    /// Binds each loader to its data file path and keeps the returned table instance so the
    /// accessors below can query it.
    /// </summary>
    public GD_Guild()
    {
        // 테이블 등록
        m_table_build = AddTable<T_Guild_BuildInfo>("ndt/common/common_guild_building_info.txt");
        m_table_build_condition = AddTable<T_Guild_Building_ConditionInfo>("ndt/common/common_guild_building_condition_info.txt");
        m_table_rank_authority = AddTable<T_Guild_Rank_Authority_Info>("ndt/common/common_guild_rank_authority_info.txt");
        m_table_research = AddTable<T_Guild_Research_Info>("ndt/common/common_guild_research_info.txt");
    }

    public T_Guild_BuildInfo m_table_build { get; set; }
    public T_Guild_Building_ConditionInfo m_table_build_condition { get; set; }
    public T_Guild_Rank_Authority_Info m_table_rank_authority { get; set; }
    public T_Guild_Research_Info m_table_research { get; set; }

    //접근자 함수

    public BaseTable.NrGuildBuildinglnfo GetBuild(int key)
    {
        return m_table_build.GetTableData(key);
    }

    public BaseTable.NrGuildBuildingConditionlnfo GetBuildCondition(int key)
    {
        return m_table_build_condition.GetTableData(key);
    }

    public BaseTable.NrGuildRankAuthorityInfo GetRankAuthority(short key)
    {
        return m_table_rank_authority.GetTableData(key);
    }

    public BaseTable.NrGuildResearchInfo GetResearch(int nKind, short nLevel)
    {
        // The lookup key has to be a (kind, level) Tuple, the same shape the research loader
        // inserts with.
        Tuple<int, short> key = new Tuple<int, short>(nKind, nLevel);
        return m_table_research.GetTableData(key);
    }
}
