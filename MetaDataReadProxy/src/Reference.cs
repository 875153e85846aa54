/*
 * Defines, for the SAP .NET Connector, the fixed-width record layouts that remote function calls
 * exchange, plus typed row collections for some of them. Each SAPStructure subclass keeps one
 * private string per field behind a plain get/set property. Two attributes on each property give
 * the ABAP field name, the RFC type, the width and the start offset inside the record, and the
 * element name used when the object is XML-serialized. The SAPTable subclasses each hold rows of
 * one type: they wrap the inherited List with casts and typed Add, Insert, IndexOf, Contains,
 * Remove and CopyTo, and build empty rows in CreateNewRow. Nothing here validates, pads or trims a
 * value; each property stores and returns exactly the string it was given.
 */
namespace MetaDataReadProxy {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Collections;
    using SAP.Connector;
    
    
    /// <summary>
    /// Maps the 221-position record ZZMSBI_DD02V. The fields are packed with no gaps: each Offset
    /// equals the previous Offset plus its Length, from TABNAME at 0 (30 wide) to SHLPEXI at 220 (1
    /// wide), and 220 + 1 gives the declared Length of 221. Adding, removing or resizing a field
    /// means shifting every later Offset and changing this Length so the total still matches.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="ZZMSBI_DD02V", Length=221)]
    public class ZZMSBI_DD02V : SAPStructure {
        
        /// <summary>
        /// Backing store for Tabname. Like every field in these classes it starts as null and
        /// changes only through its property, so a field that was never set stays null rather than
        /// blank.
        /// </summary>
        private string _Tabname;
        
        private string _Ddlanguage;
        
        private string _Tabclass;
        
        private string _Sqltab;
        
        private string _Datmin;
        
        private string _Datmax;
        
        private string _Datavg;
        
        private string _Clidep;
        
        private string _Buffered;
        
        private string _Comprflag;
        
        private string _Langdep;
        
        private string _Ddtext;
        
        private string _Actflag;
        
        private string _Applclass;
        
        private string _Authclass;
        
        private string _As4user;
        
        private string _As4date;
        
        private string _As4time;
        
        private string _Masterlang;
        
        private string _Mainflag;
        
        private string _Contflag;
        
        private string _Reservetab;
        
        private string _Globalflag;
        
        private string _Prozpuff;
        
        private string _Viewclass;
        
        private string _Viewgrant;
        
        private string _Multiplex;
        
        private string _Shlpexi;
        
        /// <summary>
        /// TABNAME fills offsets 0 to 29. The XML element name and the RFC AbapName are set in
        /// separate attributes, so renaming one does not rename the other; here both read TABNAME.
        /// </summary>
        [XmlElementAttribute("TABNAME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "TABNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Offset = 0)]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        /// <summary>
        /// DDLANGUAGE is a single position at 30, directly after the 30-wide TABNAME.
        /// </summary>
        [XmlElementAttribute("DDLANGUAGE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DDLANGUAGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 30)]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// TABCLASS takes 8 positions at 31, so SQLTAB below starts at 31 + 8 = 39.
        /// </summary>
        [XmlElementAttribute("TABCLASS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "TABCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Offset = 31)]
        public string Tabclass {
            get {
                return this._Tabclass;
            }
            set {
                this._Tabclass = value;
            }
        }
        
        [XmlElementAttribute("SQLTAB")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SQLTAB", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Offset = 39)]
        public string Sqltab {
            get {
                return this._Sqltab;
            }
            set {
                this._Sqltab = value;
            }
        }
        
        /// <summary>
        /// DATMIN is an RFC NUM field of 10 positions at offset 69, yet the property is a string:
        /// the value stays as digit text, and callers must parse it themselves before doing
        /// arithmetic.
        /// </summary>
        [XmlElementAttribute("DATMIN")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DATMIN", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Offset = 69)]
        public string Datmin {
            get {
                return this._Datmin;
            }
            set {
                this._Datmin = value;
            }
        }
        
        [XmlElementAttribute("DATMAX")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DATMAX", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Offset = 79)]
        public string Datmax {
            get {
                return this._Datmax;
            }
            set {
                this._Datmax = value;
            }
        }
        
        /// <summary>
        /// DATAVG spans 89 + 10 = 99, which is exactly where the one-position CLIDEP begins.
        /// </summary>
        [XmlElementAttribute("DATAVG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DATAVG", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Offset = 89)]
        public string Datavg {
            get {
                return this._Datavg;
            }
            set {
                this._Datavg = value;
            }
        }
        
        /// <summary>
        /// CLIDEP, BUFFERED, COMPRFLAG and LANGDEP are one-position CHAR fields at 99, 100, 101 and
        /// 102.
        /// </summary>
        [XmlElementAttribute("CLIDEP")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "CLIDEP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 99)]
        public string Clidep {
            get {
                return this._Clidep;
            }
            set {
                this._Clidep = value;
            }
        }
        
        [XmlElementAttribute("BUFFERED")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "BUFFERED", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 100)]
        public string Buffered {
            get {
                return this._Buffered;
            }
            set {
                this._Buffered = value;
            }
        }
        
        [XmlElementAttribute("COMPRFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "COMPRFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 101)]
        public string Comprflag {
            get {
                return this._Comprflag;
            }
            set {
                this._Comprflag = value;
            }
        }
        
        [XmlElementAttribute("LANGDEP")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "LANGDEP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 102)]
        public string Langdep {
            get {
                return this._Langdep;
            }
            set {
                this._Langdep = value;
            }
        }
        
        /// <summary>
        /// DDTEXT is the widest field, 60 positions from 103 to 162. The four one-position flags
        /// before it are why it starts at 103 and not at 99.
        /// </summary>
        [XmlElementAttribute("DDTEXT")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DDTEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 60, Offset = 103)]
        public string Ddtext {
            get {
                return this._Ddtext;
            }
            set {
                this._Ddtext = value;
            }
        }
        
        [XmlElementAttribute("ACTFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "ACTFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 163)]
        public string Actflag {
            get {
                return this._Actflag;
            }
            set {
                this._Actflag = value;
            }
        }
        
        [XmlElementAttribute("APPLCLASS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "APPLCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Offset = 164)]
        public string Applclass {
            get {
                return this._Applclass;
            }
            set {
                this._Applclass = value;
            }
        }
        
        /// <summary>
        /// AUTHCLASS here is a 12-position CHAR field at 168, unlike the field of the same name in
        /// ZZMSBI_DD12V, which has a different type and width.
        /// </summary>
        [XmlElementAttribute("AUTHCLASS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AUTHCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Offset = 168)]
        public string Authclass {
            get {
                return this._Authclass;
            }
            set {
                this._Authclass = value;
            }
        }
        
        [XmlElementAttribute("AS4USER")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Offset = 180)]
        public string As4user {
            get {
                return this._As4user;
            }
            set {
                this._As4user = value;
            }
        }
        
        /// <summary>
        /// AS4DATE uses the RFC date type with 8 positions, and AS4TIME below uses the RFC time
        /// type with 6. Both are still exposed as plain strings, so this class does no DateTime
        /// conversion.
        /// </summary>
        [XmlElementAttribute("AS4DATE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Offset = 192)]
        public string As4date {
            get {
                return this._As4date;
            }
            set {
                this._As4date = value;
            }
        }
        
        [XmlElementAttribute("AS4TIME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4TIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Offset = 200)]
        public string As4time {
            get {
                return this._As4time;
            }
            set {
                this._As4time = value;
            }
        }
        
        [XmlElementAttribute("MASTERLANG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "MASTERLANG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 206)]
        public string Masterlang {
            get {
                return this._Masterlang;
            }
            set {
                this._Masterlang = value;
            }
        }
        
        [XmlElementAttribute("MAINFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "MAINFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 207)]
        public string Mainflag {
            get {
                return this._Mainflag;
            }
            set {
                this._Mainflag = value;
            }
        }
        
        [XmlElementAttribute("CONTFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "CONTFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 208)]
        public string Contflag {
            get {
                return this._Contflag;
            }
            set {
                this._Contflag = value;
            }
        }
        
        /// <summary>
        /// RESERVETAB takes 4 positions, 209 to 212, so GLOBALFLAG sits at 213.
        /// </summary>
        [XmlElementAttribute("RESERVETAB")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "RESERVETAB", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Offset = 209)]
        public string Reservetab {
            get {
                return this._Reservetab;
            }
            set {
                this._Reservetab = value;
            }
        }
        
        [XmlElementAttribute("GLOBALFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "GLOBALFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 213)]
        public string Globalflag {
            get {
                return this._Globalflag;
            }
            set {
                this._Globalflag = value;
            }
        }
        
        /// <summary>
        /// PROZPUFF is a 3-position NUM field at 214, and 214 + 3 = 217 places VIEWCLASS right
        /// after it.
        /// </summary>
        [XmlElementAttribute("PROZPUFF")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "PROZPUFF", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Offset = 214)]
        public string Prozpuff {
            get {
                return this._Prozpuff;
            }
            set {
                this._Prozpuff = value;
            }
        }
        
        [XmlElementAttribute("VIEWCLASS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "VIEWCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 217)]
        public string Viewclass {
            get {
                return this._Viewclass;
            }
            set {
                this._Viewclass = value;
            }
        }
        
        [XmlElementAttribute("VIEWGRANT")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "VIEWGRANT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 218)]
        public string Viewgrant {
            get {
                return this._Viewgrant;
            }
            set {
                this._Viewgrant = value;
            }
        }
        
        [XmlElementAttribute("MULTIPLEX")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "MULTIPLEX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 219)]
        public string Multiplex {
            get {
                return this._Multiplex;
            }
            set {
                this._Multiplex = value;
            }
        }
        
        /// <summary>
        /// SHLPEXI is the last field. Its end, 220 + 1 = 221, must agree with the Length on the
        /// class attribute.
        /// </summary>
        [XmlElementAttribute("SHLPEXI")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SHLPEXI", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 220)]
        public string Shlpexi {
            get {
                return this._Shlpexi;
            }
            set {
                this._Shlpexi = value;
            }
        }
    }
    
    /// <summary>
    /// Maps the 74-position record ZZMSBI_DD17V. Its fields also run without gaps: DDLANGUAGE 0
    /// (1), SQLTAB 1 (30), INDEXNAME 31 (3), POSITION 34 (4), AS4LOCAL 38 (1), AS4VERS 39 (4),
    /// FIELDNAME 43 (30), DESCFLAG 73 (1), and 73 + 1 = 74. DDLANGUAGE comes first here but follows
    /// TABNAME in ZZMSBI_DD02V, so offsets cannot be reused between the two classes even for fields
    /// of the same name.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="ZZMSBI_DD17V", Length=74)]
    public class ZZMSBI_DD17V : SAPStructure {
        
        /// <summary>
        /// Backing fields for the eight properties below. They are declared in the same order as
        /// the record layout, but only the Offset values fix the positions.
        /// </summary>
        private string _Ddlanguage;
        
        private string _Sqltab;
        
        private string _Indexname;
        
        private string _Position;
        
        private string _As4local;
        
        private string _As4vers;
        
        private string _Fieldname;
        
        private string _Descflag;
        
        [XmlElementAttribute("DDLANGUAGE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DDLANGUAGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 0)]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// SQLTAB starts at 1 here but at 39 in ZZMSBI_DD02V and at 0 in ZZMSBI_DD12V, so each
        /// class carries its own position for the same 30-wide name.
        /// </summary>
        [XmlElementAttribute("SQLTAB")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SQLTAB", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Offset = 1)]
        public string Sqltab {
            get {
                return this._Sqltab;
            }
            set {
                this._Sqltab = value;
            }
        }
        
        [XmlElementAttribute("INDEXNAME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "INDEXNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Offset = 31)]
        public string Indexname {
            get {
                return this._Indexname;
            }
            set {
                this._Indexname = value;
            }
        }
        
        /// <summary>
        /// POSITION and AS4VERS are 4-position NUM fields held as strings. Sorting by them as
        /// strings gives numeric order only while every value has the same number of digits, so
        /// parse them before comparing.
        /// </summary>
        [XmlElementAttribute("POSITION")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "POSITION", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Offset = 34)]
        public string Position {
            get {
                return this._Position;
            }
            set {
                this._Position = value;
            }
        }
        
        [XmlElementAttribute("AS4LOCAL")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4LOCAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 38)]
        public string As4local {
            get {
                return this._As4local;
            }
            set {
                this._As4local = value;
            }
        }
        
        [XmlElementAttribute("AS4VERS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4VERS", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Offset = 39)]
        public string As4vers {
            get {
                return this._As4vers;
            }
            set {
                this._As4vers = value;
            }
        }
        
        /// <summary>
        /// FIELDNAME takes 30 positions from 43 to 72, leaving one position for DESCFLAG.
        /// </summary>
        [XmlElementAttribute("FIELDNAME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "FIELDNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Offset = 43)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        /// <summary>
        /// DESCFLAG at 73 is the final position, so its end matches the record Length of 74.
        /// </summary>
        [XmlElementAttribute("DESCFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DESCFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 73)]
        public string Descflag {
            get {
                return this._Descflag;
            }
            set {
                this._Descflag = value;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of ZZBIRETURN rows built on SAPTable. Each member forwards to the inherited
    /// List and casts to or from ZZBIRETURN, so only that type can be passed in through these
    /// members.
    /// </summary>
    public class ZZBIRETURNTable : SAPTable {
        
        /// <summary>
        /// Static, so the row type can be read from the class without creating a table.
        /// </summary>
        public static System.Type GetElementType() {
            return typeof(ZZBIRETURN);
        }
        
        /// <summary>
        /// Overrides the SAPTable hook with a new, empty ZZBIRETURN whose string fields are all
        /// null. The row is not added to the list here; a caller that wants it stored must Add or
        /// Insert it.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZBIRETURN();
        }
        
        /// <summary>
        /// Indexer over the inherited list. The getter casts the stored object, so it throws
        /// InvalidCastException if some other path put a different type into List. The setter
        /// replaces the entry at index and leaves Count unchanged.
        /// </summary>
        public ZZBIRETURN this[int index] {
            get {
                return ((ZZBIRETURN)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Appends the row and returns the position that the underlying List reports for it,
        /// following the IList.Add contract.
        /// </summary>
        public int Add(ZZBIRETURN value) {
            return this.List.Add(value);
        }
        
        /// <summary>
        /// Inserts before the given index and shifts later rows up by one; an index equal to Count
        /// appends, following the IList contract.
        /// </summary>
        public void Insert(int index, ZZBIRETURN value) {
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Searches through the underlying List, so a match uses that list's equality test; no
        /// typed comparer is applied here.
        /// </summary>
        public int IndexOf(ZZBIRETURN value) {
            return this.List.IndexOf(value);
        }
        
        /// <summary>
        /// Membership uses the same equality test as IndexOf.
        /// </summary>
        public bool Contains(ZZBIRETURN value) {
            return this.List.Contains(value);
        }
        
        /// <summary>
        /// Removes the first matching row through the underlying List.
        /// </summary>
        public void Remove(ZZBIRETURN value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies the rows into a typed array starting at index, through the non-generic
        /// ICollection.CopyTo of the list. The array needs room for Count elements after index.
        /// </summary>
        public void CopyTo(ZZBIRETURN[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// Maps the 161-position record ZZMSBI_DD12V. Its fields run from SQLTAB at 0 (30 wide) to
    /// DDTEXT at 101 (60 wide), with each Offset equal to the previous Offset plus its Length, and
    /// 101 + 60 = 161 matches the declared Length.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="ZZMSBI_DD12V", Length=161)]
    public class ZZMSBI_DD12V : SAPStructure {
        
        /// <summary>
        /// Backing fields for the nineteen properties below; each stays null until its setter runs.
        /// </summary>
        private string _Sqltab;
        
        private string _Indexname;
        
        private string _As4local;
        
        private string _As4vers;
        
        private string _Ddlanguage;
        
        private string _Authclass;
        
        private string _Uniqueflag;
        
        private string _As4user;
        
        private string _As4date;
        
        private string _As4time;
        
        private string _Actflag;
        
        private string _Dbindex;
        
        private string _Dbstate;
        
        private string _Dbinclexcl;
        
        private string _Dbsyssel1;
        
        private string _Dbsyssel2;
        
        private string _Dbsyssel3;
        
        private string _Dbsyssel4;
        
        private string _Ddtext;
        
        [XmlElementAttribute("SQLTAB")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SQLTAB", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Offset = 0)]
        public string Sqltab {
            get {
                return this._Sqltab;
            }
            set {
                this._Sqltab = value;
            }
        }
        
        /// <summary>
        /// INDEXNAME is 3 positions at 30, the same width as in ZZMSBI_DD17V, but it starts one
        /// position earlier because that record opens with DDLANGUAGE.
        /// </summary>
        [XmlElementAttribute("INDEXNAME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "INDEXNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Offset = 30)]
        public string Indexname {
            get {
                return this._Indexname;
            }
            set {
                this._Indexname = value;
            }
        }
        
        [XmlElementAttribute("AS4LOCAL")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4LOCAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 33)]
        public string As4local {
            get {
                return this._As4local;
            }
            set {
                this._As4local = value;
            }
        }
        
        [XmlElementAttribute("AS4VERS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4VERS", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Offset = 34)]
        public string As4vers {
            get {
                return this._As4vers;
            }
            set {
                this._As4vers = value;
            }
        }
        
        [XmlElementAttribute("DDLANGUAGE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DDLANGUAGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 38)]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// AUTHCLASS here is a 2-position NUM field at 39, unlike the 12-position CHAR AUTHCLASS in
        /// ZZMSBI_DD02V. A value moved from that class must fit two digit positions to match this
        /// layout.
        /// </summary>
        [XmlElementAttribute("AUTHCLASS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AUTHCLASS", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 2, Offset = 39)]
        public string Authclass {
            get {
                return this._Authclass;
            }
            set {
                this._Authclass = value;
            }
        }
        
        [XmlElementAttribute("UNIQUEFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "UNIQUEFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 41)]
        public string Uniqueflag {
            get {
                return this._Uniqueflag;
            }
            set {
                this._Uniqueflag = value;
            }
        }
        
        [XmlElementAttribute("AS4USER")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Offset = 42)]
        public string As4user {
            get {
                return this._As4user;
            }
            set {
                this._As4user = value;
            }
        }
        
        /// <summary>
        /// AS4DATE (8) and AS4TIME (6) sit at 54 and 62, so ACTFLAG follows at 62 + 6 = 68. Both
        /// stay strings, with no conversion to DateTime.
        /// </summary>
        [XmlElementAttribute("AS4DATE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Offset = 54)]
        public string As4date {
            get {
                return this._As4date;
            }
            set {
                this._As4date = value;
            }
        }
        
        [XmlElementAttribute("AS4TIME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4TIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Offset = 62)]
        public string As4time {
            get {
                return this._As4time;
            }
            set {
                this._As4time = value;
            }
        }
        
        [XmlElementAttribute("ACTFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "ACTFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 68)]
        public string Actflag {
            get {
                return this._Actflag;
            }
            set {
                this._Actflag = value;
            }
        }
        
        /// <summary>
        /// DBINDEX takes 18 positions from 69 to 86, which puts DBSTATE at 87 and DBINCLEXCL at 88.
        /// </summary>
        [XmlElementAttribute("DBINDEX")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBINDEX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Offset = 69)]
        public string Dbindex {
            get {
                return this._Dbindex;
            }
            set {
                this._Dbindex = value;
            }
        }
        
        [XmlElementAttribute("DBSTATE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBSTATE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 87)]
        public string Dbstate {
            get {
                return this._Dbstate;
            }
            set {
                this._Dbstate = value;
            }
        }
        
        [XmlElementAttribute("DBINCLEXCL")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBINCLEXCL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 88)]
        public string Dbinclexcl {
            get {
                return this._Dbinclexcl;
            }
            set {
                this._Dbinclexcl = value;
            }
        }
        
        /// <summary>
        /// The four DBSYSSEL fields are 3 positions each and sit end to end at 89, 92, 95 and 98.
        /// Together they fill 89 to 100, so DDTEXT starts at 101.
        /// </summary>
        [XmlElementAttribute("DBSYSSEL1")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBSYSSEL1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Offset = 89)]
        public string Dbsyssel1 {
            get {
                return this._Dbsyssel1;
            }
            set {
                this._Dbsyssel1 = value;
            }
        }
        
        [XmlElementAttribute("DBSYSSEL2")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBSYSSEL2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Offset = 92)]
        public string Dbsyssel2 {
            get {
                return this._Dbsyssel2;
            }
            set {
                this._Dbsyssel2 = value;
            }
        }
        
        [XmlElementAttribute("DBSYSSEL3")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBSYSSEL3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Offset = 95)]
        public string Dbsyssel3 {
            get {
                return this._Dbsyssel3;
            }
            set {
                this._Dbsyssel3 = value;
            }
        }
        
        [XmlElementAttribute("DBSYSSEL4")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DBSYSSEL4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Offset = 98)]
        public string Dbsyssel4 {
            get {
                return this._Dbsyssel4;
            }
            set {
                this._Dbsyssel4 = value;
            }
        }
        
        /// <summary>
        /// DDTEXT ends at 101 + 60 = 161, the record length declared on the class.
        /// </summary>
        [XmlElementAttribute("DDTEXT")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "DDTEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 60, Offset = 101)]
        public string Ddtext {
            get {
                return this._Ddtext;
            }
            set {
                this._Ddtext = value;
            }
        }
    }
    
    /// <summary>
    /// Maps the 79-position record ZZMSBI_DD09L. The fields are contiguous, from TABNAME at 0 (30
    /// wide) to BUFALLOW at 78 (1 wide), and 78 + 1 = 79 is the declared Length.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="ZZMSBI_DD09L", Length=79)]
    public class ZZMSBI_DD09L : SAPStructure {
        
        /// <summary>
        /// Backing fields for the seventeen properties below, all null until set.
        /// </summary>
        private string _Tabname;
        
        private string _As4local;
        
        private string _As4vers;
        
        private string _Tabkat;
        
        private string _Tabart;
        
        private string _Pufferung;
        
        private string _Schfeldanz;
        
        private string _Protokoll;
        
        private string _Speichpuff;
        
        private string _As4user;
        
        private string _As4date;
        
        private string _As4time;
        
        private string _Transpflag;
        
        private string _Reserve;
        
        private string _Uebersetz;
        
        private string _Actflag;
        
        private string _Bufallow;
        
        [XmlElementAttribute("TABNAME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "TABNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Offset = 0)]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        [XmlElementAttribute("AS4LOCAL")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4LOCAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 30)]
        public string As4local {
            get {
                return this._As4local;
            }
            set {
                this._As4local = value;
            }
        }
        
        /// <summary>
        /// AS4VERS is a 4-position NUM field kept as digit text, covering 31 to 34.
        /// </summary>
        [XmlElementAttribute("AS4VERS")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4VERS", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Offset = 31)]
        public string As4vers {
            get {
                return this._As4vers;
            }
            set {
                this._As4vers = value;
            }
        }
        
        /// <summary>
        /// TABKAT (2 positions at 35) and TABART (5 positions at 37) are the only fields of those
        /// widths in this record; together they reach 42, where PUFFERUNG starts.
        /// </summary>
        [XmlElementAttribute("TABKAT")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "TABKAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Offset = 35)]
        public string Tabkat {
            get {
                return this._Tabkat;
            }
            set {
                this._Tabkat = value;
            }
        }
        
        [XmlElementAttribute("TABART")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "TABART", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 5, Offset = 37)]
        public string Tabart {
            get {
                return this._Tabart;
            }
            set {
                this._Tabart = value;
            }
        }
        
        [XmlElementAttribute("PUFFERUNG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "PUFFERUNG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 42)]
        public string Pufferung {
            get {
                return this._Pufferung;
            }
            set {
                this._Pufferung = value;
            }
        }
        
        /// <summary>
        /// SCHFELDANZ is a 3-position NUM field at 43 held as a string, so a caller must parse it
        /// to use it as a count.
        /// </summary>
        [XmlElementAttribute("SCHFELDANZ")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SCHFELDANZ", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Offset = 43)]
        public string Schfeldanz {
            get {
                return this._Schfeldanz;
            }
            set {
                this._Schfeldanz = value;
            }
        }
        
        [XmlElementAttribute("PROTOKOLL")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "PROTOKOLL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 46)]
        public string Protokoll {
            get {
                return this._Protokoll;
            }
            set {
                this._Protokoll = value;
            }
        }
        
        [XmlElementAttribute("SPEICHPUFF")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SPEICHPUFF", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 47)]
        public string Speichpuff {
            get {
                return this._Speichpuff;
            }
            set {
                this._Speichpuff = value;
            }
        }
        
        /// <summary>
        /// AS4USER (12), AS4DATE (8) and AS4TIME (6) cover 48 through 73, so the one-position flags
        /// from TRANSPFLAG onward start at 74.
        /// </summary>
        [XmlElementAttribute("AS4USER")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Offset = 48)]
        public string As4user {
            get {
                return this._As4user;
            }
            set {
                this._As4user = value;
            }
        }
        
        [XmlElementAttribute("AS4DATE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Offset = 60)]
        public string As4date {
            get {
                return this._As4date;
            }
            set {
                this._As4date = value;
            }
        }
        
        [XmlElementAttribute("AS4TIME")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "AS4TIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Offset = 68)]
        public string As4time {
            get {
                return this._As4time;
            }
            set {
                this._As4time = value;
            }
        }
        
        [XmlElementAttribute("TRANSPFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "TRANSPFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 74)]
        public string Transpflag {
            get {
                return this._Transpflag;
            }
            set {
                this._Transpflag = value;
            }
        }
        
        [XmlElementAttribute("RESERVE")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "RESERVE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 75)]
        public string Reserve {
            get {
                return this._Reserve;
            }
            set {
                this._Reserve = value;
            }
        }
        
        [XmlElementAttribute("UEBERSETZ")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "UEBERSETZ", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 76)]
        public string Uebersetz {
            get {
                return this._Uebersetz;
            }
            set {
                this._Uebersetz = value;
            }
        }
        
        [XmlElementAttribute("ACTFLAG")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "ACTFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 77)]
        public string Actflag {
            get {
                return this._Actflag;
            }
            set {
                this._Actflag = value;
            }
        }
        
        /// <summary>
        /// BUFALLOW at 78 with length 1 closes the record at 79, matching the class Length.
        /// </summary>
        [XmlElementAttribute("BUFALLOW")]
        [SAP.Connector.RfcFieldAttribute(AbapName = "BUFALLOW", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Offset = 78)]
        public string Bufallow {
            get {
                return this._Bufallow;
            }
            set {
                this._Bufallow = value;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of ZZSELECTFIELDS rows. It uses the same pattern as ZZBIRETURNTable: each
    /// member forwards to the inherited List with a cast. The three table classes repeat these
    /// members rather than share a helper, so a change in behavior has to be made in each.
    /// </summary>
    public class ZZSELECTFIELDSTable : SAPTable {
        
        /// <summary>
        /// Reports the row type statically, without an instance.
        /// </summary>
        public static System.Type GetElementType() {
            return typeof(ZZSELECTFIELDS);
        }
        
        /// <summary>
        /// Supplies a new ZZSELECTFIELDS that is not yet in the list; Add or Insert must store it.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZSELECTFIELDS();
        }
        
        /// <summary>
        /// The getter cast fails if the list holds anything other than ZZSELECTFIELDS; the setter
        /// overwrites in place without changing Count.
        /// </summary>
        public ZZSELECTFIELDS this[int index] {
            get {
                return ((ZZSELECTFIELDS)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the position that the underlying List reports for the appended row.
        /// </summary>
        public int Add(ZZSELECTFIELDS value) {
            return this.List.Add(value);
        }
        
        /// <summary>
        /// An index equal to Count appends; later rows move up by one.
        /// </summary>
        public void Insert(int index, ZZSELECTFIELDS value) {
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Uses the underlying list's equality test and returns its position, or -1 if the row is
        /// absent, per the IList contract.
        /// </summary>
        public int IndexOf(ZZSELECTFIELDS value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZSELECTFIELDS value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZSELECTFIELDS value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies through the non-generic ICollection, so the target array needs room for Count
        /// elements from index on.
        /// </summary>
        public void CopyTo(ZZSELECTFIELDS[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// Typed collection whose rows are the ZZMSBI_DD12V records defined above. Each member forwards
    /// to the inherited List with a cast, as in the other two tables.
    /// </summary>
    public class ZZMSBI_DD12VTable : SAPTable {
        
        public static System.Type GetElementType() {
            return typeof(ZZMSBI_DD12V);
        }
        
        /// <summary>
        /// Returns a ZZMSBI_DD12V with all nineteen fields null. It is not added to the table until
        /// Add or Insert is called.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZMSBI_DD12V();
        }
        
        /// <summary>
        /// Casting on read means a foreign object placed in List surfaces here as
        /// InvalidCastException. Writing replaces the row at index.
        /// </summary>
        public ZZMSBI_DD12V this[int index] {
            get {
                return ((ZZMSBI_DD12V)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Appends and returns the position that the underlying List reports for the new row.
        /// </summary>
        public int Add(ZZMSBI_DD12V value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD12V value) {
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Matching relies on the list's equality test, not on comparing the record fields through
        /// any typed comparer here.
        /// </summary>
        public int IndexOf(ZZMSBI_DD12V value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD12V value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD12V value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Fills a typed ZZMSBI_DD12V array from index onward via ICollection.CopyTo on the
        /// underlying list.
        /// </summary>
        public void CopyTo(ZZMSBI_DD12V[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
