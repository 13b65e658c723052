// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_StrFilter : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_TYPE=0,
			MAX_RECORD=1,
		}

	    private const string TAB_FILE_DATA = "StrFilter.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private int m_Type;
		public int Type
		{
			get { return m_Type; }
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
			Tab_StrFilter mInstance = new Tab_StrFilter();
						
			mInstance.m_Type = Convert.ToInt32((valuesList[(int)_ID.ID_TYPE] as string));
			_hash.Add(key, mInstance);
		}

	}
}
