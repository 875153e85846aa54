/*
 * Defines the shapes that the SAP .NET Connector uses to carry dictionary metadata over RFC.
 * Fixed-width structures map each string property to a named ABAP field with a type, a byte length
 * and an offset. Typed tables hold rows of such structures. Each table's CreateNewRow gives the
 * base SAPTable an empty row of the right class, and every other table member forwards to the base
 * class's List, so the tables keep no state of their own. The same properties also carry
 * XmlElement names, so XmlSerializer writes them under the ABAP field names. Each structure's
 * declared Length equals the offset of its last field plus that field's length.
 */
namespace MetaDataReadProxy {
    using System;
    using SAP.Connector;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Row layout of 126 bytes. The offsets are packed with no gaps: DDLANGUAGE 0+1 gives 1,
    /// VIEWNAME 1+30 gives 31, TABNAME 31+30 gives 61, TABPOS 61+4 gives 65, FORTABNAME 65+30 gives
    /// 95, FORFIELD 95+30 gives 125, and FORDIR 125+1 gives 126, the structure Length. If a field
    /// is inserted or resized, every later Offset and the Length must be shifted by the same
    /// amount.
    /// </summary>
    [RfcStructureAttribute(AbapName="ZZMSBI_DD26V", Length=126)]
    public class ZZMSBI_DD26V : SAPStructure {
        
        /// <summary>
        /// Each property below has a plain backing field with no validation or trimming. A field
        /// stays null until it is set, and whatever string is assigned is stored as is.
        /// </summary>
        private string _Ddlanguage;
        
        private string _Viewname;
        
        private string _Tabname;
        
        private string _Tabpos;
        
        private string _Fortabname;
        
        private string _Forfield;
        
        private string _Fordir;
        
        /// <summary>
        /// The RFC attributes and the XML attributes are independent of each other. The connector
        /// uses AbapName, RfcType, Length and Offset for the wire layout, and XmlSerializer uses
        /// only the XmlElement name. The order in which the two attributes are listed has no
        /// effect.
        /// </summary>
        [XmlElement("DDLANGUAGE")]
        [RfcFieldAttribute(AbapName="DDLANGUAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=0)]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// A 30-character CHAR slot starting at byte 1, right after the one-byte language field. It
        /// ends at byte 31, where TABNAME begins.
        /// </summary>
        [XmlElement("VIEWNAME")]
        [RfcFieldAttribute(AbapName="VIEWNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=1)]
        public string Viewname {
            get {
                return this._Viewname;
            }
            set {
                this._Viewname = value;
            }
        }
        
        /// <summary>
        /// Occupies bytes 31 to 60. Renaming the C# property does not change the wire mapping,
        /// because AbapName is what ties it to the ABAP field.
        /// </summary>
        [RfcFieldAttribute(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=31)]
        [XmlElement("TABNAME")]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        /// <summary>
        /// A NUM field of 4 digits at offset 61. It is still typed as string, so the value stays
        /// text and a caller that needs a number must parse it. A value such as "0003" keeps its
        /// leading zeros.
        /// </summary>
        [RfcFieldAttribute(AbapName="TABPOS", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=61)]
        [XmlElement("TABPOS")]
        public string Tabpos {
            get {
                return this._Tabpos;
            }
            set {
                this._Tabpos = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot at offset 65. This is the fifth field, after 1 + 30 + 30 + 4 bytes.
        /// </summary>
        [XmlElement("FORTABNAME")]
        [RfcFieldAttribute(AbapName="FORTABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=65)]
        public string Fortabname {
            get {
                return this._Fortabname;
            }
            set {
                this._Fortabname = value;
            }
        }
        
        /// <summary>
        /// Occupies bytes 95 to 124, which leaves exactly one byte for the final field.
        /// </summary>
        [XmlElement("FORFIELD")]
        [RfcFieldAttribute(AbapName="FORFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=95)]
        public string Forfield {
            get {
                return this._Forfield;
            }
            set {
                this._Forfield = value;
            }
        }
        
        /// <summary>
        /// The last field, one byte at offset 125. Its end at 126 is the value declared as the
        /// structure Length.
        /// </summary>
        [XmlElement("FORDIR")]
        [RfcFieldAttribute(AbapName="FORDIR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=125)]
        public string Fordir {
            get {
                return this._Fordir;
            }
            set {
                this._Fordir = value;
            }
        }
    }
    
    /// <summary>
    /// A single-field structure: one 30-character CHAR at offset 0, so the whole structure Length
    /// is 30.
    /// </summary>
    [RfcStructureAttribute(AbapName="ZZSELECTFIELDS", Length=30)]
    public class ZZSELECTFIELDS : SAPStructure {
        
        private string _Fieldname;
        
        /// <summary>
        /// FIELDNAME spans the full structure. A longer name would not fit the declared 30-byte
        /// slot.
        /// </summary>
        [XmlElement("FIELDNAME")]
        [RfcFieldAttribute(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
    }
    
    /// <summary>
    /// A 670-byte row with 43 fields packed back to back. The last field, SCRTEXT_L, starts at 630
    /// and is 40 long, which gives 670. Any change to a width must ripple through every later
    /// Offset and the Length.
    /// </summary>
    [RfcStructureAttribute(AbapName="ZZMSBI_DD27P", Length=670)]
    public class ZZMSBI_DD27P : SAPStructure {
        
        /// <summary>
        /// As in the other structures, each backing field is a plain string that starts as null and
        /// is set only through its property.
        /// </summary>
        private string _Viewname;
        
        private string _Objpos;
        
        private string _Ddlanguage;
        
        private string _Viewfield;
        
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Keyflag;
        
        private string _Mcfieldid;
        
        private string _Eform;
        
        private string _Rollname;
        
        private string _Rollnamevi;
        
        private string _Rollchange;
        
        private string _Enqmode;
        
        private string _Rdonly;
        
        private string _Memoryid;
        
        private string _Domname;
        
        private string _Datatype;
        
        private string _Flength;
        
        private string _Checktable;
        
        private string _Shlporigin;
        
        private string _Shlpname;
        
        private string _Shlpfield;
        
        private string _Reftable;
        
        private string _Reffield;
        
        private string _Entitytab;
        
        private string _Inttype;
        
        private string _Intlen;
        
        private string _Logflag;
        
        private string _Headlen;
        
        private string _Scrlen1;
        
        private string _Scrlen2;
        
        private string _Scrlen3;
        
        private string _Outputlen;
        
        private string _Decimals;
        
        private string _Lowercase;
        
        private string _Signflag;
        
        private string _Valexi;
        
        private string _Convexit;
        
        private string _Ddtext;
        
        private string _Reptext;
        
        private string _Scrtext_S;
        
        private string _Scrtext_M;
        
        private string _Scrtext_L;
        
        /// <summary>
        /// The first field: 30 characters at offset 0.
        /// </summary>
        [RfcFieldAttribute(AbapName="VIEWNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        [XmlElement("VIEWNAME")]
        public string Viewname {
            get {
                return this._Viewname;
            }
            set {
                this._Viewname = value;
            }
        }
        
        /// <summary>
        /// A 4-digit NUM at offset 30, right after the 30-character first field. It is kept as a
        /// string like the other NUM fields.
        /// </summary>
        [RfcFieldAttribute(AbapName="OBJPOS", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=30)]
        [XmlElement("OBJPOS")]
        public string Objpos {
            get {
                return this._Objpos;
            }
            set {
                this._Objpos = value;
            }
        }
        
        /// <summary>
        /// A one-byte field at offset 34, that is 30 + 4.
        /// </summary>
        [XmlElement("DDLANGUAGE")]
        [RfcFieldAttribute(AbapName="DDLANGUAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=34)]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// Offsets 35 to 64. The next field starts at 65.
        /// </summary>
        [RfcFieldAttribute(AbapName="VIEWFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=35)]
        [XmlElement("VIEWFIELD")]
        public string Viewfield {
            get {
                return this._Viewfield;
            }
            set {
                this._Viewfield = value;
            }
        }
        
        /// <summary>
        /// Offsets 65 to 94.
        /// </summary>
        [RfcFieldAttribute(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=65)]
        [XmlElement("TABNAME")]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        /// <summary>
        /// Offsets 95 to 124.
        /// </summary>
        [RfcFieldAttribute(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=95)]
        [XmlElement("FIELDNAME")]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        /// <summary>
        /// A single character at offset 125. The next field starts one byte later, at 126.
        /// </summary>
        [RfcFieldAttribute(AbapName="KEYFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=125)]
        [XmlElement("KEYFLAG")]
        public string Keyflag {
            get {
                return this._Keyflag;
            }
            set {
                this._Keyflag = value;
            }
        }
        
        /// <summary>
        /// A 3-character slot, 126 to 128.
        /// </summary>
        [XmlElement("MCFIELDID")]
        [RfcFieldAttribute(AbapName="MCFIELDID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Offset=126)]
        public string Mcfieldid {
            get {
                return this._Mcfieldid;
            }
            set {
                this._Mcfieldid = value;
            }
        }
        
        /// <summary>
        /// A 16-character slot from 129. It ends at 145, where the next field begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="EFORM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Offset=129)]
        [XmlElement("EFORM")]
        public string Eform {
            get {
                return this._Eform;
            }
            set {
                this._Eform = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 145 to 174.
        /// </summary>
        [RfcFieldAttribute(AbapName="ROLLNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=145)]
        [XmlElement("ROLLNAME")]
        public string Rollname {
            get {
                return this._Rollname;
            }
            set {
                this._Rollname = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 175 to 204.
        /// </summary>
        [RfcFieldAttribute(AbapName="ROLLNAMEVI", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=175)]
        [XmlElement("ROLLNAMEVI")]
        public string Rollnamevi {
            get {
                return this._Rollnamevi;
            }
            set {
                this._Rollnamevi = value;
            }
        }
        
        /// <summary>
        /// Three one-byte fields follow in a row, at 205, 206 and 207.
        /// </summary>
        [RfcFieldAttribute(AbapName="ROLLCHANGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=205)]
        [XmlElement("ROLLCHANGE")]
        public string Rollchange {
            get {
                return this._Rollchange;
            }
            set {
                this._Rollchange = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="ENQMODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=206)]
        [XmlElement("ENQMODE")]
        public string Enqmode {
            get {
                return this._Enqmode;
            }
            set {
                this._Enqmode = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="RDONLY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=207)]
        [XmlElement("RDONLY")]
        public string Rdonly {
            get {
                return this._Rdonly;
            }
            set {
                this._Rdonly = value;
            }
        }
        
        /// <summary>
        /// A 20-character slot from 208. It ends at 228.
        /// </summary>
        [RfcFieldAttribute(AbapName="MEMORYID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=208)]
        [XmlElement("MEMORYID")]
        public string Memoryid {
            get {
                return this._Memoryid;
            }
            set {
                this._Memoryid = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 228 to 257.
        /// </summary>
        [RfcFieldAttribute(AbapName="DOMNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=228)]
        [XmlElement("DOMNAME")]
        public string Domname {
            get {
                return this._Domname;
            }
            set {
                this._Domname = value;
            }
        }
        
        /// <summary>
        /// A 4-character CHAR at 258. This is text, not a number, unlike the NUM fields around it.
        /// </summary>
        [XmlElement("DATATYPE")]
        [RfcFieldAttribute(AbapName="DATATYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Offset=258)]
        public string Datatype {
            get {
                return this._Datatype;
            }
            set {
                this._Datatype = value;
            }
        }
        
        /// <summary>
        /// A 6-digit NUM at 262, held as a string. Something like "000010" arrives as text and is
        /// not converted here.
        /// </summary>
        [XmlElement("FLENGTH")]
        [RfcFieldAttribute(AbapName="FLENGTH", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=262)]
        public string Flength {
            get {
                return this._Flength;
            }
            set {
                this._Flength = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 268. It ends at 298, where a one-byte field sits.
        /// </summary>
        [RfcFieldAttribute(AbapName="CHECKTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=268)]
        [XmlElement("CHECKTABLE")]
        public string Checktable {
            get {
                return this._Checktable;
            }
            set {
                this._Checktable = value;
            }
        }
        
        /// <summary>
        /// One byte at 298. The next 30-character field starts at 299.
        /// </summary>
        [RfcFieldAttribute(AbapName="SHLPORIGIN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=298)]
        [XmlElement("SHLPORIGIN")]
        public string Shlporigin {
            get {
                return this._Shlporigin;
            }
            set {
                this._Shlporigin = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 299 to 328.
        /// </summary>
        [RfcFieldAttribute(AbapName="SHLPNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=299)]
        [XmlElement("SHLPNAME")]
        public string Shlpname {
            get {
                return this._Shlpname;
            }
            set {
                this._Shlpname = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 329 to 358.
        /// </summary>
        [XmlElement("SHLPFIELD")]
        [RfcFieldAttribute(AbapName="SHLPFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=329)]
        public string Shlpfield {
            get {
                return this._Shlpfield;
            }
            set {
                this._Shlpfield = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 359 to 388.
        /// </summary>
        [RfcFieldAttribute(AbapName="REFTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=359)]
        [XmlElement("REFTABLE")]
        public string Reftable {
            get {
                return this._Reftable;
            }
            set {
                this._Reftable = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 389 to 418.
        /// </summary>
        [RfcFieldAttribute(AbapName="REFFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=389)]
        [XmlElement("REFFIELD")]
        public string Reffield {
            get {
                return this._Reffield;
            }
            set {
                this._Reffield = value;
            }
        }
        
        /// <summary>
        /// A 30-character slot from 419 to 448.
        /// </summary>
        [RfcFieldAttribute(AbapName="ENTITYTAB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=419)]
        [XmlElement("ENTITYTAB")]
        public string Entitytab {
            get {
                return this._Entitytab;
            }
            set {
                this._Entitytab = value;
            }
        }
        
        /// <summary>
        /// One byte at 449.
        /// </summary>
        [RfcFieldAttribute(AbapName="INTTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=449)]
        [XmlElement("INTTYPE")]
        public string Inttype {
            get {
                return this._Inttype;
            }
            set {
                this._Inttype = value;
            }
        }
        
        /// <summary>
        /// A 6-digit NUM at 450, kept as a string. It ends at 456.
        /// </summary>
        [RfcFieldAttribute(AbapName="INTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=450)]
        [XmlElement("INTLEN")]
        public string Intlen {
            get {
                return this._Intlen;
            }
            set {
                this._Intlen = value;
            }
        }
        
        /// <summary>
        /// One byte at 456.
        /// </summary>
        [RfcFieldAttribute(AbapName="LOGFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=456)]
        [XmlElement("LOGFLAG")]
        public string Logflag {
            get {
                return this._Logflag;
            }
            set {
                this._Logflag = value;
            }
        }
        
        /// <summary>
        /// Four 2-digit NUM fields follow back to back, at 457, 459, 461 and 463. All four stay
        /// strings.
        /// </summary>
        [RfcFieldAttribute(AbapName="HEADLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=457)]
        [XmlElement("HEADLEN")]
        public string Headlen {
            get {
                return this._Headlen;
            }
            set {
                this._Headlen = value;
            }
        }
        
        [XmlElement("SCRLEN1")]
        [RfcFieldAttribute(AbapName="SCRLEN1", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=459)]
        public string Scrlen1 {
            get {
                return this._Scrlen1;
            }
            set {
                this._Scrlen1 = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SCRLEN2", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=461)]
        [XmlElement("SCRLEN2")]
        public string Scrlen2 {
            get {
                return this._Scrlen2;
            }
            set {
                this._Scrlen2 = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SCRLEN3", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=463)]
        [XmlElement("SCRLEN3")]
        public string Scrlen3 {
            get {
                return this._Scrlen3;
            }
            set {
                this._Scrlen3 = value;
            }
        }
        
        /// <summary>
        /// A 6-digit NUM at 465.
        /// </summary>
        [RfcFieldAttribute(AbapName="OUTPUTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=465)]
        [XmlElement("OUTPUTLEN")]
        public string Outputlen {
            get {
                return this._Outputlen;
            }
            set {
                this._Outputlen = value;
            }
        }
        
        /// <summary>
        /// A 6-digit NUM at 471. It ends at 477.
        /// </summary>
        [RfcFieldAttribute(AbapName="DECIMALS", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=471)]
        [XmlElement("DECIMALS")]
        public string Decimals {
            get {
                return this._Decimals;
            }
            set {
                this._Decimals = value;
            }
        }
        
        /// <summary>
        /// Three one-byte flags follow, at 477, 478 and 479.
        /// </summary>
        [RfcFieldAttribute(AbapName="LOWERCASE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=477)]
        [XmlElement("LOWERCASE")]
        public string Lowercase {
            get {
                return this._Lowercase;
            }
            set {
                this._Lowercase = value;
            }
        }
        
        [XmlElement("SIGNFLAG")]
        [RfcFieldAttribute(AbapName="SIGNFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=478)]
        public string Signflag {
            get {
                return this._Signflag;
            }
            set {
                this._Signflag = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="VALEXI", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=479)]
        [XmlElement("VALEXI")]
        public string Valexi {
            get {
                return this._Valexi;
            }
            set {
                this._Valexi = value;
            }
        }
        
        /// <summary>
        /// A 5-character slot at 480. It ends at 485, where the 60-character text begins.
        /// </summary>
        [XmlElement("CONVEXIT")]
        [RfcFieldAttribute(AbapName="CONVEXIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Offset=480)]
        public string Convexit {
            get {
                return this._Convexit;
            }
            set {
                this._Convexit = value;
            }
        }
        
        /// <summary>
        /// The longest text in the row: 60 characters from 485 to 544.
        /// </summary>
        [XmlElement("DDTEXT")]
        [RfcFieldAttribute(AbapName="DDTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Offset=485)]
        public string Ddtext {
            get {
                return this._Ddtext;
            }
            set {
                this._Ddtext = value;
            }
        }
        
        /// <summary>
        /// 55 characters from 545 to 599.
        /// </summary>
        [RfcFieldAttribute(AbapName="REPTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=55, Offset=545)]
        [XmlElement("REPTEXT")]
        public string Reptext {
            get {
                return this._Reptext;
            }
            set {
                this._Reptext = value;
            }
        }
        
        /// <summary>
        /// The three texts that follow are 10, 20 and 40 characters long, at 600, 610 and 630. The
        /// last one ends at 670, the declared Length.
        /// </summary>
        [XmlElement("SCRTEXT_S")]
        [RfcFieldAttribute(AbapName="SCRTEXT_S", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Offset=600)]
        public string Scrtext_S {
            get {
                return this._Scrtext_S;
            }
            set {
                this._Scrtext_S = value;
            }
        }
        
        [XmlElement("SCRTEXT_M")]
        [RfcFieldAttribute(AbapName="SCRTEXT_M", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=610)]
        public string Scrtext_M {
            get {
                return this._Scrtext_M;
            }
            set {
                this._Scrtext_M = value;
            }
        }
        
        [XmlElement("SCRTEXT_L")]
        [RfcFieldAttribute(AbapName="SCRTEXT_L", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Offset=630)]
        public string Scrtext_L {
            get {
                return this._Scrtext_L;
            }
            set {
                this._Scrtext_L = value;
            }
        }
    }
    
    /// <summary>
    /// A strongly typed wrapper over the base SAPTable list for ZFMPARAMFIELDS rows. Each member
    /// casts or forwards to this.List, so the table adds no storage of its own.
    /// </summary>
    public class ZFMPARAMFIELDSTable : SAPTable {
        
        /// <summary>
        /// A static way to ask which row class the table holds, without needing an instance.
        /// </summary>
        public static Type GetElementType() {
            return typeof(ZFMPARAMFIELDS);
        }
        
        /// <summary>
        /// An override that gives the base table a fresh empty row of the element type. Each call
        /// returns a new object, so rows never share state.
        /// </summary>
        public override object CreateNewRow() {
            return new ZFMPARAMFIELDS();
        }
        
        /// <summary>
        /// The getter casts the stored object to ZFMPARAMFIELDS, so a slot that holds another type
        /// throws InvalidCastException. An index outside the list is rejected by the underlying
        /// list.
        /// </summary>
        public ZFMPARAMFIELDS this[int index] {
            get {
                return ((ZFMPARAMFIELDS)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Appends the row and returns the index the list reports for it. With three rows already
        /// present, this returns 3.
        /// </summary>
        public int Add(ZFMPARAMFIELDS value) {
            return this.List.Add(value);
        }
        
        /// <summary>
        /// Inserts at the given position. Rows at that index and after it move up by one. For
        /// example, inserting at 0 makes the old first row index 1.
        /// </summary>
        public void Insert(int index, ZFMPARAMFIELDS value) {
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Finds a row using the list's own lookup. It returns -1 when the row is not found.
        /// </summary>
        public int IndexOf(ZFMPARAMFIELDS value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZFMPARAMFIELDS value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZFMPARAMFIELDS value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Casts to ICollection so the rows can be copied into a typed array starting at index. The
        /// array must have room for Count elements from that point.
        /// </summary>
        public void CopyTo(ZFMPARAMFIELDS[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// The same typed-wrapper pattern for ZZMSBI_DD08V rows. Every member forwards to this.List,
    /// and the indexer casts on read.
    /// </summary>
    public class ZZMSBI_DD08VTable : SAPTable {
        
        public static Type GetElementType() {
            return typeof(ZZMSBI_DD08V);
        }
        
        /// <summary>
        /// Supplies a new empty ZZMSBI_DD08V for the base table to fill.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZMSBI_DD08V();
        }
        
        /// <summary>
        /// The read casts to ZZMSBI_DD08V, and the write stores the value without checking it.
        /// </summary>
        public ZZMSBI_DD08V this[int index] {
            get {
                return ((ZZMSBI_DD08V)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZMSBI_DD08V value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD08V value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD08V value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD08V value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD08V value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZMSBI_DD08V[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// A typed wrapper for ZFMPARAMETERS rows. It follows the same forwarding pattern as the other
    /// tables in this namespace.
    /// </summary>
    public class ZFMPARAMETERSTable : SAPTable {
        
        public static Type GetElementType() {
            return typeof(ZFMPARAMETERS);
        }
        
        /// <summary>
        /// Creates a new empty ZFMPARAMETERS row on each call.
        /// </summary>
        public override object CreateNewRow() {
            return new ZFMPARAMETERS();
        }
        
        /// <summary>
        /// The getter casts to ZFMPARAMETERS. Out-of-range indexes are handled by the underlying
        /// list.
        /// </summary>
        public ZFMPARAMETERS this[int index] {
            get {
                return ((ZFMPARAMETERS)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZFMPARAMETERS value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZFMPARAMETERS value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZFMPARAMETERS value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZFMPARAMETERS value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZFMPARAMETERS value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZFMPARAMETERS[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// A typed wrapper for ZZMSBI_DD17V rows. It adds no state, and each call goes to this.List.
    /// </summary>
    public class ZZMSBI_DD17VTable : SAPTable {
        
        public static Type GetElementType() {
            return typeof(ZZMSBI_DD17V);
        }
        
        /// <summary>
        /// Creates a new empty ZZMSBI_DD17V row on each call.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZMSBI_DD17V();
        }
        
        public ZZMSBI_DD17V this[int index] {
            get {
                return ((ZZMSBI_DD17V)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZMSBI_DD17V value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD17V value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD17V value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD17V value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD17V value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZMSBI_DD17V[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// A typed table whose rows are the 126-byte ZZMSBI_DD26V structure defined above. CreateNewRow
    /// is what ties the table to that layout.
    /// </summary>
    public class ZZMSBI_DD26VTable : SAPTable {
        
        public static Type GetElementType() {
            return typeof(ZZMSBI_DD26V);
        }
        
        public override object CreateNewRow() {
            // Each new row starts with every property null until the row is filled.
            return new ZZMSBI_DD26V();
        }
        
        public ZZMSBI_DD26V this[int index] {
            get {
                return ((ZZMSBI_DD26V)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index of the appended row. That index equals the count of rows before the
        /// call.
        /// </summary>
        public int Add(ZZMSBI_DD26V value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD26V value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD26V value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD26V value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD26V value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZMSBI_DD26V[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// A 284-byte row of 11 fields. Its offsets run 0, 30, 60, 90, 120, 150, then 180 for a 4-digit
    /// NUM, then 184, 214 for a 4-character CHAR, 218 for a 6-digit NUM, and 224 for a 60-character
    /// text that ends at 284, the declared Length.
    /// </summary>
    [RfcStructureAttribute(AbapName="ZZMSBI_DD05M", Length=284)]
    public class ZZMSBI_DD05M : SAPStructure {
        
        /// <summary>
        /// A plain backing string for each property, left null until it is set.
        /// </summary>
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Fortable;
        
        private string _Forkey;
        
        private string _Checktable;
        
        private string _Checkfield;
        
        private string _Primpos;
        
        private string _Domname;
        
        private string _Datatype;
        
        private string _Leng;
        
        private string _Forstring;
        
        /// <summary>
        /// The first of six 30-character CHAR fields, stored back to back from offset 0 to 179.
        /// </summary>
        [XmlElement("TABNAME")]
        [RfcFieldAttribute(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=30)]
        [XmlElement("FIELDNAME")]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="FORTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=60)]
        [XmlElement("FORTABLE")]
        public string Fortable {
            get {
                return this._Fortable;
            }
            set {
                this._Fortable = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="FORKEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=90)]
        [XmlElement("FORKEY")]
        public string Forkey {
            get {
                return this._Forkey;
            }
            set {
                this._Forkey = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="CHECKTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=120)]
        [XmlElement("CHECKTABLE")]
        public string Checktable {
            get {
                return this._Checktable;
            }
            set {
                this._Checktable = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="CHECKFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=150)]
        [XmlElement("CHECKFIELD")]
        public string Checkfield {
            get {
                return this._Checkfield;
            }
            set {
                this._Checkfield = value;
            }
        }
        
        /// <summary>
        /// A 4-digit NUM at 180, held as text like the NUM fields in the other structures.
        /// </summary>
        [RfcFieldAttribute(AbapName="PRIMPOS", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=180)]
        [XmlElement("PRIMPOS")]
        public string Primpos {
            get {
                return this._Primpos;
            }
            set {
                this._Primpos = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="DOMNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=184)]
        [XmlElement("DOMNAME")]
        public string Domname {
            get {
                return this._Domname;
            }
            set {
                this._Domname = value;
            }
        }
        
        /// <summary>
        /// A 4-character CHAR, not a NUM, at 214.
        /// </summary>
        [RfcFieldAttribute(AbapName="DATATYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Offset=214)]
        [XmlElement("DATATYPE")]
        public string Datatype {
            get {
                return this._Datatype;
            }
            set {
                this._Datatype = value;
            }
        }
        
        /// <summary>
        /// A 6-digit NUM at 218, held as a string, ending at 224.
        /// </summary>
        [RfcFieldAttribute(AbapName="LENG", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=218)]
        [XmlElement("LENG")]
        public string Leng {
            get {
                return this._Leng;
            }
            set {
                this._Leng = value;
            }
        }
        
        /// <summary>
        /// The widest field, 60 characters from 224 to 283. Changing its width means changing the
        /// structure Length as well.
        /// </summary>
        [RfcFieldAttribute(AbapName="FORSTRING", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Offset=224)]
        [XmlElement("FORSTRING")]
        public string Forstring {
            get {
                return this._Forstring;
            }
            set {
                this._Forstring = value;
            }
        }
    }
    
    /// <summary>
    /// A typed wrapper for ZZMSBI_DD28V rows, with the same cast-and-forward members as the other
    /// tables.
    /// </summary>
    public class ZZMSBI_DD28VTable : SAPTable {
        
        public static Type GetElementType() {
            return typeof(ZZMSBI_DD28V);
        }
        
        /// <summary>
        /// Creates a new empty ZZMSBI_DD28V row on each call.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZMSBI_DD28V();
        }
        
        public ZZMSBI_DD28V this[int index] {
            get {
                return ((ZZMSBI_DD28V)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZMSBI_DD28V value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD28V value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD28V value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD28V value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD28V value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZMSBI_DD28V[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// A typed wrapper for ZZMSBI_DD03P rows. As with every table here, the only type-specific
    /// parts are the casts, the element type and the row factory.
    /// </summary>
    public class ZZMSBI_DD03PTable : SAPTable {
        
        public static Type GetElementType() {
            return typeof(ZZMSBI_DD03P);
        }
        
        /// <summary>
        /// Creates a new empty ZZMSBI_DD03P row on each call.
        /// </summary>
        public override object CreateNewRow() {
            return new ZZMSBI_DD03P();
        }
        
        public ZZMSBI_DD03P this[int index] {
            get {
                return ((ZZMSBI_DD03P)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZMSBI_DD03P value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD03P value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD03P value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD03P value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD03P value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies the rows into a typed array through ICollection, starting at the given array
        /// index.
        /// </summary>
        public void CopyTo(ZZMSBI_DD03P[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
