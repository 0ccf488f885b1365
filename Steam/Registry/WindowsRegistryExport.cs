/*
 * Writes keys and values as Windows registry export text. Each key gets a bracketed path header
 * and one line per value. Each subkey then follows after a blank line, depth first, with the same
 * layout.
 */
using System;
using System.Text;
using System.IO;
using Steam.Registry;

namespace Steam.Registry
{
  public static class WindowsRegistryExport
  {

    public static void ExportRegistry(TextWriter stream, Registry registry)
    {
      ExportKey(stream, registry.RootKey);
    }

    public static void ExportKey(TextWriter stream, RegistryKey key)
    {
      // Slashes become backslashes and outer backslashes are trimmed, so "/A/B" becomes "[A\B]".
      stream.WriteLine("[" + key.FullPath.Replace("/", "\\").Trim(new char[] { '\\' }) + "]");
      foreach (RegistryValue value in key.Values)
        stream.WriteLine(ExportValue(value));
      foreach (RegistryKey rkey in key.Keys)
      {
        stream.WriteLine();
        ExportKey(stream, rkey);
      }
    }

    public static string ExportValue(RegistryValue value)
    {
      StringBuilder sb = new StringBuilder();

      // Backslashes and quotes in names and strings are escaped, as the registry text format
      // treats a backslash as an escape and a quote as the end of the text.
      sb.AppendFormat("\"{0}\"=", value.Name.Replace("\\", "\\\\").Replace("\"", "\\\""));

      switch (value.BaseType)
      {
        case BaseRegistryValueType.String:
          sb.AppendFormat("\"{0}\"", ((string)value.RawData).Replace("\\", "\\\\").Replace("\"", "\\\""));
          break;
        case BaseRegistryValueType.DWORD:
          // Eight lowercase hex digits, so 255 gives dword:000000ff.
          sb.AppendFormat("dword:{0}", ((uint)value.RawData).ToString("x8"));
          break;
        case BaseRegistryValueType.Binary:
          sb.Append("hex:");
          // The count starts at the text already written, name included, and each byte adds 3
          // characters. Once 78 is reached, a trailing backslash ends the line and the next line
          // starts with two spaces. Empty data gives just "hex:".
          int lineLength = sb.Length;
          byte[] data = (byte[])value.RawData;
          for (int i = 0; i < data.Length; ++i)
          {
            if (lineLength >= 78)
            {
              sb.Append("\\");
              sb.AppendLine();
              sb.Append("  ");
              lineLength = 2;
            }
            // The last byte gets no comma, because a null argument formats as empty text.
            sb.AppendFormat("{0:x2}{1}", data[i], i + 1 == data.Length ? null : ",");
            lineLength += 3;
          }
          break;
      }

      return sb.ToString().TrimEnd(new char[] { '\r', '\n' });
    }

  }

}
