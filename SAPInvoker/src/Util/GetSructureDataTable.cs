/*
 * Builds empty, typed DataTable schemas on request. The one static method compares the given name,
 * ignoring case under the invariant culture, against a fixed chain of literal keys. On the first
 * match it creates a table and appends that table's columns in a set order. The order of the Add
 * calls fixes each column's ordinal, so code that reads cells by index depends on that order just
 * as code that reads by name depends on the spellings. Nothing is cached or shared between calls.
 * Every column type is string, float, int or DateTime.
 */
using System;
using System.Data;
using System.Globalization;
namespace SAPInvoker.Util
{
	/// <summary>
	/// Declared without an access modifier, so it is internal to its assembly. It has no fields and
	/// holds nothing but the static method below, so it keeps no state between calls.
	/// </summary>
	class GetSructureDataTable
	{
		/// <summary>
		/// Returns a new, row-less DataTable whose columns mirror the named structure, or null when
		/// the name matches none of the branches. Every call builds a fresh table, so callers can
		/// fill or change one without touching another.
		/// </summary>
		public static System.Data.DataTable GetDataTable(string name)
		{
			// Stays null unless a branch below matches, which makes null the result for any
			// unknown name.
			System.Data.DataTable dataTable = null ;
            // Names match case-insensitively and culture-independently, so "zzwhere" and "ZZWHERE"
            // pick the same branch under any thread culture. A null name compares as less than
            // every literal, matches no branch and yields null.
            if(string.Compare(name,"ZFMATTRIBUTES", true, CultureInfo.InvariantCulture)== 0)
            {
                // Column names are the keys callers use to read and write cells, so renaming one
                // changes the name every caller must use. Within one table a repeated name makes
                // Columns.Add throw DuplicateNameException, and DataTable compares column names
                // case-insensitively by default.
                dataTable = new System.Data.DataTable("ZFMATTRIBUTES");
                // FUNCNAME, PNAME and RELEASED take ordinals 0, 1 and 2. A row made with NewRow
                // and left unfilled holds DBNull in every cell, because a DataColumn defaults to
                // DBNull and allows it. Readers must therefore expect DBNull rather than an empty
                // string.
                dataTable.Columns.Add(new System.Data.DataColumn("FUNCNAME", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("PNAME", typeof(string)));
                // RELEASED is a string column, so whatever marker the caller stores is kept as the
                // text given. No MaxLength is set, and the default of -1 means the column puts no
                // limit on its length.
                dataTable.Columns.Add(new System.Data.DataColumn("RELEASED", typeof(string)));
                // DateTime columns accept only DateTime values or DBNull, so an empty or malformed
                // date has to be converted before it is stored.
                dataTable.Columns.Add(new System.Data.DataColumn("FREEDATE", typeof(DateTime)));
                // FMODE sits at ordinal 4, right after the DateTime column FREEDATE. A fill by
                // index must switch from a DateTime value back to text at this point.
                dataTable.Columns.Add(new System.Data.DataColumn("FMODE", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("STEXT", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("CNAM", typeof(string)));
                // CDAT is the second and last DateTime column of this table, at ordinal 7. CNAM
                // just above stays a plain string, so only FREEDATE and CDAT need a date value.
                dataTable.Columns.Add(new System.Data.DataColumn("CDAT", typeof(DateTime)));
                dataTable.Columns.Add(new System.Data.DataColumn("AREA", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("AREAT", typeof(string)));
                // ACTIVE is text, like every column here except FREEDATE and CDAT. A value such as
                // "X" or an empty string is stored exactly as passed, with no boolean conversion.
                dataTable.Columns.Add(new System.Data.DataColumn("ACTIVE", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("DEVCLASS", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("CTEXT", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("COMPONENT", typeof(string)));
                // SECU is the last of the 15 columns, at ordinal 14. A column added after it gets
                // ordinal 15 and leaves the existing ordinals alone, while one inserted earlier
                // shifts every later index by one.
                dataTable.Columns.Add(new System.Data.DataColumn("SECU", typeof(string)));

            }else if(string.Compare(name,"ZFMPARAMETERS", true, CultureInfo.InvariantCulture)== 0)
            {
                // In this table PPOSITION is an int column, while the position columns in most
                // other tables here are float. A value copied between them must be converted.
                dataTable = new System.Data.DataTable("ZFMPARAMETERS");
                // FUNCNAME opens this table, ZFMATTRIBUTES and ZFMPARAMFIELDS alike as a string
                // column, so a value read from any of them can be written to the others without
                // conversion.
                dataTable.Columns.Add(new System.Data.DataColumn("FUNCNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMETER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("STRUCTURE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DEFAULTVAL", typeof(string)));
				// OPTIONAL is stored as text rather than bool, so a test on it must compare
				// strings. The OPTIONAL column in RFC_FUNINT is a string as well.
				dataTable.Columns.Add(new System.Data.DataColumn("OPTIONAL", typeof(string)));
				// An int column rejects fractional or non-numeric input when it is assigned.
				dataTable.Columns.Add(new System.Data.DataColumn("PPOSITION", typeof(int)));
				// ISSTRUCTURE is the eighth and last column, at ordinal 7, and like OPTIONAL it
				// holds text, not a bool.
				dataTable.Columns.Add(new System.Data.DataColumn("ISSTRUCTURE", typeof(string)));

            }else if(string.Compare(name,"ZFMPARAMFIELDS", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 20 columns. Its first three, FUNCNAME, PARAMETER and PARAMTYPE,
                // have the same names, order and string type as the first three of ZFMPARAMETERS,
                // so ordinals 0 to 2 line up between the two tables.
                dataTable = new System.Data.DataTable("ZFMPARAMFIELDS");
                dataTable.Columns.Add(new System.Data.DataColumn("FUNCNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMETER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				// DDLANGUAGE is a string here and in every other table that has it, so a language
				// key keeps whatever case and padding it was given.
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				// No type is given here, so DataColumn makes this a string column, unlike the
				// float POSITION columns elsewhere.
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION"));
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFLAG", typeof(string)));
                dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAME", typeof(string)));
				// INTTYPE follows ROLLNAME here and comes just before INTLEN, at ordinals 9 and
				// 10. These are the same positions the pair takes in ZZBIDD03P and ZZMSBI_DD03P.
				dataTable.Columns.Add(new System.Data.DataColumn("INTTYPE", typeof(string)));
				// Float keeps about seven significant digits, so lengths and counts stay exact
				// only up to roughly 16,777,216.
				dataTable.Columns.Add(new System.Data.DataColumn("INTLEN", typeof(float)));
				// LENG, OUTPUTLEN and DECIMALS below are float, the same type these names have in
				// ZZBIDD03P and ZZMSBI_DD03P. Values for these fields copy between those tables by
				// name without conversion.
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LENG", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("OUTPUTLEN", typeof(float)));
				// Reading DECIMALS back gives a boxed float. Casting that object straight to int,
				// as in (int)row["DECIMALS"], throws InvalidCastException, so Convert.ToInt32 or a
				// cast to float first is needed.
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONVEXIT", typeof(string)));
				// DDTEXT, SCRTEXT_S and SCRTEXT_M are the text columns. Unlike the DD03P layouts,
				// this table has no SCRTEXT_L, so indexing a row by that name here throws
				// ArgumentException.
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_S", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_M", typeof(string)));
				// OFFSET is a string column in this table, but RFC_FUNINT holds it as int and
				// RFC_DB_FLD holds it as float.
				dataTable.Columns.Add(new System.Data.DataColumn("OFFSET", typeof(string)));
					
            }else if(string.Compare(name,"ZZBIRETURN", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has three string columns: TYPE, MSGNR and MESSAGE.
                dataTable = new System.Data.DataTable("ZZBIRETURN");
				// TYPE sits at ordinal 0. All three columns are strings, so a message number such
				// as "001" keeps its leading zeros, which a numeric column would drop.
				dataTable.Columns.Add(new System.Data.DataColumn("TYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MSGNR", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MESSAGE", typeof(string)));

            }else if(string.Compare(name,"ZZMSBI_DD02V", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 25 columns. Five are float (DATMIN, DATMAX, DATAVG, AUTHCLASS and
                // PROZPUFF), two are DateTime (AS4DATE and AS4TIME), and the other 18 are strings.
                dataTable = new System.Data.DataTable("ZZMSBI_DD02V");
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABCLASS", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SQLTAB", typeof(string)));
				// DATMIN, DATMAX and DATAVG are float. A numeric string assigned to one of them is
				// converted on the way in, and a string that is not a number makes the assignment
				// throw.
				dataTable.Columns.Add(new System.Data.DataColumn("DATMIN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATMAX", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATAVG", typeof(float)));
				// CLIDEP through LANGDEP are strings, so whatever marker text they carry is kept
				// unchanged and compared as text.
				dataTable.Columns.Add(new System.Data.DataColumn("CLIDEP", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("BUFFERED", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("COMPRFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGDEP", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ACTFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("APPLCLASS", typeof(string)));
				// AUTHCLASS is float here and in ZZMSBI_DD12V, so a value copied between those two
				// tables needs no conversion.
				dataTable.Columns.Add(new System.Data.DataColumn("AUTHCLASS", typeof(float)));
				// AS4USER is text at ordinal 15, and AS4DATE and AS4TIME follow at 16 and 17. The
				// same trio appears in the same order in ZZMSBI_DD09L and ZZMSBI_DD12V.
				dataTable.Columns.Add(new System.Data.DataColumn("AS4USER", typeof(string)));
				// Time-of-day columns such as AS4TIME are also typed as DateTime, so a time-only
				// value needs a date part to be stored here.
				dataTable.Columns.Add(new System.Data.DataColumn("AS4DATE", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4TIME", typeof(System.DateTime)));
				// MASTERLANG is a string, as is the column of the same name in RPY_TABL.
				dataTable.Columns.Add(new System.Data.DataColumn("MASTERLANG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MAINFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONTFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RESERVETAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("GLOBALFLAG", typeof(string)));
				// PROZPUFF is the last float of the table, at ordinal 23, just before the closing
				// string column VIEWCLASS at 24.
				dataTable.Columns.Add(new System.Data.DataColumn("PROZPUFF", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("VIEWCLASS", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD09L", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 17 columns: two float (AS4VERS and SCHFELDANZ), two DateTime
                // (AS4DATE and AS4TIME) and 13 strings. TABNAME at ordinal 0 matches the first
                // column of ZZMSBI_DD02V by name and type.
                dataTable = new System.Data.DataTable("ZZMSBI_DD09L");
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4LOCAL", typeof(string)));
				// AS4VERS is float here, as in ZZMSBI_DD12V and ZZMSBI_DD17V, while AS4LOCAL just
				// above is a string in all three tables.
				dataTable.Columns.Add(new System.Data.DataColumn("AS4VERS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABKAT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABART", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PUFFERUNG", typeof(string)));
				// SCHFELDANZ is float, so a count stored here comes back as a boxed float and must
				// be converted before it is used as an integer.
				dataTable.Columns.Add(new System.Data.DataColumn("SCHFELDANZ", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("PROTOKOLL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SPEICHPUFF", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4USER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4DATE", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4TIME", typeof(System.DateTime)));
				// TRANSPFLAG also appears in RPY_TBTECH, as a string there too.
				dataTable.Columns.Add(new System.Data.DataColumn("TRANSPFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RESERVE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("UEBERSETZ", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ACTFLAG", typeof(string)));
				// BUFALLOW closes the table at ordinal 16.
				dataTable.Columns.Add(new System.Data.DataColumn("BUFALLOW", typeof(string)));
					
            }else if(string.Compare(name,"ZZDATATABLE", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has a single RECORD string column, so each row holds one whole record
                // as text.
                dataTable = new System.Data.DataTable("ZZDATATABLE");
				// RECORD keeps the default MaxLength of -1, so the column itself puts no limit on
				// how long a record string may be.
				dataTable.Columns.Add(new System.Data.DataColumn("RECORD", typeof(string)));

            }else if(string.Compare(name,"ZZSELECTFIELDS", true, CultureInfo.InvariantCulture)== 0)
            {
                // The table name set here is different from the key that selects this branch.
                // Anything that relies on DataTable.TableName sees "SELECTFIELDS".
                dataTable = new System.Data.DataTable("SELECTFIELDS");
				// FIELDNAME is the only column, at ordinal 0, so each row names one field as text.
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
					
            }else if(string.Compare(name,"ZZWHERE", true, CultureInfo.InvariantCulture)== 0)
            {
                // Each row holds one condition as strings: a field with SIGN, OPTION, LOW and HIGH
                // values, plus an OPERATOR column.
                dataTable = new System.Data.DataTable("ZZWHERE");
				// Every column here is a string, so LOW and HIGH hold even numeric or date bounds
				// as text. A DataView sort or a comparison on them is therefore textual, and "10"
				// orders before "9".
				dataTable.Columns.Add(new System.Data.DataColumn("FIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SIGN", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("OPTION", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOW", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("HIGH", typeof(string)));
				// OPERATOR is the sixth and last column. The same name is also a string column in
				// ZZMSBI_DD28J and ZZMSBI_DD28V.
				dataTable.Columns.Add(new System.Data.DataColumn("OPERATOR", typeof(string)));
					
            }else if(string.Compare(name,"ZZBIDD03P", true, CultureInfo.InvariantCulture)== 0)
            {
                // The column list here is the same as in ZZMSBI_DD03P below, plus extra columns at
                // the end from REFTYPE through EXCLASS. The two lists must be edited separately.
                dataTable = new System.Data.DataTable("ZZBIDD03P");
				// TABNAME, FIELDNAME and DDLANGUAGE open this layout as strings. The table has 61
				// columns in all.
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				// POSITION is float here. The same name is an int column in RFC_FUNINT, so copying
				// POSITION between those tables needs an explicit conversion.
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MANDATORY", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				// ADMINFIELD is a string here and also in RPY_FIEL, where it sits near the end of
				// the column list.
				dataTable.Columns.Add(new System.Data.DataColumn("ADMINFIELD", typeof(string)));
				// No type is given, so INTTYPE is a string column by default. The same column is
				// typed string explicitly in ZZMSBI_DD03P.
				dataTable.Columns.Add(new System.Data.DataColumn("INTTYPE"));
				// INTLEN is float and follows INTTYPE at ordinals 9 and 10, the same positions the
				// pair takes in ZZMSBI_DD03P.
				dataTable.Columns.Add(new System.Data.DataColumn("INTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PRECFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONROUT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("NOTNULL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME", typeof(string)));
				// ROUTPUTLEN and OUTPUTLEN further down are separate float columns. The names
				// differ only by the leading R, so a slip between them reads the other column
				// without any error.
				dataTable.Columns.Add(new System.Data.DataColumn("ROUTPUTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("MEMORYID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOGFLAG", typeof(string)));
				// HEADLEN and SCRLEN1 to SCRLEN3 are four consecutive float columns. RPY_FIEL
				// names its three float columns after HEADLEN SCRLEN_S, SCRLEN_M and SCRLEN_L
				// instead.
				dataTable.Columns.Add(new System.Data.DataColumn("HEADLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN1", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN2", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN3", typeof(float)));
				// DTELGLOBAL, DTELMASTER and RESERVEDTE are strings, unlike the float length
				// columns around them.
				dataTable.Columns.Add(new System.Data.DataColumn("DTELGLOBAL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DTELMASTER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RESERVEDTE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				// LENG is float. RPY_FIEL calls its float length column LENGTH, so code shared
				// between the two must choose the name for each table.
				dataTable.Columns.Add(new System.Data.DataColumn("LENG", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("OUTPUTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOWERCASE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SIGNFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VALEXI", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ENTITYTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONVEXIT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MASK", typeof(string)));
				// MASKLEN is float, while MASK just above holds text.
				dataTable.Columns.Add(new System.Data.DataColumn("MASKLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("ACTFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				// REPTEXT and the three SCRTEXT columns hold free text as strings. Their MaxLength
				// stays at -1, so no length is enforced.
				dataTable.Columns.Add(new System.Data.DataColumn("REPTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_S", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_M", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_L", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMMASTER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RESERVEDOM", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMGLOBAL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME3L", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPORIGIN", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABLETYPE", typeof(string)));
				// DEPTH is the last float before COMPTYPE, DEFFDNAME and GROUPNAME, the strings
				// that end the layout shared with ZZMSBI_DD03P.
				dataTable.Columns.Add(new System.Data.DataColumn("DEPTH", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("COMPTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DEFFDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("GROUPNAME", typeof(string)));
				// The four extra columns start after GROUPNAME, so ordinals 0 through 56 carry the
				// same names and types here as in ZZMSBI_DD03P. Copying by index over that range
				// lines up, and only this table has columns beyond it.
				dataTable.Columns.Add(new System.Data.DataColumn("REFTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PROXYTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGUFLAG", typeof(string)));
				// EXCLASS is the only numeric column among the four extras and is the last column
				// overall, at ordinal 60.
				dataTable.Columns.Add(new System.Data.DataColumn("EXCLASS", typeof(float)));
					
            }else if(string.Compare(name,"ZZMSBI_DD03P", true, CultureInfo.InvariantCulture)== 0)
            {
                // Built by hand and separately from ZZBIDD03P above, so a change to the shared
                // columns has to be made in both places.
                dataTable = new System.Data.DataTable("ZZMSBI_DD03P");
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MANDATORY", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ADMINFIELD", typeof(string)));
				// INTTYPE is given typeof(string) explicitly here. The untyped INTTYPE in
				// ZZBIDD03P is a string too, so the two tables still agree column for column
				// across these 57 columns.
				dataTable.Columns.Add(new System.Data.DataColumn("INTTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PRECFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONROUT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("NOTNULL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROUTPUTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("MEMORYID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOGFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("HEADLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN1", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN2", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN3", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DTELGLOBAL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DTELMASTER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RESERVEDTE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LENG", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("OUTPUTLEN", typeof(float)));
				// DECIMALS is float here, as in ZZBIDD03P and ZFMPARAMFIELDS, but it is int in
				// RFC_FUNINT.
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOWERCASE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SIGNFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VALEXI", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ENTITYTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONVEXIT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MASK", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MASKLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("ACTFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REPTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_S", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_M", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_L", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMMASTER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RESERVEDOM", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMGLOBAL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME3L", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPORIGIN", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABLETYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DEPTH", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("COMPTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DEFFDNAME", typeof(string)));
				// GROUPNAME is the last of the 57 columns, at ordinal 56. A column added after it
				// would sit at ordinal 57, where ZZBIDD03P has REFTYPE, and index-based copying
				// between the two tables would no longer line up.
				dataTable.Columns.Add(new System.Data.DataColumn("GROUPNAME", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD05M", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 10 columns. PRIMPOS and LENG are float and the rest are strings.
                dataTable = new System.Data.DataTable("ZZMSBI_DD05M");
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FORTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKFIELD", typeof(string)));
				// PRIMPOS is float, so comparing it with an integer key needs a conversion. For
				// example, a stored 2 reads back as a boxed 2.0f, which equals 2 only after
				// Convert.ToInt32 or an unbox to float.
				dataTable.Columns.Add(new System.Data.DataColumn("PRIMPOS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LENG", typeof(float)));
				// FORSTRING is the last column, at ordinal 9.
				dataTable.Columns.Add(new System.Data.DataColumn("FORSTRING", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD08V", true, CultureInfo.InvariantCulture)== 0)
            {
                // All 14 columns of this table are strings. Any value assigned to them is
                // converted to its text form, so no cell here rejects input because of its type.
                dataTable = new System.Data.DataTable("ZZMSBI_DD08V");
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FRKART", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CLASFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CLASVALUE", typeof(string)));
				// CARD and CARDLEFT are strings, so a value such as "1" is stored and compared as
				// text.
				dataTable.Columns.Add(new System.Data.DataColumn("CARD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ARBGB", typeof(string)));
				// MSGNR is text here, as in ZZBIRETURN, which keeps any leading zeros.
				dataTable.Columns.Add(new System.Data.DataColumn("MSGNR", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("NOINHERIT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CARDLEFT", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD12V", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 19 columns. SQLTAB and INDEXNAME open it, AS4VERS and AUTHCLASS
                // are float, AS4DATE and AS4TIME are DateTime, and the other 15 are strings.
                dataTable = new System.Data.DataTable("ZZMSBI_DD12V");
				dataTable.Columns.Add(new System.Data.DataColumn("SQLTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INDEXNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4LOCAL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4VERS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AUTHCLASS", typeof(float)));
				// UNIQUEFLAG is a string, so any flag value is kept as passed rather than
				// converted to bool.
				dataTable.Columns.Add(new System.Data.DataColumn("UNIQUEFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4USER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4DATE", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4TIME", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("ACTFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DBINDEX", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DBSTATE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DBINEXCL", typeof(string)));
				// DBSYSSEL1 to DBSYSSEL4 are four separate string columns at ordinals 14 to 17.
				dataTable.Columns.Add(new System.Data.DataColumn("DBSYSSEL1", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DBSYSSEL2", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DBSYSSEL3", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DBSYSSEL4", typeof(string)));
				// DDTEXT is last here, at ordinal 18, whereas in ZZMSBI_DD02V it sits at ordinal
				// 11. Code that spans tables must look it up by name.
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD17V", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 8 columns and starts with DDLANGUAGE rather than a table name.
                // Its ordinals therefore differ from ZZMSBI_DD12V even for columns the two share,
                // such as SQLTAB and INDEXNAME.
                dataTable = new System.Data.DataTable("ZZMSBI_DD17V");
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SQLTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INDEXNAME", typeof(string)));
				// POSITION is float, as is AS4VERS two columns below. FIELDNAME and DESCFLAG close
				// the table as strings.
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4LOCAL", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("AS4VERS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DESCFLAG", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD28J", true, CultureInfo.InvariantCulture)== 0)
            {
                // All nine columns of this table are strings, OPERATOR and VOPERATOR included.
                dataTable = new System.Data.DataTable("ZZMSBI_DD28J");
				dataTable.Columns.Add(new System.Data.DataColumn("VIEWNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("OPERATOR", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SOURCE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FRKTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FRKDIR", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VOPERATOR", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD28V", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 13 columns. POSITION, OFFSET and FLENGTH are float and the other
                // ten are strings, and like ZZMSBI_DD17V it begins with DDLANGUAGE.
                dataTable = new System.Data.DataTable("ZZMSBI_DD28V");
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("NEGATION", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("OPERATOR", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONSTANTS", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONTLINE", typeof(string)));
				// AND_OR is a string column. The underscore is part of the name and must be kept
				// when looking the column up.
				dataTable.Columns.Add(new System.Data.DataColumn("AND_OR", typeof(string)));
				// OFFSET and FLENGTH are float. RFC_DB_FLD also uses float for OFFSET, so those
				// values copy across without conversion.
				dataTable.Columns.Add(new System.Data.DataColumn("OFFSET", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("FLENGTH", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("MCOFIELD", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD27P", true, CultureInfo.InvariantCulture)== 0)
            {
                // The columns match ZZMSBI_DD26V below except that this table also has SHLPNAME
                // and REFFIELD. Keep the two lists in step when editing.
                dataTable = new System.Data.DataTable("ZZMSBI_DD27P");
				// This table has 43 columns. Ordinals 0 through 19, VIEWNAME to SHLPORIGIN, match
				// ZZMSBI_DD26V. From ordinal 20 on the layouts shift, because SHLPNAME sits here
				// at 20 and REFFIELD follows REFTABLE.
				dataTable.Columns.Add(new System.Data.DataColumn("VIEWNAME", typeof(string)));
				// OBJPOS is float, so a position stored here comes back as a boxed float when
				// read.
				dataTable.Columns.Add(new System.Data.DataColumn("OBJPOS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VIEWFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MCFIELDID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("EFORM", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAMEVI", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLCHANGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ENQMODE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RDONLY", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MEMORYID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				// FLENGTH is float, like the FLENGTH column of ZZMSBI_DD28V.
				dataTable.Columns.Add(new System.Data.DataColumn("FLENGTH", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPORIGIN", typeof(string)));
				// SHLPNAME sits at ordinal 20, between SHLPORIGIN and SHLPFIELD. ZZMSBI_DD26V has
				// SHLPFIELD at this ordinal, so from here on, index-based code written for one
				// table reads a different field in the other.
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFTABLE", typeof(string)));
				// REFFIELD at ordinal 23 is the second column that ZZMSBI_DD26V lacks. After it,
				// each column's ordinal here is two more than in that table.
				dataTable.Columns.Add(new System.Data.DataColumn("REFFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ENTITYTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INTTYPE", typeof(string)));
				// INTLEN is float at ordinal 26 here, but at ordinal 24 in ZZMSBI_DD26V.
				dataTable.Columns.Add(new System.Data.DataColumn("INTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOGFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("HEADLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN1", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN2", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN3", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("OUTPUTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOWERCASE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SIGNFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VALEXI", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONVEXIT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REPTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_S", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_M", typeof(string)));
				// SCRTEXT_L is the last column, at ordinal 42.
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_L", typeof(string)));
					
            }else if(string.Compare(name,"ZZMSBI_DD26V", true, CultureInfo.InvariantCulture)== 0)
            {
                // This has the same layout as ZZMSBI_DD27P without SHLPNAME and REFFIELD.
                dataTable = new System.Data.DataTable("ZZMSBI_DD26V");
				// This table has 41 columns. The nine float ones are OBJPOS, FLENGTH, INTLEN,
				// HEADLEN, SCRLEN1 to SCRLEN3, OUTPUTLEN and DECIMALS, and all others are strings.
				dataTable.Columns.Add(new System.Data.DataColumn("VIEWNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("OBJPOS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDLANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VIEWFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MCFIELDID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("EFORM", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLNAMEVI", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ROLLCHANGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ENQMODE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("RDONLY", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MEMORYID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DOMNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FLENGTH", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPORIGIN", typeof(string)));
				// SHLPFIELD is at ordinal 20 here, directly after SHLPORIGIN, with no SHLPNAME
				// between them.
				dataTable.Columns.Add(new System.Data.DataColumn("SHLPFIELD", typeof(string)));
				// REFTABLE at ordinal 21 has no REFFIELD after it, so ENTITYTAB follows at 22.
				dataTable.Columns.Add(new System.Data.DataColumn("REFTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ENTITYTAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INTTYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOGFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("HEADLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN1", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN2", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN3", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("OUTPUTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOWERCASE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SIGNFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VALEXI", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONVEXIT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REPTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_S", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_M", typeof(string)));
				// SCRTEXT_L ends the table at ordinal 40.
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_L", typeof(string)));
					
            }else if(string.Compare(name,"RPY_FIEL", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table uses TABLNAME, with no E, as its name column. Code shared with the
                // TABNAME tables cannot use the same column name for both.
                dataTable = new System.Data.DataTable("RPY_FIEL");
				dataTable.Columns.Add(new System.Data.DataColumn("TABLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				// DTELNAME is a string. This table has no ROLLNAME column, so a lookup by that
				// name throws ArgumentException here.
				dataTable.Columns.Add(new System.Data.DataColumn("DTELNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CHECKTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFLAG", typeof(string)));
				// POSITION is float here, at ordinal 5.
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFTABLE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REFFIELD", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("INCLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("NOTNULL", typeof(string)));
				// DOMANAME has an A after DOM. Indexing a row by DOMNAME, the name used in the
				// DD03P layouts, throws ArgumentException on this table.
				dataTable.Columns.Add(new System.Data.DataColumn("DOMANAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMID", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOGFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("HEADLEN", typeof(float)));
				// SCRLEN_S, SCRLEN_M and SCRLEN_L are floats. The DD03P layouts call their three
				// float columns after HEADLEN SCRLEN1 to SCRLEN3, so the names differ between
				// those tables and this one.
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN_S", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN_M", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRLEN_L", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DATATYPE", typeof(string)));
				// LENGTH is float. The DD03P layouts call their float length column LENG.
				dataTable.Columns.Add(new System.Data.DataColumn("LENGTH", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("OUTPUTLEN", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOWERCASE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SIGNFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGFLAG", typeof(string)));
				// VALUETAB, and VALUEEXIST below, are strings. Neither name appears in the DD03P
				// layouts, which have VALEXI instead.
				dataTable.Columns.Add(new System.Data.DataColumn("VALUETAB", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("CONVEXIT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DDTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("REPTEXT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_S", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_M", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SCRTEXT_L", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("VALUEEXIST", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("ADMINFIELD", typeof(string)));
				// INTLENGTH and INTTYPE are last in this table, whereas in most other tables here
				// INTTYPE comes before INTLEN.
				dataTable.Columns.Add(new System.Data.DataColumn("INTLENGTH", typeof(float)));
				// INTTYPE closes the table at ordinal 34, right after INTLENGTH at 33, which gives
				// RPY_FIEL 35 columns.
				dataTable.Columns.Add(new System.Data.DataColumn("INTTYPE", typeof(string)));
				
            }else if(string.Compare(name,"RPY_TABL", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 14 columns. ACTTYPE is float, MOD_DATE and MOD_TIME are DateTime,
                // and the other 11 are strings, with TABLNAME first as in RPY_FIEL.
                dataTable = new System.Data.DataTable("RPY_TABL");
				dataTable.Columns.Add(new System.Data.DataColumn("TABLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABLCLASS", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SQLTAB", typeof(string)));
				// BUFFERED is a string, with the same name and type as in ZZMSBI_DD02V. RPY_TBTECH
				// uses BUFFERING instead.
				dataTable.Columns.Add(new System.Data.DataColumn("BUFFERED", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("SHORTTEXT", typeof(string)));
				// ACTTYPE is the only float column in this table.
				dataTable.Columns.Add(new System.Data.DataColumn("ACTTYPE", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("INCLEXIST", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MASTERLANG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MAINTFLAG", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("DELIVERYCL", typeof(string)));
				// MOD_USER, MOD_DATE and MOD_TIME use underscores, while RPY_TBTECH spells its
				// trio MODUSER, MODDATE and MODTIME without them. Name lookups must match each
				// table's spelling.
				dataTable.Columns.Add(new System.Data.DataColumn("MOD_USER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MOD_DATE", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("MOD_TIME", typeof(System.DateTime)));
					
            }else if(string.Compare(name,"RPY_TBTECH", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has 13 columns. KEYFIELDNO is float, MODDATE and MODTIME are
                // DateTime, and the other ten are strings.
                dataTable = new System.Data.DataTable("RPY_TBTECH");
				dataTable.Columns.Add(new System.Data.DataColumn("TABLNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("LANGUAGE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABLCAT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABLCLASS", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("BUFFERING", typeof(string)));
				// KEYFIELDNO is float, so a stored 3 reads back as a boxed 3.0f, not as an int.
				dataTable.Columns.Add(new System.Data.DataColumn("KEYFIELDNO", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LOGGING", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("STORETYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MODUSER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("MODDATE", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("MODTIME", typeof(System.DateTime)));
				dataTable.Columns.Add(new System.Data.DataColumn("TRANSPFLAG", typeof(string)));
				// TRANSLATE closes the table at ordinal 12.
				dataTable.Columns.Add(new System.Data.DataColumn("TRANSLATE", typeof(string)));
					
            }else if(string.Compare(name,"RFC_FUNINT", true, CultureInfo.InvariantCulture)== 0)
            {
                // Unlike the other tables here, this one uses int for POSITION, OFFSET, INTLENGTH
                // and DECIMALS, so those cells must hold whole numbers.
                dataTable = new System.Data.DataTable("RFC_FUNINT");
				// This table has 12 columns. Its four int columns sit together at ordinals 5 to 8,
				// between EXID and DEFAULT.
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMCLASS", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMETER", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("TABNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("EXID", typeof(string)));
				// Reading POSITION back yields a boxed int, so (int)row["POSITION"] works here.
				// The same cast on the float POSITION of other tables throws InvalidCastException.
				dataTable.Columns.Add(new System.Data.DataColumn("POSITION", typeof(int)));
				dataTable.Columns.Add(new System.Data.DataColumn("OFFSET", typeof(int)));
				dataTable.Columns.Add(new System.Data.DataColumn("INTLENGTH", typeof(int)));
				dataTable.Columns.Add(new System.Data.DataColumn("DECIMALS", typeof(int)));
				// DEFAULT is an ordinary string column named DEFAULT. Its DataColumn.DefaultValue
				// is left unset, so a new row still starts with DBNull in this cell.
				dataTable.Columns.Add(new System.Data.DataColumn("DEFAULT", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("PARAMTEXT", typeof(string)));
				// OPTIONAL is text, as in ZFMPARAMETERS.
				dataTable.Columns.Add(new System.Data.DataColumn("OPTIONAL", typeof(string)));
					
            }else if(string.Compare(name,"RFC_DB_OPT", true, CultureInfo.InvariantCulture)== 0)
            {
                // This table has one string column, TEXT, so each row holds one line of text.
                dataTable = new System.Data.DataTable("RFC_DB_OPT");
				// TEXT keeps the default MaxLength of -1, so the column enforces no length on a
				// line.
				dataTable.Columns.Add(new System.Data.DataColumn("TEXT", typeof(string)));
					
            }else if(string.Compare(name,"RFC_DB_FLD", true, CultureInfo.InvariantCulture)== 0)
            {
                // OFFSET and LENGTH are float columns. For example, with OFFSET 10 and LENGTH 5 a
                // field takes characters 10 through 14 of a record line.
                dataTable = new System.Data.DataTable("RFC_DB_FLD");
				// This table has five columns. FIELDNAME comes first, then OFFSET and LENGTH, and
				// TYPE and FIELDTEXT follow as strings.
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDNAME", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("OFFSET", typeof(float)));
				dataTable.Columns.Add(new System.Data.DataColumn("LENGTH", typeof(float)));
				// TYPE is a string here and in ZZBIRETURN, where it is the first column rather
				// than the fourth.
				dataTable.Columns.Add(new System.Data.DataColumn("TYPE", typeof(string)));
				dataTable.Columns.Add(new System.Data.DataColumn("FIELDTEXT", typeof(string)));
					
            }else{
                // This branch is reached only after every name above has failed to match. Any
                // other name falls through and leaves the result null.
                if(string.Compare(name, "TAB512", true, CultureInfo.InvariantCulture)== 0){
			      // TAB512 is checked last, after all the keys above, and a name that matches it
			      // gets a one-column table.
			      dataTable = new System.Data.DataTable("TAB512");
			      // Each row holds one WA string.
			      dataTable.Columns.Add(new System.Data.DataColumn("WA", typeof(string)));
				
			    }
            }
		    // The caller receives null for an unknown or null name and must check for it before
		    // adding rows.
		    return dataTable;
		}
	}
}
