/*
 * Wraps the base class's Add, Update and Delete, each in its own named transaction: begin it, run
 * the matching internal operation, then commit on success or roll back on failure or on an
 * exception. Results are combined with +=, so a rollback outcome and an error code (2031 for add,
 * 2032 for update, 2033 for delete) are appended to the failing result rather than replacing it.
 * The constructors only forward to the base class, the second one for deserialization.
 */
namespace Welririx.Resources
{
	using Welririx.Core;

	[System.Serializable]
	public class ManufacturerAttachment : ManufacturerAttachmentBase, Welririx.Resources.IManufacturerAttachment, Welririx.Resources.IManufacturerAttachmentBase, Welririx.Core.Attachments.IAttachmentLink, Welririx.Core.Business.ILinkComponent, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		#region  Constructors

		public ManufacturerAttachment()
		   : base()
		{
		}


		/// <summary>
		/// Deserialization constructor; all state restoration is left to the base class.
		/// </summary>
		public ManufacturerAttachment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region  Component Interface Methods

		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// If the transaction cannot begin, AddInternal is never run and the begin failure is
			// returned as is.
			result = this.BeginTransaction("A_1031_2174");

			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					// Success replaces the result with the commit outcome; failure keeps the
					// AddInternal error and appends the rollback outcome to it.
					if (result.IsSuccess)
						result = this.CommitTransaction("A_1031_2174");
					else
						result += this.RollBackTransaction("A_1031_2174");
				}
				catch (System.Exception e)
				{
					// The result still holds whatever was set before the throw, such as the begin
					// success, and the rollback outcome is added to it.
					result += this.RollBackTransaction("A_1031_2174");
					// Code 2031 carries the caught exception, so the add failure is reported even
					// when the rollback succeeds.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}


		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// The same name is passed to begin, commit and rollback.
			result = this.BeginTransaction("U_1031_2174");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("U_1031_2174");
					else
						result += this.RollBackTransaction("U_1031_2174");
				}
				catch (System.Exception e)
				{
					result += this.RollBackTransaction("U_1031_2174");
					// Update failures caused by an exception are reported as 2032.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}


		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result = this.BeginTransaction("D_1031_2174");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("D_1031_2174");
					else
						result += this.RollBackTransaction("D_1031_2174");
				}
				catch (System.Exception e)
				{
					result += this.RollBackTransaction("D_1031_2174");
					// Delete failures caused by an exception are reported as 2033.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		#endregion
	}
}
