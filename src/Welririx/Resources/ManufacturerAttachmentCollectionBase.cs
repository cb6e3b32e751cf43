namespace Welririx.Resources
{
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ManufacturerAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, Welririx.Resources.IManufacturerAttachmentCollectionBase, Welririx.Core.Attachments.IAttachmentLinkCollection, Welririx.Core.Business.ILinkComponentCollection, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager
	{
		#region  Members

		private Welririx.Resources.ManufacturerAttachmentBase.ManufacturerAttachmentBaseData _manufacturerAttachmentBaseData = new Welririx.Resources.ManufacturerAttachmentBase.ManufacturerAttachmentBaseData();

		#endregion

		#region  Constructors

		public ManufacturerAttachmentCollectionBase() : base()
		{
			m_sTableName = "ATTCHMTMFG";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MFGKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			SetDefaultValues();
		}


		public ManufacturerAttachmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMTMFG";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MFGKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			SetDefaultValues();
		}

		#endregion

		#region  Overridden Methods

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.ManufacturerAttachment";
			}
		}
		#endregion

		#region  Properties

       /// <summary>
       /// Gets or sets the Attachment.
       /// </summary>
		virtual public int Attachment
		{
			get
			{
				return _manufacturerAttachmentBaseData.ATTCHMTKEY;
			}

			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;

				if (_manufacturerAttachmentBaseData.ATTCHMTKEY != value)
				{
					this._manufacturerAttachmentBaseData.SetDirty("ATTCHMTKEY");
					propertyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._manufacturerAttachmentBaseData.SetNull("ATTCHMTKEY");
					this._manufacturerAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._manufacturerAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					this._manufacturerAttachmentBaseData.ATTCHMTKEY = value;
				}

				if (notifyParent)
				{
					this.NotifyParent();
				}

				if (propertyChanged)
				{
					this.InternalOnPropertyChanged("ATTCHMTKEY", _manufacturerAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

        /// <summary>
        /// Gets or sets the Manufacturer.
        /// </summary>
		virtual public int Manufacturer
		{
			get
			{
				return _manufacturerAttachmentBaseData.MFGKEY;
			}

			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;

				if (_manufacturerAttachmentBaseData.MFGKEY != value)
				{
					this._manufacturerAttachmentBaseData.SetDirty("MFGKEY");
					propertyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._manufacturerAttachmentBaseData.SetNull("MFGKEY");
					this._manufacturerAttachmentBaseData.MFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._manufacturerAttachmentBaseData.SetNotNull("MFGKEY");
					this._manufacturerAttachmentBaseData.MFGKEY = value;
				}

				if (notifyParent)
				{
					this.NotifyParent();
				}

				if (propertyChanged)
				{
					this.InternalOnPropertyChanged("MFGKEY", _manufacturerAttachmentBaseData.MFGKEY);
				}
			}
		}

		#endregion

		#region  Component Interface Members

       /// <summary>
       /// Returns the name of the required System License for this component.
       /// </summary>
		override public string SystemLicense
		{
			get
			{
				return "";
			}
		}

       /// <summary>
       /// Returns the Underlying Data Store for this component.
       /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		override public IComponentData UnderlyingDataStore
		{
			get
			{
				return _manufacturerAttachmentBaseData;
			}
		}

        /// <summary>
        /// Returns the value associated with a named property
        /// </summary>

		override public object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ATTCHMTKEY" :
					value = this._manufacturerAttachmentBaseData.ATTCHMTKEY;
					break;

				case "MFGKEY" :
					value = this._manufacturerAttachmentBaseData.MFGKEY;
					break;

				default :
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		#endregion

		#region  GetSchemaTable Methods

       /// <summary>
       /// Returns a SchemaTable object that describes the schema for this component.
       /// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return Welririx.Resources.ManufacturerAttachmentBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			 return Welririx.Resources.ManufacturerAttachmentBase.GetSchemaTable(out oTable);
		}

		#endregion

		#region  Property Set Methods

       /// <summary>
       /// Sets the value of a named property
       /// </summary>
		override public Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ATTCHMTKEY" :
					if (value is int)
					{
						if ((int)value != this._manufacturerAttachmentBaseData.ATTCHMTKEY)
						{
							this._manufacturerAttachmentBaseData.SetDirty("ATTCHMTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._manufacturerAttachmentBaseData.ATTCHMTKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("ATTCHMTKEY", this._manufacturerAttachmentBaseData.ATTCHMTKEY);
						}

						if ( Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._manufacturerAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							this._manufacturerAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;

				case "MFGKEY" :
					if (value is int)
					{
						if ((int)value != this._manufacturerAttachmentBaseData.MFGKEY)
						{
							this._manufacturerAttachmentBaseData.SetDirty("MFGKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._manufacturerAttachmentBaseData.MFGKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("MFGKEY", this._manufacturerAttachmentBaseData.MFGKEY);
						}

						if ( Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._manufacturerAttachmentBaseData.SetNull("MFGKEY");
						}
						else
						{
							this._manufacturerAttachmentBaseData.SetNotNull("MFGKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;

				default :
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		#endregion

		#region  Default Methods

       /// <summary>
       /// Initializes all properties to their default values.
       /// </summary>
		override public  void SetDefaultValues()
		{
			_manufacturerAttachmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_manufacturerAttachmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_manufacturerAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_manufacturerAttachmentBaseData.DEFATTCHMT = Welririx.Core.Business.NullDefault.StringDefault;
			_manufacturerAttachmentBaseData.MFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_manufacturerAttachmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_manufacturerAttachmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
