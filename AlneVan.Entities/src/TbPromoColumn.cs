using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbPromo columns.
	///</summary>    
	[Serializable]
	public enum TbPromoColumn
	{	
	
	
	
		///<summary>       
		///IsPrimaryKey=True 
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"KodePromo")]
        [ColumnEnum("KodePromo", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]    
        KodePromo= 1,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Kodebarang")]
        [ColumnEnum("Kodebarang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Kodebarang= 2,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"JumlahMin")]
        [ColumnEnum("JumlahMin", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        JumlahMin= 3,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"DiskonPersen")]
        [ColumnEnum("DiskonPersen", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        DiskonPersen= 4,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"DiskonRp")]
        [ColumnEnum("DiskonRp", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        DiskonRp= 5,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"HargaSatuan")]
        [ColumnEnum("HargaSatuan", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        HargaSatuan= 6,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"Mulai")]
        [ColumnEnum("Mulai", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        Mulai= 7,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"Sampai")]
        [ColumnEnum("Sampai", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        Sampai= 8,		
		
		
	
		///<summary>       
		/// string [max=100]
		///</summary>        
        [EnumTextValue(@"Keterangan")]
        [ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 100)]    
        Keterangan= 9,		
		
		
	}
}
