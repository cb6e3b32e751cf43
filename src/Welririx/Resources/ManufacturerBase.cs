namespace Welririx.Resources {
    using System;
    using Welririx.Core;

    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    
    using System.Runtime.Serialization;
    using System.ComponentModel;




    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ManufacturerBase : Welririx.Core.Business.Component, Welririx.Resources.IManufacturerBase {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ManufacturerBaseData : Welririx.Core.Business.ComponentData<ManufacturerBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int CNTCTKEY;
            public string CODE;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public int MFGKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public ManufacturerBaseData() : base(11) {
            }
            
            public override int GetColumnIndex(string name) {
                int nIndex = (-1);
                switch (name.ToUpper()) {
                    case "ADDBY":
                        nIndex = 0;
                        break;
                    case "ADDDTTM":
                        nIndex = 1;
                        break;
                    case "CNTCTKEY":
                        nIndex = 2;
                        break;
                    case "CODE":
                        nIndex = 3;
                        break;
                    case "COMMENTS":
                        nIndex = 4;
                        break;
                    case "COMMENTS_SEARCH":
                        nIndex = 5;
                        break;
                    case "EFFDATE":
                        nIndex = 6;
                        break;
                    case "EXPDATE":
                        nIndex = 7;
                        break;
                    case "MFGKEY":
                        nIndex = 8;
                        break;
                    case "MODBY":
                        nIndex = 9;
                        break;
                    case "MODDTTM":
                        nIndex = 10;
                        break;
                }
                return nIndex;
            }

            protected override void Copy(ManufacturerBaseData from, ManufacturerBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CNTCTKEY = from.CNTCTKEY;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MFGKEY = from.MFGKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                }

        }

        protected static SchemaTable m_SchemaTable;

        private ManufacturerBaseData _manufacturerBaseData = new ManufacturerBaseData();

        public ManufacturerBase() : base() {
            m_sTableName = "MFG";

            KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
         }

        public ManufacturerBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "MFG";

            KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
         }

        #region Public Properties

        public virtual string Code {
            get {
                if (CanAutoLoad("CODE")) {
                    LoadByKey();
                }
                return _manufacturerBaseData.CODE;
            }
            set {
                if (CanAutoLoad("CODE")) {
                    LoadByKey();
                }

                bool modified = false;

                if (_manufacturerBaseData.CODE != value) {
                    _manufacturerBaseData.SetDirty("CODE");
                	modified = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                    	ManufacturerKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value)) {
                    _manufacturerBaseData.SetNull("CODE");
                    _manufacturerBaseData.CODE = NullDefault.StringDefault;
                } else {
                    _manufacturerBaseData.SetNotNull("CODE");
                    _manufacturerBaseData.CODE = value;
                }

                if (modified) {
                    InternalOnPropertyChanged("CODE", _manufacturerBaseData.CODE);
                }
            }
        }

        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _manufacturerBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }

                bool modified = false;

                if (_manufacturerBaseData.COMMENTS != value) {
                    _manufacturerBaseData.SetDirty("COMMENTS");
                	modified = true;
                }

                if (IsEmptyValue(value)) {
                    _manufacturerBaseData.SetNull("COMMENTS");
                    _manufacturerBaseData.COMMENTS = NullDefault.StringDefault;
                } else {
                    _manufacturerBaseData.SetNotNull("COMMENTS");
                    _manufacturerBaseData.COMMENTS = value;
                }

                if (modified) {
                    InternalOnPropertyChanged("COMMENTS", _manufacturerBaseData.COMMENTS);
                }
            }
        }

        public virtual Welririx.Resources.IContact Contact {
            get {
                if (CanAutoLoad("CNTCTKEY")) {
                    LoadByKey();
                }

                Result result = null;
                Welririx.Core.Business.IComponent child = null;

                if (_manufacturerBaseData.CNTCTKEY == NullDefault.IntDefault) {
                	_manufacturerBaseData.CNTCTKEY = 1;
                	_manufacturerBaseData.SetNotNull("CNTCTKEY");
                }

                result = GetChild("Welririx.Resources.Contact", "Contact", ref child, true);
                if(result[0].Code == 30) {
                    ((Welririx.Resources.IContactBase)child).ContactKey = _manufacturerBaseData.CNTCTKEY;
                } else if (child != null) {
                    _manufacturerBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)child).ContactKey;
                    InternalOnPropertyChanged("CNTCTKEY", _manufacturerBaseData.CNTCTKEY);
                }
                return (Welririx.Resources.IContact) child;
            }
            set {
                if (CanAutoLoad("CNTCTKEY")) {
                    LoadByKey();
                }

                bool modified = false;

                if ((value == null && _manufacturerBaseData.CNTCTKEY != NullDefault.IntDefault) || (value != null && _manufacturerBaseData.CNTCTKEY != value.ContactKey)) {
                    _manufacturerBaseData.SetDirty("CNTCTKEY");
                	modified = true;
                }

                if (value == null || value.ContactKey == 0) {
                    RemoveChild("Welririx.Resources.Contact", "Contact");
                    _manufacturerBaseData.CNTCTKEY = 1;
                } else {
                    SetChild("Welririx.Resources.Contact", "Contact", value);
                    _manufacturerBaseData.CNTCTKEY = value.ContactKey;
                }
                
                _manufacturerBaseData.SetNotNull("CNTCTKEY");
                
                if (modified) {
                    InternalOnPropertyChanged("CNTCTKEY", _manufacturerBaseData.CNTCTKEY);
                }
            }
        }

        public virtual DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                return _manufacturerBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }

                bool modified = false;

                if (_manufacturerBaseData.EFFDATE != value) {
                    _manufacturerBaseData.SetDirty("EFFDATE");
                	modified = true;
                }

                if (IsEmptyValue(value)) {
                    _manufacturerBaseData.SetNull("EFFDATE");
                    _manufacturerBaseData.EFFDATE = NullDefault.DateTimeDefault;
                } else {
                    _manufacturerBaseData.SetNotNull("EFFDATE");
                    _manufacturerBaseData.EFFDATE = value;
                }

                if (modified) {
                    InternalOnPropertyChanged("EFFDATE", _manufacturerBaseData.EFFDATE);
                }
            }
        }

        public virtual DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                return _manufacturerBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }

                bool modified = false;

                if (_manufacturerBaseData.EXPDATE != value) {
                    _manufacturerBaseData.SetDirty("EXPDATE");
                	modified = true;
                }

                if (IsEmptyValue(value)) {
                    _manufacturerBaseData.SetNull("EXPDATE");
                    _manufacturerBaseData.EXPDATE = NullDefault.DateTimeDefault;
                } else {
                    _manufacturerBaseData.SetNotNull("EXPDATE");
                    _manufacturerBaseData.EXPDATE = value;
                }

                if (modified) {
                    InternalOnPropertyChanged("EXPDATE", _manufacturerBaseData.EXPDATE);
                }
            }
        }

        public virtual Welririx.Resources.IManufacturerAttachmentCollection ManufacturerAttachments {
            get {
                Welririx.Core.Business.IComponent child = null;
                Result result = GetChild("Welririx.Resources.ManufacturerAttachmentCollection", "ManufacturerAttachments", ref child);
                if(result[0].Code == 30) {
                    ((Welririx.Resources.IManufacturerAttachmentCollectionBase)child).Manufacturer = _manufacturerBaseData.MFGKEY;
                }

                return (Welririx.Resources.IManufacturerAttachmentCollection) child;
            }
        }

        public virtual Welririx.Resources.IManufacturerContactCollection ManufacturerContact {
            get {
                Welririx.Core.Business.IComponent child = null;
                Result result = GetChild("Welririx.Resources.ManufacturerContactCollection", "ManufacturerContact", ref child);
                if(result[0].Code == 30) {
                    ((Welririx.Resources.IManufacturerContactCollectionBase)child).Manufacturer = _manufacturerBaseData.MFGKEY;
                }

                return (Welririx.Resources.IManufacturerContactCollection) child;
            }
        }

        public virtual int ManufacturerKey {
            get {
                return _manufacturerBaseData.MFGKEY;
            }
            set {
                bool raiseEvent = false;
                bool modified = false;

                if (_manufacturerBaseData.MFGKEY != value) {
                    _manufacturerBaseData.SetDirty("MFGKEY");
                	modified = true;
                    IsValid = false;
                    IsLoaded = false;

                    raiseEvent = true;
                }

                if (IsEmptyValue(value)) {
                    _manufacturerBaseData.SetNull("MFGKEY");
                    _manufacturerBaseData.MFGKEY = NullDefault.IntDefault;
                } else {
                    _manufacturerBaseData.SetNotNull("MFGKEY");
                    _manufacturerBaseData.MFGKEY = value;
                }

                if (raiseEvent) {
                    NotifyParent();
                }

                if (modified) {
                    InternalOnPropertyChanged("MFGKEY", _manufacturerBaseData.MFGKEY);
                }
            }
        }

        public virtual Welririx.Resources.IVendorManufacturerCollection VendorManufacturers {
            get {
                Welririx.Core.Business.IComponent child = null;
                Result result = GetChild("Welririx.Resources.VendorManufacturerCollection", "VendorManufacturers", ref child);
                if(result[0].Code == 30) {
                    ((Welririx.Resources.IVendorManufacturerCollectionBase)child).Manufacturer = _manufacturerBaseData.MFGKEY;
                }

                return (Welririx.Resources.IVendorManufacturerCollection) child;
            }
        }


        public override bool IsEffective {
            get {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
                    && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)) {
                    return true;
                } else {
                    return false;
                }
            }
        }

        public override string SystemLicense {
            get {
    			return "";
            }
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._manufacturerBaseData;
            }
        }

        #endregion

        #region Protected Methods

        protected override Core.Result CheckAllRequired() {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            oResult = base.CheckAllRequired();

            bool thisIsNull = this.IsNull("CODE");
            if (thisIsNull) {
                oResult = oResult.Add(new Result(1073001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", "Manufacturer")));
            }

            thisIsNull = this.IsNull("MFGKEY");
            if (thisIsNull && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Create) {
            	oResult = oResult.Add(new Result(1073002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ManufacturerKey", "Manufacturer")));
            }

            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oResult = base.CheckChildrenInDatabase();
            
            if (this.Contact != null) { 
                result = this.Contact.CheckInDatabase();
                if (result.IsSuccess == false) {
                    oResult = oResult.Add(new Result(1073000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Contact")));             
                    oResult = oResult.Add(result);
                } else if (this.IsDirty("CNTCTKEY") && !this.Contact.IsEffective && this.Contact.IsLoaded) {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Contact")));
                } else {
                	this.Contact = this.Contact;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Gets the value of a field for the component object shadowed by this class, based on the component's field name.
        /// </summary>
        /// <param name="name">The field name of data to be retrieved</param>
        /// <returns>The value of the field</returns>
        public override object GetDataValue(string name) {
            object retval = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.ADDDTTM;
                    break;
                case "CNTCTKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.CNTCTKEY;
                    break;
                case "CODE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.CODE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    retval = _manufacturerBaseData.COMMENTS_SEARCH;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.EXPDATE;
                    break;
                case "MFGKEY":
                    retval = _manufacturerBaseData.MFGKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retval = _manufacturerBaseData.MODDTTM;
                    break;
                default:
                    retval = base.GetDataValue(name);
                    break;
            }
            
            return retval;
        }

        #endregion


        #region Internal Methods
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_MFG_CNTCTKEY1")) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_MFG_CNTCTKEY";
                oRelation.FromProdFamAndTable = "Resources.MFG";
                oRelation.FromKey = "CNTCTKEY";
                oRelation.ToProdFamAndTable = "Resources.CONTACT";
                oRelation.ToKey = "CNTCTKEY";
                oRelation.CommonID = "ManufacturerContact";
                oFKRelationships.Add("FK_MFG_CNTCTKEY1", oRelation);
            }

            return oResult;
        }

        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            
            if (m_SchemaTable == null) {
                lock(m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        oTable = new SchemaTable();
                        oTable.Name = "MFG";
                        oTable.Owner = "Resources";
                        oTable.CommonID = "Manufacturer";
                        oTable.ProductFamily = "Resources";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Resources.Manufacturer";
                        oTable.TableType = TableType.Reference;

                        //Start Column 1
                        SchemaColumn oColumn1 = new SchemaColumn();
                        oColumn1.Name = "ADDBY";
                        oColumn1.CommonID = "AddedBy";
                        oColumn1.DataType = "V";
                        oColumn1.ParentObject = oTable;
                        oColumn1.Length = 30;
                        oColumn1.UseSearchOrder = 0;
                        oColumn1.ShowSearchOrder = 0;
                        oColumn1.DefaultValue = "";
                        oColumn1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn1); 
                        //End Column 1

                        //Start Column 2
                        SchemaColumn oColumn2 = new SchemaColumn();
                        oColumn2.Name = "ADDDTTM";
                        oColumn2.CommonID = "AddedDateTime";
                        oColumn2.DataType = "T";
                        oColumn2.ParentObject = oTable;
                        oColumn2.Length = 0;
                        oColumn2.UseSearchOrder = 0;
                        oColumn2.ShowSearchOrder = 0;
                        oColumn2.DefaultValue = "GETDATE()";
                        oColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn2); 
                        //End Column 2

                        //Start Column 3
                        SchemaColumn oColumn3 = new SchemaColumn();
                        oColumn3.Name = "CODE";
                        oColumn3.CommonID = "Code";
                        oColumn3.DataType = "V";
                        oColumn3.ParentObject = oTable;
                        oColumn3.Length = 10;
                        oColumn3.UseSearchOrder = 1;
                        oColumn3.ShowSearchOrder = 1;
                        oColumn3.DefaultValue = "";
                        oColumn3.HasCheckConstraint = false;
                        oColumn3.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");
                        oTable.Columns.Add("CODE", oColumn3); 
                        //End Column 3

                        //Start Column 4
                        SchemaColumn oColumn4 = new SchemaColumn();
                        oColumn4.Name = "COMMENTS";
                        oColumn4.CommonID = "Comments";
                        oColumn4.DataType = "L";
                        oColumn4.ParentObject = oTable;
                        oColumn4.Length = 0;
                        oColumn4.UseSearchOrder = 0;
                        oColumn4.ShowSearchOrder = 0;
                        oColumn4.DefaultValue = "";
                        oColumn4.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn4); 
                        //End Column 4

                        //Start Column 5
                        SchemaColumn oColumn5 = new SchemaColumn();
                        oColumn5.Name = "COMMENTS_SEARCH";
                        oColumn5.CommonID = "";
                        oColumn5.DataType = "V";
                        oColumn5.ParentObject = oTable;
                        oColumn5.Length = 2000;
                        oColumn5.UseSearchOrder = 0;
                        oColumn5.ShowSearchOrder = 0;
                        oColumn5.DefaultValue = "";
                        oColumn5.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn5); 
                        //End Column 5

                        //Start Column 6
                        SchemaColumn oColumn6 = new SchemaColumn();
                        oColumn6.Name = "CNTCTKEY";
                        oColumn6.CommonID = "Contact";
                        oColumn6.DataType = "I";
                        oColumn6.ParentObject = oTable;
                        oColumn6.Length = 0;
                        oColumn6.UseSearchOrder = 0;
                        oColumn6.ShowSearchOrder = 0;
                        oColumn6.DefaultValue = "1";
                        oColumn6.HasCheckConstraint = false;
                        oColumn6.FKey = "Resources.CONTACT";
                        oColumn6.FKeyAsCommonID = "Resources.Contact";
                        oColumn6.FKeyColName = "CNTCTKEY";
                        oTable.Columns.Add("CNTCTKEY", oColumn6); 
                        //End Column 6

                        //Start Column 7
                        SchemaColumn oColumn7 = new SchemaColumn();
                        oColumn7.Name = "EFFDATE";
                        oColumn7.CommonID = "EffectiveDate";
                        oColumn7.DataType = "T";
                        oColumn7.ParentObject = oTable;
                        oColumn7.Length = 0;
                        oColumn7.UseSearchOrder = 0;
                        oColumn7.ShowSearchOrder = 2;
                        oColumn7.DefaultValue = "";
                        oColumn7.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oColumn7); 
                        //End Column 7

                        //Start Column 8
                        SchemaColumn oColumn8 = new SchemaColumn();
                        oColumn8.Name = "EXPDATE";
                        oColumn8.CommonID = "ExpireDate";
                        oColumn8.DataType = "T";
                        oColumn8.ParentObject = oTable;
                        oColumn8.Length = 0;
                        oColumn8.UseSearchOrder = 0;
                        oColumn8.ShowSearchOrder = 3;
                        oColumn8.DefaultValue = "";
                        oColumn8.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oColumn8); 
                        //End Column 8

                        //Start Column 9
                        SchemaColumn oColumn9 = new SchemaColumn();
                        oColumn9.Name = "MODBY";
                        oColumn9.CommonID = "LastModifiedBy";
                        oColumn9.DataType = "V";
                        oColumn9.ParentObject = oTable;
                        oColumn9.Length = 30;
                        oColumn9.UseSearchOrder = 0;
                        oColumn9.ShowSearchOrder = 0;
                        oColumn9.DefaultValue = "";
                        oColumn9.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn9); 
                        //End Column 9

                        //Start Column 10
                        SchemaColumn oColumn10 = new SchemaColumn();
                        oColumn10.Name = "MODDTTM";
                        oColumn10.CommonID = "LastModifiedDateTime";
                        oColumn10.DataType = "T";
                        oColumn10.ParentObject = oTable;
                        oColumn10.Length = 0;
                        oColumn10.UseSearchOrder = 0;
                        oColumn10.ShowSearchOrder = 0;
                        oColumn10.DefaultValue = "";
                        oColumn10.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn10); 
                        //End Column 10

                        //Start Column 11
                        SchemaColumn oColumn11 = new SchemaColumn();
                        oColumn11.Name = "MFGKEY";
                        oColumn11.CommonID = "ManufacturerKey";
                        oColumn11.DataType = "I";
                        oColumn11.ParentObject = oTable;
                        oColumn11.Length = 0;
                        oColumn11.UseSearchOrder = 0;
                        oColumn11.ShowSearchOrder = 0;
                        oColumn11.DefaultValue = "";
                        oColumn11.HasCheckConstraint = false;
                         oColumn11.Key = "PRIMARY";
                        oColumn11.RefTable = "ZEQ_MFG";
                        oTable.PrimaryKeyColl.Add("MFGKEY");
                        oTable.Columns.Add("MFGKEY", oColumn11); 
                        //End Column 11

                        m_SchemaTable = oTable;

                    }
                }
            }

            oTable = m_SchemaTable;

            return oResult;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if (sFKCommonID.CompareTo("ManufacturerAttachments") == 0) {
                return "Resources.ManufacturerAttachment";
            }
            if (sFKCommonID.CompareTo("ManufacturerContact") == 0) {
                return "Resources.ManufacturerContact";
            }
            if (sFKCommonID.CompareTo("VendorManufacturers") == 0) {
                return "Resources.VendorManufacturer";
            }
            return null;
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// Sets the value of a field for the component object shadowed by this class, based on the component's field name.  
        /// </summary>
        /// <param name="name">Field Name of property to set</param>
        /// <param name="value">Value that should be written into the component field specified in the field name parameter</param>
        public override Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _manufacturerBaseData.ADDBY) {
                            _manufacturerBaseData.SetDirty("ADDBY");
                            _manufacturerBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _manufacturerBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("ADDBY");
                        } else {
                            _manufacturerBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if ((DateTime)value != _manufacturerBaseData.ADDDTTM) {
                            _manufacturerBaseData.SetDirty("ADDDTTM");
                            _manufacturerBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _manufacturerBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("ADDDTTM");
                        } else {
                            _manufacturerBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "CNTCTKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _manufacturerBaseData.CNTCTKEY) {
                            _manufacturerBaseData.SetDirty("CNTCTKEY");
                            _manufacturerBaseData.CNTCTKEY = (int)value;
                            InternalOnPropertyChanged("CNTCTKEY", _manufacturerBaseData.CNTCTKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("CNTCTKEY");
                        } else {
                            _manufacturerBaseData.SetNotNull("CNTCTKEY");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _manufacturerBaseData.CODE) {
                            _manufacturerBaseData.SetDirty("CODE");
                            IsValid = false;
                            _manufacturerBaseData.CODE = (string)value;
                            InternalOnPropertyChanged("CODE", _manufacturerBaseData.CODE);
                            if (IsEmptyValue(value)) {
                                SetDataValue("MFGKEY", NullDefault.IntDefault);
                            }
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("CODE");
                        } else {
                            _manufacturerBaseData.SetNotNull("CODE");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _manufacturerBaseData.COMMENTS) {
                            _manufacturerBaseData.SetDirty("COMMENTS");
                            _manufacturerBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _manufacturerBaseData.COMMENTS);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("COMMENTS");
                        } else {
                            _manufacturerBaseData.SetNotNull("COMMENTS");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string) {
                        if ((string)value != _manufacturerBaseData.COMMENTS_SEARCH) {
                            _manufacturerBaseData.SetDirty("COMMENTS_SEARCH");
                            _manufacturerBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS_SEARCH", _manufacturerBaseData.COMMENTS_SEARCH);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("COMMENTS_SEARCH");
                        } else {
                            _manufacturerBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if ((DateTime)value != _manufacturerBaseData.EFFDATE) {
                            _manufacturerBaseData.SetDirty("EFFDATE");
                            _manufacturerBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _manufacturerBaseData.EFFDATE);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("EFFDATE");
                        } else {
                            _manufacturerBaseData.SetNotNull("EFFDATE");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if ((DateTime)value != _manufacturerBaseData.EXPDATE) {
                            _manufacturerBaseData.SetDirty("EXPDATE");
                            _manufacturerBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _manufacturerBaseData.EXPDATE);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("EXPDATE");
                        } else {
                            _manufacturerBaseData.SetNotNull("EXPDATE");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MFGKEY":
                    if (value is int) {
                        if ((int)value != _manufacturerBaseData.MFGKEY) {
                            _manufacturerBaseData.SetDirty("MFGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _manufacturerBaseData.MFGKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("MFGKEY", _manufacturerBaseData.MFGKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("MFGKEY");
                        } else {
                            _manufacturerBaseData.SetNotNull("MFGKEY");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _manufacturerBaseData.MODBY) {
                            _manufacturerBaseData.SetDirty("MODBY");
                            _manufacturerBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _manufacturerBaseData.MODBY);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("MODBY");
                        } else {
                            _manufacturerBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if ((DateTime)value != _manufacturerBaseData.MODDTTM) {
                            _manufacturerBaseData.SetDirty("MODDTTM");
                            _manufacturerBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _manufacturerBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _manufacturerBaseData.SetNull("MODDTTM");
                        } else {
                            _manufacturerBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                default:

                    oResult = base.SetDataValue(name, value);

                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Sets appropriate default/null values for each of the component's properties.  This operation overrides all values currently set on the component.
        /// </summary>
        public override void SetDefaultValues() {
            _manufacturerBaseData.ADDBY = NullDefault.StringDefault;
            _manufacturerBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _manufacturerBaseData.CNTCTKEY = NullDefault.IntDefault;
            _manufacturerBaseData.CODE = NullDefault.StringDefault;
            _manufacturerBaseData.COMMENTS = NullDefault.StringDefault;
            _manufacturerBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _manufacturerBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _manufacturerBaseData.MFGKEY = NullDefault.IntDefault;
            _manufacturerBaseData.MODBY = NullDefault.StringDefault;
            _manufacturerBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
