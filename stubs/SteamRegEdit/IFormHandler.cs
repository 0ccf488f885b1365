// Stands in for the registry-editor host program that loads value-handler plug-ins; it is not
// part of this project.
using Steam.Registry;

namespace SteamRegEdit
{
	/// <summary>
	/// A viewer form of a plug-in: the host hands it a value, shows it, and saves when it changed.
	/// </summary>
	public interface IFormHandler
	{
		bool LoadValue(RegistryValue value);
		bool Changed { get; }
	}
}
