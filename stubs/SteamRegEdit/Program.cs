// Stands in for the registry-editor host program that loads value-handler plug-ins; it is not
// part of this project. It does the host's part and no more: loads the handler assemblies, binds
// each value to its special-path handler, writes the registry as XML, opens the viewers and saves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Steam.Registry;

namespace SteamRegEdit
{
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("Usage: SteamRegEdit.exe <registry blob file> <handler assembly>...");
				return 1;
			}

			Dictionary<Type, Type> forms = new Dictionary<Type, Type>();
			for (int i = 1; i < args.Length; i++)
			{
				string path = Path.GetFullPath(args[i]);
				RegistryValue.HandlerAssemblies.Add(path);
				foreach (Type t in Assembly.LoadFile(path).GetExportedTypes())
					foreach (ValueHandlerFormAttribute attr in t.GetCustomAttributes(typeof(ValueHandlerFormAttribute), false))
						if (typeof(IFormHandler).IsAssignableFrom(t))
							forms[attr.HandlerType] = t;
			}
			RegistryValue.BuildHandlersCache();
			RegistryValue.BuildSpecialPathsCache();

			Registry registry = new Registry(args[0]);
			List<RegistryValue> values = new List<RegistryValue>();
			Bind(registry.RootKey, values);

			XmlDocument doc = new XmlDocument();
			registry.ToXml(doc, null);
			doc.Save(Console.Out);
			Console.WriteLine();

			foreach (RegistryValue value in values)
			{
				Type formType;
				if (value.HandlerType == null || !forms.TryGetValue(value.HandlerType, out formType))
					continue;
				using (Form form = (Form)Activator.CreateInstance(formType))
				{
					IFormHandler handler = (IFormHandler)form;
					if (handler.LoadValue(value) && form.ShowDialog() == DialogResult.OK && handler.Changed)
					{
						registry.Save(args[0]);
						Console.WriteLine("Saved {0}", args[0]);
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Gives every value under the key the handler of the first special path that matches it.
		/// </summary>
		private static void Bind(RegistryKey key, List<RegistryValue> values)
		{
			foreach (RegistryValue value in key.Values)
			{
				values.Add(value);
				foreach (ValuePathHandler path in RegistryValue.PathHandlersCache)
					if (path.Match(value) && path.ValueBaseTypeMatch(value))
					{
						value.HandlerType = path.Type;
						break;
					}
			}
			foreach (RegistryKey subKey in key.Keys)
				Bind(subKey, values);
		}
	}
}
