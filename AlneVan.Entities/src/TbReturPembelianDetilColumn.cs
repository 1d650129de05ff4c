using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbReturPembelianDetil columns.
	///</summary>    
	[Serializable]
	public enum TbReturPembelianDetilColumn
	{	
	
	
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDTrx")]
        [ColumnEnum("IDTrx", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        IdTrx= 1,		
		
		
	
		///<summary>       
		///IsPrimaryKey=True 
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDDetil")]
        [ColumnEnum("IDDetil", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]    
        IdDetil= 2,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"KodeBarang")]
        [ColumnEnum("KodeBarang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        KodeBarang= 3,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"HargaBeli")]
        [ColumnEnum("HargaBeli", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        HargaBeli= 4,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"HargaRetur")]
        [ColumnEnum("HargaRetur", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        HargaRetur= 5,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Jumlah")]
        [ColumnEnum("Jumlah", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Jumlah= 6,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Subtotal")]
        [ColumnEnum("Subtotal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Subtotal= 7,		
		
		
	}
}
