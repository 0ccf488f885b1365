// Stands in for the registry-editor host program that loads value-handler plug-ins; it is not
// part of this project.
using System;

namespace SteamRegEdit
{
	/// <summary>
	/// Names the value handler type whose values a form shows.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ValueHandlerFormAttribute : Attribute
	{
		private Type handlerType;
		private string displayName;

		public ValueHandlerFormAttribute(Type handlerType, string displayName)
		{
			this.handlerType = handlerType;
			this.displayName = displayName;
		}

		public Type HandlerType { get { return handlerType; } }
		public string DisplayName { get { return displayName; } }
	}
}
