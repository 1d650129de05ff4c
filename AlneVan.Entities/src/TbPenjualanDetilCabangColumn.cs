using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbPenjualanDetilCabang columns.
	///</summary>    
	[Serializable]
	public enum TbPenjualanDetilCabangColumn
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
        [EnumTextValue(@"IDBARANG")]
        [ColumnEnum("IDBARANG", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Idbarang= 3,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"HPP")]
        [ColumnEnum("HPP", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Hpp= 4,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"HargaJual")]
        [ColumnEnum("HargaJual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        HargaJual= 5,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Jumlah")]
        [ColumnEnum("Jumlah", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Jumlah= 6,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Diskon")]
        [ColumnEnum("Diskon", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Diskon= 7,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Pajak")]
        [ColumnEnum("Pajak", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Pajak= 8,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Subtotal")]
        [ColumnEnum("Subtotal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Subtotal= 9,		
		
		
	}
}
