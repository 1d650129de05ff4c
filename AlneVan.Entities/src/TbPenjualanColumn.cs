using System;

namespace AlneVan.Entities{
	///<summary>
	///An enumeration of TbPenjualan columns.
	///</summary>    
	[Serializable]
	public enum TbPenjualanColumn
	{	
	
	
	
		///<summary>       
		///IsPrimaryKey=True 
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDTrx")]
        [ColumnEnum("IDTrx", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]    
        IdTrx= 1,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Penjualan")]
        [ColumnEnum("Penjualan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Penjualan= 2,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"TGLTRX")]
        [ColumnEnum("TGLTRX", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        Tgltrx= 3,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"IDCustomer")]
        [ColumnEnum("IDCustomer", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        IdCustomer= 4,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Jenis")]
        [ColumnEnum("Jenis", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Jenis= 5,		
		
		
	
		///<summary>       
		/// DateTime [min=1/1/1753 12:00:00 AM max=0]
		///</summary>        
        [EnumTextValue(@"TanggalJatuhTempo")]
        [ColumnEnum("TanggalJatuhTempo", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]    
        TanggalJatuhTempo= 6,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"OngkosKirim")]
        [ColumnEnum("OngkosKirim", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        OngkosKirim= 7,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Grandtotal")]
        [ColumnEnum("Grandtotal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Grandtotal= 8,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Username")]
        [ColumnEnum("Username", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Username= 9,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"NIP")]
        [ColumnEnum("NIP", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Nip= 10,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"uangmuka")]
        [ColumnEnum("uangmuka", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Uangmuka= 11,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Bayar")]
        [ColumnEnum("Bayar", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Bayar= 12,		
		
		
	
		///<summary>       
		/// decimal [max=0]
		///</summary>        
        [EnumTextValue(@"Kembali")]
        [ColumnEnum("Kembali", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]    
        Kembali= 13,		
		
		
	
		///<summary>       
		/// string [max=50]
		///</summary>        
        [EnumTextValue(@"Pengirim")]
        [ColumnEnum("Pengirim", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]    
        Pengirim= 14,		
		
		
	
		///<summary>       
		/// string [max=250]
		///</summary>        
        [EnumTextValue(@"AlamatKirim")]
        [ColumnEnum("AlamatKirim", typeof(string), System.Data.DbType.AnsiString, false, false, true, 250)]    
        AlamatKirim= 15,		
		
		
	}
}
