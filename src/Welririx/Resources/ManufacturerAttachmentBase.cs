using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
   /// <summary>
   ///  * This class is the base class connected to the ATTCHMTMFG table.
   ///  * 
   /// </summary>
   /// <remarks>
   ///  * This class is the base class connected to the ATTCHMTMFG table.
   ///  * It links a manufacturer (MFGKEY) to an attachment (ATTCHMTKEY).
   /// </remarks>
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
   abstract public class ManufacturerAttachmentBase : AttachmentLink, IManufacturerAttachmentBase
   {
      protected static SchemaTable m_SchemaTable;
      private ManufacturerAttachmentBaseData _data = new ManufacturerAttachmentBaseData();

      /// <summary>
      ///  The default constructor. 
      /// </summary>
      public ManufacturerAttachmentBase() : base()
      {
         m_sTableName = "ATTCHMTMFG";
         
         KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
         KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
         
         ParentLinkages.Add(new DBParentLinkage("MFGKEY","MFGKEY","MFG"));

         SetDefaultValues();
      }
      
      /// <summary>
      ///  Constructor for supporting serialization.
      /// </summary>
      /// <param name="info">
      ///  A SerializationInfo object containing the required data.
      /// </param>
      /// <param name="context">
      ///  The streaming context.
      /// </param>
      public ManufacturerAttachmentBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
      {
         m_sTableName = "ATTCHMTMFG";
         
         KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
         KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
         
         ParentLinkages.Add(new DBParentLinkage("MFGKEY","MFGKEY","MFG"));

         SetDefaultValues();
      }
      
      /// <summary>
      ///  This function is the 
		///  get and set method for setting 
		///  the ATTCHMTKEY property.
      /// </summary>
      /// <value>
      ///  <para>
      ///  If DataType = "I"
      ///  </para>
      ///  <para>
      ///  Type: Welririx.Core.Attachments.IAttachment
      ///  </para>
      /// </value>
      /// <returns>
      ///  <para>
      ///  If DataType = "I"
      ///  </para>
      ///  <para>
      ///  Type: Welririx.Core.Attachments.IAttachment
      ///  </para>
      /// </returns>
      public  virtual Welririx.Core.Attachments.IAttachment Attachment 
      { 
         get
			{
            Result r = null;
            IComponent child = null;

            if (_data.ATTCHMTKEY == NullDefault.IntDefault)
            {
					_data.ATTCHMTKEY = 1;
					_data.SetNotNull("ATTCHMTKEY");
            }
            
            r = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref child, true);
            
				if (r[0].Code == 30) // Child data not found in database for the foreign key value")
				{ 
					((IAttachmentBase)child).AttachmentKey = _data.ATTCHMTKEY;
				}
				else if (child != null)
				{
					_data.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachmentBase)child).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _data.ATTCHMTKEY);
				}
            return (Welririx.Core.Attachments.IAttachment)child;
			}
			set
			{
            bool bChildAdded = false;
            bool bFromClauseKeyChanged = false;
            
            if (value == null && _data.ATTCHMTKEY != NullDefault.IntDefault || value != null && _data.ATTCHMTKEY != value.AttachmentKey)
            {
               _data.SetDirty("ATTCHMTKEY");
               bFromClauseKeyChanged = true;

               IsValid = false;
               IsLoaded = false;

               bChildAdded = true;
            }

				if (value == null || value.AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_data.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);
					_data.ATTCHMTKEY = value.AttachmentKey;
				}
				_data.SetNotNull("ATTCHMTKEY");

				if (bChildAdded == true)
				{
					NotifyParent();
				}

            if (bFromClauseKeyChanged)
            {
				   InternalOnPropertyChanged("ATTCHMTKEY", _data.ATTCHMTKEY);
            }
         }
      }
      /// <summary>
      ///  This function is the 
		///  get and set method for setting 
		///  the DEFATTCHMT property.
      /// </summary>
      /// <value>
      ///  <para>
      ///  If DataType = "V"
      ///  </para>
      ///  <para>
      ///  Type: System.String
      ///  </para>
      /// </value>
      /// <returns>
      ///  <para>
      ///  If DataType = "V"
      ///  </para>
      ///  <para>
      ///  Type: System.String
      ///  </para>
      /// </returns>
      public  virtual System.String IsDefault 
      { 
         get
			{
				if (CanAutoLoad("DEFATTCHMT"))
            {
					LoadByKey();
            }
				return _data.DEFATTCHMT;
			}
			set
			{
				if (CanAutoLoad("DEFATTCHMT"))
            {
					LoadByKey();
            }
            bool bDataChanged = false;
				if (_data.DEFATTCHMT != value)				
				{		
					_data.SetDirty("DEFATTCHMT");
               
					bDataChanged = true;
				}
#pragma warning disable 0665

				if (IsEmptyValue(value))
				{
					_data.SetNull("DEFATTCHMT");
					_data.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					_data.SetNotNull("DEFATTCHMT");				
					_data.DEFATTCHMT = value;
				}
				if (bDataChanged)
				{
				   InternalOnPropertyChanged("DEFATTCHMT", _data.DEFATTCHMT);
				}
#pragma warning restore 0665

			}
      }
      /// <summary>
      ///  This function is the 
		///  get and set method for setting 
		///  the MFGKEY property.
      /// </summary>
      /// <value>
      ///  <para>
      ///  If DataType = "I"
      ///  </para>
      ///  <para>
      ///  Type: IManufacturer
      ///  </para>
      /// </value>
      /// <returns>
      ///  <para>
      ///  If DataType = "I"
      ///  </para>
      ///  <para>
      ///  Type: IManufacturer
      ///  </para>
      /// </returns>
      public  virtual Welririx.Resources.IManufacturer Manufacturer 
      { 
         get
			{
            Result r = null;
            IComponent child = null;

            if (_data.MFGKEY == NullDefault.IntDefault)
            {
					_data.MFGKEY = 1;
					_data.SetNotNull("MFGKEY");
            }
            
            r = GetChild("Welririx.Resources.Manufacturer", "Manufacturer", ref child, true);
            
				if (r[0].Code == 30) // Child data not found in database for the foreign key value")
				{ 
					((IManufacturerBase)child).ManufacturerKey = _data.MFGKEY;
				}
				else if (child != null)
				{
					_data.MFGKEY = ((IManufacturerBase)child).ManufacturerKey;
					InternalOnPropertyChanged("MFGKEY", _data.MFGKEY);
				}
            return (IManufacturer)child;
			}
			set
			{
            bool bChildAdded = false;
            bool bFromClauseKeyChanged = false;
            
            if (value == null && _data.MFGKEY != NullDefault.IntDefault || value != null && _data.MFGKEY != value.ManufacturerKey)
            {
               _data.SetDirty("MFGKEY");
               bFromClauseKeyChanged = true;

               IsValid = false;
               IsLoaded = false;

               bChildAdded = true;
            }

				if (value == null || value.ManufacturerKey == 0)
				{
					RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
					_data.MFGKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Manufacturer", "Manufacturer", value);
					_data.MFGKEY = value.ManufacturerKey;
				}
				_data.SetNotNull("MFGKEY");

				if (bChildAdded == true)
				{
					NotifyParent();
				}

            if (bFromClauseKeyChanged)
            {
				   InternalOnPropertyChanged("MFGKEY", _data.MFGKEY);
            }
         }
      }



      /// <summary> 
      ///  Gets the system license of this component.
      /// </summary>
		public override string SystemLicense
		{
			get
			{ 
				return "";
			}
		}

		/// <summary>
		///  Gets the data store.
		/// </summary>
		/// <value>
		///  The component's underlying data store.
		/// </value>
      [ClientVisibility(ClientVisibility.VisibilityLevel.BusinessLogicTier)]
      public override IComponentData UnderlyingDataStore
      {		
         get
         {
                 return _data;
         }
      }

      /// <summary>
      ///  Ensures that all required status is met for this component.
      /// </summary>
      /// <returns>
      ///  A Result with the status of the result.
      /// </returns>
      protected override Result CheckAllRequired()
      {
         Result result = Result.Success;
         Result tempResult = Result.Success;
         result = base.CheckAllRequired();
         if (this.Attachment != null)
         {
            tempResult = this.Attachment.CheckRequiredIDs();
         }

		if (Attachment.IsNullRec || IsNull("ATTCHMTKEY") || !tempResult.IsSuccess)
		{
			result = result.Add(tempResult);
			result = result.Add(new Result(2174000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Attachment", "ManufacturerAttachment")));
		}
         if (this.Manufacturer != null)
         {
            tempResult = this.Manufacturer.CheckRequiredIDs();
         }

		if (Manufacturer.IsNullRec || IsNull("MFGKEY") || !tempResult.IsSuccess)
		{
			result = result.Add(tempResult);
			result = result.Add(new Result(2174002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Manufacturer", "ManufacturerAttachment")));
		}
         return result;
      }


     /// <summary>
      ///  Ensures that all foreign key child relationships are valid.
      /// </summary>
      /// <returns>     
      ///  Success if ok. Failure with corresponding Result code if error.
      /// </returns>
      /// <remarks>
      ///  This function checks that each column from fkey list is in the DB.
      /// </remarks>
      protected override Result CheckChildrenInDatabase()
      {
            Result result = Result.Success;
            Result tempResult = Result.Success;
            result = base.CheckChildrenInDatabase();

            if (Attachment != null)
			{
				tempResult = Attachment.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(2174001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					result = result.Add(tempResult);
				}
				else if (IsDirty("ATTCHMTKEY") && !(Attachment.IsEffective) && Attachment.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
				}
				else
				{
					Attachment = Attachment;
				}
			}
            if (Manufacturer != null)
			{
				tempResult = Manufacturer.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(2174003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Manufacturer")));
					result = result.Add(tempResult);
				}
				else if (IsDirty("MFGKEY") && !(Manufacturer.IsEffective) && Manufacturer.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Manufacturer")));
				}
				else
				{
					Manufacturer = Manufacturer;
				}
			}
            return result;
      }
      

      /// <summary>
      /// Returns the value for this component's member.
      /// </summary>
      /// <param name="name">
      /// The name of the member.
      /// </param>
      /// <returns>
      /// An object value that is the value for the member.
      /// </returns>
      public override object GetDataValue(string name)
      {
         object returnVal = null;
         switch (name.ToUpper())
         {
            case "ADDBY":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
                returnVal = _data.ADDBY;
            }
            break;
            case "ADDDTTM":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
                returnVal = _data.ADDDTTM;
            }
            break;
            case "ATTCHMTKEY":
            {
                returnVal = _data.ATTCHMTKEY;
            }
            break;
            case "DEFATTCHMT":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
                returnVal = _data.DEFATTCHMT;
            }
            break;
            case "MFGKEY":
            {
                returnVal = _data.MFGKEY;
            }
            break;
            case "MODBY":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
                returnVal = _data.MODBY;
            }
            break;
            case "MODDTTM":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
                returnVal = _data.MODDTTM;
            }
            break;
            
            default:
            {
               returnVal = base.GetDataValue(name);
             }
             break;
         }

         return returnVal;
      }

      /// <summary>
      ///  Adds the foreign key relationships of this table to the given pool.
      /// </summary>
      /// <param name="oFKRelationships">
      ///  The relation pool to add the relationships to.
      /// </param>
      /// <returns>
      ///  Error or Success Code.
      /// </returns>
      public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
      {
          Result r = Result.Success;

          if (!oFKRelationships.ContainsKey("FK_ATTCHMTMFG_ATTCHMTKEY1"))
          {
              CRelation oRelation = new CRelation();
              oRelation.Name = "FK_ATTCHMTMFG_ATTCHMTKEY";
              oRelation.FromProdFamAndTable = "Resources.ATTCHMTMFG";
              oRelation.FromKey = "ATTCHMTKEY";
              oRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
              oRelation.ToKey = "ATTCHMTKEY";
              oRelation.CommonID = "ManufacturerAttachments";
              oFKRelationships.Add("FK_ATTCHMTMFG_ATTCHMTKEY1", oRelation);
          }
          if (!oFKRelationships.ContainsKey("FK_ATTCHMTMFG_MFGKEY1"))
          {
              CRelation oRelation = new CRelation();
              oRelation.Name = "FK_ATTCHMTMFG_MFGKEY";
              oRelation.FromProdFamAndTable = "Resources.ATTCHMTMFG";
              oRelation.FromKey = "MFGKEY";
              oRelation.ToProdFamAndTable = "Resources.MFG";
              oRelation.ToKey = "MFGKEY";
              oRelation.CommonID = "ManufacturerAttachments";
              oFKRelationships.Add("FK_ATTCHMTMFG_MFGKEY1", oRelation);
          }

          return r;
      }

		private static object m_SchemaTableSync = new object();
      /// <summary>
      ///  gets the database schema table that represents the fields on this
      ///  table along with all of the meta-data that is associated with them.
      /// </summary>
      /// <param name="oTable">
      ///  The specific SchemaTable object representing the
      ///  underlying table.
      /// </param>
      /// <remarks>
      ///  You will sometimes need this schema to know what are the lengths of the
      ///  the fields, what kind of data types the fields are etc.
      /// </remarks>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         Result result = Result.Success;
         
         if (m_SchemaTable == null)
         {
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
         
         oTable = new SchemaTable();
         oTable.Name = "ATTCHMTMFG";
         oTable.Owner = "Resources";
         oTable.CommonID = "ManufacturerAttachment";
         oTable.ProductFamily = "Resources";
         oTable.HasNullRec = true;
         oTable.Moniker = "Welririx.Resources.ManufacturerAttachment";
         oTable.TableType = Welririx.Core.Data.TableType.Table | Welririx.Core.Data.TableType.Child | Welririx.Core.Data.TableType.ManyToMany;
            SchemaColumn sc_ADDBY = new SchemaColumn();
            sc_ADDBY.Name = "ADDBY";
            sc_ADDBY.CommonID = "AddedBy";
            sc_ADDBY.DataType = "V";
            sc_ADDBY.ParentObject = oTable;
            sc_ADDBY.Length = 30;
            sc_ADDBY.UseSearchOrder = 0;
            sc_ADDBY.ShowSearchOrder = 0; 
            sc_ADDBY.DefaultValue = "";
            sc_ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY" , sc_ADDBY);
            SchemaColumn sc_ADDDTTM = new SchemaColumn();
            sc_ADDDTTM.Name = "ADDDTTM";
            sc_ADDDTTM.CommonID = "AddedDateTime";
            sc_ADDDTTM.DataType = "T";
            sc_ADDDTTM.ParentObject = oTable;
            sc_ADDDTTM.Length = 0;
            sc_ADDDTTM.UseSearchOrder = 0;
            sc_ADDDTTM.ShowSearchOrder = 0; 
            sc_ADDDTTM.DefaultValue = "GETDATE()";
            sc_ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM" , sc_ADDDTTM);
            SchemaColumn sc_ATTCHMTKEY = new SchemaColumn();
            sc_ATTCHMTKEY.Name = "ATTCHMTKEY";
            sc_ATTCHMTKEY.CommonID = "Attachment";
            sc_ATTCHMTKEY.DataType = "I";
            sc_ATTCHMTKEY.ParentObject = oTable;
            sc_ATTCHMTKEY.Length = 0;
            sc_ATTCHMTKEY.UseSearchOrder = 0;
            sc_ATTCHMTKEY.ShowSearchOrder = 0; 
            sc_ATTCHMTKEY.DefaultValue = "";
            sc_ATTCHMTKEY.HasCheckConstraint = false;
            sc_ATTCHMTKEY.FKey = "Core.Attachments.ATTCHMT";
            sc_ATTCHMTKEY.FKeyAsCommonID = "Core.Attachments.Attachment";
            sc_ATTCHMTKEY.FKeyColName = "ATTCHMTKEY";
            sc_ATTCHMTKEY.Key = "PRIMARY";
               oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
            oTable.Columns.Add("ATTCHMTKEY" , sc_ATTCHMTKEY);
            SchemaColumn sc_DEFATTCHMT = new SchemaColumn();
            sc_DEFATTCHMT.Name = "DEFATTCHMT";
            sc_DEFATTCHMT.CommonID = "IsDefault";
            sc_DEFATTCHMT.DataType = "V";
            sc_DEFATTCHMT.ParentObject = oTable;
            sc_DEFATTCHMT.Length = 1;
            sc_DEFATTCHMT.UseSearchOrder = 0;
            sc_DEFATTCHMT.ShowSearchOrder = 0; 
            sc_DEFATTCHMT.DefaultValue = "";
            sc_DEFATTCHMT.HasCheckConstraint = false;
            oTable.Columns.Add("DEFATTCHMT" , sc_DEFATTCHMT);
            SchemaColumn sc_MODBY = new SchemaColumn();
            sc_MODBY.Name = "MODBY";
            sc_MODBY.CommonID = "LastModifiedBy";
            sc_MODBY.DataType = "V";
            sc_MODBY.ParentObject = oTable;
            sc_MODBY.Length = 30;
            sc_MODBY.UseSearchOrder = 0;
            sc_MODBY.ShowSearchOrder = 0; 
            sc_MODBY.DefaultValue = "";
            sc_MODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY" , sc_MODBY);
            SchemaColumn sc_MODDTTM = new SchemaColumn();
            sc_MODDTTM.Name = "MODDTTM";
            sc_MODDTTM.CommonID = "LastModifiedDateTime";
            sc_MODDTTM.DataType = "T";
            sc_MODDTTM.ParentObject = oTable;
            sc_MODDTTM.Length = 0;
            sc_MODDTTM.UseSearchOrder = 0;
            sc_MODDTTM.ShowSearchOrder = 0; 
            sc_MODDTTM.DefaultValue = "";
            sc_MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM" , sc_MODDTTM);
            SchemaColumn sc_MFGKEY = new SchemaColumn();
            sc_MFGKEY.Name = "MFGKEY";
            sc_MFGKEY.CommonID = "Manufacturer";
            sc_MFGKEY.DataType = "I";
            sc_MFGKEY.ParentObject = oTable;
            sc_MFGKEY.Length = 0;
            sc_MFGKEY.UseSearchOrder = 0;
            sc_MFGKEY.ShowSearchOrder = 0; 
            sc_MFGKEY.DefaultValue = "";
            sc_MFGKEY.HasCheckConstraint = false;
            sc_MFGKEY.FKey = "Resources.MFG";
            sc_MFGKEY.FKeyAsCommonID = "Resources.Manufacturer";
            sc_MFGKEY.FKeyColName = "MFGKEY";
            sc_MFGKEY.Key = "PRIMARY";
               oTable.PrimaryKeyColl.Add("MFGKEY");
            oTable.Columns.Add("MFGKEY" , sc_MFGKEY);
			
					m_SchemaTable = oTable;
				}
			}

			}
         oTable = m_SchemaTable;
         
         return result;
      }

      /// <summary>
      ///  Gets the Table Name of the table containing child collection.
      /// </summary>
      /// <returns>
      ///  A string name of the table containing the
      ///  child component collection.
      /// </returns>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         return null;
      }



      /// <summary>
      ///  Retrieves the schema table associated with this database table object.
      /// </summary>
      /// <param name="oTable">
      ///  A Schematable object containing the schema table for this database table.
      /// </param>
      /// <returns>
      ///  Normal Results class
      /// </returns>
      /// <see cref="Welririx.Core.Data.SchemaTable">
      ///</see>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
      


      /// <summary>
      ///  Sets the value with right member type for this component's member.
      /// </summary>
      /// <param name="name">
      ///  The name of the member.
      /// </param>
      /// <param name="value">
      ///  A System.Object value containing the value to be assigned to the member.
      /// </param>
      public override Result SetDataValue(string name, Object value)
      {
         Result result = Result.Success;

         switch (name.ToUpper())
         {
            case "ADDBY":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
               if (value is String)
               {	
                  if ((System.String)value != _data.ADDBY)
                  {
                     _data.SetDirty("ADDBY");
                     _data.ADDBY = (System.String) value;

                     InternalOnPropertyChanged("ADDBY", _data.ADDBY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("ADDBY");
                  }
                  else 
                  {
                     _data.SetNotNull("ADDBY");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
              }
               break;
            }
            case "ADDDTTM":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					} 
               if (value is DateTime)
               {	
                  if ((System.DateTime)value != _data.ADDDTTM)
                  {
                     _data.SetDirty("ADDDTTM");
                     _data.ADDDTTM = (System.DateTime) value;

                     InternalOnPropertyChanged("ADDDTTM", _data.ADDDTTM);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("ADDDTTM");
                  }
                  else 
                  {
                     _data.SetNotNull("ADDDTTM");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
              }
               break;
            }
            case "ATTCHMTKEY":
            {
               if (value is Int32)
               {	
                  if ((System.Int32)value != _data.ATTCHMTKEY)
                  {
                     _data.SetDirty("ATTCHMTKEY");
                     IsValid = false;
                     IsLoaded = false;
                     
                     _data.ATTCHMTKEY = (System.Int32) value;

                     NotifyParent();
                     
                     InternalOnPropertyChanged("ATTCHMTKEY", _data.ATTCHMTKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("ATTCHMTKEY");
                  }
                  else 
                  {
                     _data.SetNotNull("ATTCHMTKEY");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
               break;
            }
            case "DEFATTCHMT":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					} 
               if (value is String)
               {	
                  if ((System.String)value != _data.DEFATTCHMT)
                  {
                     _data.SetDirty("DEFATTCHMT");
                     _data.DEFATTCHMT = (System.String) value;

                     InternalOnPropertyChanged("DEFATTCHMT", _data.DEFATTCHMT);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("DEFATTCHMT");
                  }
                  else 
                  {
                     _data.SetNotNull("DEFATTCHMT");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
              }
               break;
            }
            case "MFGKEY":
            {
               if (value is Int32)
               {	
                  if ((System.Int32)value != _data.MFGKEY)
                  {
                     _data.SetDirty("MFGKEY");
                     IsValid = false;
                     IsLoaded = false;
                     
                     _data.MFGKEY = (System.Int32) value;

                     NotifyParent();
                     
                     InternalOnPropertyChanged("MFGKEY", _data.MFGKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("MFGKEY");
                  }
                  else 
                  {
                     _data.SetNotNull("MFGKEY");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
               break;
            }
            case "MODBY":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
               if (value is String)
               {	
                  if ((System.String)value != _data.MODBY)
                  {
                     _data.SetDirty("MODBY");
                     _data.MODBY = (System.String) value;

                     InternalOnPropertyChanged("MODBY", _data.MODBY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("MODBY");
                  }
                  else 
                  {
                     _data.SetNotNull("MODBY");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
              }
               break;
            }
            case "MODDTTM":
            {
				   if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					} 
               if (value is DateTime)
               {	
                  if ((System.DateTime)value != _data.MODDTTM)
                  {
                     _data.SetDirty("MODDTTM");
                     _data.MODDTTM = (System.DateTime) value;

                     InternalOnPropertyChanged("MODDTTM", _data.MODDTTM);
                  }
                  if (IsEmptyValue(value))
                  {
                     _data.SetNull("MODDTTM");
                  }
                  else 
                  {
                     _data.SetNotNull("MODDTTM");
                  }
               }
               else
               {
                   result = new Result(28011, ResultSeverity.Debug, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
              }
               break;
            }
            
            default:
            {
               result = base.SetDataValue(name, value);
            }
            break;
         }

         return result;
      }

      /// <summary>
      ///  Resets this component's columns to their null default values.
      /// </summary>
      /// <see cref="SetDataValue">
      ///</see>
		public override void SetDefaultValues()
		{
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.ATTCHMTKEY = NullDefault.IntDefault;
			_data.DEFATTCHMT = NullDefault.StringDefault;
			_data.MFGKEY = NullDefault.IntDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
      /// <summary>
      ///  The data store holding the column values of this component.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
      public class ManufacturerAttachmentBaseData : Welririx.Core.Business.ComponentData<Welririx.Resources.ManufacturerAttachmentBase.ManufacturerAttachmentBaseData>
      {
        public string ADDBY;
        public System.DateTime ADDDTTM;
        public int ATTCHMTKEY;
        public string DEFATTCHMT;
        public int MFGKEY;
        public string MODBY;
        public System.DateTime MODDTTM;

          public ManufacturerAttachmentBaseData():base(7) {}

         /// <summary>
         ///  Returns the position of the field in the list. Used to
         ///  set dirty flags.
         /// </summary>
         public override int GetColumnIndex(string name)
         {
            int ret = -1;
            switch (name.ToUpper())
            {
               case "ADDBY":
                  ret=0;
               break;
               case "ADDDTTM":
                  ret=1;
               break;
               case "ATTCHMTKEY":
                  ret=2;
               break;
               case "DEFATTCHMT":
                  ret=3;
               break;
               case "MFGKEY":
                  ret=4;
               break;
               case "MODBY":
                  ret=5;
               break;
               case "MODDTTM":
                  ret=6;
               break;
            }
            return ret;
         }

         /// <summary>
         ///  Copies one data store to another.
         /// </summary>
         protected override void Copy(ManufacturerAttachmentBase.ManufacturerAttachmentBaseData from, ManufacturerAttachmentBase.ManufacturerAttachmentBaseData to)
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ATTCHMTKEY = from.ATTCHMTKEY;
            to.DEFATTCHMT = from.DEFATTCHMT;
            to.MFGKEY = from.MFGKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
         }
      }
   }
}
