// AUTO GENERATED-DO NOT EDIT
using System;
using System.Collections;
using UnityEngine;

namespace JaldeLio.Table
{
	[System.Serializable]
    public class Tab_Card : ITableOperate
	{
	    public enum _ID
		{
			INVLAID_INDEX=-1,
			ID_ELEMENT=0,
			ID_APPEARANCE=1,
			ID_STAR=2,
			ID_HP=3,
			ID_ATTACK=4,
			ID_HP_GROW=5,
			ID_ATTACK_GROW=6,
			MAX_RECORD=7,
		}

	    private const string TAB_FILE_DATA = "card.txt";

	    public string GetInstanceFile()
		{
	       return TAB_FILE_DATA;
	    }

		private int m_Appearance;
		public int Appearance
		{
			get { return m_Appearance; }
		}

		private int m_Attack;
		public int Attack
		{
			get { return m_Attack; }
		}

		private int m_AttackGrow;
		public int AttackGrow
		{
			get { return m_AttackGrow; }
		}

		private int m_Element;
		public int Element
		{
			get { return m_Element; }
		}

		private int m_Hp;
		public int Hp
		{
			get { return m_Hp; }
		}

		private int m_HpGrow;
		public int HpGrow
		{
			get { return m_HpGrow; }
		}

		private int m_Star;
		public int Star
		{
			get { return m_Star; }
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
			Tab_Card mInstance = new Tab_Card();
						
			mInstance.m_Appearance = Convert.ToInt32((valuesList[(int)_ID.ID_APPEARANCE] as string));
			mInstance.m_Attack = Convert.ToInt32((valuesList[(int)_ID.ID_ATTACK] as string));
			mInstance.m_AttackGrow = Convert.ToInt32((valuesList[(int)_ID.ID_ATTACK_GROW] as string));
			mInstance.m_Element = Convert.ToInt32((valuesList[(int)_ID.ID_ELEMENT] as string));
			mInstance.m_Hp = Convert.ToInt32((valuesList[(int)_ID.ID_HP] as string));
			mInstance.m_HpGrow = Convert.ToInt32((valuesList[(int)_ID.ID_HP_GROW] as string));
			mInstance.m_Star = Convert.ToInt32((valuesList[(int)_ID.ID_STAR] as string));
			_hash.Add(key, mInstance);
		}

	}
}
