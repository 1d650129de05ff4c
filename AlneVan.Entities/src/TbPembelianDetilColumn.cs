using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbPembelianDetil columns.
	///</summary>    
	[Serializable]
	public enum TbPembelianDetilColumn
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
        [EnumTextValue(@"Harga")]
        [ColumnEnum("Harga", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Harga= 4,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"HPP")]
        [ColumnEnum("HPP", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Hpp= 5,		
		
		
	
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
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Diameter")]
        [ColumnEnum("Diameter", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Diameter= 10,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Panjang")]
        [ColumnEnum("Panjang", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Panjang= 11,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Kubikasi")]
        [ColumnEnum("Kubikasi", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Kubikasi= 12,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Keterangan")]
        [ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Keterangan= 13,		
		
		
	}
}
