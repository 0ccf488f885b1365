using System;
using System.Reflection;
using Steam.Registry.ValueHandlers;

namespace Steam.Registry
{
    /// <summary>
    /// Pairs a key pattern and a value name with a handler type picked by its full type name.
    /// </summary>
    public sealed class ValuePathHandler
    {
        #region Private Fields

        private string m_Key;
        private string m_Value;
        private string m_TypeName;
        private Type m_Type;
        private BaseRegistryValueType m_BaseType;

        #endregion

        #region Constructor

        public ValuePathHandler(string key, string value, string typeName)
        {
            if (key == null)
                throw new ArgumentNullException("key");
            if (value == null)
                throw new ArgumentNullException("value");
            if (typeName == null)
                throw new ArgumentNullException("typeName");

            m_Key = key;
            m_Value = value;
            m_TypeName = typeName;

			//  Do late bound linking between this object
			//  and whichever ValueHandler implements this RegistryValue.
			if (RegistryValue.HandlersCache == null)
				RegistryValue.BuildHandlersCache();
			// The handler type must match by full name, such as
			// "Steam.Registry.ValueHandlers.DwordHandler", not the display name.
			foreach (Type t in RegistryValue.HandlersCache)
			{
				if (m_TypeName == t.FullName)
				{
					m_Type = t;
					break;
				}
			}

			//	What's the magic number?
			if (m_Type == null)
				throw new InvalidOperationException("m_Type was not found!");
			object[] vha = m_Type.GetCustomAttributes(
				typeof(Steam.Registry.ValueHandlers.ValueHandlerAttribute), true);
			// Without the attribute, m_BaseType stays at the enum default.
			if (vha != null && vha.Length > 0)
			{
				Steam.Registry.ValueHandlers.ValueHandlerAttribute v =
					(Steam.Registry.ValueHandlers.ValueHandlerAttribute)vha[0];
				m_BaseType = v.BaseType;
			}

			//	Normalize the paths.
			NormalizeKey();
			// Normalisation is done once here. Later setter assignments are not normalised, which
			// matters because MatchKey expects the leading slash.
			NormalizeValue();
        }

        #endregion

        #region Public Variable Access

        public string Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string TypeName
        {
            get { return m_TypeName; }
        }

        public Type Type
        {
            get { return m_Type; }
            set { throw new NotSupportedException(); }
        }

        public BaseRegistryValueType BaseType
        {
            get { return m_BaseType; }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Produces "/A/B" from "\\A\\\\B\\", matching the FullPath form used by
        /// RegistryKey.MatchKey.
        /// </summary>
        private void NormalizeKey()
        {
            //  Convert the key into a UNIX-style key.
            m_Key = m_Key.Replace("\\", "/");
            // Get rid of double forward slashes.
            while (m_Key.IndexOf("//") >= 0)
                m_Key = m_Key.Replace("//", "/");
            //  Normalizes to remove trailing and leading forward-slashes.
            m_Key = m_Key.Trim('/');

            //  Normalization: Trim any leading and trailing forward-slashes and then
            //  add a single leading forward-slash.
            m_Key = '/' + m_Key;
        }

        private void NormalizeValue()
        {
            //  Convert the value into a UNIX-style value.
            m_Value = m_Value.Replace("\\", "/");
            //  Get rid of leading and trailing forward-slashes.
            m_Value = m_Value.Trim('/');
            //  Only use the final value name.
            int i = m_Value.LastIndexOf('/');
            // Only the last segment is kept: "a/b/val" becomes "val".
            if (i >= 0)
                m_Value = m_Value.Substring(i + 1);
        }

        public bool MatchKey(RegistryKey key)
        {
            return key.MatchKey(Key);
        }

        public bool MatchValue(RegistryValue value)
        {
            return value.MatchValue(Value);
        }

        public bool Match(RegistryValue value)
        {
            // Both the parent key path and the value name must match.
            return MatchKey(value.Parent) && MatchValue(value);
        }

		public bool ValueBaseTypeMatch(RegistryValue value)
		{
			return m_BaseType == value.BaseType;
		}

        #endregion
    }
}
