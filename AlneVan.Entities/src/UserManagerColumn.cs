using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region UserManagerColumn Enum

	/// <summary>
	/// Enumerate the UserManager table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum UserManagerColumn
	{
		/// <summary>
		/// Admin Type : 
		/// </summary>
		[ColumnEnum("Admin Type", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("Admin Type")]		
		AdminType = 1,
		/// <summary>
		/// 1 : 
		/// </summary>
		[ColumnEnum("1", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("1")]		
		SafeName1,
		/// <summary>
		/// 2 : 
		/// </summary>
		[ColumnEnum("2", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("2")]		
		SafeName2,
		/// <summary>
		/// 3 : 
		/// </summary>
		[ColumnEnum("3", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("3")]		
		SafeName3,
		/// <summary>
		/// 4 : 
		/// </summary>
		[ColumnEnum("4", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("4")]		
		SafeName4,
		/// <summary>
		/// 5 : 
		/// </summary>
		[ColumnEnum("5", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("5")]		
		SafeName5,
		/// <summary>
		/// 6 : 
		/// </summary>
		[ColumnEnum("6", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("6")]		
		SafeName6,
		/// <summary>
		/// 7 : 
		/// </summary>
		[ColumnEnum("7", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("7")]		
		SafeName7,
		/// <summary>
		/// 8 : 
		/// </summary>
		[ColumnEnum("8", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("8")]		
		SafeName8,
		/// <summary>
		/// 9 : 
		/// </summary>
		[ColumnEnum("9", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("9")]		
		SafeName9,
		/// <summary>
		/// 10 : 
		/// </summary>
		[ColumnEnum("10", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("10")]		
		SafeName10,
		/// <summary>
		/// 11 : 
		/// </summary>
		[ColumnEnum("11", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("11")]		
		SafeName11,
		/// <summary>
		/// 12 : 
		/// </summary>
		[ColumnEnum("12", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("12")]		
		SafeName12,
		/// <summary>
		/// 13 : 
		/// </summary>
		[ColumnEnum("13", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("13")]		
		SafeName13,
		/// <summary>
		/// 14 : 
		/// </summary>
		[ColumnEnum("14", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("14")]		
		SafeName14,
		/// <summary>
		/// 15 : 
		/// </summary>
		[ColumnEnum("15", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("15")]		
		SafeName15,
		/// <summary>
		/// 16 : 
		/// </summary>
		[ColumnEnum("16", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("16")]		
		SafeName16,
		/// <summary>
		/// 17 : 
		/// </summary>
		[ColumnEnum("17", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("17")]		
		SafeName17,
		/// <summary>
		/// 18 : 
		/// </summary>
		[ColumnEnum("18", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("18")]		
		SafeName18,
		/// <summary>
		/// 19 : 
		/// </summary>
		[ColumnEnum("19", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("19")]		
		SafeName19,
		/// <summary>
		/// 20 : 
		/// </summary>
		[ColumnEnum("20", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("20")]		
		SafeName20,
		/// <summary>
		/// 21 : 
		/// </summary>
		[ColumnEnum("21", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("21")]		
		SafeName21,
		/// <summary>
		/// 22 : 
		/// </summary>
		[ColumnEnum("22", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("22")]		
		SafeName22,
		/// <summary>
		/// 23 : 
		/// </summary>
		[ColumnEnum("23", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("23")]		
		SafeName23,
		/// <summary>
		/// 24 : 
		/// </summary>
		[ColumnEnum("24", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("24")]		
		SafeName24,
		/// <summary>
		/// 25 : 
		/// </summary>
		[ColumnEnum("25", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("25")]		
		SafeName25,
		/// <summary>
		/// 26 : 
		/// </summary>
		[ColumnEnum("26", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("26")]		
		SafeName26,
		/// <summary>
		/// 27 : 
		/// </summary>
		[ColumnEnum("27", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("27")]		
		SafeName27,
		/// <summary>
		/// 28 : 
		/// </summary>
		[ColumnEnum("28", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("28")]		
		SafeName28,
		/// <summary>
		/// 29 : 
		/// </summary>
		[ColumnEnum("29", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("29")]		
		SafeName29,
		/// <summary>
		/// 30 : 
		/// </summary>
		[ColumnEnum("30", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("30")]		
		SafeName30,
		/// <summary>
		/// 31 : 
		/// </summary>
		[ColumnEnum("31", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("31")]		
		SafeName31,
		/// <summary>
		/// 32 : 
		/// </summary>
		[ColumnEnum("32", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("32")]		
		SafeName32,
		/// <summary>
		/// 33 : 
		/// </summary>
		[ColumnEnum("33", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("33")]		
		SafeName33,
		/// <summary>
		/// 34 : 
		/// </summary>
		[ColumnEnum("34", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("34")]		
		SafeName34,
		/// <summary>
		/// 35 : 
		/// </summary>
		[ColumnEnum("35", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("35")]		
		SafeName35,
		/// <summary>
		/// 36 : 
		/// </summary>
		[ColumnEnum("36", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("36")]		
		SafeName36,
		/// <summary>
		/// 37 : 
		/// </summary>
		[ColumnEnum("37", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("37")]		
		SafeName37,
		/// <summary>
		/// 38 : 
		/// </summary>
		[ColumnEnum("38", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("38")]		
		SafeName38,
		/// <summary>
		/// 39 : 
		/// </summary>
		[ColumnEnum("39", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("39")]		
		SafeName39,
		/// <summary>
		/// 40 : 
		/// </summary>
		[ColumnEnum("40", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("40")]		
		SafeName40,
		/// <summary>
		/// 41 : 
		/// </summary>
		[ColumnEnum("41", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("41")]		
		SafeName41,
		/// <summary>
		/// 42 : 
		/// </summary>
		[ColumnEnum("42", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("42")]		
		SafeName42,
		/// <summary>
		/// 43 : 
		/// </summary>
		[ColumnEnum("43", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("43")]		
		SafeName43,
		/// <summary>
		/// 44 : 
		/// </summary>
		[ColumnEnum("44", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("44")]		
		SafeName44,
		/// <summary>
		/// 45 : 
		/// </summary>
		[ColumnEnum("45", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("45")]		
		SafeName45,
		/// <summary>
		/// 46 : 
		/// </summary>
		[ColumnEnum("46", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("46")]		
		SafeName46,
		/// <summary>
		/// 47 : 
		/// </summary>
		[ColumnEnum("47", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("47")]		
		SafeName47,
		/// <summary>
		/// 48 : 
		/// </summary>
		[ColumnEnum("48", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("48")]		
		SafeName48,
		/// <summary>
		/// 49 : 
		/// </summary>
		[ColumnEnum("49", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("49")]		
		SafeName49,
		/// <summary>
		/// 50 : 
		/// </summary>
		[ColumnEnum("50", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("50")]		
		SafeName50,
		/// <summary>
		/// 51 : 
		/// </summary>
		[ColumnEnum("51", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("51")]		
		SafeName51,
		/// <summary>
		/// 52 : 
		/// </summary>
		[ColumnEnum("52", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("52")]		
		SafeName52,
		/// <summary>
		/// 53 : 
		/// </summary>
		[ColumnEnum("53", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("53")]		
		SafeName53,
		/// <summary>
		/// 54 : 
		/// </summary>
		[ColumnEnum("54", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("54")]		
		SafeName54,
		/// <summary>
		/// 55 : 
		/// </summary>
		[ColumnEnum("55", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("55")]		
		SafeName55,
		/// <summary>
		/// 56 : 
		/// </summary>
		[ColumnEnum("56", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("56")]		
		SafeName56,
		/// <summary>
		/// 57 : 
		/// </summary>
		[ColumnEnum("57", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("57")]		
		SafeName57,
		/// <summary>
		/// 58 : 
		/// </summary>
		[ColumnEnum("58", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("58")]		
		SafeName58,
		/// <summary>
		/// 59 : 
		/// </summary>
		[ColumnEnum("59", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("59")]		
		SafeName59,
		/// <summary>
		/// 60 : 
		/// </summary>
		[ColumnEnum("60", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("60")]		
		SafeName60,
		/// <summary>
		/// 61 : 
		/// </summary>
		[ColumnEnum("61", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("61")]		
		SafeName61,
		/// <summary>
		/// 62 : 
		/// </summary>
		[ColumnEnum("62", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("62")]		
		SafeName62,
		/// <summary>
		/// 63 : 
		/// </summary>
		[ColumnEnum("63", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("63")]		
		SafeName63,
		/// <summary>
		/// 64 : 
		/// </summary>
		[ColumnEnum("64", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("64")]		
		SafeName64,
		/// <summary>
		/// 65 : 
		/// </summary>
		[ColumnEnum("65", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("65")]		
		SafeName65,
		/// <summary>
		/// 66 : 
		/// </summary>
		[ColumnEnum("66", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("66")]		
		SafeName66,
		/// <summary>
		/// 67 : 
		/// </summary>
		[ColumnEnum("67", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("67")]		
		SafeName67,
		/// <summary>
		/// 68 : 
		/// </summary>
		[ColumnEnum("68", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("68")]		
		SafeName68,
		/// <summary>
		/// 69 : 
		/// </summary>
		[ColumnEnum("69", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("69")]		
		SafeName69,
		/// <summary>
		/// 70 : 
		/// </summary>
		[ColumnEnum("70", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("70")]		
		SafeName70,
		/// <summary>
		/// 71 : 
		/// </summary>
		[ColumnEnum("71", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("71")]		
		SafeName71,
		/// <summary>
		/// 72 : 
		/// </summary>
		[ColumnEnum("72", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("72")]		
		SafeName72,
		/// <summary>
		/// 73 : 
		/// </summary>
		[ColumnEnum("73", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("73")]		
		SafeName73,
		/// <summary>
		/// 74 : 
		/// </summary>
		[ColumnEnum("74", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("74")]		
		SafeName74,
		/// <summary>
		/// 75 : 
		/// </summary>
		[ColumnEnum("75", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("75")]		
		SafeName75,
		/// <summary>
		/// 76 : 
		/// </summary>
		[ColumnEnum("76", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("76")]		
		SafeName76,
		/// <summary>
		/// 77 : 
		/// </summary>
		[ColumnEnum("77", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("77")]		
		SafeName77,
		/// <summary>
		/// 78 : 
		/// </summary>
		[ColumnEnum("78", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("78")]		
		SafeName78,
		/// <summary>
		/// 79 : 
		/// </summary>
		[ColumnEnum("79", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("79")]		
		SafeName79,
		/// <summary>
		/// 80 : 
		/// </summary>
		[ColumnEnum("80", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("80")]		
		SafeName80,
		/// <summary>
		/// 81 : 
		/// </summary>
		[ColumnEnum("81", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("81")]		
		SafeName81,
		/// <summary>
		/// 82 : 
		/// </summary>
		[ColumnEnum("82", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("82")]		
		SafeName82,
		/// <summary>
		/// 83 : 
		/// </summary>
		[ColumnEnum("83", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("83")]		
		SafeName83,
		/// <summary>
		/// 84 : 
		/// </summary>
		[ColumnEnum("84", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("84")]		
		SafeName84,
		/// <summary>
		/// 85 : 
		/// </summary>
		[ColumnEnum("85", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("85")]		
		SafeName85,
		/// <summary>
		/// 86 : 
		/// </summary>
		[ColumnEnum("86", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("86")]		
		SafeName86,
		/// <summary>
		/// 87 : 
		/// </summary>
		[ColumnEnum("87", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("87")]		
		SafeName87,
		/// <summary>
		/// 88 : 
		/// </summary>
		[ColumnEnum("88", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("88")]		
		SafeName88,
		/// <summary>
		/// 89 : 
		/// </summary>
		[ColumnEnum("89", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("89")]		
		SafeName89,
		/// <summary>
		/// 90 : 
		/// </summary>
		[ColumnEnum("90", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("90")]		
		SafeName90,
		/// <summary>
		/// 91 : 
		/// </summary>
		[ColumnEnum("91", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("91")]		
		SafeName91,
		/// <summary>
		/// 92 : 
		/// </summary>
		[ColumnEnum("92", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("92")]		
		SafeName92,
		/// <summary>
		/// 93 : 
		/// </summary>
		[ColumnEnum("93", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("93")]		
		SafeName93,
		/// <summary>
		/// 94 : 
		/// </summary>
		[ColumnEnum("94", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("94")]		
		SafeName94,
		/// <summary>
		/// 95 : 
		/// </summary>
		[ColumnEnum("95", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("95")]		
		SafeName95,
		/// <summary>
		/// 96 : 
		/// </summary>
		[ColumnEnum("96", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("96")]		
		SafeName96,
		/// <summary>
		/// 97 : 
		/// </summary>
		[ColumnEnum("97", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("97")]		
		SafeName97,
		/// <summary>
		/// 98 : 
		/// </summary>
		[ColumnEnum("98", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("98")]		
		SafeName98,
		/// <summary>
		/// 99 : 
		/// </summary>
		[ColumnEnum("99", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("99")]		
		SafeName99,
		/// <summary>
		/// 100 : 
		/// </summary>
		[ColumnEnum("100", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]		
		[EnumTextValue("100")]		
		SafeName100,
	}//End enum			

	#endregion UserManagerColumn Enum

} // end namespace
