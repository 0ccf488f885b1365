/*
 * Names an embedded XML resource with a specialpaths root, and may be applied several times to one
 * assembly.
 */
using System;

using Steam.Blob;

namespace Steam.Registry
{
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = true)]
	public sealed class SpecialValuePathsAttribute : Attribute
	{
		private string xmlResource;

		public SpecialValuePathsAttribute(string xmlResource)
		{
			this.xmlResource = xmlResource;
		}

		public string XmlResource { get { return xmlResource; } set { xmlResource = value; } }
	}
}
