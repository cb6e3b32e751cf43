namespace Welririx.Core.Attributes
{
	using System;

	/// <summary>
	/// Tells which tiers may see a member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Visible,
			External,
			OPTIONAL,
			Default,
			Private,
			BusinessLogicTier
		}

		public VisibilityLevel Level { get; }

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}
	}
}
