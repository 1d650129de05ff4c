using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbPiutang columns.
	///</summary>    
	[Serializable]
	public enum TbPiutangColumn
	{	
	
	
	
		///<summary>       
		///IsPrimaryKey=True 
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDTRX")]
        [ColumnEnum("IDTRX", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]    
        Idtrx= 1,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDCustomer")]
        [ColumnEnum("IDCustomer", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        IdCustomer= 2,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"TGL")]
        [ColumnEnum("TGL", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        Tgl= 3,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"TGLJatuhTempo")]
        [ColumnEnum("TGLJatuhTempo", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        TglJatuhTempo= 4,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"D")]
        [ColumnEnum("D", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        D= 5,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"K")]
        [ColumnEnum("K", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        K= 6,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Input")]
        [ColumnEnum("Input", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Input= 7,		
		
		
	
		///<summary>       
		/// string [max=250]
		///</summary>        
        [EnumTextValue(@"Keterangan")]
        [ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 250)]    
        Keterangan= 8,		
		
		
	}
}
