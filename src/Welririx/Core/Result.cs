namespace Welririx.Core
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// How grave a result entry is. Debug and Warning leave a result successful; the others make it fail.
	/// </summary>
	public enum ResultSeverity
	{
		Debug,
		Warning,
		FIXABLE,
		ValidationError,
		Error,
		Severe
	}

	/// <summary>
	/// One entry of a Result: a code, its severity, a message and the exception behind it, if any.
	/// </summary>
	public class ResultEntry
	{
		public long Code { get; }
		public ResultSeverity Severity { get; }
		public string Message { get; }
		public Exception Exception { get; }

		public ResultEntry(long code, ResultSeverity severity, string message, Exception exception)
		{
			Code = code;
			Severity = severity;
			Message = message;
			Exception = exception;
		}
	}

	/// <summary>
	/// The outcome of an operation: a list of entries. A successful result holds one entry of code 0;
	/// a sum drops the code 0 entries as soon as it holds any other.
	/// </summary>
	public class Result : List<ResultEntry>
	{
		#region Constructors

		private Result()
		{
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			base.Add(new ResultEntry(code, severity, message, null));
		}

		public Result(long code, ResultSeverity severity, Exception exception)
		{
			base.Add(new ResultEntry(code, severity, exception.Message, exception));
		}

		#endregion

		/// <summary>
		/// A fresh successful result, whose [0].Code is 0.
		/// </summary>
		public static Result Success
		{
			get { return new Result(0, ResultSeverity.Debug, ""); }
		}

		/// <summary>
		/// True when no entry is graver than a warning.
		/// </summary>
		public bool IsSuccess
		{
			get { return this.All(oEntry => oEntry.Severity <= ResultSeverity.Warning); }
		}

		/// <summary>
		/// Returns the sum of this result and another.
		/// </summary>
		public Result Add(Result oOther)
		{
			return this + oOther;
		}

		public static Result operator +(Result oLeft, Result oRight)
		{
			Result oResult = new Result();
			oResult.AddRange(oLeft.Concat(oRight).Where(oEntry => oEntry.Code != 0));
			return oResult.Count == 0 ? Success : oResult;
		}
	}
}
