/*
 * Turns each row of the buff data file into a read-only Tab_Buff record keyed by its integer id.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as a callback, called per row
 * with the row's values and key. Each call checks the row, parses every column to int and adds a
 * new instance to the shared hashtable.
 */
using System.Collections;
using System;
namespace JaldeLio.Table{
    [System.Serializable]	
	public  class Tab_Buff: ITableOperate
	{		
		#region	 define

		private const string TAB_FILE_DATA = "buff.txt";

		/// <summary>
		/// Members give column positions, ID_EFFECTID at 0 through ID_CAMP at 6; MAX_RECORD, 7, is
		/// the required column count, so reordering members changes which column each field reads.
		/// </summary>
		public enum _ID
		{
			INVLAID_INDEX = -1,
			ID_EFFECTID,
			ID_CD_ROUND,
			ID_LOGIC_ID,
			ID_ORDER,
			ID_PERCENT,
			ID_DATA,
			ID_CAMP,
			MAX_RECORD,
		}
		#endregion

		public Tab_Buff()
		{			
		}		
		public string GetInstanceFile()
		{
			return	TAB_FILE_DATA;
		}
		private int m_Camp;
		public int Camp{
			get	{	return	this.m_Camp;	} 
		}
		private int m_CdRound;
		public int CdRound{
			get	{	return	this.m_CdRound;	} 
		}
		private int m_Data;
		public int Data{
			get	{	return	this.m_Data;	} 
		}
		private int m_EffectID;
		public int EffectID{
			get	{	return	this.m_EffectID;	} 
		}
		private int m_LogicId;
		public int LogicId{
			get	{	return	this.m_LogicId;	} 
		}
		private int m_Order;
		public int Order{
			get	{	return	this.m_Order;	} 
		}
		private int m_Percent;
		public int Percent{
			get	{	return	this.m_Percent;	} 
		}
				
		public bool LoadTable( Hashtable _tab)
		{
			// A false result becomes an exception, so this method only ever returns true.
			if (!TableManager.ReaderPList(GetInstanceFile(), 
			                              new TableManager.SerializableTable(this.SerializableTable), 
			                              _tab)) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		public void SerializableTable(ArrayList valuesList, 
		                              string skey,
		                              Hashtable _hash)
		{            
			//protection
			if (String.IsNullOrEmpty(skey)) 
			{
				throw TableException.ErrorReader("Read File{0} as key is Empty Fail!!!", GetInstanceFile());
			}
			// A row of 6 or 8 values fails here before any parsing.
			if (valuesList.Count != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				                                 GetInstanceFile(), Tab_Buff._ID.MAX_RECORD, valuesList.Count);
			}
			
			// A non-numeric key throws a FormatException.
			int iKey = Convert.ToInt32(skey);
			//init	
			Tab_Buff tClass = new Tab_Buff();					
			// A non-string entry becomes null through "as", and Convert.ToInt32 turns a null
			// string into 0.
			tClass.m_Camp = Convert.ToInt32(valuesList[(int)_ID.ID_CAMP] as string);
			tClass.m_CdRound = Convert.ToInt32(valuesList[(int)_ID.ID_CD_ROUND] as string);
			tClass.m_Data = Convert.ToInt32(valuesList[(int)_ID.ID_DATA] as string);
			tClass.m_EffectID = Convert.ToInt32(valuesList[(int)_ID.ID_EFFECTID] as string);
			tClass.m_LogicId = Convert.ToInt32(valuesList[(int)_ID.ID_LOGIC_ID] as string);
			tClass.m_Order = Convert.ToInt32(valuesList[(int)_ID.ID_ORDER] as string);
			tClass.m_Percent = Convert.ToInt32(valuesList[(int)_ID.ID_PERCENT] as string);
			
			// Hashtable.Add throws on a duplicate key, so two rows with one id fail the load.
			_hash.Add(iKey, tClass);
		}
	}
}
