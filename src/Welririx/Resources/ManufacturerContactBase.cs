#pragma warning disable 1591

namespace Welririx.Resources
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Component <c>Welririx.Resources.ManufacturerContact</c>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ManufacturerContactBase : LinkComponent, IManufacturerContactBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ManufacturerContactBase"/> class.
		/// </summary>
		public ManufacturerContactBase()
		{
			m_sTableName = "MFGCNTC";
			KeyColumns.Add( new DBRef( m_sTableName, "MFGCNTCKEY"));
			IDColumns.Add( new DBRef( m_sTableName, "CNTCTKEY"));
			IDColumns.Add( new DBRef( m_sTableName, "MFGKEY"));
 			ParentLinkages.Add( new DBParentLinkage( "CNTCTKEY", "CNTCTKEY", "CONTACT"));
 			ParentLinkages.Add( new DBParentLinkage( "MFGKEY", "MFGKEY", "MFG"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ManufacturerContactBase"/> class.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
		public ManufacturerContactBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "MFGCNTC";
			KeyColumns.Add( new DBRef( m_sTableName, "MFGCNTCKEY"));
			IDColumns.Add( new DBRef( m_sTableName, "CNTCTKEY"));
			IDColumns.Add( new DBRef( m_sTableName, "MFGKEY"));
 			ParentLinkages.Add( new DBParentLinkage( "CNTCTKEY", "CNTCTKEY", "CONTACT"));
 			ParentLinkages.Add( new DBParentLinkage( "MFGKEY", "MFGKEY", "MFG"));
			
			SetDefaultValues();
		}
		#endregion Constructors
		
		/// <summary>
		/// Data store for this Component
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ManufacturerContactBaseData : ComponentData<ManufacturerContactBase.ManufacturerContactBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int CNTCTKEY;
			public int MFGCNTCKEY;
			public int MFGKEY;
			public string MODBY;
			public DateTime MODDTTM;


			public ManufacturerContactBaseData() : base(7){}

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "CNTCTKEY":
						ordinal = 2;
						break;
					case "MFGCNTCKEY":
						ordinal = 3;
						break;
					case "MFGKEY":
						ordinal = 4;
						break;
					case "MODBY":
						ordinal = 5;
						break;
					case "MODDTTM":
						ordinal = 6;
						break;
				}
				return ordinal;
			}

			protected override void Copy(ManufacturerContactBase.ManufacturerContactBaseData from, ManufacturerContactBase.ManufacturerContactBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CNTCTKEY = from.CNTCTKEY;
				to.MFGCNTCKEY = from.MFGCNTCKEY;
				to.MFGKEY = from.MFGKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		/// <summary>
		/// Component property for componentData.
		/// </summary>
		private ManufacturerContactBaseData _manufacturerContactBaseData = new ManufacturerContactBaseData();

		/// <summary>
		/// Registered schema table for this component
		/// </summary>
		protected static SchemaTable m_SchemaTable;

			
		/// <summary>
		/// Gets or sets underlying data object.
		/// </summary>
		/// <value>The underlying data object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Default)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _manufacturerContactBaseData; }
		}


		public virtual IContact Contact
		{
			get 
			{ 
				if( CanAutoLoad( "CNTCTKEY")) LoadByKey();
				
				Result res=null;
				IComponent comp = null;
				if( _manufacturerContactBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_manufacturerContactBaseData.CNTCTKEY = 1;
					_manufacturerContactBaseData.SetNotNull( "CNTCTKEY");
				}
				
				res = GetChild( "Welririx.Resources.Contact", "Contact", ref comp, true);
			
				if( res[0].Code == 30)
				{
					((IContactBase)comp).ContactKey = _manufacturerContactBaseData.CNTCTKEY;
				}
				else if( comp != null)
				{
					_manufacturerContactBaseData.CNTCTKEY = ((IContactBase)comp).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY",_manufacturerContactBaseData.CNTCTKEY);
				}

				return (IContact)comp;
			}

			set 
			{ 
				
				if( CanAutoLoad( "CNTCTKEY")) LoadByKey();
				
				bool isDirty = false;
				if( (null == value && _manufacturerContactBaseData.CNTCTKEY != NullDefault.IntDefault) ||
					( null != value && _manufacturerContactBaseData.CNTCTKEY != value.ContactKey))
				{
					_manufacturerContactBaseData.SetDirty( "CNTCTKEY");
					isDirty = true;

					// Mark as unvalidated
					IsValid = false;	
					if( IsEmptyValue( value))
					{
						MfgCntcKey = NullDefault.IntDefault;
					}
				}
				
				if( value == null || value.ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					_manufacturerContactBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild( "Welririx.Resources.Contact", "Contact", value);
					_manufacturerContactBaseData.CNTCTKEY = value.ContactKey;
				}
				_manufacturerContactBaseData.SetNotNull( "CNTCTKEY");
				if( isDirty)
				{
					InternalOnPropertyChanged("CNTCTKEY", _manufacturerContactBaseData.CNTCTKEY);
				}
			}
		}
		public virtual IManufacturer Manufacturer
		{
			get 
			{ 
				if( CanAutoLoad( "MFGKEY")) LoadByKey();
				
				Result res=null;
				IComponent comp = null;
				if( _manufacturerContactBaseData.MFGKEY == NullDefault.IntDefault)
				{
					_manufacturerContactBaseData.MFGKEY = 1;
					_manufacturerContactBaseData.SetNotNull( "MFGKEY");
				}
				
				res = GetChild( "Welririx.Resources.Manufacturer", "Manufacturer", ref comp, true);
			
				if( res[0].Code == 30)
				{
					((IManufacturerBase)comp).ManufacturerKey = _manufacturerContactBaseData.MFGKEY;
				}
				else if( comp != null)
				{
					_manufacturerContactBaseData.MFGKEY = ((IManufacturerBase)comp).ManufacturerKey;
					InternalOnPropertyChanged("MFGKEY",_manufacturerContactBaseData.MFGKEY);
				}

				return (IManufacturer)comp;
			}

			set 
			{ 
				
				if( CanAutoLoad( "MFGKEY")) LoadByKey();
				
				bool isDirty = false;
				if( (null == value && _manufacturerContactBaseData.MFGKEY != NullDefault.IntDefault) ||
					( null != value && _manufacturerContactBaseData.MFGKEY != value.ManufacturerKey))
				{
					_manufacturerContactBaseData.SetDirty( "MFGKEY");
					isDirty = true;

					// Mark as unvalidated
					IsValid = false;	
					if( IsEmptyValue( value))
					{
						MfgCntcKey = NullDefault.IntDefault;
					}
				}
				
				if( value == null || value.ManufacturerKey == 0)
				{
					RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
					_manufacturerContactBaseData.MFGKEY = 1;
				}
				else
				{
					SetChild( "Welririx.Resources.Manufacturer", "Manufacturer", value);
					_manufacturerContactBaseData.MFGKEY = value.ManufacturerKey;
				}
				_manufacturerContactBaseData.SetNotNull( "MFGKEY");
				if( isDirty)
				{
					InternalOnPropertyChanged("MFGKEY", _manufacturerContactBaseData.MFGKEY);
				}
			}
		}
		public virtual int MfgCntcKey
		{
			get
			{
				return _manufacturerContactBaseData.MFGCNTCKEY;
			}
			set
			{
				bool notifyParent = false;
                bool isDirty = false;

				if( _manufacturerContactBaseData.MFGCNTCKEY != value)
				{
					_manufacturerContactBaseData.SetDirty("MFGCNTCKEY");
					isDirty = true;

					IsValid = false;
					IsLoaded = false;	
					notifyParent = true;
				}

				if( IsEmptyValue(value))
				{
					_manufacturerContactBaseData.SetNull("MFGCNTCKEY");
					_manufacturerContactBaseData.MFGCNTCKEY = NullDefault.IntDefault;
				}
				else
				{
					_manufacturerContactBaseData.SetNotNull("MFGCNTCKEY");
					_manufacturerContactBaseData.MFGCNTCKEY = value;
				}

				if( notifyParent)
				{
					NotifyParent();
				}

                if (isDirty)
                {
                    InternalOnPropertyChanged("MFGCNTCKEY", _manufacturerContactBaseData.MFGCNTCKEY);
                }
			}
		}

		public override string SystemLicense {get{return "";}}

		private static object m_SchemaTableSync = new object();

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			// Initialize output variables
			oTable = null;
			
			res = GetSchemaTable(out oTable);
			if ( res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch( name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
						oValue = _manufacturerContactBaseData.ADDBY;
					break;
					
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
						oValue = _manufacturerContactBaseData.ADDDTTM;
					break;
					
				case "CNTCTKEY":
					if(CanAutoLoad(name)) LoadByKey();
						oValue = _manufacturerContactBaseData.CNTCTKEY;
					break;
					
				case "MFGCNTCKEY":
						oValue = _manufacturerContactBaseData.MFGCNTCKEY;
					break;
					
				case "MFGKEY":
					if(CanAutoLoad(name)) LoadByKey();
						oValue = _manufacturerContactBaseData.MFGKEY;
					break;
					
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
						oValue = _manufacturerContactBaseData.MODBY;
					break;
					
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
						oValue = _manufacturerContactBaseData.MODDTTM;
					break;
				
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		
		public override void SetDefaultValues()
		{
			_manufacturerContactBaseData.ADDBY = NullDefault.StringDefault;
			_manufacturerContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_manufacturerContactBaseData.CNTCTKEY = NullDefault.IntDefault;
			_manufacturerContactBaseData.MFGCNTCKEY = NullDefault.IntDefault;
			_manufacturerContactBaseData.MFGKEY = NullDefault.IntDefault;
			_manufacturerContactBaseData.MODBY = NullDefault.StringDefault;
			_manufacturerContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
		
			base.SetDefaultValues();
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch( name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					
					if( value is string)
					{
						if( (string)value != _manufacturerContactBaseData.ADDBY)
						{
							_manufacturerContactBaseData.SetDirty( "ADDBY");
							_manufacturerContactBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _manufacturerContactBaseData.ADDBY);
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "ADDBY");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "ADDBY");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					
					if( value is DateTime)
					{
						if( (DateTime)value != _manufacturerContactBaseData.ADDDTTM)
						{
							_manufacturerContactBaseData.SetDirty( "ADDDTTM");
							_manufacturerContactBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _manufacturerContactBaseData.ADDDTTM);
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "ADDDTTM");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "ADDDTTM");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "CNTCTKEY":
					if(CanAutoLoad(name)) LoadByKey();
					
					if( value is int)
					{
						if( (int)value != _manufacturerContactBaseData.CNTCTKEY)
						{
							_manufacturerContactBaseData.SetDirty( "CNTCTKEY");

							IsValid = false;	
							_manufacturerContactBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _manufacturerContactBaseData.CNTCTKEY);
							if( IsEmptyValue( value))			
							{
								SetDataValue( "MFGCNTCKEY", NullDefault.IntDefault);
							}
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "CNTCTKEY");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "CNTCTKEY");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "MFGCNTCKEY":
					if( value is int)
					{
						if( (int)value != _manufacturerContactBaseData.MFGCNTCKEY)
						{
							_manufacturerContactBaseData.SetDirty( "MFGCNTCKEY");

							IsValid = false;	
							IsLoaded = false;
							_manufacturerContactBaseData.MFGCNTCKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("MFGCNTCKEY", _manufacturerContactBaseData.MFGCNTCKEY);
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "MFGCNTCKEY");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "MFGCNTCKEY");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "MFGKEY":
					if(CanAutoLoad(name)) LoadByKey();
					
					if( value is int)
					{
						if( (int)value != _manufacturerContactBaseData.MFGKEY)
						{
							_manufacturerContactBaseData.SetDirty( "MFGKEY");

							IsValid = false;	
							_manufacturerContactBaseData.MFGKEY = (int)value;
							InternalOnPropertyChanged("MFGKEY", _manufacturerContactBaseData.MFGKEY);
							if( IsEmptyValue( value))			
							{
								SetDataValue( "MFGCNTCKEY", NullDefault.IntDefault);
							}
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "MFGKEY");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "MFGKEY");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					
					if( value is string)
					{
						if( (string)value != _manufacturerContactBaseData.MODBY)
						{
							_manufacturerContactBaseData.SetDirty( "MODBY");
							_manufacturerContactBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _manufacturerContactBaseData.MODBY);
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "MODBY");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "MODBY");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					
					if( value is DateTime)
					{
						if( (DateTime)value != _manufacturerContactBaseData.MODDTTM)
						{
							_manufacturerContactBaseData.SetDirty( "MODDTTM");
							_manufacturerContactBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _manufacturerContactBaseData.MODDTTM);
						}
						if( IsEmptyValue( value))
						{
							_manufacturerContactBaseData.SetNull( "MODDTTM");
						}
						else
						{
							_manufacturerContactBaseData.SetNotNull( "MODDTTM");
						}
						
					}
					else
					{
						res = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				default:
					res = base.SetDataValue(name, value);break;

			}
			return res;
		}
		protected override Result CheckAllRequired()
		{
			 Result res = Result.Success;
			Result childResult = Result.Success;
			// Send required check to base first
			res = base.CheckAllRequired();

			if( null != Contact)
			{
				childResult = Contact.CheckRequiredIDs();		
			}
            if ( Contact.IsNullRec == true || IsNull("CNTCTKEY") || childResult.IsSuccess == false)
			{
				res = res.Add(childResult);
                res = res.Add(new Result(2157000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Contact", "ManufacturerContact")));
            }
            if( null != Manufacturer)
			{
				childResult = Manufacturer.CheckRequiredIDs();		
			}
            if ( Manufacturer.IsNullRec == true || IsNull("MFGKEY") || childResult.IsSuccess == false)
			{
				res = res.Add(childResult);
                res = res.Add(new Result(2157003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Manufacturer", "ManufacturerContact")));
            }
			
            if ( IsNull("MFGCNTCKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
				res = res.Add(new Result(2157002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "MfgCntcKey", "ManufacturerContact")));
			}
			return res;
		}
		protected override Result CheckChildrenInDatabase()
		{	
			Result res = Result.Success;
			Result childResult = Result.Success;
			
			res = base.CheckChildrenInDatabase();
			
			if( null != Contact)
			{
				childResult = Contact.CheckInDatabase();
				if( childResult.IsSuccess == false)
				{
					res = res.Add(new Result(2157001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Contact")));
					res = res.Add(childResult);
				}
				else if( IsDirty("CNTCTKEY") && !Contact.IsEffective && Contact.IsLoaded)
				{											
					res = res.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Contact")));
				}
				else
				{
					Contact = Contact;
				}

			}

			if( null != Manufacturer)
			{
				childResult = Manufacturer.CheckInDatabase();
				if( childResult.IsSuccess == false)
				{
					res = res.Add(new Result(2157004, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Manufacturer")));
					res = res.Add(childResult);
				}
				else if( IsDirty("MFGKEY") && !Manufacturer.IsEffective && Manufacturer.IsLoaded)
				{											
					res = res.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Manufacturer")));
				}
				else
				{
					Manufacturer = Manufacturer;
				}

			}

			return res;
		}

		#region Static Methods
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			// Initialize output variables
			oTable = null;
			
			if( null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
				{
					if( null == m_SchemaTable)
					{
						// Build the schema table and columns
						oTable = new SchemaTable();
						oTable.Name = "MFGCNTC";
						oTable.Owner = "Resources";
						oTable.CommonID = "ManufacturerContact";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true ;
						oTable.Moniker = "Welririx.Resources.ManufacturerContact";
						oTable.TableType = TableType.Standard;
						SchemaColumn col;
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="";
						col.HasCheckConstraint=false;
					
						oTable.Columns.Add( "ADDBY", col);
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="GETDATE()";
						col.HasCheckConstraint=false;
					
						oTable.Columns.Add( "ADDDTTM", col);
						col = new SchemaColumn();
						col.Name = "CNTCTKEY";
						col.CommonID = "Contact";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="1";
						col.HasCheckConstraint=false;
						col.FKey = "Resources.CONTACT";
						col.FKeyAsCommonID = "Resources.Contact";
						col.FKeyColName = "CNTCTKEY";
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add( "Contact");

						oTable.Columns.Add( "CNTCTKEY", col);
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="";
						col.HasCheckConstraint=false;
					
						oTable.Columns.Add( "MODBY", col);
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="";
						col.HasCheckConstraint=false;
					
						oTable.Columns.Add( "MODDTTM", col);
						col = new SchemaColumn();
						col.Name = "MFGKEY";
						col.CommonID = "Manufacturer";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="1";
						col.HasCheckConstraint=false;
						col.FKey = "Resources.MFG";
						col.FKeyAsCommonID = "Resources.Manufacturer";
						col.FKeyColName = "MFGKEY";
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add( "Manufacturer");

						oTable.Columns.Add( "MFGKEY", col);
						col = new SchemaColumn();
						col.Name = "MFGCNTCKEY";
						col.CommonID = "MfgCntcKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder= 0;
						col.DefaultValue="";
						col.HasCheckConstraint=false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_MFGCNTC";
						oTable.PrimaryKeyColl.Add( "MFGCNTCKEY");

						oTable.Columns.Add( "MFGCNTCKEY", col);
					
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}

		/// <summary>
		/// Get the optional dictionary of FK relationships for the Component with respect to the SchemaTable.
		/// </summary>
		/// <param name="oFKRelationships">The optional dictionary of FK relationships for the Component</param>
		/// <returns>The Result of this operation.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			
			// FK_MFGCNTC_CNTCTKEY
			if( false == oFKRelationships.ContainsKey( "FK_MFGCNTC_CNTCTKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_MFGCNTC_CNTCTKEY";
				rel.FromProdFamAndTable = "Resources.MFGCNTC";
				rel.FromKey = "CNTCTKEY";
				rel.ToProdFamAndTable = "Resources.CONTACT";
				rel.ToKey = "CNTCTKEY";
				rel.CommonID = "ManufacturerContact";
				oFKRelationships.Add( "FK_MFGCNTC_CNTCTKEY1", rel);
			}

			// FK_MFGCNTC_MFGKEY
			if( false == oFKRelationships.ContainsKey( "FK_MFGCNTC_MFGKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_MFGCNTC_MFGKEY";
				rel.FromProdFamAndTable = "Resources.MFGCNTC";
				rel.FromKey = "MFGKEY";
				rel.ToProdFamAndTable = "Resources.MFG";
				rel.ToKey = "MFGKEY";
				rel.CommonID = "ManufacturerContact";
				oFKRelationships.Add( "FK_MFGCNTC_MFGKEY1", rel);
			}

			return res;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID)
		{
            return null;
		}
		#endregion Static Methods
	}
}
#pragma warning restore 1591
