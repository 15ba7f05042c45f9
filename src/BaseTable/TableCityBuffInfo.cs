/*
 * Keeps city buff rows in a dictionary keyed by buff kind. UserParse reads each row of the
 * "[Table]" section, builds an object through the given constructor delegate, fills it with
 * SetData and hands it to Add. Add casts the object and stores it under its City_Buff_Kind.
 * Lookups either go by kind or scan the position lists of the stored buff infos for an item kind.
 */
using UnityEngine;
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
    public class TableCityBuffInfo : NrTSingleton<TableCityBuffInfo> , ITable
    {

        public Dictionary<int, NrCityBuffInfo> m_CityBuffList = new Dictionary<int, NrCityBuffInfo>();


        private TableCityBuffInfo()
        {


        }

        public static bool UserParse(NLibCs.NDataReader dr, NLibCs.ITable table, NLibCs.NDataGenericLoader.DataCtor ctor)
        {
            // If the section is missing, nothing is added, yet true is still returned.
            if (dr.BeginSection("[Table]"))
            {

                foreach (NLibCs.NDataReader.Row r in dr)
                {
                    NLibCs.ISetRow isr = ctor();
                    isr.SetData(r);
                    table.Add(isr);

                }
            }
            return true;
        }


        public bool Initialize()
        {
            return true;
        }
      
        public Dictionary<int, NrCityBuffInfo> getList()
        {
            return m_CityBuffList;
        }

        public void Clear()
        {
            m_CityBuffList.Clear();
        }

        public void Add(NLibCs.ISetRow isr)
        {
            NrCityBuffInfo cityBuffInfo = isr as NrCityBuffInfo;

            if (cityBuffInfo != null)
            {
                Add(cityBuffInfo.City_Buff_Kind, cityBuffInfo);
            }
            else
            {
                MPLOG.LogError("NrUIInfo cast error!");
            }
        }

        public void Add(int kind, NrCityBuffInfo info)
        {
            // Dictionary.Add throws ArgumentException for a kind that is already present, so a
            // repeated kind in the data throws out of UserParse.
            m_CityBuffList.Add(kind, info);
        }

        public NrCityBuffInfo GetByKind(int kind)
        {
            // Returns null rather than throwing for a kind that was not loaded.
            if (!m_CityBuffList.ContainsKey(kind))
                return null;

            return m_CityBuffList[kind];
        }

        /// <summary>
        /// 부착된 버프 아이템인지 반환
        /// </summary>
        public bool GetHasCityBuffPosition(int kind , int ItemKind)
        {
            // An unknown kind counts as not attached.
            if (!m_CityBuffList.ContainsKey(kind))
                return false;

            for (int i = 0; i < m_CityBuffList[kind].City_Buff_Position.Count; i++)
            {
                if (m_CityBuffList[kind].City_Buff_Position[i] == ItemKind)
                    return true;
            }      
    
            return false;
        }
        
        /// <summary>
        /// 버프아이템 종류 
        /// </summary>
        public NrCityBuffInfo GetCityBuffKindByItemKind(int ItemKind)
        {
            // Dictionary enumeration order is unspecified. If two buff infos list the same item
            // kind, which one comes back is not fixed. Null means no list holds the item kind.
            foreach (KeyValuePair<int, NrCityBuffInfo> values in m_CityBuffList)
            {
                for (int i = 0; i < values.Value.City_Buff_Position.Count; i++)
                {
                    if (values.Value.City_Buff_Position[i] == ItemKind)
                        return values.Value;
                }
            }

            return null;
        }



    }
}
