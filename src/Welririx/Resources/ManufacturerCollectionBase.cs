namespace Welririx.Resources
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ManufacturerCollectionBase : ComponentCollection, IManufacturerCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager
    {
        private ManufacturerBase.ManufacturerBaseData _manufacturerBaseData = new ManufacturerBase.ManufacturerBaseData();

        public ManufacturerCollectionBase()
        {
            this.m_sTableName = "MFG";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "MFGKEY"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public ManufacturerCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "MFG";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "MFGKEY"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._manufacturerBaseData;
            }
        }

        public virtual int ManufacturerKey
        {
            get
            {
                return this._manufacturerBaseData.MFGKEY;
            }
            set
            {
                bool notifyParent = false;
                bool propertyChanged = false;
                if (this._manufacturerBaseData.MFGKEY != value)
                {
                    this._manufacturerBaseData.SetDirty("MFGKEY");
                    propertyChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._manufacturerBaseData.SetNull("MFGKEY");
                    this._manufacturerBaseData.MFGKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._manufacturerBaseData.SetNotNull("MFGKEY");
                    this._manufacturerBaseData.MFGKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (propertyChanged)
                {
                    base.InternalOnPropertyChanged("MFGKEY", this._manufacturerBaseData.MFGKEY);
                }
            }
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Resources.Manufacturer";
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        public override object GetDataValue(string name)
        {
            string str = name.ToUpper();
            if (str != null)
            {
                if (!(str == "MFGKEY"))
                {
                    return base.GetDataValue(name);
                }
                return this._manufacturerBaseData.MFGKEY;
            }
            return null;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ManufacturerBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ManufacturerBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string str = name.ToUpper();
            if (str != null)
            {
                if (!(str == "MFGKEY"))
                {
                    return base.SetDataValue(name, value);
                }
                if (value is int)
                {
                    if (((int)value) != this._manufacturerBaseData.MFGKEY)
                    {
                        this._manufacturerBaseData.SetDirty("MFGKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        this._manufacturerBaseData.MFGKEY = (int)value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("MFGKEY", this._manufacturerBaseData.MFGKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._manufacturerBaseData.SetNull("MFGKEY");
                    }
                    else
                    {
                        this._manufacturerBaseData.SetNotNull("MFGKEY");
                    }
                }
                else
                {
                    result = new Result(28107, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value, CultureInfo.InvariantCulture) }));
                }
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            this._manufacturerBaseData.ADDBY = NullDefault.StringDefault;
            this._manufacturerBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._manufacturerBaseData.CNTCTKEY = NullDefault.IntDefault;
            this._manufacturerBaseData.CODE = NullDefault.StringDefault;
            this._manufacturerBaseData.COMMENTS = NullDefault.StringDefault;
            this._manufacturerBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._manufacturerBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._manufacturerBaseData.MFGKEY = NullDefault.IntDefault;
            this._manufacturerBaseData.MODBY = NullDefault.StringDefault;
            this._manufacturerBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
