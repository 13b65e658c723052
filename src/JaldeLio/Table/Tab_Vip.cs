// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_Vip : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_VIP=0,
			ID_CASH=1,
			ID_ICON=2,
			ID_GIFT=3,
			ID_PRIVILEGE_0=4,
			ID_PRIVILEGE_1=5,
			ID_PRIVILEGE_2=6,
			ID_PRIVILEGE_3=7,
			ID_PRIVILEGE_4=8,
			ID_PRIVILEGE_5=9,
			ID_PRIVILEGE_6=10,
			ID_PRIVILEGE_7=11,
			ID_PRIVILEGE_8=12,
			ID_PRIVILEGE_9=13,
			ID_PRIVILEGE_10=14,
			ID_PRIVILEGE_11=15,
			ID_PRIVILEGE_12=16,
			ID_PRIVILEGE_13=17,
			MAX_RECORD=18,
		}

	    private const string TAB_FILE_DATA = "vip.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private int m_Cash;
		public int Cash
		{
			get { return m_Cash; }
		}

		private int m_Gift;
		public int Gift
		{
			get { return m_Gift; }
		}

		private string m_Icon;
		public string Icon
		{
			get { return m_Icon; }
		}

		private int[] m_Privilege = new int[14];
		public int GetPrivilegebyIndex(int idx)
		{
			if (idx >= 0 && idx < 14)
			{
				return m_Privilege[idx];
			}
			return -1;
		}

		private int m_VIP;
		public int VIP
		{
			get { return m_VIP; }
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
			Tab_Vip mInstance = new Tab_Vip();
						
			mInstance.m_Cash = Convert.ToInt32((valuesList[(int)_ID.ID_CASH] as string));
			mInstance.m_Gift = Convert.ToInt32((valuesList[(int)_ID.ID_GIFT] as string));
			mInstance.m_Icon = (valuesList[(int)_ID.ID_ICON] as string);
			mInstance.m_Privilege[0] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_0] as string));
			mInstance.m_Privilege[1] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_1] as string));
			mInstance.m_Privilege[2] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_2] as string));
			mInstance.m_Privilege[3] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_3] as string));
			mInstance.m_Privilege[4] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_4] as string));
			mInstance.m_Privilege[5] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_5] as string));
			mInstance.m_Privilege[6] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_6] as string));
			mInstance.m_Privilege[7] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_7] as string));
			mInstance.m_Privilege[8] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_8] as string));
			mInstance.m_Privilege[9] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_9] as string));
			mInstance.m_Privilege[10] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_10] as string));
			mInstance.m_Privilege[11] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_11] as string));
			mInstance.m_Privilege[12] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_12] as string));
			mInstance.m_Privilege[13] = Convert.ToInt32((valuesList[(int)_ID.ID_PRIVILEGE_13] as string));
			mInstance.m_VIP = Convert.ToInt32((valuesList[(int)_ID.ID_VIP] as string));
			_hash.Add(key, mInstance);
		}

	}
}
