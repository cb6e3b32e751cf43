/*
 * Wraps the inherited add, update and delete operations of a manufacturer contact in one
 * transaction each. Each override opens a transaction under a fixed label and runs the matching
 * internal base-class operation. It then commits on success or rolls back on failure, passing the
 * same label to every call. Outcomes are Core.Result values joined with +, so a rollback outcome
 * or a caught exception is added to the failing result.
 */
namespace Welririx.Resources
{
    using System;
    using System.Runtime.Serialization;

    /// <lastUpdated>10/31/2008 22:57:26</lastUpdated>
    [Serializable()]
    public class ManufacturerContact: ManufacturerContactBase, IManufacturerContact
    {
        #region constructors

        public ManufacturerContact()
        {		
        }

        /// <summary>
        /// Used by binary serialization, which the Serializable attribute enables; the base class
        /// restores all state.
        /// </summary>
        public ManufacturerContact(SerializationInfo info, StreamingContext context) : base(info, context)
        {		
        }

        #endregion constructors
	    #region transactional database required methods

        public override Core.Result Add()
        {
            Core.Result oResult = Core.Result.Success;

            // If the transaction cannot start, AddInternal never runs and the begin result is
            // returned as it is.
            oResult = BeginTransaction("A_1031_2157");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if(oResult.IsSuccess) 
                    {
                        oResult = CommitTransaction("A_1031_2157");
                    }
                    else
                    {
                        // Keeps the AddInternal failure and adds the rollback outcome to it.
                        oResult = oResult + RollBackTransaction("A_1031_2157");
                    }
                }
                catch (Exception e)
                {
                    // An exception from AddInternal or the commit still triggers a rollback, and
                    // is then wrapped in a result with code 2031, so the caller gets a Result
                    // instead of a throw.
                    oResult = oResult + RollBackTransaction("A_1031_2157");
                    oResult = oResult + new Core.Result(2031, Core.ResultSeverity.FIXABLE, e);
                }
            }

            return oResult;
        }

        public override Core.Result Update()
        {
            Core.Result oResult = Core.Result.Success;

            // Same begin, run, then commit or roll back sequence as Add, under its own label and
            // error code.
            oResult = BeginTransaction("U_1031_2157");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if(oResult.IsSuccess) 
                    {
                        oResult = CommitTransaction("U_1031_2157");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("U_1031_2157");
                    }
                }
                catch (Exception e)
                {
                    oResult = oResult + RollBackTransaction("U_1031_2157");
                    oResult = oResult + new Core.Result(2032, Core.ResultSeverity.FIXABLE, e);
                }
            }

            return oResult;
        }

        public override Core.Result Delete()
        {
            Core.Result oResult = Core.Result.Success;

            // Mirrors Add with DeleteInternal and code 2033.
            oResult = BeginTransaction("D_1031_2157");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if(oResult.IsSuccess) 
                    {
                        oResult = CommitTransaction("D_1031_2157");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("D_1031_2157");
                    }
                }
                catch (Exception e)
                {
                    oResult = oResult + RollBackTransaction("D_1031_2157");
                    oResult = oResult + new Core.Result(2033, Core.ResultSeverity.FIXABLE, e);
                }
            }

            return oResult;
        }

        #endregion transactional database required methods
    }
}
