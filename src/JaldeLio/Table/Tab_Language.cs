// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_Language : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_CHINESE=0,
			MAX_RECORD=1,
		}

	    private const string TAB_FILE_DATA = "language.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private string m_Chinese;
		public string Chinese
		{
			get { return m_Chinese; }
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
			Tab_Language mInstance = new Tab_Language();
						
			mInstance.m_Chinese = (valuesList[(int)_ID.ID_CHINESE] as string);
			_hash.Add(key, mInstance);
		}

	}
}
