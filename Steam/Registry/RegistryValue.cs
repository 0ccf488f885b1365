using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Diagnostics;

using Steam.Blob;
using Steam.Registry.ValueHandlers;

using System.Text.RegularExpressions;

namespace Steam.Registry
{

	/// <summary>
	/// The base type of a registry value.
	/// </summary>
	public enum BaseRegistryValueType : uint
	{
		/// <summary>
		/// An ASCII string.
		/// </summary>
		String = 0,
		/// <summary>
		/// A 32-bit unsigned integer.
		/// </summary>
		DWORD = 1,
		/// <summary>
		/// Byte array.
		/// </summary>
		Binary = 2
	}

	/// <summary>
	/// A Steam registry data value.
	/// </summary>
	public sealed class RegistryValue
	{
		/// <summary>
		/// Each base type falls back to these handlers when a value is created or read.
		/// </summary>
		public static readonly Type DefaultStringHandler = typeof(StringHandler);
		public static readonly Type DefaultDwordHandler = typeof(DwordHandler);
		public static readonly Type DefaultBinaryHandler = typeof(BinaryHandler);

		public static readonly string StringHandlerTypePath = DefaultStringHandler.FullName;
		public static readonly string DwordHandlerTypePath = DefaultDwordHandler.FullName;
		public static readonly string BinaryHandlerTypePath = DefaultBinaryHandler.FullName;
		/// <summary>
		/// The "forceblob" entries in a special-paths resource are mapped to this handler name.
		/// </summary>
		public static readonly string BlobHandlerTypePath = typeof(BlobHandler).FullName;

		private static Type[] _HandlersCache = null;
		private static Type[] _StringHandlersCache = null;
		private static Type[] _DwordHandlersCache = null;
		private static Type[] _BinaryHandlersCache = null;
		private static ValuePathHandler[] _PathHandlersCache = null;

		public static Type[] HandlersCache { get { return _HandlersCache; } }
		public static Type[] StringHandlersCache { get { return _StringHandlersCache; } }
		public static Type[] DwordHandlersCache { get { return _DwordHandlersCache; } }
		public static Type[] BinaryHandlersCache { get { return _BinaryHandlersCache; } }
		public static ValuePathHandler[] PathHandlersCache { get { return _PathHandlersCache; } }

		public static List<string> HandlerAssemblies = new List<string>();

		public static void BuildSpecialPathsCache()
		{
			// Rebuilds the path handler list from this assembly and every entry in
			// HandlerAssemblies. An entry that fails to load is only traced.
			_PathHandlersCache = GetSepcialPaths();
		}
		public static ValuePathHandler[] GetSepcialPaths()
		{
			List<ValuePathHandler> ret = new List<ValuePathHandler>();

			ret.AddRange(GetSpecialPathsFromAssembly(Assembly.GetExecutingAssembly()));
			foreach (string hpath in HandlerAssemblies)
			{
				try
				{
					ret.AddRange(GetSpecialPathsFromAssembly(Assembly.LoadFile(hpath)));
				}
				catch (Exception)
				{
					Trace.TraceError("Could not load assembly for registry paths: {0}", hpath);
				}
			}

			return ret.ToArray();
		}
		/// <summary>
		/// Reads each XML resource named by a SpecialValuePathsAttribute on the assembly. Only a
		/// "specialpaths" root is read, and its "handler" and "forceblob" child elements become
		/// ValuePathHandler entries.
		/// </summary>
		private static ValuePathHandler[] GetSpecialPathsFromAssembly(Assembly asm)
		{
			List<ValuePathHandler> ret = new List<ValuePathHandler>();
			object[] pathAttrs = asm.GetCustomAttributes(typeof(SpecialValuePathsAttribute), false);

			foreach (SpecialValuePathsAttribute pathAttr in pathAttrs)
			{
				Stream pathStream = null;

				try
				{
					// A resource that cannot be found is traced and skipped, whether it throws or
					// returns null.
					pathStream = asm.GetManifestResourceStream(pathAttr.XmlResource);
				}
				catch (FileNotFoundException)
				{
					Trace.TraceError("Could not load assembly XML resource (Not Found): {0}", pathAttr.XmlResource);
					continue;
				}

				if (pathStream == null)
				{
						Trace.TraceError("Could not load assembly XML resource (Null Reference): {0}", pathAttr.XmlResource);
						continue;
				}

				System.Xml.XmlDocument pathDoc = new System.Xml.XmlDocument();
				using (pathStream)
					pathDoc.Load(pathStream);

				System.Xml.XmlElement pathsRoot = pathDoc.DocumentElement;
				if (pathsRoot.Name != "specialpaths")
					continue;

				foreach (System.Xml.XmlNode xmlNode in pathsRoot.ChildNodes)
				{
					if (!(xmlNode is System.Xml.XmlElement))
						continue;

					System.Xml.XmlElement resElement = xmlNode as System.Xml.XmlElement;
					try
					{
						// Both the "key" and "value" attributes must be present. A missing one
						// gives a null reference here rather than an InvalidOperationException, so
						// the catch below does not cover it.
						string key = resElement.Attributes["key"].Value;
						string value = resElement.Attributes["value"].Value;

						switch (resElement.Name)
						{
							case "handler":
								string handlerName = resElement.InnerText.Trim();
								ret.Add(new ValuePathHandler(key, value, handlerName));
								break;
							case "forceblob":
								ret.Add(new ValuePathHandler(key, value, BlobHandlerTypePath));
								break;
						}
					}
					catch (InvalidOperationException)
					{
						// fall away quietly
					}
				}
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Gathers every exported type marked with ValueHandlerAttribute and sorts it into a
		/// per-base-type cache. Assemblies that fail to load are traced and skipped.
		/// </summary>
		public static void BuildHandlersCache()
		{
			List<Type> types = new List<Type>();
			types.AddRange(GetHandlersFromAssembly(Assembly.GetExecutingAssembly()));
			foreach (string hpath in HandlerAssemblies)
			{
				try
				{
					types.AddRange(GetHandlersFromAssembly(Assembly.LoadFile(hpath)));
				}
				catch (Exception)
				{
					Trace.TraceError("Could not load assembly for registry handlers: {0}", hpath);
				}
			}

			_HandlersCache = types.ToArray();

			List<Type> strtypes = new List<Type>();
			List<Type> dwordtypes = new List<Type>();
			List<Type> bintypes = new List<Type>();
			foreach (Type t in types)
			{
				// Element [0] always exists here, because GetHandlersFromAssembly only returns
				// types that define the attribute.
				ValueHandlerAttribute attr = (ValueHandlerAttribute)t.GetCustomAttributes(typeof(ValueHandlerAttribute), true)[0];
				switch (attr.BaseType)
				{
					case BaseRegistryValueType.String:
						strtypes.Add(t);
						break;
					case BaseRegistryValueType.DWORD:
						dwordtypes.Add(t);
						break;
					case BaseRegistryValueType.Binary:
						bintypes.Add(t);
						break;
				}
			}

			_StringHandlersCache = strtypes.ToArray();
			_DwordHandlersCache = dwordtypes.ToArray();
			_BinaryHandlersCache = bintypes.ToArray();
		}
		private static List<Type> GetHandlersFromAssembly(Assembly asm)
		{
			List<Type> ret = new List<Type>();
			foreach (Type t in asm.GetExportedTypes())
			{
				if (t.IsDefined(typeof(ValueHandlerAttribute), true))
					ret.Add(t);
			}
			return ret;
		}

		/// <summary>
		/// Creates an instance of a value handler type using the given <see cref="RegistryValue"/>.
		/// </summary>
		/// <param name="type">Type to create instance of.</param>
		/// <param name="value">The fed <see cref="RegistryValue"/>.</param>
		/// <returns>An instantiated object.</returns>
		/// <exception cref="System.ArgumentNullException">t is null</exception>
		/// <exception cref="System.ArgumentNullException">value is null</exception>
		/// <exception cref="System.InvalidOperationException">ValueHandler attribute not defined in given type.</exception>
		/// <exception cref="System.InvalidOperationException">ValueHandler base type does not match the given value's type.</exception>
		public static object CreateHandler(Type type, RegistryValue value)
		{
			if (type == null)
				throw new ArgumentNullException("t");
			if (value == null)
				throw new ArgumentNullException("value");

			object[] attrs = type.GetCustomAttributes(typeof(ValueHandlerAttribute), true);
			if (attrs.Length <= 0)
				throw new InvalidOperationException("ValueHandler attribute not defined in given type.");
			ValueHandlerAttribute attr = attrs[0] as ValueHandlerAttribute;
			if (attr.BaseType != value.BaseType)
				throw new InvalidOperationException("ValueHandler base type does not match the given value's type.");

			// Calls the handler's constructor that takes a single RegistryValue. A type without
			// such a constructor fails at this point.
			return type.InvokeMember("", BindingFlags.CreateInstance, null, null, new object[] { value });
		}
		/// <summary>
		/// Creates an instance of a value handler type using the given <see cref="RegistryValue"/>.
		/// </summary>
		/// <typeparam name="T">Type to create instance of.</typeparam>
		/// <param name="value">The fed <see cref="RegistryValue"/>.</param>
		/// <returns>An instantiated object.</returns>
		/// <exception cref="System.ArgumentNullException">value is null</exception>
		/// <exception cref="System.InvalidOperationException">ValueHandler attribute not defined in given type.</exception>
		/// <exception cref="System.InvalidOperationException">ValueHandler base type does not match the given value's type.</exception>
		public static T CreateHandler<T>(RegistryValue value)
		{
			if (value == null)
				throw new ArgumentNullException("value");

			Type type = typeof(T);
			object[] attrs = type.GetCustomAttributes(typeof(ValueHandlerAttribute), true);
			if (attrs.Length <= 0)
				throw new InvalidOperationException("ValueHandler attribute not defined in given type.");
			ValueHandlerAttribute attr = attrs[0] as ValueHandlerAttribute;
			if (attr.BaseType != value.BaseType)
				throw new InvalidOperationException("ValueHandler base type does not match the given value's type.");

			return (T)type.InvokeMember("", BindingFlags.CreateInstance, null, null, new object[] { value });
		}

		/// <summary>
		/// The name of the value.
		/// </summary>
		private string _Name;

		/// <summary>
		/// The backing data of the value.
		/// </summary>
		private object _RawData;

		/// <summary>
		/// The base type of the value.
		/// </summary>
		private BaseRegistryValueType _BaseType = BaseRegistryValueType.Binary;

		/// <summary>
		/// The parent <see cref="RegistryKey"/> of the value.
		/// </summary>
		private RegistryKey _Parent;

		/// <summary>
		/// The type of value handler this value uses.
		/// </summary>
		private Type _HandlerType;
		/// <summary>
		/// The instantiated value handler.
		/// </summary>
		private object _Handler;

		/// <summary>
		/// The default handler of the value.
		/// </summary>
		private object _DefaultHandler = null;

		/// <summary>
		/// Attaches the value to its parent's Values list, adding it only if it is not already
		/// there.
		/// </summary>
		private RegistryValue(RegistryKey parent)
		{
			if (parent == null)
				throw new ArgumentNullException("parent");

			_Parent = parent;
			if (!_Parent.Values.Contains(this))
				_Parent.Values.Add(this);
		}
		public RegistryValue(string name, BaseRegistryValueType type, RegistryKey parent) : this(parent)
		{
			if (name == null || name.Length <= 0)
				throw new ArgumentNullException("name");

			_BaseType = type;
			_Name = name;
			switch (type)
			{
				case BaseRegistryValueType.String: _RawData = ""; break;
				case BaseRegistryValueType.DWORD: _RawData = (UInt32)0; break;
				case BaseRegistryValueType.Binary: _RawData = new byte[0]; break;
			}
			// Assigning HandlerType also creates the active handler. A separate default handler
			// instance is kept in BaseHandler.
			HandlerType = BaseHandlerType;
			_DefaultHandler = CreateHandler(_HandlerType, this);
		}
		internal RegistryValue(BlobNode node, RegistryKey parent) : this(parent)
		{
			if (node == null)
				throw new ArgumentNullException("node");

			// Node keys are ASCII and may carry a trailing NUL, so the name is cut at the first
			// NUL.
			_Name = System.Text.Encoding.ASCII.GetString(node.Key);

			int nullCharIndex = _Name.IndexOf('\0');
			if (nullCharIndex > -1)
				_Name = _Name.Substring(0, nullCharIndex);

			// An empty node is an empty Binary value, with the Binary handler like a new one.
			if (node.Data.Length == 0)
			{
				_RawData = new byte[0];
				HandlerType = BaseHandlerType;
				_DefaultHandler = CreateHandler(_HandlerType, this);
				return;
			}

			using (MemoryStream stream = new MemoryStream(node.Data))
			{
				Blob.Blob b = new Blob.Blob(stream, false);
				foreach (BlobNode child in b)
				{
					if (child.Key.Length < 4)
						continue;

					// Child key 1 holds the base type and child key 2 holds the data. Keys shorter
					// than 4 bytes and other key numbers are ignored.
					switch (BitConverter.ToUInt32(child.Key, 0))
					{
						// The type child has to come before the data child, because the data is
						// decoded with whatever base type is current when it is read.
						case 1:
							if (child.Data.Length >= 4)
								_BaseType = (BaseRegistryValueType)BitConverter.ToUInt32(child.Data, 0);
							else throw new InvalidDataException();
							break;
						case 2:
							switch (_BaseType)
							{
								case BaseRegistryValueType.String:
									int nullIndex = Array.IndexOf<byte>(child.Data, 0x00);
									// String data ends at the first NUL. Without a NUL, the whole
									// buffer is used.
									string str = System.Text.Encoding.ASCII.GetString(child.Data, 0, nullIndex < 0 ? child.Data.Length : nullIndex);
									RawData = str;
									break;
								case BaseRegistryValueType.DWORD:
									if (child.Data.Length >= 4)
										RawData = BitConverter.ToUInt32(child.Data, 0);
									else throw new InvalidDataException();
									break;
								case BaseRegistryValueType.Binary:
									RawData = child.Data;
									break;
							}
							break;
					}
				}
			}

			HandlerType = BaseHandlerType;
			_DefaultHandler = CreateHandler(_HandlerType, this);
		}

		/// <summary>
		/// Gets the parent <see cref="RegistryKey"/> for this value.
		/// </summary>
		public RegistryKey Parent { get { return _Parent; } }

		/// <summary>
		/// Indicates the base type (String, DWORD, or Binary) of the value. 
		/// </summary>
		public BaseRegistryValueType BaseType { get { return _BaseType; } }

		/// <summary>
		/// The value name.
		/// </summary>
		public string Name { get { return _Name; } set { _Name = value; } }

		/// <summary>
		/// Gets or sets the raw data object for the value. Will throw an exception if not of the correct type (ie: String = string, DWORD = UInt32, and Binary = byte[]);
		/// </summary>
		public object RawData
		{
			get { return _RawData; }
			// Only a string for String, a UInt32 for DWORD, or a byte[] for Binary is accepted.
			// Any other combination throws InvalidDataException.
			set
			{
				switch (_BaseType)
				{
					case BaseRegistryValueType.String: if (value is string) _RawData = value; else throw new InvalidDataException(); break;
					case BaseRegistryValueType.DWORD: if (value is UInt32) _RawData = value; else throw new InvalidDataException(); break;
					case BaseRegistryValueType.Binary: if (value is byte[]) _RawData = value; else throw new InvalidDataException(); break;
					default: throw new InvalidDataException();
				}
			}
		}

		/// <summary>
		/// Gets or sets the type of value handler for this value handler.
		/// </summary>
		public Type HandlerType
		{
			get { return _HandlerType; }
			set
			{
				// Setting the type immediately builds a new handler. CreateHandler throws if the
				// handler's base type does not match this value's, and then both stay as they were.
				_Handler = CreateHandler(value, this);
				_HandlerType = value;
			}
		}
		/// <summary>
		/// Gets the object instance of the value handler for this value handler.
		/// </summary>
		public object Handler { get { return _Handler; } }

		public Type BaseHandlerType
		{
			get
			{
				switch (BaseType)
				{
					case BaseRegistryValueType.String: return DefaultStringHandler;
					case BaseRegistryValueType.DWORD: return DefaultDwordHandler;
					case BaseRegistryValueType.Binary: return DefaultBinaryHandler;
					default: return null;
				}
			}
		}
		public object BaseHandler { get { return _DefaultHandler; } }

		/// <summary>
		/// Gets the full path of the parent key and this value.
		/// </summary>
		public string FullPath { get { return Parent.FullPath + "/" + Name; } }

		/// <summary>
		/// Gets the size of the value's raw data.
		/// </summary>
		/// <returns>Size in bytes.</returns>
		/// <exception cref="System.Exception">BaseType is not valid.</exception>
		public int GetSize()
		{
			switch (BaseType)
			{
				// The length includes the NUL terminator that GetBytes and Serialize append. For
				// example, "abc" gives 4.
				case BaseRegistryValueType.String: return ((string)RawData).Length + 1;
				case BaseRegistryValueType.DWORD: return 4;
				case BaseRegistryValueType.Binary: return ((byte[])RawData).Length;
				default: throw new Exception("Basetype is not valid.");
			}
		}
		/// <summary>
		/// Gets the data of the value as an array of <see cref="System.Byte"/>'s.
		/// </summary>
		/// <returns>An array of <see cref="System.Byte"/>'s.</returns>
		/// <exception cref="System.Exception">BaseType is not valid.</exception>
		public byte[] GetBytes()
		{
			switch (BaseType)
			{
				case BaseRegistryValueType.String:
					byte[] sbytes = System.Text.Encoding.ASCII.GetBytes((string)RawData);
					byte[] ret = new byte[sbytes.Length + 1];
					Array.Copy(sbytes, ret, sbytes.Length);
					ret[ret.Length - 1] = 0;
					return ret;
				case BaseRegistryValueType.DWORD: return BitConverter.GetBytes((UInt32)RawData);
				case BaseRegistryValueType.Binary: return (byte[])RawData;
				default: throw new Exception("Base type is not valid.");
			}
		}
		/// <summary>
		/// Sets the raw data of the value from an array of <see cref="System.Byte"/>'s.
		/// </summary>
		/// <param name="data">Data to set the raw data from.</param>
		/// <exception cref="System.ArgumentNullException">data is null.</exception>
		/// <exception cref="System.ArgumentException">data must be at least 4 bytes in length if BaseType is DWORD.</exception>
		/// <exception cref="System.Exception">BaseType is not valid.</exception>
		public void SetBytes(byte[] data)
		{
			if (data == null)
				throw new ArgumentNullException("data");
			switch (BaseType)
			{
				case BaseRegistryValueType.String:
					int idx = Array.IndexOf<byte>(data, 0x00);
					RawData = System.Text.Encoding.ASCII.GetString(data, 0, idx < 0 ? data.Length : idx);
					break;
				case BaseRegistryValueType.DWORD:
					if (data.Length < 4)
						throw new ArgumentException("Must be at least 4 bytes long.", "data");
					RawData = BitConverter.ToUInt32(data, 0);
					break;
				case BaseRegistryValueType.Binary: RawData = data; break;
				default: throw new Exception("Base type is not valid.");
			}
		}

		/// <summary>
		/// Attempts to remove itself from its parent registry.
		/// </summary>
		/// <exception cref="System.Exception">Parent registry could not be derived.</exception>
		public void Remove()
		{
			if (Parent == null)
				throw new Exception("WTF! This value doesn't have a registry or key associated to it!");
			Parent.Values.Remove(this);
		}

		/// <summary>
		/// Serializes the value into a <see cref="Blob.BlobNode"/>.
		/// </summary>
		/// <returns>A <see cref="Blob.BlobNode"/> with the serialized data.</returns>
		public BlobNode Serialize()
		{
			BlobNode ret = new BlobNode();
			// The layout mirrors the blob constructor: the name as the key, then a child blob with
			// a type node (key 1) and a data node (key 2).
			ret.Key = System.Text.Encoding.ASCII.GetBytes(_Name);

			Blob.Blob child = new Blob.Blob();
			ret.Child = child;

			BlobNode vtype = new BlobNode();
			vtype.Key = BitConverter.GetBytes((uint)1);
			vtype.Data = BitConverter.GetBytes((uint)_BaseType);
			child.Add(vtype);

			BlobNode vdata = new BlobNode();
			vdata.Key = BitConverter.GetBytes((uint)2);
			switch (_BaseType)
			{
				case BaseRegistryValueType.String:
					vdata.Data = System.Text.Encoding.ASCII.GetBytes((string)_RawData + '\0');
					break;
				case BaseRegistryValueType.DWORD:
					vdata.Data = BitConverter.GetBytes((UInt32)_RawData);
					break;
				case BaseRegistryValueType.Binary:
					vdata.Data = (byte[])_RawData;
					break;
			}
			child.Add(vdata);

			return ret;
		}

		/// <summary>
		/// Converts this value to an <see cref="System.Xml.XmlDocument"/> and appends it to the specified root <see cref="System.Xml.XmlElement"/>.
		/// </summary>
		/// <param name="doc">The document of the element to use.</param>
		/// <param name="root">The root element to append to.</param>
		public void ToXml(System.Xml.XmlDocument doc, System.Xml.XmlElement root)
		{
			if (doc == null)
				throw new ArgumentNullException("doc");

			System.Xml.XmlElement valueElement = doc.CreateElement("value");
			if (root == null)
				doc.AppendChild(valueElement);
			else
				root.AppendChild(valueElement);

			System.Xml.XmlAttribute nameAttr = doc.CreateAttribute("name");
			nameAttr.Value = _Name;
			valueElement.SetAttributeNode(nameAttr);

			System.Xml.XmlAttribute sizeAttr = doc.CreateAttribute("size");
			sizeAttr.Value = GetSize().ToString();
			valueElement.SetAttributeNode(sizeAttr);

			System.Xml.XmlAttribute typeAttr = doc.CreateAttribute("type");
			typeAttr.Value = HandlerType.FullName;
			valueElement.SetAttributeNode(typeAttr);

			valueElement.InnerText = Handler.ToString();
		}

		/// <summary>
		/// Only the part after the last slash is matched against the value name. "?" matches one
		/// character and "*" matches any run, with the whole name anchored. For example, "a/b*"
		/// matches "bar".
		/// </summary>
		public bool MatchValue(string pattern)
		{
			// Normalize the slashes.
			pattern = pattern.Replace('\\', '/');
			// Strip slashes from beginning and ending.
			pattern = pattern.Trim(new char[] { '/' });
			// Trim the value name from the pattern.
			int lastSlash = pattern.LastIndexOf('/');
			if (lastSlash >= 0)
				pattern = pattern.Substring(lastSlash + 1);

			// Create a valid regex out of the it.
			pattern = Regex.Escape(pattern);
			pattern = pattern.Replace(@"\?", ".");
			pattern = pattern.Replace(@"\*", ".*?");

			return MatchValueRegex("^" + pattern + "$");
		}
		public bool MatchValueRegex(string pattern)
		{
			return Regex.IsMatch(Name, pattern);
		}

		public override string ToString()
		{
			return FullPath;
		}
	}

}
