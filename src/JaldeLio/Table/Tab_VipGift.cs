// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_VipGift : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_ICON=0,
			ID_PRICE=1,
			ID_SALE=2,
			MAX_RECORD=3,
		}

	    private const string TAB_FILE_DATA = "vip_gift.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private string m_Icon;
		public string Icon
		{
			get { return m_Icon; }
		}

		private int m_Price;
		public int Price
		{
			get { return m_Price; }
		}

		private int m_Sale;
		public int Sale
		{
			get { return m_Sale; }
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
			Tab_VipGift mInstance = new Tab_VipGift();
						
			mInstance.m_Icon = (valuesList[(int)_ID.ID_ICON] as string);
			mInstance.m_Price = Convert.ToInt32((valuesList[(int)_ID.ID_PRICE] as string));
			mInstance.m_Sale = Convert.ToInt32((valuesList[(int)_ID.ID_SALE] as string));
			_hash.Add(key, mInstance);
		}

	}
}
