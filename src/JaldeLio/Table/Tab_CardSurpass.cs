/*
 * Holds one row of the card surpass table as integer fields and loads the whole table into a
 * Hashtable keyed by row id. LoadTable passes the data file name and the SerializableTable
 * callback to TableManager.ReaderPList. The reader calls SerializableTable with a values list, a
 * key string and the target hashtable. SerializableTable checks these, converts each column to int
 * on a new instance, and stores it. Column positions come from the _ID enum, so its order must
 * match the file's columns.
 */
using System;
using System.Collections;
using UnityEngine;
using JaldeLio;

namespace JaldeLio.Table
{
    	[System.Serializable]
	public class Tab_CardSurpass : ITableOperate
	{
		#region TABLE_ID
		//tag_defines
		public enum _ID
		{
			/// <summary>
			/// Starting at -1 makes ID_LEVEL equal 0, so each ID is its column index and MAX_RECORD
			/// becomes 18, the column count.
			/// </summary>
			INVLAID_INDEX = -1,
			ID_LEVEL,
			ID_IF_SAME_CARD,
			ID_CARD_QUANTITY,
			ID_COINS_EXPEND,
			ID_CHIPS_EXPEND,
			ID_ATTACK_INCREASED,
			ID_HP_INCREASED,
			ID_STORM_BASE,
			ID_TENACITY_BASE,
			ID_PRECISE_BASE,
			ID_DODGE_BASE,
			ID_STORM_RATIO,
			ID_ATTACK_STORM,
			ID_PH_DF_BASE,
			ID_MG_DF_BASE,
			ID_PH_NT_BASE,
			ID_MG_NT_BASE,
			ID_MATERIAL_INFO,
			/// <summary>
			/// MAX_RECORD is the expected column count, not a column, so a new column must be
			/// inserted above it to keep the count right.
			/// </summary>
			MAX_RECORD,
		}
		#endregion

		#region CONST_DEFINES
		/// <summary>
		/// The same name is used for reading and in every error message.
		/// </summary>
		const string TAB_FILE_DATA = "card_surpass.txt";
		#endregion

		#region MACRO_DEFINES
			public string GetInstanceFile()
			{
				return TAB_FILE_DATA;
			}
		#endregion

		#region DATA_DEFINES
		private int m_AttackIncreased;
	    private int m_AttackStorm;
	    private int m_CardQuantity;
	    private int m_ChipsExpend;
	    private int m_CoinsExpend;
	    private int m_DodgeBase;
	    private int m_HpIncreased;
	    private int m_IfSameCard;
	    private int m_Level;
	    private int m_MaterialInfo;
	    private int m_MgDfBase;
	    private int m_MgNtBase;
	    private int m_PhDfBase;
	    private int m_PhNtBase;
	    private int m_PreciseBase;
	    private int m_StormBase;
	    private int m_StormRatio;
	    private int m_TenacityBase;
		#endregion

		#region PROPERTY_FUNCTION
			public	int AttackIncreased { get{ return m_AttackIncreased;} }
		public	int AttackStorm { get{ return m_AttackStorm;} }
		public	int CardQuantity { get{ return m_CardQuantity;} }
		public	int ChipsExpend { get{ return m_ChipsExpend;} }
		public	int CoinsExpend { get{ return m_CoinsExpend;} }
		public	int DodgeBase { get{ return m_DodgeBase;} }
		public	int HpIncreased { get{ return m_HpIncreased;} }
		public	int IfSameCard { get{ return m_IfSameCard;} }
		public	int Level { get{ return m_Level;} }
		public	int MaterialInfo { get{ return m_MaterialInfo;} }
		public	int MgDfBase { get{ return m_MgDfBase;} }
		public	int MgNtBase { get{ return m_MgNtBase;} }
		public	int PhDfBase { get{ return m_PhDfBase;} }
		public	int PhNtBase { get{ return m_PhNtBase;} }
		public	int PreciseBase { get{ return m_PreciseBase;} }
		public	int StormBase { get{ return m_StormBase;} }
		public	int StormRatio { get{ return m_StormRatio;} }
		public	int TenacityBase { get{ return m_TenacityBase;} }
		#endregion

		#region OPERATE_FUNCITON
		/// <summary>
		/// A reader failure throws instead of returning false, so true is the only value this
		/// method returns.
		/// </summary>
		public bool LoadTable(Hashtable _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// The row goes into a new instance added to _hash, not into this object, so the instance
		/// that ran LoadTable holds no row data.
		/// </summary>
		public void SerializableTable( ArrayList valuesList, string skey, Hashtable _hash)
		{
			if(string.IsNullOrEmpty(skey))
			{
				throw TableException.ErrorReader("Read File{0} as key is Empty Fail!!!",GetInstanceFile());
			}
			
			// A row whose value count differs from 18 means the enum and the file disagree, and
			// the load fails.
			if(valuesList.Count != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Count);
			}
			// A non-numeric key throws FormatException; a key of "1005" becomes hash key 1005.
			int iIndex = System.Convert.ToInt32(skey);
			Tab_CardSurpass Temp = new Tab_CardSurpass();

				// If a cell is not a string, "as string" gives null and Convert.ToInt32 returns 0
				// for it, while an empty or non-numeric string throws FormatException.
				Temp.m_AttackIncreased = Convert.ToInt32(valuesList[(int)(_ID.ID_ATTACK_INCREASED)] as string);
		Temp.m_AttackStorm = Convert.ToInt32(valuesList[(int)(_ID.ID_ATTACK_STORM)] as string);
		Temp.m_CardQuantity = Convert.ToInt32(valuesList[(int)(_ID.ID_CARD_QUANTITY)] as string);
		Temp.m_ChipsExpend = Convert.ToInt32(valuesList[(int)(_ID.ID_CHIPS_EXPEND)] as string);
		Temp.m_CoinsExpend = Convert.ToInt32(valuesList[(int)(_ID.ID_COINS_EXPEND)] as string);
		Temp.m_DodgeBase = Convert.ToInt32(valuesList[(int)(_ID.ID_DODGE_BASE)] as string);
		Temp.m_HpIncreased = Convert.ToInt32(valuesList[(int)(_ID.ID_HP_INCREASED)] as string);
		Temp.m_IfSameCard = Convert.ToInt32(valuesList[(int)(_ID.ID_IF_SAME_CARD)] as string);
		Temp.m_Level = Convert.ToInt32(valuesList[(int)(_ID.ID_LEVEL)] as string);
		Temp.m_MaterialInfo = Convert.ToInt32(valuesList[(int)(_ID.ID_MATERIAL_INFO)] as string);
		Temp.m_MgDfBase = Convert.ToInt32(valuesList[(int)(_ID.ID_MG_DF_BASE)] as string);
		Temp.m_MgNtBase = Convert.ToInt32(valuesList[(int)(_ID.ID_MG_NT_BASE)] as string);
		Temp.m_PhDfBase = Convert.ToInt32(valuesList[(int)(_ID.ID_PH_DF_BASE)] as string);
		Temp.m_PhNtBase = Convert.ToInt32(valuesList[(int)(_ID.ID_PH_NT_BASE)] as string);
		Temp.m_PreciseBase = Convert.ToInt32(valuesList[(int)(_ID.ID_PRECISE_BASE)] as string);
		Temp.m_StormBase = Convert.ToInt32(valuesList[(int)(_ID.ID_STORM_BASE)] as string);
		Temp.m_StormRatio = Convert.ToInt32(valuesList[(int)(_ID.ID_STORM_RATIO)] as string);
		Temp.m_TenacityBase = Convert.ToInt32(valuesList[(int)(_ID.ID_TENACITY_BASE)] as string);

			// Hashtable.Add throws ArgumentException on a repeated key, so two rows with the same
			// id stop the load.
			_hash.Add(iIndex, Temp);
		}
		#endregion
	}	
}
