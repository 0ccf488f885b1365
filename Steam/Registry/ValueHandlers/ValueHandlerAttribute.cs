using System;

namespace Steam.Registry.ValueHandlers
{
	/// <summary>
	/// Marks a type as a value handler for one base type. The display name is its label.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited=true)]
	public class ValueHandlerAttribute : Attribute
	{
		private BaseRegistryValueType baseType;
		private string displayName;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValueHandlerAttribute"/> class.
		/// </summary>
		/// <param name="baseType">The base type of the registry value.</param>
		/// <param name="displayName">The display name of the value.</param>
		public ValueHandlerAttribute(BaseRegistryValueType baseType, string displayName)
		{
			this.baseType = baseType;
			this.displayName = displayName;
		}

		/// <summary>
		/// Gets the base type of the registry value.
		/// </summary>
		public BaseRegistryValueType BaseType { get { return baseType; } }
		/// <summary>
		/// Gets the display name of the value.
		/// </summary>
		public string DisplayName { get { return displayName; } }
	}
}
