// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_CopyDetail : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_COPYNAME=0,
			ID_COST_VALUE=1,
			MAX_RECORD=2,
		}

	    private const string TAB_FILE_DATA = "copy_detail.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private int m_Copyname;
		public int Copyname
		{
			get { return m_Copyname; }
		}

		private int m_CostValue;
		public int CostValue
		{
			get { return m_CostValue; }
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
			Tab_CopyDetail mInstance = new Tab_CopyDetail();
						
			mInstance.m_Copyname = Convert.ToInt32((valuesList[(int)_ID.ID_COPYNAME] as string));
			mInstance.m_CostValue = Convert.ToInt32((valuesList[(int)_ID.ID_COST_VALUE] as string));
			_hash.Add(key, mInstance);
		}

	}
}
