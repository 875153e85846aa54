/*
 * Describes one dictionary field row as a fixed 733-character record for the SAP .NET Connector.
 * Each property passes through to a private string, and its [RfcField] attribute names the slice
 * of the record it maps to. The slices sit end to end with no gap or overlap, so each Offset is
 * the previous Offset plus its Length. Values typed RFCTYPE_NUM are numeric text but are still
 * held as strings, so the caller must parse them for any arithmetic. The class keeps no other
 * state, and no property reads or checks another.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// One field of a table's dictionary structure; GROUPNAME ends at 703 + 30 = 733, matching Length.
    /// </summary>
    [RfcStructure(AbapName="ZZMSBI_DD03P", Length=733)]
    public class ZZMSBI_DD03P : SAPStructure {
        
        /// <summary>
        /// Each backing field holds exactly what its setter was given. Until a value is assigned it
        /// is null, and the getter returns that null.
        /// </summary>
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Ddlanguage;
        
        /// <summary>
        /// Position is stored as digit text, not as an int, to match its RFCTYPE_NUM mapping.
        /// </summary>
        private string _Position;
        
        private string _Keyflag;
        
        private string _Mandatory;
        
        private string _Rollname;
        
        private string _Checktable;
        
        private string _Adminfield;
        
        private string _Inttype;
        
        private string _Intlen;
        
        private string _Reftable;
        
        private string _Precfield;
        
        private string _Reffield;
        
        private string _Conrout;
        
        private string _Notnull;
        
        private string _Domname;
        
        private string _Routputlen;
        
        private string _Memoryid;
        
        private string _Logflag;
        
        private string _Headlen;
        
        private string _Scrlen1;
        
        private string _Scrlen2;
        
        private string _Scrlen3;
        
        private string _Dtelglobal;
        
        private string _Dtelmaster;
        
        private string _Reservedte;
        
        private string _Datatype;
        
        private string _Leng;
        
        private string _Outputlen;
        
        private string _Decimals;
        
        private string _Lowercase;
        
        private string _Signflag;
        
        private string _Langflag;
        
        private string _Valexi;
        
        private string _Entitytab;
        
        private string _Convexit;
        
        private string _Mask;
        
        private string _Masklen;
        
        private string _Actflag;
        
        private string _Ddtext;
        
        private string _Reptext;
        
        private string _Scrtext_S;
        
        private string _Scrtext_M;
        
        private string _Scrtext_L;
        
        private string _Dommaster;
        
        private string _Reservedom;
        
        private string _Domglobal;
        
        private string _Domname3l;
        
        private string _Shlporigin;
        
        private string _Shlpname;
        
        private string _Shlpfield;
        
        private string _Tabletype;
        
        private string _Depth;
        
        private string _Comptype;
        
        private string _Deffdname;
        
        private string _Groupname;
        
        /// <summary>
        /// TABNAME sits at offset 0 and takes 30 characters, which puts FIELDNAME at 30. Every
        /// later offset follows the same rule of previous Offset plus Length.
        /// </summary>
        [RfcField(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("TABNAME")]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                // The setter stores the value unchanged and does not check it against the
                // 30-character slice, so keeping within that width is up to the caller.
                this._Tabname = value;
            }
        }
        
        [RfcField(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=30)]
        [System.Xml.Serialization.XmlElementAttribute("FIELDNAME")]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        /// <summary>
        /// Ddlanguage is a single character at 60, directly after the two 30-character name fields
        /// (0 + 30 + 30).
        /// </summary>
        [RfcField(AbapName="DDLANGUAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=60)]
        [System.Xml.Serialization.XmlElementAttribute("DDLANGUAGE")]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// Position is 4 characters of numeric text at 61, ending at 65. Because it is a string,
        /// the caller must parse it before doing arithmetic with it.
        /// </summary>
        [RfcField(AbapName="POSITION", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=61)]
        [System.Xml.Serialization.XmlElementAttribute("POSITION")]
        public string Position {
            get {
                return this._Position;
            }
            set {
                this._Position = value;
            }
        }
        
        /// <summary>
        /// Keyflag and Mandatory are single characters at 65 and 66, because Position ends at 61 +
        /// 4 = 65.
        /// </summary>
        [RfcField(AbapName="KEYFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=65)]
        [System.Xml.Serialization.XmlElementAttribute("KEYFLAG")]
        public string Keyflag {
            get {
                return this._Keyflag;
            }
            set {
                this._Keyflag = value;
            }
        }
        
        [RfcField(AbapName="MANDATORY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=66)]
        [System.Xml.Serialization.XmlElementAttribute("MANDATORY")]
        public string Mandatory {
            get {
                return this._Mandatory;
            }
            set {
                this._Mandatory = value;
            }
        }
        
        /// <summary>
        /// Rollname is 30 wide at 67, so Checktable follows at 67 + 30 = 97.
        /// </summary>
        [RfcField(AbapName="ROLLNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=67)]
        [System.Xml.Serialization.XmlElementAttribute("ROLLNAME")]
        public string Rollname {
            get {
                return this._Rollname;
            }
            set {
                this._Rollname = value;
            }
        }
        
        [RfcField(AbapName="CHECKTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=97)]
        [System.Xml.Serialization.XmlElementAttribute("CHECKTABLE")]
        public string Checktable {
            get {
                return this._Checktable;
            }
            set {
                this._Checktable = value;
            }
        }
        
        /// <summary>
        /// Adminfield and Inttype take one character each, at 127 and 128, after Checktable ends at
        /// 97 + 30 = 127.
        /// </summary>
        [RfcField(AbapName="ADMINFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=127)]
        [System.Xml.Serialization.XmlElementAttribute("ADMINFIELD")]
        public string Adminfield {
            get {
                return this._Adminfield;
            }
            set {
                this._Adminfield = value;
            }
        }
        
        [RfcField(AbapName="INTTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=128)]
        [System.Xml.Serialization.XmlElementAttribute("INTTYPE")]
        public string Inttype {
            get {
                return this._Inttype;
            }
            set {
                this._Inttype = value;
            }
        }
        
        /// <summary>
        /// Intlen is 6 characters of numeric text at 129. It ends at 135, where Reftable starts.
        /// </summary>
        [RfcField(AbapName="INTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=129)]
        [System.Xml.Serialization.XmlElementAttribute("INTLEN")]
        public string Intlen {
            get {
                return this._Intlen;
            }
            set {
                this._Intlen = value;
            }
        }
        
        /// <summary>
        /// Reftable, Precfield and Reffield are three consecutive 30-character fields at 135, 165
        /// and 195, so together they span 135 to 224.
        /// </summary>
        [RfcField(AbapName="REFTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=135)]
        [System.Xml.Serialization.XmlElementAttribute("REFTABLE")]
        public string Reftable {
            get {
                return this._Reftable;
            }
            set {
                this._Reftable = value;
            }
        }
        
        [RfcField(AbapName="PRECFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=165)]
        [System.Xml.Serialization.XmlElementAttribute("PRECFIELD")]
        public string Precfield {
            get {
                return this._Precfield;
            }
            set {
                this._Precfield = value;
            }
        }
        
        [RfcField(AbapName="REFFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=195)]
        [System.Xml.Serialization.XmlElementAttribute("REFFIELD")]
        public string Reffield {
            get {
                return this._Reffield;
            }
            set {
                this._Reffield = value;
            }
        }
        
        /// <summary>
        /// Conrout is 10 wide at 225 (Reffield's 195 + 30), which puts Notnull at 235.
        /// </summary>
        [RfcField(AbapName="CONROUT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Offset=225)]
        [System.Xml.Serialization.XmlElementAttribute("CONROUT")]
        public string Conrout {
            get {
                return this._Conrout;
            }
            set {
                this._Conrout = value;
            }
        }
        
        [RfcField(AbapName="NOTNULL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=235)]
        [System.Xml.Serialization.XmlElementAttribute("NOTNULL")]
        public string Notnull {
            get {
                return this._Notnull;
            }
            set {
                this._Notnull = value;
            }
        }
        
        /// <summary>
        /// Domname spans 236 to 265, after the one-character Notnull at 235. Routputlen then starts
        /// at 236 + 30 = 266.
        /// </summary>
        [RfcField(AbapName="DOMNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=236)]
        [System.Xml.Serialization.XmlElementAttribute("DOMNAME")]
        public string Domname {
            get {
                return this._Domname;
            }
            set {
                this._Domname = value;
            }
        }
        
        /// <summary>
        /// Routputlen is 6 characters of numeric text, covering 266 to 271. Like every NUM field
        /// here, it is still passed around as a string.
        /// </summary>
        [RfcField(AbapName="ROUTPUTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=266)]
        [System.Xml.Serialization.XmlElementAttribute("ROUTPUTLEN")]
        public string Routputlen {
            get {
                return this._Routputlen;
            }
            set {
                this._Routputlen = value;
            }
        }
        
        /// <summary>
        /// Memoryid is 20 wide, from 272 (Routputlen's 266 + 6) to 291. That leaves 292 for the
        /// one-character Logflag.
        /// </summary>
        [RfcField(AbapName="MEMORYID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=272)]
        [System.Xml.Serialization.XmlElementAttribute("MEMORYID")]
        public string Memoryid {
            get {
                return this._Memoryid;
            }
            set {
                this._Memoryid = value;
            }
        }
        
        [RfcField(AbapName="LOGFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=292)]
        [System.Xml.Serialization.XmlElementAttribute("LOGFLAG")]
        public string Logflag {
            get {
                return this._Logflag;
            }
            set {
                this._Logflag = value;
            }
        }
        
        /// <summary>
        /// Headlen, Scrlen1, Scrlen2 and Scrlen3 are four 2-character numeric fields packed at 293,
        /// 295, 297 and 299. Changing any of their widths shifts all the fields after it.
        /// </summary>
        [RfcField(AbapName="HEADLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=293)]
        [System.Xml.Serialization.XmlElementAttribute("HEADLEN")]
        public string Headlen {
            get {
                return this._Headlen;
            }
            set {
                this._Headlen = value;
            }
        }
        
        [RfcField(AbapName="SCRLEN1", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=295)]
        [System.Xml.Serialization.XmlElementAttribute("SCRLEN1")]
        public string Scrlen1 {
            get {
                return this._Scrlen1;
            }
            set {
                this._Scrlen1 = value;
            }
        }
        
        [RfcField(AbapName="SCRLEN2", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=297)]
        [System.Xml.Serialization.XmlElementAttribute("SCRLEN2")]
        public string Scrlen2 {
            get {
                return this._Scrlen2;
            }
            set {
                this._Scrlen2 = value;
            }
        }
        
        [RfcField(AbapName="SCRLEN3", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=299)]
        [System.Xml.Serialization.XmlElementAttribute("SCRLEN3")]
        public string Scrlen3 {
            get {
                return this._Scrlen3;
            }
            set {
                this._Scrlen3 = value;
            }
        }
        
        /// <summary>
        /// Dtelglobal, Dtelmaster and Reservedte are three one-character fields at 301, 302 and
        /// 303, following Scrlen3, which ends at 299 + 2 = 301.
        /// </summary>
        [RfcField(AbapName="DTELGLOBAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=301)]
        [System.Xml.Serialization.XmlElementAttribute("DTELGLOBAL")]
        public string Dtelglobal {
            get {
                return this._Dtelglobal;
            }
            set {
                this._Dtelglobal = value;
            }
        }
        
        [RfcField(AbapName="DTELMASTER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=302)]
        [System.Xml.Serialization.XmlElementAttribute("DTELMASTER")]
        public string Dtelmaster {
            get {
                return this._Dtelmaster;
            }
            set {
                this._Dtelmaster = value;
            }
        }
        
        [RfcField(AbapName="RESERVEDTE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=303)]
        [System.Xml.Serialization.XmlElementAttribute("RESERVEDTE")]
        public string Reservedte {
            get {
                return this._Reservedte;
            }
            set {
                this._Reservedte = value;
            }
        }
        
        /// <summary>
        /// Datatype is 4 characters of plain character data at 304, not numeric text, so it is
        /// never meant to be parsed as a number.
        /// </summary>
        [RfcField(AbapName="DATATYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Offset=304)]
        [System.Xml.Serialization.XmlElementAttribute("DATATYPE")]
        public string Datatype {
            get {
                return this._Datatype;
            }
            set {
                this._Datatype = value;
            }
        }
        
        /// <summary>
        /// Leng, Outputlen and Decimals are each 6 characters of numeric text, at 308, 314 and 320.
        /// Decimals ends at 326.
        /// </summary>
        [RfcField(AbapName="LENG", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=308)]
        [System.Xml.Serialization.XmlElementAttribute("LENG")]
        public string Leng {
            get {
                return this._Leng;
            }
            set {
                this._Leng = value;
            }
        }
        
        [RfcField(AbapName="OUTPUTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=314)]
        [System.Xml.Serialization.XmlElementAttribute("OUTPUTLEN")]
        public string Outputlen {
            get {
                return this._Outputlen;
            }
            set {
                this._Outputlen = value;
            }
        }
        
        [RfcField(AbapName="DECIMALS", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=320)]
        [System.Xml.Serialization.XmlElementAttribute("DECIMALS")]
        public string Decimals {
            get {
                return this._Decimals;
            }
            set {
                this._Decimals = value;
            }
        }
        
        /// <summary>
        /// Lowercase, Signflag, Langflag and Valexi are single characters at 326 through 329, one
        /// after another.
        /// </summary>
        [RfcField(AbapName="LOWERCASE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=326)]
        [System.Xml.Serialization.XmlElementAttribute("LOWERCASE")]
        public string Lowercase {
            get {
                return this._Lowercase;
            }
            set {
                this._Lowercase = value;
            }
        }
        
        [RfcField(AbapName="SIGNFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=327)]
        [System.Xml.Serialization.XmlElementAttribute("SIGNFLAG")]
        public string Signflag {
            get {
                return this._Signflag;
            }
            set {
                this._Signflag = value;
            }
        }
        
        [RfcField(AbapName="LANGFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=328)]
        [System.Xml.Serialization.XmlElementAttribute("LANGFLAG")]
        public string Langflag {
            get {
                return this._Langflag;
            }
            set {
                this._Langflag = value;
            }
        }
        
        [RfcField(AbapName="VALEXI", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=329)]
        [System.Xml.Serialization.XmlElementAttribute("VALEXI")]
        public string Valexi {
            get {
                return this._Valexi;
            }
            set {
                this._Valexi = value;
            }
        }
        
        /// <summary>
        /// Entitytab is 30 wide at 330, after Valexi at 329, so Convexit starts at 360.
        /// </summary>
        [RfcField(AbapName="ENTITYTAB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=330)]
        [System.Xml.Serialization.XmlElementAttribute("ENTITYTAB")]
        public string Entitytab {
            get {
                return this._Entitytab;
            }
            set {
                this._Entitytab = value;
            }
        }
        
        /// <summary>
        /// Convexit is only 5 wide, covering 360 to 364, with Mask following at 365.
        /// </summary>
        [RfcField(AbapName="CONVEXIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Offset=360)]
        [System.Xml.Serialization.XmlElementAttribute("CONVEXIT")]
        public string Convexit {
            get {
                return this._Convexit;
            }
            set {
                this._Convexit = value;
            }
        }
        
        /// <summary>
        /// Mask is 20 characters, from 365 to 384. Masklen then starts at 385 as 4 characters of
        /// numeric text.
        /// </summary>
        [RfcField(AbapName="MASK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=365)]
        [System.Xml.Serialization.XmlElementAttribute("MASK")]
        public string Mask {
            get {
                return this._Mask;
            }
            set {
                this._Mask = value;
            }
        }
        
        [RfcField(AbapName="MASKLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=385)]
        [System.Xml.Serialization.XmlElementAttribute("MASKLEN")]
        public string Masklen {
            get {
                return this._Masklen;
            }
            set {
                this._Masklen = value;
            }
        }
        
        /// <summary>
        /// Actflag sits at 389, directly after Masklen (385 + 4).
        /// </summary>
        [RfcField(AbapName="ACTFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=389)]
        [System.Xml.Serialization.XmlElementAttribute("ACTFLAG")]
        public string Actflag {
            get {
                return this._Actflag;
            }
            set {
                this._Actflag = value;
            }
        }
        
        /// <summary>
        /// Ddtext takes 60 characters, from 390 to 449, and Reptext then takes 55, from 450 to 504.
        /// </summary>
        [RfcField(AbapName="DDTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Offset=390)]
        [System.Xml.Serialization.XmlElementAttribute("DDTEXT")]
        public string Ddtext {
            get {
                return this._Ddtext;
            }
            set {
                this._Ddtext = value;
            }
        }
        
        [RfcField(AbapName="REPTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=55, Offset=450)]
        [System.Xml.Serialization.XmlElementAttribute("REPTEXT")]
        public string Reptext {
            get {
                return this._Reptext;
            }
            set {
                this._Reptext = value;
            }
        }
        
        /// <summary>
        /// Scrtext_S, Scrtext_M and Scrtext_L are 10, 20 and 40 wide, at 505, 515 and 535.
        /// Scrtext_L ends at 575.
        /// </summary>
        [RfcField(AbapName="SCRTEXT_S", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Offset=505)]
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_S")]
        public string Scrtext_S {
            get {
                return this._Scrtext_S;
            }
            set {
                this._Scrtext_S = value;
            }
        }
        
        [RfcField(AbapName="SCRTEXT_M", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=515)]
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_M")]
        public string Scrtext_M {
            get {
                return this._Scrtext_M;
            }
            set {
                this._Scrtext_M = value;
            }
        }
        
        [RfcField(AbapName="SCRTEXT_L", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Offset=535)]
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_L")]
        public string Scrtext_L {
            get {
                return this._Scrtext_L;
            }
            set {
                this._Scrtext_L = value;
            }
        }
        
        /// <summary>
        /// Dommaster, Reservedom and Domglobal are single characters at 575, 576 and 577.
        /// </summary>
        [RfcField(AbapName="DOMMASTER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=575)]
        [System.Xml.Serialization.XmlElementAttribute("DOMMASTER")]
        public string Dommaster {
            get {
                return this._Dommaster;
            }
            set {
                this._Dommaster = value;
            }
        }
        
        [RfcField(AbapName="RESERVEDOM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=576)]
        [System.Xml.Serialization.XmlElementAttribute("RESERVEDOM")]
        public string Reservedom {
            get {
                return this._Reservedom;
            }
            set {
                this._Reservedom = value;
            }
        }
        
        [RfcField(AbapName="DOMGLOBAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=577)]
        [System.Xml.Serialization.XmlElementAttribute("DOMGLOBAL")]
        public string Domglobal {
            get {
                return this._Domglobal;
            }
            set {
                this._Domglobal = value;
            }
        }
        
        /// <summary>
        /// Domname3l is 30 wide at 578 and ends at 608, where the one-character Shlporigin starts.
        /// </summary>
        [RfcField(AbapName="DOMNAME3L", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=578)]
        [System.Xml.Serialization.XmlElementAttribute("DOMNAME3L")]
        public string Domname3l {
            get {
                return this._Domname3l;
            }
            set {
                this._Domname3l = value;
            }
        }
        
        [RfcField(AbapName="SHLPORIGIN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=608)]
        [System.Xml.Serialization.XmlElementAttribute("SHLPORIGIN")]
        public string Shlporigin {
            get {
                return this._Shlporigin;
            }
            set {
                this._Shlporigin = value;
            }
        }
        
        /// <summary>
        /// Shlpname and Shlpfield are consecutive 30-character fields at 609 and 639, ending at
        /// 669.
        /// </summary>
        [RfcField(AbapName="SHLPNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=609)]
        [System.Xml.Serialization.XmlElementAttribute("SHLPNAME")]
        public string Shlpname {
            get {
                return this._Shlpname;
            }
            set {
                this._Shlpname = value;
            }
        }
        
        [RfcField(AbapName="SHLPFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=639)]
        [System.Xml.Serialization.XmlElementAttribute("SHLPFIELD")]
        public string Shlpfield {
            get {
                return this._Shlpfield;
            }
            set {
                this._Shlpfield = value;
            }
        }
        
        [RfcField(AbapName="TABLETYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=669)]
        [System.Xml.Serialization.XmlElementAttribute("TABLETYPE")]
        public string Tabletype {
            get {
                return this._Tabletype;
            }
            set {
                this._Tabletype = value;
            }
        }
        
        /// <summary>
        /// Depth is 2 characters of numeric text at 670, after the one-character Tabletype at 669.
        /// Comptype follows at 672.
        /// </summary>
        [RfcField(AbapName="DEPTH", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Offset=670)]
        [System.Xml.Serialization.XmlElementAttribute("DEPTH")]
        public string Depth {
            get {
                return this._Depth;
            }
            set {
                this._Depth = value;
            }
        }
        
        [RfcField(AbapName="COMPTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=672)]
        [System.Xml.Serialization.XmlElementAttribute("COMPTYPE")]
        public string Comptype {
            get {
                return this._Comptype;
            }
            set {
                this._Comptype = value;
            }
        }
        
        /// <summary>
        /// Deffdname runs from 673 to 702, right after Comptype at 672.
        /// </summary>
        [RfcField(AbapName="DEFFDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=673)]
        [System.Xml.Serialization.XmlElementAttribute("DEFFDNAME")]
        public string Deffdname {
            get {
                return this._Deffdname;
            }
            set {
                this._Deffdname = value;
            }
        }
        
        /// <summary>
        /// Groupname is the last slice, so the class-level Length depends on it. Adding a field
        /// after it, or widening it, also means raising that Length.
        /// </summary>
        [RfcField(AbapName="GROUPNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=703)]
        [System.Xml.Serialization.XmlElementAttribute("GROUPNAME")]
        public string Groupname {
            get {
                return this._Groupname;
            }
            set {
                this._Groupname = value;
            }
        }
    }
}
