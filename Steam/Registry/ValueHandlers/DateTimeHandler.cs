using System;
using System.Text.RegularExpressions;

namespace Steam.Registry.ValueHandlers
{
	[ValueHandler(BaseRegistryValueType.String, "Date/Time")]
	public sealed class DateTimeHandler : BaseValueHandler<DateTime>
	{
		#region Constructor

		public DateTimeHandler(RegistryValue value) :
			base(value, BaseRegistryValueType.String)
		{ }

		#endregion

        #region W3C DTF String Regular Expression

        private const string W3C_DTF = @"^(?<year>[0-9]{4})(\-(?<month>[0-9]{2})(\-(?<day>[0-9]{2})(T(?<hour>[0-9]{2}):(?<minute>[0-9]{2})(:(?<second>[0-9]{2})(\.(?<fraction>[0-9]+))?)?(?<timezone>Z|(?<tzsign>\+|\-)(?<tzhour>[0-9]{2}):(?<tzminute>[0-9]{2})))?)?)?$";

        #endregion

        #region Read and Save implementation

        // Date/Time values are strings in the W3C DTF, i.e. ISO 8601 format.
        // Example: 2008-02-01T15:33:02Z
        public override DateTime Read()
		{
			//	Some initialization below.
			DateTime dt = DateTime.MinValue;
			// These defaults stand for the parts that a matched value leaves out.
			int year = 1, month = 1, day = 1, hour = 0, minute = 0, second = 0;

            // Try and match the DTF with the RegEx
            Match match = Regex.Match((string)value.RawData, W3C_DTF);
            // A failed match returns DateTime.MinValue. Parts that the value leaves out keep their
            // defaults, so "2008-02-01" reads as midnight and "2008-02-01T15:33Z" as 15:33:00.
            if (match.Success)
            {
                // Build DateTime from the matched data
                // The data is in UTC time format anyways...
                year = int.Parse(match.Groups["year"].Value);
                if (match.Groups["month"].Success) month = int.Parse(match.Groups["month"].Value);
                if (match.Groups["day"].Success) day = int.Parse(match.Groups["day"].Value);
                if (match.Groups["hour"].Success) hour = int.Parse(match.Groups["hour"].Value);
                if (match.Groups["minute"].Success) minute = int.Parse(match.Groups["minute"].Value);
                if (match.Groups["second"].Success) second = int.Parse(match.Groups["second"].Value);
                dt = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);

                // Check for timezone related information
                if (match.Groups["timezone"].Success &&
                    match.Groups["timezone"].Value != "Z")
                {
                    // Standard timezone format
                    bool sign = true;
                    // For "+02:00", sign is true and offset is +2h; 15:00+02:00 then becomes
                    // 13:00.
                    if (match.Groups["tzsign"].Value == "-") sign = false;
                    int hours =
                        int.Parse(match.Groups["tzhour"].Value)
                        * (sign ? 1 : -1);
                    int minutes =
                        int.Parse(match.Groups["tzminute"].Value)
                        * (sign ? 1 : -1);
                    // Both parts share the sign, so "-05:30" yields -5h -30m, not -4h30m.
                    TimeSpan timezone = new TimeSpan(hours, minutes, 0);

                    // Take the time zone offset away to get the real UTC
                    // time onto our DateTime result...
                    dt = dt.Subtract(timezone);
                }
            }

            // Return value stored in the node
            return dt;
        }

        /// <summary>
        /// Stored as UTC with a literal Z and whole seconds; fractional seconds are dropped.
        /// </summary>
        public override void Save(DateTime data)
        {
            // Convert to UTC
            data = data.ToUniversalTime();

            // Build the DTF string
            string res = data.ToString(@"yyyy-MM-dd\THH:mm:ss'Z'");

            // Set the node's data!
            value.RawData = res;
        }

        #endregion
    }
}
