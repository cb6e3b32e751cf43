/*
 * Runs the base class's AddInternal, UpdateInternal and DeleteInternal steps inside a named
 * transaction: each operation begins it, runs the step, then commits on success or rolls back on
 * failure or exception. Failures come back as Result values, not thrown exceptions, and a caught
 * exception becomes a Severe result with a code specific to the operation. The three obsolete
 * methods only forward to Add, Update and Delete.
 */
namespace Welririx.Resources
{
    using Welririx.Core;
    using System;
    using System.Runtime.Serialization;
    [Serializable]
    public class Manufacturer : ManufacturerBase, IManufacturer
    {
        public Manufacturer()
        {
        }
        /// <summary>
        /// Used on deserialization; all state is restored by the base class from info and context.
        /// </summary>
        public Manufacturer(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Forwards to Delete, so callers still get its transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteManufacturer()
        {
            return this.Delete();
        }

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddManufacturer()
        {
            return this.Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateManufacturer()
        {
            return this.Update();
        }

        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot begin, its failed Result is returned and AddInternal never
            // runs.
            result = BeginTransaction("A_1031_1073");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    // On success the commit result replaces the step's result; on failure the
                    // rollback result is combined with the failure by +=, so neither is lost.
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1031_1073");
                    else
                        result += RollBackTransaction("A_1031_1073");
                }
                catch (Exception e)
                {
                    // The exception is caught rather than propagated: the rollback result is
                    // combined with a Severe result carrying the exception.
                    result += RollBackTransaction("A_1031_1073");
                    result += new Result(2031, ResultSeverity.Severe, e);
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // Same begin, commit and rollback sequence as Add, with its own transaction name and
            // exception code.
            result = BeginTransaction("U_1031_1073");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1031_1073");
                    else
                        result += RollBackTransaction("U_1031_1073");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1031_1073");
                    result += new Result(2032, ResultSeverity.Severe, e);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // Same pattern as Add and Update, wrapping DeleteInternal.
            result = BeginTransaction("D_1031_1073");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1031_1073");
                    else
                        result += RollBackTransaction("D_1031_1073");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1031_1073");
                    result += new Result(2033, ResultSeverity.Severe, e);
                }
            }

            return result;
        }
    }
}
