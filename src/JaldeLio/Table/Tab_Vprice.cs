// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_Vprice : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_EXP_PRICE=0,
			ID_COIN_PRICE=1,
			ID_ENERGY_PRICE=2,
			MAX_RECORD=3,
		}

	    private const string TAB_FILE_DATA = "vprice.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private int m_CoinPrice;
		public int CoinPrice
		{
			get { return m_CoinPrice; }
		}

		private int m_EnergyPrice;
		public int EnergyPrice
		{
			get { return m_EnergyPrice; }
		}

		private int m_ExpPrice;
		public int ExpPrice
		{
			get { return m_ExpPrice; }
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
			Tab_Vprice mInstance = new Tab_Vprice();
						
			mInstance.m_CoinPrice = Convert.ToInt32((valuesList[(int)_ID.ID_COIN_PRICE] as string));
			mInstance.m_EnergyPrice = Convert.ToInt32((valuesList[(int)_ID.ID_ENERGY_PRICE] as string));
			mInstance.m_ExpPrice = Convert.ToInt32((valuesList[(int)_ID.ID_EXP_PRICE] as string));
			_hash.Add(key, mInstance);
		}

	}
}
