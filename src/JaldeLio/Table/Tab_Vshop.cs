// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_Vshop : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_EXP_ID=0,
			ID_EXP_NUM=1,
			ID_EXP_SALE=2,
			ID_EXP_TIMES=3,
			ID_COIN_ID=4,
			ID_COIN_NUM=5,
			ID_COIN_SALE=6,
			ID_COIN_TIMES=7,
			ID_ENERGY_ID=8,
			ID_ENERGY_NUM=9,
			ID_ENERGY_SALE=10,
			ID_ENERGY_TIMES=11,
			MAX_RECORD=12,
		}

	    private const string TAB_FILE_DATA = "vshop.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private int m_CoinID;
		public int CoinID
		{
			get { return m_CoinID; }
		}

		private int m_CoinNum;
		public int CoinNum
		{
			get { return m_CoinNum; }
		}

		private int m_CoinSale;
		public int CoinSale
		{
			get { return m_CoinSale; }
		}

		private int m_CoinTimes;
		public int CoinTimes
		{
			get { return m_CoinTimes; }
		}

		private int m_EnergyID;
		public int EnergyID
		{
			get { return m_EnergyID; }
		}

		private int m_EnergyNum;
		public int EnergyNum
		{
			get { return m_EnergyNum; }
		}

		private int m_EnergySale;
		public int EnergySale
		{
			get { return m_EnergySale; }
		}

		private int m_EnergyTimes;
		public int EnergyTimes
		{
			get { return m_EnergyTimes; }
		}

		private int m_ExpID;
		public int ExpID
		{
			get { return m_ExpID; }
		}

		private int m_ExpNum;
		public int ExpNum
		{
			get { return m_ExpNum; }
		}

		private int m_ExpSale;
		public int ExpSale
		{
			get { return m_ExpSale; }
		}

		private int m_ExpTimes;
		public int ExpTimes
		{
			get { return m_ExpTimes; }
		}


	    public bool LoadTable(Hashtable _tab)
		{
			if(!TableManager.ReaderPList(
				GetInstanceFile(),
				new TableManager.SerializableTable(SerializableTable),
			_tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
	        return true;
		}

		public void SerializableTable(ArrayList valuesList, string skey, Hashtable _hash)
		{
		    if (string.IsNullOrEmpty(skey))
			{
				throw TableException.ErrorReader("Read File{0} as key is Empty Fail!!!", GetInstanceFile());
		    }
		    
			if(valuesList.Count != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(), _ID.MAX_RECORD, valuesList.Count);
			}
		    
			int key = Convert.ToInt32(skey);
			Tab_Vshop mInstance = new Tab_Vshop();
						
			mInstance.m_CoinID = Convert.ToInt32((valuesList[(int)_ID.ID_COIN_ID] as string));
			mInstance.m_CoinNum = Convert.ToInt32((valuesList[(int)_ID.ID_COIN_NUM] as string));
			mInstance.m_CoinSale = Convert.ToInt32((valuesList[(int)_ID.ID_COIN_SALE] as string));
			mInstance.m_CoinTimes = Convert.ToInt32((valuesList[(int)_ID.ID_COIN_TIMES] as string));
			mInstance.m_EnergyID = Convert.ToInt32((valuesList[(int)_ID.ID_ENERGY_ID] as string));
			mInstance.m_EnergyNum = Convert.ToInt32((valuesList[(int)_ID.ID_ENERGY_NUM] as string));
			mInstance.m_EnergySale = Convert.ToInt32((valuesList[(int)_ID.ID_ENERGY_SALE] as string));
			mInstance.m_EnergyTimes = Convert.ToInt32((valuesList[(int)_ID.ID_ENERGY_TIMES] as string));
			mInstance.m_ExpID = Convert.ToInt32((valuesList[(int)_ID.ID_EXP_ID] as string));
			mInstance.m_ExpNum = Convert.ToInt32((valuesList[(int)_ID.ID_EXP_NUM] as string));
			mInstance.m_ExpSale = Convert.ToInt32((valuesList[(int)_ID.ID_EXP_SALE] as string));
			mInstance.m_ExpTimes = Convert.ToInt32((valuesList[(int)_ID.ID_EXP_TIMES] as string));
			_hash.Add(key, mInstance);
		}

	}
}
