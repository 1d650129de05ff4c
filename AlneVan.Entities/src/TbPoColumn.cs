using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbPo columns.
	///</summary>    
	[Serializable]
	public enum TbPoColumn
	{	
	
	
	
		///<summary>       
		///IsPrimaryKey=True 
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDTrx")]
        [ColumnEnum("IDTrx", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]    
        IdTrx= 1,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"TGLTRX")]
        [ColumnEnum("TGLTRX", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        Tgltrx= 2,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDSupplier")]
        [ColumnEnum("IDSupplier", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        IdSupplier= 3,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Jenis")]
        [ColumnEnum("Jenis", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Jenis= 4,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"TGLJatuhTempo")]
        [ColumnEnum("TGLJatuhTempo", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        TglJatuhTempo= 5,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Diskon")]
        [ColumnEnum("Diskon", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Diskon= 6,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Grandtotal")]
        [ColumnEnum("Grandtotal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Grandtotal= 7,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Username")]
        [ColumnEnum("Username", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Username= 8,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"NIP")]
        [ColumnEnum("NIP", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Nip= 9,		
		
		
	}
}
